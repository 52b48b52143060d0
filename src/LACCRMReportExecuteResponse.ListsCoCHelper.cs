/*
 * Routes six reads on LACCRMReportExecuteResponse through ordered chains of registered handlers
 * before the class's own Core method. The six are the overlay, document type, preview format,
 * language, company id and result lists. Each method reads a per-instance Stack<int> for its
 * member and uses the top as the position to resume from. It scans a static type list, paired
 * index by index with a static delegate list, for the first entry whose type is the instance's
 * type or a base of it. A match moves the stack top past that entry and passes the instance and
 * return_ to the delegate. Otherwise the Core method supplies the result.
 */
using Microsoft.Dynamics.Ax.Xpp;
using System.Collections.Generic;

namespace Dynamics.AX.Application
{
	public partial class LACCRMReportExecuteResponse : Microsoft.Dynamics.Ax.Xpp.XppObjectBase
	{

		#region CoC Helper Class Start
		public partial class LACCRMReportExecuteResponseCoCHelper
		{
			#region Method OverlayList
			/// <summary>
			/// The debugger does not stop inside this method. It returns the overlay list from the
			/// next matching handler or from OverlayListCore.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			public static Array OverlayList(LACCRMReportExecuteResponse _this, Array return_, bool _isOptional)
			{
		
			// The stack belongs to the instance, so separate objects keep separate positions in
			// the chain. When it is null, no handler is considered.
			Stack<int> loopIndexStack = _this.OverlayListDepth;
			if (null != loopIndexStack)
			{
				// Peek and Pop on an empty Stack<int> would throw, so at least one entry is
				// required, as well as a delegate list.
				if (OverlayListList != null && loopIndexStack.Count > 0)
			       {
				int index;
				// A top at or past the delegate count means the chain is used up, and control
				// drops to the Core call below.
				if ((index = loopIndexStack.Peek()) < OverlayListList.Count)
				{
				// Position i in OverlayListTypeList pairs with delegate i in OverlayListList.
				while (index < OverlayListTypeList.Count)
				{
				#pragma warning disable 252
				            // Matches the exact type or any class derived from it. For example,
				            // with types [A, B, C], a top of 0 and an instance derived from B,
				            // index 0 fails and index 1 matches, ending the loop at 1.
				            if (_this.GetType().Equals(OverlayListTypeList[index]) || _this.GetType().IsSubclassOf(OverlayListTypeList[index]))
				            {
				                break;
				            }
				            index++;
				}
				
				// After a scan with no match, index equals the type list count. The delegate is
				// used only if index is still below the delegate list count.
				if (index < OverlayListList.Count){
				            OverlayListDelegate method = OverlayListList[index];
				            // Replacing the top with index + 1 affects any further call on this
				            // instance while the delegate runs. Such a call resumes after the
				            // matched entry instead of reaching it again. In the example above,
				            // the top becomes 2.
				            loopIndexStack.Pop();
				            loopIndexStack.Push(index + 1);
				            // The delegate gets return_ but not _isOptional. Its result is
				            // returned without OverlayListCore being called here.
				            return method(_this, return_);
				            #pragma warning restore 252
				        }
				  else {
				  // Storing the end position lets later calls skip the scan. With three types,
				  // three delegates and no match, the top becomes 3. The next call then fails the
				  // Peek test and goes straight to Core.
				  loopIndexStack.Pop();
				  loopIndexStack.Push(index);
				  }
				}
			    }
			}
			// Reached when there is no stack, no delegate list, no entry left or no matching type.
			// The Core method receives both return_ and _isOptional.
			return _this.OverlayListCore(return_, _isOptional);
			}
			#endregion
			
