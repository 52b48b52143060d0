/*
 * Builds the lookup lists a report response offers for print settings, reads incoming JSON
 * parameters, and moves print settings between this response and an SrsPrintDestinationSettings
 * object. Five list builders each scan one table and append one entry per row to a 1-based X++
 * Array. For Zebra printers, the printer entry also carries that printer's profiles as a sub-list.
 * initFromOrigParameters walks the parsed parameters and hands each key, with its string or
 * string-array value, to initParameterKey. loadFromPrintSettings and loadToPrintSettings copy
 * copies, page range, the all-pages flag, screen output and destination settings in opposite
 * directions. Each virtual method tracks its nesting on its own depth stack and delegates to
 * LACCRMReportExecuteResponseCoCHelper, while the Core methods write enter and exit trace events
 * around their work.
 */
using Dynamics.AX.Application.Attributes;
using Dynamics.AX.Application.ExtensibleEnumValues;
using Microsoft.Dynamics.Ax.Xpp;
using Newtonsoft.Json.Linq;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using XppExecutionTraces = Microsoft.Dynamics.AX.XppExecutionTraces;

namespace Dynamics.AX.Application
{
    public partial class LACCRMReportExecuteResponse : XppObjectBase {
        /// <summary>
        /// The depth stack is created lazily on the first call. Pushing before the delegation and
        /// popping in finally keeps its count equal to the number of initPrintersList calls in
        /// progress on this instance, even when the helper throws.
        /// </summary>
        [DebuggerHidden]
        protected virtual Microsoft.Dynamics.Ax.Xpp.Array initPrintersList()
        {
            try
            {
                if (initPrintersListDepth == null)
                {
                    initPrintersListDepth = new Stack<int>();
                }
                initPrintersListDepth.Push(0);
                // Hands this instance to the helper's initPrintersList and returns whatever array
                // the helper produces.
                return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.initPrintersList(this);
            }
            finally
            {
                initPrintersListDepth.Pop();
            }
        }

        /// <summary>
        /// Produces one LACCRMListWithList per LACPrinters row, in the order the search returns
        /// them. Only Zebra-type printers get a SubList of profiles; other printers never have
        /// SubList assigned here. An empty printer table yields an empty array whose lastIndex is
        /// 0.
        /// </summary>
        protected Microsoft.Dynamics.Ax.Xpp.Array initPrintersListCore()
        {
            Microsoft.Dynamics.Ax.Xpp.Array result;
            try
            {
                // The enter event here pairs with the exit event in the finally block, so the
                // trace stays balanced when a query throws. In that case result is never assigned
                // and the exception propagates instead of a return.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initPrintersList", 337U);
                Microsoft.Dynamics.Ax.Xpp.Array printersList = new Microsoft.Dynamics.Ax.Xpp.Array(Types.Class);
                LACPrinters printers = new LACPrinters();
                // No condition is added to this search, so the loop visits every printer row.
                // NextRec returns false once the rows run out.
                printers.Search(printers.__tablehandle());
                while (printers.NextRec())
                {
                    LACCRMListWithList printerEntry = new LACCRMListWithList();
                    printerEntry.Name(printers.PrinterName);
                    // enum2Symbol turns the stored enum value into its symbol name, so the entry
                    // carries text rather than the integer value of PrinterType.
                    printerEntry.PrinterType(Global.enum2Symbol(Global.enumName2Id("LACPrinterType"), (int)printers.PrinterType));
                    printerEntry.PrinterTypeIdentifier(printers.PrinterTypeIdentifier);
                    printerEntry.PrinterDriver(printers.PrinterDriver);
                    // A fresh profiles buffer is made for every printer, but it is searched only
                    // inside the Zebra branch below.
                    LACPrinterProfiles profiles = new LACPrinterProfiles();
                    if (printers.PrinterType == LACPrinterType.Zebra)
                    {
                        Microsoft.Dynamics.Ax.Xpp.Array profilesList = new Microsoft.Dynamics.Ax.Xpp.Array(Types.Class);
                        profiles.Search(profiles.__tablehandle());
                        LACPrinterProfiles profilesAlias = profiles;
                        // Adds a condition on the profile search's PrinterName field against the
                        // current printer's name before any profile row is fetched. As a result,
                        // the inner loop reads only rows that match this printer, not the whole
                        // profile table.
                        PredefinedFunctions.Where(PredefinedFunctions.newBinNode((PredefinedFunctions.newFieldExpr(profilesAlias, LACPrinterProfiles.__k_PrinterName_ID)), new valueNode(printers.PrinterName), 18), profiles);
                        while (profiles.NextRec())
                        {
                            LACCRMListWithList profileEntry = new LACCRMListWithList();
                            profileEntry.Name(profiles.Profile);
                            // Appending at lastIndex() + 1 fills the array from index 1, because
                            // an empty Array reports lastIndex 0. After two profiles, for example,
                            // the next one lands at index 3.
                            profilesList.value(profilesList.lastIndex() + 1, profileEntry);
                        }
                        // A Zebra printer with no matching profile rows still receives a SubList,
                        // just an empty one.
                        printerEntry.SubList(profilesList);
                    }
                    // The printer entry is appended only after its profile sub-list is complete,
                    // so list order follows the printer search order.
                    printersList.value(printersList.lastIndex() + 1, printerEntry);
                }
                result = printersList;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initPrintersList", 337U);
            }
            return result;
        }

