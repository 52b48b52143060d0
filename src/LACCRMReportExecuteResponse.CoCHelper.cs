/*
 * Routes each of a set of report-response operations either to a registered replacement delegate
 * or to the instance's own Core method. Every static method here follows one pattern. It reads a
 * per-instance stack of positions, then scans a shared delegate list and a parallel list of types,
 * starting from the position on top of that stack. It runs the first delegate whose type is the
 * instance's exact type or one of its base classes. Before that delegate runs, the top of the
 * stack is moved past its entry, so a further call on the same instance continues with later
 * entries. If the stack is missing or empty, the list is absent, or no entry matches, the Core
 * method runs instead.
 */
using System.Collections.Generic;
using System.Diagnostics;

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class LACCRMReportExecuteResponse : XppObjectBase
    {
        public partial class LACCRMReportExecuteResponseCoCHelper
        {
            /// <summary>
            /// The debugger does not step into methods marked DebuggerHidden, so stepping goes
            /// straight to whichever delegate or Core method is called from here.
            /// </summary>
            [DebuggerHidden]
            public static void initFromOrigParameters(LACCRMReportExecuteResponse instance)
            {
                // The stack belongs to the instance and not to the helper, so two instances keep
                // separate positions in the same shared list. Only the top element is read or
                // replaced here, and the stack has the same count on exit as on entry.
                Stack<int> loopIndexStack = instance.initFromOrigParametersDepth;
                // Any of three conditions sends the call straight to initFromOrigParametersCore:
                // no stack on the instance, no delegate list, or an empty stack. The empty check
                // comes before Peek, which would otherwise throw InvalidOperationException on an
                // empty stack.
                if (loopIndexStack != null
                               && initFromOrigParametersList != null
                               && loopIndexStack.Count != 0)
                {
                    // The top value is the position of the next entry to consider; entries before
                    // it have already been used or skipped for this instance.
                    int index = loopIndexStack.Peek();
                    // A position at or past the end of the delegate list means no entries remain,
                    // so the scan is skipped and the Core method runs.
                    if (index < initFromOrigParametersList.Count)
                    {
                        // An entry applies when its type in the type list, at the same position,
                        // is the instance's runtime type or a base class of it. For example, with
                        // types [B, A, A], top 0 and an instance of class A that does not derive
                        // from B, position 0 is skipped and the scan stops at 1.
                        while (index < initFromOrigParametersTypeList.Count
                            && !instance.GetType().Equals(initFromOrigParametersTypeList[index])
                            && !instance.GetType().IsSubclassOf(initFromOrigParametersTypeList[index]))
                        {
                            index++;
                        }
                        // The scan stopped either on a match or at the end of the type list, so
                        // this test decides whether a delegate exists at that position.
                        if (index < initFromOrigParametersList.Count)
                        {
                            var method = initFromOrigParametersList[index];
                            // The top is replaced with index + 1 before invoking, so a call to
                            // this helper made from inside the delegate on the same instance
                            // starts after the current entry. In the example, top becomes 2 and
                            // entry 1 runs. The next call matches entry 2 and sets 3. A third call
                            // finds 3 not below a count of 3 and reaches the Core method.
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // The delegate runs in place of the Core call for this invocation; the
                            // helper returns without calling initFromOrigParametersCore itself.
                            method(instance);
                            return;
                        }
                        // With no match, the top is set to where the scan ended. When both lists
                        // have the same length, later calls on this instance then fail the count
                        // test at once instead of rescanning.
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Reached whenever no delegate ran above, including on an instance whose stack was
                // never set up.
                instance.initFromOrigParametersCore();
            }
            /// <summary>
            /// Uses the same position-stack dispatch as initFromOrigParameters, and passes the
            /// print destination settings through to whichever delegate or Core method runs.
            /// </summary>
            [DebuggerHidden]
            public static void loadFromPrintSettings(LACCRMReportExecuteResponse instance, SrsPrintDestinationSettings _settings)
            {
                // loadFromPrintSettingsDepth is a separate stack from those of the other
                // operations, so progress through this list does not affect progress through any
                // other list on the same instance.
                Stack<int> loopIndexStack = instance.loadFromPrintSettingsDepth;
                if (loopIndexStack != null
                               && loadFromPrintSettingsList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < loadFromPrintSettingsList.Count)
                    {
                        // Example: with one entry registered for an unrelated type and top 0, the
                        // scan moves index to 1. Since 1 is not below a count of 1,
                        // loadFromPrintSettingsCore receives _settings.
                        while (index < loadFromPrintSettingsTypeList.Count
                            && !instance.GetType().Equals(loadFromPrintSettingsTypeList[index])
                            && !instance.GetType().IsSubclassOf(loadFromPrintSettingsTypeList[index]))
                        {
                            index++;
                        }
                        if (index < loadFromPrintSettingsList.Count)
                        {
                            var method = loadFromPrintSettingsList[index];
                            // Pop then Push swaps the top value without changing the depth of the
                            // stack.
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // _settings is handed on exactly as received, null included. The
                            // helper neither checks nor replaces it.
                            method(instance, _settings);
                            return;
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // The instance's own implementation receives the same _settings object that a
                // delegate would have received.
                instance.loadFromPrintSettingsCore(_settings);
            }
            /// <summary>
            /// Mirrors loadFromPrintSettings but uses its own stack and lists, so the two
            /// directions of settings transfer are dispatched independently.
            /// </summary>
            [DebuggerHidden]
            public static void loadToPrintSettings(LACCRMReportExecuteResponse instance, SrsPrintDestinationSettings _settings)
            {
                // If the stack is null or empty, or loadToPrintSettingsList is null, the type list
                // is never read and the Core method runs directly.
                Stack<int> loopIndexStack = instance.loadToPrintSettingsDepth;
                if (loopIndexStack != null
                               && loadToPrintSettingsList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < loadToPrintSettingsList.Count)
                    {
                        // A delegate registered for a base class of the instance matches here
                        // through IsSubclassOf. One registered for a class derived from the
                        // instance's type is skipped.
                        while (index < loadToPrintSettingsTypeList.Count
                            && !instance.GetType().Equals(loadToPrintSettingsTypeList[index])
                            && !instance.GetType().IsSubclassOf(loadToPrintSettingsTypeList[index]))
                        {
                            index++;
                        }
                        if (index < loadToPrintSettingsList.Count)
                        {
                            var method = loadToPrintSettingsList[index];
                            loopIndexStack.Pop();
                            // Advancing before the call means an exception thrown by the delegate
                            // leaves the top already past this entry.
                            loopIndexStack.Push(index + 1);
                            method(instance, _settings);
                            return;
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Fallback when every remaining entry was skipped or none are registered.
                instance.loadToPrintSettingsCore(_settings);
            }
            /// <summary>
            /// Getter/setter dispatch for printAllPages. The extensions receive only the value.
            /// _isOptional reaches only the standard method.
            /// </summary>
            [DebuggerHidden]
            public static bool printAllPages(LACCRMReportExecuteResponse instance, bool _isPrintAllPages, bool _isOptional)
            {
                // Accessor-style dispatch: the value passed in goes to a delegate or to
                // printAllPagesCore, and the bool that comes back is the result.
                Stack<int> loopIndexStack = instance.printAllPagesDepth;
                if (loopIndexStack != null
                               && printAllPagesList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < printAllPagesList.Count)
                    {
                        while (index < printAllPagesTypeList.Count
                            && !instance.GetType().Equals(printAllPagesTypeList[index])
                            && !instance.GetType().IsSubclassOf(printAllPagesTypeList[index]))
                        {
                            index++;
                        }
                        if (index < printAllPagesList.Count)
                        {
                            var method = printAllPagesList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // A delegate's return value is passed back unchanged. On this path the
                            // helper does not consult printAllPagesCore.
                            return method(instance, _isPrintAllPages);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Standard accessor. It receives both the value and _isOptional.
                return instance.printAllPagesCore(_isPrintAllPages, _isOptional);
            }
            /// <summary>
            /// Dispatch for fromPage, the first page of the range. As with the other accessors,
            /// _isOptional is handed only to the standard method.
            /// </summary>
            [DebuggerHidden]
            public static int fromPage(LACCRMReportExecuteResponse instance, int _fromPage, bool _isOptional)
            {
                // Same pattern as printAllPages, but with an int page number instead of a flag.
                Stack<int> loopIndexStack = instance.fromPageDepth;
                if (loopIndexStack != null
                               && fromPageList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < fromPageList.Count)
                    {
                        while (index < fromPageTypeList.Count
                            && !instance.GetType().Equals(fromPageTypeList[index])
                            && !instance.GetType().IsSubclassOf(fromPageTypeList[index]))
                        {
                            index++;
                        }
                        if (index < fromPageList.Count)
                        {
                            var method = fromPageList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // The page number returned by the delegate goes straight back to the
                            // caller; the helper applies no range check to it.
                            return method(instance, _fromPage);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Reached when no entry applies. fromPageCore then decides the result from
                // _fromPage and _isOptional.
                return instance.fromPageCore(_fromPage, _isOptional);
            }
            /// <summary>
            /// Dispatch for toPage, the last page of the range. Delegates get the instance and
            /// _toPage, and _isOptional goes only to toPageCore.
            /// </summary>
            [DebuggerHidden]
            public static int toPage(LACCRMReportExecuteResponse instance, int _toPage, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.toPageDepth;
                if (loopIndexStack != null
                               && toPageList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < toPageList.Count)
                    {
                        // With types [A, A] and an instance of A, top 0 matches at once. The top
                        // becomes 1 and entry 0 supplies the result.
                        while (index < toPageTypeList.Count
                            && !instance.GetType().Equals(toPageTypeList[index])
                            && !instance.GetType().IsSubclassOf(toPageTypeList[index]))
                        {
                            index++;
                        }
                        if (index < toPageList.Count)
                        {
                            var method = toPageList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, _toPage);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // The helper does not compare the result against fromPage; any ordering between
                // the two values is left to the methods it calls.
                return instance.toPageCore(_toPage, _isOptional);
            }
            /// <summary>
            /// Dispatch for the copy count. Like the other accessors, it returns whatever int the
            /// chosen delegate or copiesCore produces.
            /// </summary>
            [DebuggerHidden]
            public static int copies(LACCRMReportExecuteResponse instance, int _copies, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.copiesDepth;
                if (loopIndexStack != null
                               && copiesList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < copiesList.Count)
                    {
                        // The scan is bounded by the type list's count, and the delegate list's
                        // count is checked separately afterwards.
                        while (index < copiesTypeList.Count
                            && !instance.GetType().Equals(copiesTypeList[index])
                            && !instance.GetType().IsSubclassOf(copiesTypeList[index]))
                        {
                            index++;
                        }
                        if (index < copiesList.Count)
                        {
                            var method = copiesList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, _copies);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // _isOptional is forwarded here only, never to a delegate.
                return instance.copiesCore(_copies, _isOptional);
            }
            /// <summary>
            /// Dispatch for the Success flag, with a bool result from the delegate or from
            /// SuccessCore.
            /// </summary>
            [DebuggerHidden]
            public static bool Success(LACCRMReportExecuteResponse instance, bool _Success, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.SuccessDepth;
                if (loopIndexStack != null
                               && SuccessList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < SuccessList.Count)
                    {
                        // If the stack top already equals the list count, the earlier count test
                        // skips this scan entirely.
                        while (index < SuccessTypeList.Count
                            && !instance.GetType().Equals(SuccessTypeList[index])
                            && !instance.GetType().IsSubclassOf(SuccessTypeList[index]))
                        {
                            index++;
                        }
                        if (index < SuccessList.Count)
                        {
                            var method = SuccessList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, _Success);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // An instance with no stack, or with an empty one, always arrives here regardless
                // of registered delegates.
                return instance.SuccessCore(_Success, _isOptional);
            }
            /// <summary>
            /// Dispatch for UserLanguage. The string is passed on as given, null included, and the
            /// returned string is passed back.
            /// </summary>
            [DebuggerHidden]
            public static string UserLanguage(LACCRMReportExecuteResponse instance, string _userLanguage, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.UserLanguageDepth;
                if (loopIndexStack != null
                               && UserLanguageList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < UserLanguageList.Count)
                    {
                        while (index < UserLanguageTypeList.Count
                            && !instance.GetType().Equals(UserLanguageTypeList[index])
                            && !instance.GetType().IsSubclassOf(UserLanguageTypeList[index]))
                        {
                            index++;
                        }
                        if (index < UserLanguageList.Count)
                        {
                            var method = UserLanguageList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // The delegate receives _userLanguage but not _isOptional.
                            return method(instance, _userLanguage);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Fallback: UserLanguageCore gets both the language value and _isOptional.
                return instance.UserLanguageCore(_userLanguage, _isOptional);
            }
            /// <summary>
            /// Dispatch for ReportLanguage. It keeps a position separate from UserLanguage, so
            /// entries used for one do not advance the other.
            /// </summary>
            [DebuggerHidden]
            public static string ReportLanguage(LACCRMReportExecuteResponse instance, string _reportLanguage, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.ReportLanguageDepth;
                if (loopIndexStack != null
                               && ReportLanguageList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < ReportLanguageList.Count)
                    {
                        // Example: top 2 with types [X, Y, A] and an instance of A checks only
                        // position 2, because positions 0 and 1 lie behind the top.
                        while (index < ReportLanguageTypeList.Count
                            && !instance.GetType().Equals(ReportLanguageTypeList[index])
                            && !instance.GetType().IsSubclassOf(ReportLanguageTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ReportLanguageList.Count)
                        {
                            var method = ReportLanguageList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, _reportLanguage);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Reached when the scan found no applicable entry or the stack or list is absent.
                return instance.ReportLanguageCore(_reportLanguage, _isOptional);
            }
            /// <summary>
            /// Void dispatch for appending to the error log. A matching delegate's call stands in
            /// for appendErrorLogCore, and nothing is returned.
            /// </summary>
            [DebuggerHidden]
            public static void appendErrorLog(LACCRMReportExecuteResponse instance, string _errorLogMessage)
            {
                Stack<int> loopIndexStack = instance.appendErrorLogDepth;
                if (loopIndexStack != null
                               && appendErrorLogList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < appendErrorLogList.Count)
                    {
                        // Matching is by runtime type, so a derived response class can match
                        // entries registered for this class.
                        while (index < appendErrorLogTypeList.Count
                            && !instance.GetType().Equals(appendErrorLogTypeList[index])
                            && !instance.GetType().IsSubclassOf(appendErrorLogTypeList[index]))
                        {
                            index++;
                        }
                        if (index < appendErrorLogList.Count)
                        {
                            var method = appendErrorLogList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // The message string reaches the delegate unchanged, and the helper
                            // returns as soon as the delegate does.
                            method(instance, _errorLogMessage);
                            return;
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // appendErrorLogCore receives the same message when no delegate applies.
                instance.appendErrorLogCore(_errorLogMessage);
            }
            /// <summary>
            /// Parameterless dispatch returning the bool from the matched delegate, or from
            /// crossCheckOrganisationsCore when none applies.
            /// </summary>
            [DebuggerHidden]
            public static bool crossCheckOrganisations(LACCRMReportExecuteResponse instance)
            {
                Stack<int> loopIndexStack = instance.crossCheckOrganisationsDepth;
                if (loopIndexStack != null
                               && crossCheckOrganisationsList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < crossCheckOrganisationsList.Count)
                    {
                        while (index < crossCheckOrganisationsTypeList.Count
                            && !instance.GetType().Equals(crossCheckOrganisationsTypeList[index])
                            && !instance.GetType().IsSubclassOf(crossCheckOrganisationsTypeList[index]))
                        {
                            index++;
                        }
                        if (index < crossCheckOrganisationsList.Count)
                        {
                            var method = crossCheckOrganisationsList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // The delegate receives only the instance, the same as the Core method
                            // below.
                            return method(instance);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // With an empty stack, the call always ends up here no matter how many entries are
                // registered.
                return instance.crossCheckOrganisationsCore();
            }
            /// <summary>
            /// Dispatch for ErrorLog, a string accessor, and separate from appendErrorLog: each has
            /// its own stack and lists.
            /// </summary>
            [DebuggerHidden]
            public static string ErrorLog(LACCRMReportExecuteResponse instance, string _ErrorLog, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.ErrorLogDepth;
                if (loopIndexStack != null
                               && ErrorLogList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < ErrorLogList.Count)
                    {
                        while (index < ErrorLogTypeList.Count
                            && !instance.GetType().Equals(ErrorLogTypeList[index])
                            && !instance.GetType().IsSubclassOf(ErrorLogTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ErrorLogList.Count)
                        {
                            var method = ErrorLogList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // Whatever string the delegate returns, including null, goes back to
                            // the caller unchanged.
                            return method(instance, _ErrorLog);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // ErrorLogCore gets _ErrorLog and _isOptional together.
                return instance.ErrorLogCore(_ErrorLog, _isOptional);
            }
            /// <summary>
            /// Dispatch for ReportName. A matched delegate's string result replaces the call to
            /// ReportNameCore.
            /// </summary>
            [DebuggerHidden]
            public static string ReportName(LACCRMReportExecuteResponse instance, string _reportName, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.ReportNameDepth;
                if (loopIndexStack != null
                               && ReportNameList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < ReportNameList.Count)
                    {
                        // Entries whose type neither equals nor is a base of the instance's type
                        // are passed over, one position at a time.
                        while (index < ReportNameTypeList.Count
                            && !instance.GetType().Equals(ReportNameTypeList[index])
                            && !instance.GetType().IsSubclassOf(ReportNameTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ReportNameList.Count)
                        {
                            var method = ReportNameList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, _reportName);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Fallback to the instance's own ReportName implementation.
                return instance.ReportNameCore(_reportName, _isOptional);
            }
            /// <summary>
            /// Dispatch for ReportTitle, following the same stack-and-scan rules as ReportName but
            /// with its own position.
            /// </summary>
            [DebuggerHidden]
            public static string ReportTitle(LACCRMReportExecuteResponse instance, string _reportTitle, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.ReportTitleDepth;
                if (loopIndexStack != null
                               && ReportTitleList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < ReportTitleList.Count)
                    {
                        while (index < ReportTitleTypeList.Count
                            && !instance.GetType().Equals(ReportTitleTypeList[index])
                            && !instance.GetType().IsSubclassOf(ReportTitleTypeList[index]))
                        {
                            index++;
                        }
                        // Fails when the scan ran off the end of the type list, in which case the
                        // top is set to that end position below.
                        if (index < ReportTitleList.Count)
                        {
                            var method = ReportTitleList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, _reportTitle);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // ReportTitleCore runs when no delegate was chosen.
                return instance.ReportTitleCore(_reportTitle, _isOptional);
            }
            /// <summary>
            /// Dispatch for ReportMappingId. The string goes to one delegate or to
            /// ReportMappingIdCore, never to both from this helper.
            /// </summary>
            [DebuggerHidden]
            public static string ReportMappingId(LACCRMReportExecuteResponse instance, string _reportMappingId, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.ReportMappingIdDepth;
                if (loopIndexStack != null
                               && ReportMappingIdList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < ReportMappingIdList.Count)
                    {
                        while (index < ReportMappingIdTypeList.Count
                            && !instance.GetType().Equals(ReportMappingIdTypeList[index])
                            && !instance.GetType().IsSubclassOf(ReportMappingIdTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ReportMappingIdList.Count)
                        {
                            var method = ReportMappingIdList[index];
                            loopIndexStack.Pop();
                            // Each successful dispatch moves the top forward by exactly one past
                            // the matched entry, regardless of how many entries were skipped
                            // before it.
                            loopIndexStack.Push(index + 1);
                            return method(instance, _reportMappingId);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // _isOptional is only used on this path.
                return instance.ReportMappingIdCore(_reportMappingId, _isOptional);
            }
            /// <summary>
            /// Dispatch for EntityName; its parameter is named entityName, without the leading
            /// underscore the other accessors use.
            /// </summary>
            [DebuggerHidden]
            public static string EntityName(LACCRMReportExecuteResponse instance, string entityName, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.EntityNameDepth;
                if (loopIndexStack != null
                               && EntityNameList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < EntityNameList.Count)
                    {
                        while (index < EntityNameTypeList.Count
                            && !instance.GetType().Equals(EntityNameTypeList[index])
                            && !instance.GetType().IsSubclassOf(EntityNameTypeList[index]))
                        {
                            index++;
                        }
                        if (index < EntityNameList.Count)
                        {
                            var method = EntityNameList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, entityName);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Fallback receives entityName and _isOptional.
                return instance.EntityNameCore(entityName, _isOptional);
            }
            /// <summary>
            /// Dispatch for the ToScreen flag, returning the bool from a matched delegate or from
            /// ToScreenCore.
            /// </summary>
            [DebuggerHidden]
            public static bool ToScreen(LACCRMReportExecuteResponse instance, bool _ToScreen, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.ToScreenDepth;
                if (loopIndexStack != null
                               && ToScreenList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < ToScreenList.Count)
                    {
                        while (index < ToScreenTypeList.Count
                            && !instance.GetType().Equals(ToScreenTypeList[index])
                            && !instance.GetType().IsSubclassOf(ToScreenTypeList[index]))
                        {
                            index++;
                        }
                        if (index < ToScreenList.Count)
                        {
                            var method = ToScreenList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // The delegate's bool is returned as is.
                            return method(instance, _ToScreen);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                return instance.ToScreenCore(_ToScreen, _isOptional);
            }
            /// <summary>
            /// Dispatch for the RequestFileData flag, following the same position rules as
            /// ToScreen.
            /// </summary>
            [DebuggerHidden]
            public static bool RequestFileData(LACCRMReportExecuteResponse instance, bool _RequestFileData, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.RequestFileDataDepth;
                if (loopIndexStack != null
                               && RequestFileDataList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < RequestFileDataList.Count)
                    {
                        while (index < RequestFileDataTypeList.Count
                            && !instance.GetType().Equals(RequestFileDataTypeList[index])
                            && !instance.GetType().IsSubclassOf(RequestFileDataTypeList[index]))
                        {
                            index++;
                        }
                        if (index < RequestFileDataList.Count)
                        {
                            var method = RequestFileDataList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, _RequestFileData);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Fallback to RequestFileDataCore with both arguments.
                return instance.RequestFileDataCore(_RequestFileData, _isOptional);
            }
            /// <summary>
            /// Dispatch for DestinationSettings. The LACDestinationSettings reference is passed
            /// through, and the reference returned by the delegate or Core is handed back.
            /// </summary>
            [DebuggerHidden]
            public static LACDestinationSettings DestinationSettings(LACCRMReportExecuteResponse instance, LACDestinationSettings _DestinationSettings, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.DestinationSettingsDepth;
                if (loopIndexStack != null
                               && DestinationSettingsList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < DestinationSettingsList.Count)
                    {
                        while (index < DestinationSettingsTypeList.Count
                            && !instance.GetType().Equals(DestinationSettingsTypeList[index])
                            && !instance.GetType().IsSubclassOf(DestinationSettingsTypeList[index]))
                        {
                            index++;
                        }
                        if (index < DestinationSettingsList.Count)
                        {
                            var method = DestinationSettingsList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // The helper passes the settings reference along as received; any
                            // change a delegate makes to that object is visible to the caller
                            // holding the same reference.
                            return method(instance, _DestinationSettings);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Used when the stack is absent or empty, the list is null, or no entry matches
                // the instance's type.
                return instance.DestinationSettingsCore(_DestinationSettings, _isOptional);
            }
            /// <summary>
            /// Dispatch for Ranges, an Array accessor. The array reference goes in and the
            /// delegate's or Core's array comes out.
            /// </summary>
            [DebuggerHidden]
            public static Array Ranges(LACCRMReportExecuteResponse instance, Array _Ranges, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.RangesDepth;
                if (loopIndexStack != null
                               && RangesList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < RangesList.Count)
                    {
                        while (index < RangesTypeList.Count
                            && !instance.GetType().Equals(RangesTypeList[index])
                            && !instance.GetType().IsSubclassOf(RangesTypeList[index]))
                        {
                            index++;
                        }
                        if (index < RangesList.Count)
                        {
                            var method = RangesList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            // The returned array is handed back as is; the helper does not inspect
                            // its contents.
                            return method(instance, _Ranges);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // RangesCore also receives _isOptional, which delegates never see.
                return instance.RangesCore(_Ranges, _isOptional);
            }
            /// <summary>
            /// Dispatch for PrintersList, another Array accessor with its own stack and lists,
            /// independent of Ranges.
            /// </summary>
            [DebuggerHidden]
            public static Array PrintersList(LACCRMReportExecuteResponse instance, Array _PrintersList, bool _isOptional)
            {
                Stack<int> loopIndexStack = instance.PrintersListDepth;
                if (loopIndexStack != null
                               && PrintersListList != null
                               && loopIndexStack.Count != 0)
                {
                    int index = loopIndexStack.Peek();
                    if (index < PrintersListList.Count)
                    {
                        // Example: with two entries both registered for unrelated types and top 0,
                        // index reaches 2. The top is then set to 2 and PrintersListCore runs.
                        while (index < PrintersListTypeList.Count
                            && !instance.GetType().Equals(PrintersListTypeList[index])
                            && !instance.GetType().IsSubclassOf(PrintersListTypeList[index]))
                        {
                            index++;
                        }
                        if (index < PrintersListList.Count)
                        {
                            var method = PrintersListList[index];
                            loopIndexStack.Pop();
                            loopIndexStack.Push(index + 1);
                            return method(instance, _PrintersList);
                        }
                        loopIndexStack.Pop();
                        loopIndexStack.Push(index);
                    }
                }
                // Final fallback: the instance's own PrintersList implementation gets the array
                // and _isOptional.
                return instance.PrintersListCore(_PrintersList, _isOptional);
            }
        }
    }
}