			#region Method DocuTypeList
			/// <summary>
			/// Same dispatch as OverlayList, using DocuTypeListDepth, DocuTypeListTypeList and
			/// DocuTypeListList, and ending in DocuTypeListCore.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			public static Array DocuTypeList(LACCRMReportExecuteResponse _this, Array return_, bool _isOptional)
			{
		
			Stack<int> loopIndexStack = _this.DocuTypeListDepth;
			if (null != loopIndexStack)
			{
				if (DocuTypeListList != null && loopIndexStack.Count > 0)
			       {
				int index;
				if ((index = loopIndexStack.Peek()) < DocuTypeListList.Count)
				{
				while (index < DocuTypeListTypeList.Count)
				{
				#pragma warning disable 252
				            if (_this.GetType().Equals(DocuTypeListTypeList[index]) || _this.GetType().IsSubclassOf(DocuTypeListTypeList[index]))
				            {
				                break;
				            }
				            index++;
				}
				
				if (index < DocuTypeListList.Count){
				            DocuTypeListDelegate method = DocuTypeListList[index];
				            loopIndexStack.Pop();
				            loopIndexStack.Push(index + 1);
				            return method(_this, return_);
				            #pragma warning restore 252
				        }
				  else {
				  loopIndexStack.Pop();
				  loopIndexStack.Push(index);
				  }
				}
			    }
			}
			return _this.DocuTypeListCore(return_, _isOptional);
			}
			#endregion
			
			#region Method PreviewFormatList
			/// <summary>
			/// Same dispatch for the preview format list, with its own stack and lists, ending in
			/// PreviewFormatListCore.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			public static Array PreviewFormatList(LACCRMReportExecuteResponse _this, Array return_, bool _isOptional)
			{
		
			Stack<int> loopIndexStack = _this.PreviewFormatListDepth;
			if (null != loopIndexStack)
			{
				if (PreviewFormatListList != null && loopIndexStack.Count > 0)
			       {
				int index;
				if ((index = loopIndexStack.Peek()) < PreviewFormatListList.Count)
				{
				while (index < PreviewFormatListTypeList.Count)
				{
				#pragma warning disable 252
				            if (_this.GetType().Equals(PreviewFormatListTypeList[index]) || _this.GetType().IsSubclassOf(PreviewFormatListTypeList[index]))
				            {
				                break;
				            }
				            index++;
				}
				
				if (index < PreviewFormatListList.Count){
				            PreviewFormatListDelegate method = PreviewFormatListList[index];
				            loopIndexStack.Pop();
				            loopIndexStack.Push(index + 1);
				            return method(_this, return_);
				            #pragma warning restore 252
				        }
				  else {
				  loopIndexStack.Pop();
				  loopIndexStack.Push(index);
				  }
				}
			    }
			}
			return _this.PreviewFormatListCore(return_, _isOptional);
			}
			#endregion
			
			#region Method LanguageList
			/// <summary>
			/// Same dispatch for the language list, ending in LanguageListCore when no handler
			/// applies.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			public static Array LanguageList(LACCRMReportExecuteResponse _this, Array return_, bool _isOptional)
			{
		
			Stack<int> loopIndexStack = _this.LanguageListDepth;
			if (null != loopIndexStack)
			{
				if (LanguageListList != null && loopIndexStack.Count > 0)
			       {
				int index;
				if ((index = loopIndexStack.Peek()) < LanguageListList.Count)
				{
				while (index < LanguageListTypeList.Count)
				{
				#pragma warning disable 252
				            if (_this.GetType().Equals(LanguageListTypeList[index]) || _this.GetType().IsSubclassOf(LanguageListTypeList[index]))
				            {
				                break;
				            }
				            index++;
				}
				
				if (index < LanguageListList.Count){
				            LanguageListDelegate method = LanguageListList[index];
				            loopIndexStack.Pop();
				            loopIndexStack.Push(index + 1);
				            return method(_this, return_);
				            #pragma warning restore 252
				        }
				  else {
				  loopIndexStack.Pop();
				  loopIndexStack.Push(index);
				  }
				}
			    }
			}
			return _this.LanguageListCore(return_, _isOptional);
			}
			#endregion
			