        /// <summary>
        /// Same depth-stack pattern as initPrintersList, kept per method. The name is spelled
        /// initOveralayList, and the helper call and Core method use that exact spelling.
        /// </summary>
        [DebuggerHidden]
        protected virtual Microsoft.Dynamics.Ax.Xpp.Array initOveralayList()
        {
            try
            {
                if (initOveralayListDepth == null)
                {
                    initOveralayListDepth = new Stack<int>();
                }
                initOveralayListDepth.Push(0);
                return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.initOveralayList(this);
            }
            finally
            {
                initOveralayListDepth.Pop();
            }
        }

        /// <summary>
        /// Builds one LACCRMList per LACOverlayTable row, with no filter. OverlayId becomes the
        /// entry Name and the row's Description becomes the entry Description.
        /// </summary>
        protected Microsoft.Dynamics.Ax.Xpp.Array initOveralayListCore()
        {
            Microsoft.Dynamics.Ax.Xpp.Array result;
            try
            {
                // Enter and exit events for this method use the same method name string, so a
                // trace reader can pair them.
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initOveralayList", 351U);
                Microsoft.Dynamics.Ax.Xpp.Array overlayList = new Microsoft.Dynamics.Ax.Xpp.Array(Types.Class);
                LACOverlayTable overlays = new LACOverlayTable();
                overlays.Search(overlays.__tablehandle());
                while (overlays.NextRec())
                {
                    LACCRMList entry = new LACCRMList();
                    entry.Name(overlays.OverlayId);
                    entry.Description(overlays.Description);
                    // Entries are appended from index 1 in search order. An empty overlay table
                    // returns an empty array rather than null.
                    overlayList.value(overlayList.lastIndex() + 1, entry);
                }
                result = overlayList;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initOveralayList", 351U);
            }
            return result;
        }

        /// <summary>
        /// Depth tracking for initDocuTypeList. The count returns to its previous value when the
        /// helper returns or throws.
        /// </summary>
        [DebuggerHidden]
        protected virtual Microsoft.Dynamics.Ax.Xpp.Array initDocuTypeList()
        {
            try
            {
                if (initDocuTypeListDepth == null)
                {
                    initDocuTypeListDepth = new Stack<int>();
                }
                initDocuTypeListDepth.Push(0);
                return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.initDocuTypeList(this);
            }
            finally
            {
                initDocuTypeListDepth.Pop();
            }
        }

        /// <summary>
        /// Builds one LACCRMList per DocuType row. The entry Name holds the type's TypeId, and the
        /// table's own Name field goes into the entry Description, so consumers must not read Name
        /// as the display text.
        /// </summary>
        protected Microsoft.Dynamics.Ax.Xpp.Array initDocuTypeListCore()
        {
            Microsoft.Dynamics.Ax.Xpp.Array result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initDocuTypeList", 365U);
                Microsoft.Dynamics.Ax.Xpp.Array docuTypeList = new Microsoft.Dynamics.Ax.Xpp.Array(Types.Class);
                DocuType docuTypes = new DocuType();
                docuTypes.Search(docuTypes.__tablehandle());
                while (docuTypes.NextRec())
                {
                    LACCRMList entry = new LACCRMList();
                    entry.Name(docuTypes.TypeId);
                    entry.Description(docuTypes.Name);
                    docuTypeList.value(docuTypeList.lastIndex() + 1, entry);
                }
                result = docuTypeList;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initDocuTypeList", 365U);
            }
            return result;
        }

        /// <summary>
        /// Depth tracking for initPreviewFormatList, using the same push-before, pop-in-finally
        /// order.
        /// </summary>
        [DebuggerHidden]
        protected virtual Microsoft.Dynamics.Ax.Xpp.Array initPreviewFormatList()
        {
            try
            {
                if (initPreviewFormatListDepth == null)
                {
                    initPreviewFormatListDepth = new Stack<int>();
                }
                initPreviewFormatListDepth.Push(0);
                return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.initPreviewFormatList(this);
            }
            finally
            {
                initPreviewFormatListDepth.Pop();
            }
        }

        /// <summary>
        /// Builds one LACCRMList per LACFileFormats row. Only Name is set, from FileFormat, so
        /// every entry's Description stays at whatever LACCRMList starts with.
        /// </summary>
        protected Microsoft.Dynamics.Ax.Xpp.Array initPreviewFormatListCore()
        {
            Microsoft.Dynamics.Ax.Xpp.Array result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initPreviewFormatList", 378U);
                Microsoft.Dynamics.Ax.Xpp.Array formatList = new Microsoft.Dynamics.Ax.Xpp.Array(Types.Class);
                LACFileFormats fileFormats = new LACFileFormats();
                fileFormats.Search(fileFormats.__tablehandle());
                while (fileFormats.NextRec())
                {
                    LACCRMList entry = new LACCRMList();
                    entry.Name(fileFormats.FileFormat);
                    formatList.value(formatList.lastIndex() + 1, entry);
                }
                result = formatList;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initPreviewFormatList", 378U);
            }
            return result;
        }

        /// <summary>
        /// Depth tracking for initLanguageList, created on first use.
        /// </summary>
        [DebuggerHidden]
        protected virtual Microsoft.Dynamics.Ax.Xpp.Array initLanguageList()
        {
            try
            {
                if (initLanguageListDepth == null)
                {
                    initLanguageListDepth = new Stack<int>();
                }
                initLanguageListDepth.Push(0);
                return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.initLanguageList(this);
            }
            finally
            {
                initLanguageListDepth.Pop();
            }
        }

        /// <summary>
        /// Builds one LACCRMList per LanguageTable row. LanguageId becomes Name, and Description
        /// comes from calling languageDescription() on each row rather than from a stored field.
        /// </summary>
        protected Microsoft.Dynamics.Ax.Xpp.Array initLanguageListCore()
        {
            Microsoft.Dynamics.Ax.Xpp.Array result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initLanguageList", 392U);
                Microsoft.Dynamics.Ax.Xpp.Array languageList = new Microsoft.Dynamics.Ax.Xpp.Array(Types.Class);
                LanguageTable languages = new LanguageTable();
                languages.Search(languages.__tablehandle());
                while (languages.NextRec())
                {
                    LACCRMList entry = new LACCRMList();
                    entry.Name(languages.LanguageId);
                    entry.Description(languages.languageDescription());
                    languageList.value(languageList.lastIndex() + 1, entry);
                }
                result = languageList;
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initLanguageList", 392U);
            }
            return result;
        }

        /// <summary>
        /// Depth tracking for initFromOrigParameters. This method returns nothing, so its whole
        /// effect comes from the calls the helper triggers.
        /// </summary>
        [DebuggerHidden]
        public virtual void initFromOrigParameters()
        {
            try
            {
                if (initFromOrigParametersDepth == null)
                {
                    initFromOrigParametersDepth = new Stack<int>();
                }
                initFromOrigParametersDepth.Push(0);
                LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.initFromOrigParameters(this);
            }
            finally
            {
                initFromOrigParametersDepth.Pop();
            }
        }

        /// <summary>
        /// Reads the key/value pairs exposed by origParameters() and passes each usable key to
        /// initParameterKey. It reports failure through Success and appendErrorLog instead of
        /// throwing.
        /// </summary>
        public void initFromOrigParametersCore()
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initFromOrigParameters", 459U);
                // The args object is built only when at least one handler is registered. The pre
                // handler receives only this instance, because the method has no parameters.
                if (initFromOrigParametersPreHandler != null || initFromOrigParametersPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (initFromOrigParametersPreHandler != null)
                    {
                        initFromOrigParametersPreHandler(prePostArgs);
                    }
                }
                IEnumerator parametersEnumerator = null;
                IEnumerator valuesEnumerator = null;
                JValue jsonValue = null;
                object parameter = null;
                string key = PredefinedFunctions.GetNullString();
                string value = PredefinedFunctions.GetNullString();
                // Missing or empty input takes this branch. That happens when TrueFalse judges
                // origParameters() false, or when the JContainer has zero entries. The method
                // marks the response unsuccessful, logs one error and reads nothing, yet it still
                // reaches the post handler below. The JContainer cast means a non-container result
                // would throw InvalidCastException here.
                if (TrueFalseHelper.TrueFalse(origParameters()) ? ((Newtonsoft.Json.Linq.JContainer)origParameters()).Count <= 0 : true)
                {
                    Success(false);
                    appendErrorLog("No parameters recieved!");
                }
                else
                {
                    // The enumerator is taken from a fresh origParameters() call, so it reads the
                    // same object the guard above just checked only as long as that call keeps
                    // returning it.
                    parametersEnumerator = origParameters().GetEnumerator();
                    while (TrueFalseHelper.TrueFalse(parametersEnumerator.MoveNext()))
                    {
                        parameter = parametersEnumerator.Current;
                        // Clearing value on every pass stops a key whose value is neither an array
                        // nor a JValue from inheriting the previous key's text.
                        value = PredefinedFunctions.GetNullString();
                        // The key is read with a reflection call to get_Key. Any enumerated item
                        // must therefore expose a Key property getter, or the call fails.
                        key = Global.clr2XppStr(CastHelper.ObjectToString(Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(parameter, "get_Key", new object[0])));
                        // Keys already present in responseMethodDictMap are skipped entirely and
                        // never reach initParameterKey.
                        if (responseMethodDictMap().exists(key))
                        {
                            continue;
                        }
                        // An array parameter is read item by item into an X++ string array,
                        // which initParameterKey takes whole.
                        if (Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(parameter, "get_Value", new object[0]) is JArray)
                        {
                            // Collects the items as strings in a 1-based X++ string array, with
                            // the first item at index 1.
                            Microsoft.Dynamics.Ax.Xpp.Array values = new Microsoft.Dynamics.Ax.Xpp.Array(Types.String);
                            JArray jsonArray;
                            jsonArray = (JArray)Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(parameter, "get_Value", new object[0]);
                            valuesEnumerator = jsonArray.GetEnumerator();
                            while (TrueFalseHelper.TrueFalse(valuesEnumerator.MoveNext()))
                            {
                                // Every element must be a JValue. A nested array or object inside
                                // the JSON array makes this cast throw InvalidCastException, which
                                // ends the whole call before the post handler runs.
                                jsonValue = (JValue)valuesEnumerator.Current;
                                object arrayItem = jsonValue.Value;
                                // DateTime items are formatted with DateTime.ToString(), which
                                // uses the current culture's default pattern. All other items go
                                // through CastHelper.ObjectToString.
                                if (arrayItem is DateTime)
                                {
                                    value = Global.clr2XppStr(arrayItem.ToString());
                                }
                                else
                                {
                                    value = Global.clr2XppStr(CastHelper.ObjectToString(arrayItem));
                                }
                                values.value(values.lastIndex() + 1, value);
                            }
                            // For example, {"ids":["A","B"]} calls initParameterKey with key "ids"
                            // and an array holding "A" at index 1 and "B" at index 2. An empty
                            // JSON array passes an empty Array.
                            initParameterKey(key, values);
                            // Skips the single-value call at the end of the loop, so each array
                            // key reaches initParameterKey exactly once.
                            continue;
                        }
                        else
                        {
                            // A value that is neither a JArray nor a JValue, such as a nested
                            // JObject, falls through here and leaves value empty.
                            if (Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(parameter, "get_Value", new object[0]) is JValue)
                            {
                                // A scalar value is read the same way as an array item, with the
                                // same DateTime formatting rule. For example, {"lang":"en-us"}
                                // ends with initParameterKey("lang", "en-us").
                                jsonValue = (JValue)Microsoft.Dynamics.Ax.Xpp.CLRInterop.MakeReflectionCall(parameter, "get_Value", new object[0]);
                                object singleItem = jsonValue.Value;
                                if (singleItem is DateTime)
                                {
                                    value = Global.clr2XppStr(singleItem.ToString());
                                }
                                else
                                {
                                    value = Global.clr2XppStr(CastHelper.ObjectToString(singleItem));
                                }
                            }
                        }
                        // This is called once for every key that is not skipped, including keys
                        // whose value was not read, which receive an empty value.
                        initParameterKey(key, value);
                    }
                }
                // Reached on both the empty-input path and the normal path. It is skipped only
                // when an exception escapes the loop.
                if (initFromOrigParametersPostHandler != null)
                {
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    initFromOrigParametersPostHandler(prePostArgs);
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::initFromOrigParameters", 459U);
            }
        }

        /// <summary>
        /// Depth tracking for loadFromPrintSettings. The printSettings argument is passed to the
        /// helper as received.
        /// </summary>
        [DebuggerHidden]
        public virtual void loadFromPrintSettings([In] SrsPrintDestinationSettings printSettings)
        {
            try
            {
                if (loadFromPrintSettingsDepth == null)
                {
                    loadFromPrintSettingsDepth = new Stack<int>();
                }
                loadFromPrintSettingsDepth.Push(0);
                LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.loadFromPrintSettings(this, printSettings);
            }
            finally
            {
                loadFromPrintSettingsDepth.Pop();
            }
        }

        /// <summary>
        /// Copies values out of printSettings into this response. A pre handler may swap in a
        /// different printSettings object through the "printSettings" argument, and every read
        /// below then uses the replacement.
        /// </summary>
        public void loadFromPrintSettingsCore([In] SrsPrintDestinationSettings printSettings)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::loadFromPrintSettings", 469U);
                if (loadFromPrintSettingsPreHandler != null || loadFromPrintSettingsPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (loadFromPrintSettingsPreHandler != null)
                    {
                        prePostArgs.addArg("printSettings", printSettings);
                        loadFromPrintSettingsPreHandler(prePostArgs);
                        printSettings = (SrsPrintDestinationSettings)prePostArgs.getArg("printSettings");
                    }
                }
                // Copies, page range and the all-pages flag are copied first. The post handler
                // therefore sees this response already updated.
                copies(printSettings.numberOfCopies());
                fromPage(printSettings.fromPage());
                toPage(printSettings.toPage());
                printAllPages(printSettings.printAllPages());
                // ToScreen becomes true only when the medium type equals the LACScreen extension
                // value. Any other medium type sets it to false.
                ToScreen(printSettings.printMediumType() == SRSPrintMediumType_LACExtension_Values.LACScreen);
                if (printSettings == null)
                {
                	throw new NullReferenceException();
                }
                // The destination settings come from the LACSrsPrintDestinationSettings_Extension
                // getter on printSettings and replace this response's DestinationSettings.
                DestinationSettings(LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(printSettings));
                if (loadFromPrintSettingsPostHandler != null)
                {
                    // The post handler receives the possibly replaced printSettings, and anything
                    // it stores back is read into the local variable but not copied again.
                    prePostArgs.setArg("printSettings", printSettings);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    loadFromPrintSettingsPostHandler(prePostArgs);
                    printSettings = (SrsPrintDestinationSettings)prePostArgs.getArg("printSettings");
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::loadFromPrintSettings", 469U);
            }
        }

        /// <summary>
        /// Depth tracking for loadToPrintSettings, using the same push and pop pairing as the other
        /// wrappers.
        /// </summary>
        [DebuggerHidden]
        public virtual void loadToPrintSettings([In] SrsPrintDestinationSettings printSettings)
        {
            try
            {
                if (loadToPrintSettingsDepth == null)
                {
                    loadToPrintSettingsDepth = new Stack<int>();
                }
                loadToPrintSettingsDepth.Push(0);
                LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.loadToPrintSettings(this, printSettings);
            }
            finally
            {
                loadToPrintSettingsDepth.Pop();
            }
        }

        /// <summary>
        /// Writes this response's values into printSettings, the reverse of
        /// loadFromPrintSettingsCore. A pre handler may replace the target object before any field
        /// is written.
        /// </summary>
        public void loadToPrintSettingsCore([In] SrsPrintDestinationSettings printSettings)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::loadToPrintSettings", 483U);
                if (loadToPrintSettingsPreHandler != null || loadToPrintSettingsPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (loadToPrintSettingsPreHandler != null)
                    {
                        prePostArgs.addArg("printSettings", printSettings);
                        loadToPrintSettingsPreHandler(prePostArgs);
                        printSettings = (SrsPrintDestinationSettings)prePostArgs.getArg("printSettings");
                    }
                }
                // Copies, page range and the all-pages flag are taken from this response's
                // accessors.
                printSettings.numberOfCopies(copies());
                printSettings.fromPage(fromPage());
                printSettings.toPage(toPage());
                printSettings.printAllPages(printAllPages());
                if (printSettings == null)
                {
                	throw new NullReferenceException();
                }
                // Stores this response's DestinationSettings into printSettings through the
                // extension setter before the medium type is chosen.
                LACSrsPrintDestinationSettings_Extension.lacDestinationSettings(printSettings, DestinationSettings());
                // When ToScreen is true the medium type is LACScreen. Otherwise it is mapped from
                // the destination type via LACDest4Print2SRSPrintMediumType. A response with
                // ToScreen true therefore reads back as ToScreen true through
                // loadFromPrintSettings.
                printSettings.printMediumType(!ToScreen() ? LACDestinationSettings.LACDest4Print2SRSPrintMediumType(DestinationSettings().destTypes4Print()) : SRSPrintMediumType_LACExtension_Values.LACScreen);
                // The Screen destination type is set on this response's DestinationSettings only
                // after the medium type is decided, so it plays no part in the mapping above.
                if (ToScreen())
                {
                    DestinationSettings().destTypes4Print(LACDestTypes4Print.Screen);
                }
                if (loadToPrintSettingsPostHandler != null)
                {
                    // The post handler sees the final printSettings, and a replacement it returns
                    // only updates the local variable.
                    prePostArgs.setArg("printSettings", printSettings);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    loadToPrintSettingsPostHandler(prePostArgs);
                    printSettings = (SrsPrintDestinationSettings)prePostArgs.getArg("printSettings");
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::loadToPrintSettings", 483U);
            }
        }

        /// <summary>
        /// Works as both getter and setter, serialized under the data member name PrintAllPages.
        /// With useDefault true, the argument is overwritten by the stored flag, so the call reads
        /// the current value. With useDefault false, the argument is stored.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DataMember("PrintAllPages")]
        [DebuggerHidden]
        public virtual bool printAllPages([In] bool _printAllPages, [In][DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _printAllPages = printAllPagesFlag;
            }
            try
            {
                if (printAllPagesDepth == null)
                {
                    printAllPagesDepth = new Stack<int>();
                }
                printAllPagesDepth.Push(0);
                // Passes the possibly substituted value and useDefault on to the helper's
                // printAllPages.
                return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.printAllPages(this, _printAllPages, useDefault);
            }
            finally
            {
                printAllPagesDepth.Pop();
            }
        }

        /// <summary>
        /// Stores the argument and returns the stored value. This method does not read useDefault,
        /// so calling it directly always stores _printAllPages as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public bool printAllPagesCore([In] bool _printAllPages, [In][DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            bool result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::printAllPages", 490U);
                if (printAllPagesPreHandler != null || printAllPagesPostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (printAllPagesPreHandler != null)
                    {
                        prePostArgs.addArg("_printAllPages", _printAllPages);
                        printAllPagesPreHandler(prePostArgs);
                        _printAllPages = CastHelper.ToBoolean(prePostArgs.getArg("_printAllPages"));
                    }
                }
                // The field is written before the post handler runs. A post handler that changes
                // the return value changes only what the caller gets, not printAllPagesFlag.
                printAllPagesFlag = _printAllPages;
                result = printAllPagesFlag;
                if (printAllPagesPostHandler != null)
                {
                    prePostArgs.setArg("_printAllPages", _printAllPages);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    printAllPagesPostHandler(prePostArgs);
                    _printAllPages = CastHelper.ToBoolean(prePostArgs.getArg("_printAllPages"));
                    // For example, with a stored flag of true, a post handler that sets the return
                    // value to false makes this call return false, while the field stays true.
                    result = CastHelper.ToBoolean(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::printAllPages", 490U);
            }
            return result;
        }

        /// <summary>
        /// Page-range start, serialized as FromPage. If fromPageNumber is 3, fromPage(9, true)
        /// returns 3 and leaves it at 3, while fromPage(9, false) stores 9 and returns 9.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DataMember("FromPage")]
        [DebuggerHidden]
        public virtual int fromPage([In] int _fromPage, [In][DefaultParameterValue(true)] bool useDefault)
        {
            if (useDefault)
            {
                _fromPage = fromPageNumber;
            }
            try
            {
                if (fromPageDepth == null)
                {
                    fromPageDepth = new Stack<int>();
                }
                fromPageDepth.Push(0);
                // Hands the possibly substituted page number and the useDefault flag to the
                // helper's fromPage.
                return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.fromPage(this, _fromPage, useDefault);
            }
            finally
            {
                fromPageDepth.Pop();
            }
        }

        /// <summary>
        /// Stores _fromPage after any pre handler adjustment and returns it. No range check is
        /// made, so zero or negative numbers are stored as given.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        public int fromPageCore([In] int _fromPage, [In][DefaultParameterValue(true)] bool useDefault)
        {
            XppPrePostArgs prePostArgs = default(XppPrePostArgs);
            int result;
            try
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodEnter("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::fromPage", 497U);
                if (fromPagePreHandler != null || fromPagePostHandler != null)
                {
                    prePostArgs = new XppPrePostArgs(this);
                    if (fromPagePreHandler != null)
                    {
                        prePostArgs.addArg("_fromPage", _fromPage);
                        fromPagePreHandler(prePostArgs);
                        _fromPage = CastHelper.ObjectToInt(prePostArgs.getArg("_fromPage"));
                    }
                }
                // The field is updated before the post handler runs, so a post handler can alter
                // the returned number but not fromPageNumber.
                fromPageNumber = _fromPage;
                result = fromPageNumber;
                if (fromPagePostHandler != null)
                {
                    prePostArgs.setArg("_fromPage", _fromPage);
                    prePostArgs.setCalledWhen(XppEventHandlerCalledWhen.Post);
                    prePostArgs.setReturnValue(result);
                    fromPagePostHandler(prePostArgs);
                    _fromPage = CastHelper.ObjectToInt(prePostArgs.getArg("_fromPage"));
                    result = CastHelper.ObjectToInt(prePostArgs.getReturnValue());
                }
            }
            finally
            {
                XppExecutionTraces.Microsoft_Dynamics_AX_XppExecutionTraces.WriteEventXppMethodExit("xppSource://Source/LACCE\\AxClass_LACCRMReportExecuteResponse.xpp", "Dynamics.AX.Application.LACCRMReportExecuteResponse::fromPage", 497U);
            }
            return result;
        }

        /// <summary>
        /// Page-range end, serialized as ToPage. It follows the fromPage pattern with toPageNumber:
        /// useDefault true reads the stored number, and false stores the argument.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [OptionalParameterGeneratedMethod]
        [DebuggerHidden]
        [DataMember("ToPage")]
        public virtual int toPage([In] int _toPage, [In][DefaultParameterValue(true)] bool useDefault)
        {
            // Substituting the stored number here makes toPage(x, true) return toPageNumber
            // whatever x is.
            if (useDefault)
            {
                _toPage = toPageNumber;
            }
            try
            {
                if (toPageDepth == null)
                {
                    toPageDepth = new Stack<int>();
                }
                toPageDepth.Push(0);
                // Delegates to the helper's toPage with this instance, the chosen number and
                // useDefault.
                return LACCRMReportExecuteResponse.LACCRMReportExecuteResponseCoCHelper.toPage(this, _toPage, useDefault);
            }
            finally
            {
                toPageDepth.Pop();
            }
        }
    }
}