			#region Method CompanyId
			/// <summary>
			/// Differs from the list methods only in carrying a string. Handlers receive and return
			/// the string, and CompanyIdCore supplies it when none matches.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			public static string CompanyId(LACCRMReportExecuteResponse _this, string return_, bool _isOptional)
			{
		
			// CompanyIdDepth is a separate stack, so the company id chain position is independent
			// of the list chains.
			Stack<int> loopIndexStack = _this.CompanyIdDepth;
			if (null != loopIndexStack)
			{
				if (CompanyIdList != null && loopIndexStack.Count > 0)
			       {
				int index;
				if ((index = loopIndexStack.Peek()) < CompanyIdList.Count)
				{
				while (index < CompanyIdTypeList.Count)
				{
				#pragma warning disable 252
				            if (_this.GetType().Equals(CompanyIdTypeList[index]) || _this.GetType().IsSubclassOf(CompanyIdTypeList[index]))
				            {
				                break;
				            }
				            index++;
				}
				
				if (index < CompanyIdList.Count){
				            CompanyIdDelegate method = CompanyIdList[index];
				            loopIndexStack.Pop();
				            loopIndexStack.Push(index + 1);
				            return method(_this, return_);
				            #pragma warning restore 252
				        }
				  else {
				  loopIndexStack.Pop();
				  loopIndexStack.Push(index);
				  }
				}
			    }
			}
			return _this.CompanyIdCore(return_, _isOptional);
			}
			#endregion
			
			#region Method ResultList
			/// <summary>
			/// Same dispatch for the result list, with ResultListCore as the last step.
			/// </summary>
			[System.Diagnostics.DebuggerHidden]
			public static Array ResultList(LACCRMReportExecuteResponse _this, Array return_, bool _isOptional)
			{
		
			Stack<int> loopIndexStack = _this.ResultListDepth;
			if (null != loopIndexStack)
			{
				if (ResultListList != null && loopIndexStack.Count > 0)
			       {
				int index;
				if ((index = loopIndexStack.Peek()) < ResultListList.Count)
				{
				while (index < ResultListTypeList.Count)
				{
				#pragma warning disable 252
				            if (_this.GetType().Equals(ResultListTypeList[index]) || _this.GetType().IsSubclassOf(ResultListTypeList[index]))
				            {
				                break;
				            }
				            index++;
				}
				
				if (index < ResultListList.Count){
				            ResultListDelegate method = ResultListList[index];
				            loopIndexStack.Pop();
				            loopIndexStack.Push(index + 1);
				            return method(_this, return_);
				            #pragma warning restore 252
				        }
				  else {
				  loopIndexStack.Pop();
				  loopIndexStack.Push(index);
				  }
				}
			    }
			}
			return _this.ResultListCore(return_, _isOptional);
			}
			#endregion
		}
		#endregion

		#region Delegates
		/// <summary>
		/// Most shapes take the instance and a value of the member's type named return_, and give
		/// back a value of that type. This is how the dispatch methods above pass return_ to a
		/// handler and return its answer.
		/// </summary>
		public delegate string CompanyIdDelegate(LACCRMReportExecuteResponse _this, string return_);
		public delegate LACDestinationSettings DestinationSettingsDelegate(LACCRMReportExecuteResponse _this, LACDestinationSettings return_);
		public delegate Array DocuTypeListDelegate(LACCRMReportExecuteResponse _this, Array return_);
		public delegate string EntityNameDelegate(LACCRMReportExecuteResponse _this, string return_);
		public delegate string ErrorLogDelegate(LACCRMReportExecuteResponse _this, string return_);
		public delegate Array LanguageListDelegate(LACCRMReportExecuteResponse _this, Array return_);
		public delegate Array OverlayListDelegate(LACCRMReportExecuteResponse _this, Array return_);
		public delegate Array PreviewFormatListDelegate(LACCRMReportExecuteResponse _this, Array return_);
		public delegate Array PrintersListDelegate(LACCRMReportExecuteResponse _this, Array return_);
		public delegate Array RangesDelegate(LACCRMReportExecuteResponse _this, Array return_);
		public delegate string ReportLanguageDelegate(LACCRMReportExecuteResponse _this, string return_);
		public delegate string ReportMappingIdDelegate(LACCRMReportExecuteResponse _this, string return_);
		public delegate string ReportNameDelegate(LACCRMReportExecuteResponse _this, string return_);
		public delegate string ReportTitleDelegate(LACCRMReportExecuteResponse _this, string return_);
		public delegate bool RequestFileDataDelegate(LACCRMReportExecuteResponse _this, bool return_);
		public delegate Array ResultListDelegate(LACCRMReportExecuteResponse _this, Array return_);
		public delegate bool SuccessDelegate(LACCRMReportExecuteResponse _this, bool return_);
		public delegate bool ToScreenDelegate(LACCRMReportExecuteResponse _this, bool return_);
		public delegate string UserLanguageDelegate(LACCRMReportExecuteResponse _this, string return_);
		/// <summary>
		/// This shape takes a string _value and returns nothing.
		/// </summary>
		public delegate void AppendErrorLogDelegate(LACCRMReportExecuteResponse _this, string _value);
		public delegate int CopiesDelegate(LACCRMReportExecuteResponse _this, int return_);
		/// <summary>
		/// This shape and the Init shapes below take no incoming value, so a handler of these
		/// shapes is given no earlier result.
		/// </summary>
		public delegate bool CrossCheckOrganisationsDelegate(LACCRMReportExecuteResponse _this);
		public delegate LACCRMEntityReport EntityReportDelegate(LACCRMReportExecuteResponse _this, LACCRMEntityReport return_);
		public delegate int FromPageDelegate(LACCRMReportExecuteResponse _this, int return_);
		public delegate Map GenericParametersDelegate(LACCRMReportExecuteResponse _this, Map return_);
		/// <summary>
		/// Passes the report, the print destination settings and a flag to the handler, which
		/// returns an LACRunController.
		/// </summary>
		public delegate LACRunController GetRunControllerDelegate(LACCRMReportExecuteResponse _this, LACReport _report, SrsPrintDestinationSettings _printSettings, bool _option);
		public delegate void InitDelegate(LACCRMReportExecuteResponse _this, bool _option, LACCRMReportExecuteContract _contract);
		public delegate Array InitDocuTypeListDelegate(LACCRMReportExecuteResponse _this);
		public delegate void InitFromOrigParametersDelegate(LACCRMReportExecuteResponse _this);
		public delegate Array InitLanguageListDelegate(LACCRMReportExecuteResponse _this);
		public delegate Array InitOveralayListDelegate(LACCRMReportExecuteResponse _this);
		public delegate void InitParameterKeyDelegate(LACCRMReportExecuteResponse _this, string _name, object _value);
		public delegate Array InitPreviewFormatListDelegate(LACCRMReportExecuteResponse _this);
		public delegate Array InitPrintersListDelegate(LACCRMReportExecuteResponse _this);
		/// <summary>
		/// This shape and NewFromParameters take no instance, only a Newtonsoft JObject, and return
		/// a LACCRMReportExecuteResponse.
		/// </summary>
		public delegate LACCRMReportExecuteResponse LoadFromParametersDelegate(Newtonsoft.Json.Linq.JObject _jObject);
		public delegate void LoadFromPrintSettingsDelegate(LACCRMReportExecuteResponse _this, SrsPrintDestinationSettings _printSettings);
		public delegate void LoadToPrintSettingsDelegate(LACCRMReportExecuteResponse _this, SrsPrintDestinationSettings _printSettings);
		public delegate LACCRMReportExecuteResponse NewFromParametersDelegate(Newtonsoft.Json.Linq.JObject _jObject);
		/// <summary>
		/// Takes the instance together with a JObject and returns a JObject.
		/// </summary>
		public delegate Newtonsoft.Json.Linq.JObject OrigParametersDelegate(LACCRMReportExecuteResponse _this, Newtonsoft.Json.Linq.JObject _jObject);
		public delegate bool PrintAllPagesDelegate(LACCRMReportExecuteResponse _this, bool return_);
		public delegate Map ResponseMethodDictMapDelegate(LACCRMReportExecuteResponse _this);
		public delegate int ToPageDelegate(LACCRMReportExecuteResponse _this, int return_);
		#endregion

	}
}
