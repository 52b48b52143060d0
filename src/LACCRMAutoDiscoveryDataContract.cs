/*
 * Holds a form control's settings as a data contract: seven string fields and two flags, each with
 * a parm method that reads it and, when its second argument is false, also writes it. Every call
 * returns the current value, so one method serves as both getter and setter. Most string setters
 * pass the new value through EdtHelper with an EDT name before storing it.
 */
using Dynamics.AX.Application.Attributes;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    [DataContractAttribute]
    public class LACCRMAutoDiscoveryDataContract : XppObjectBase
    {
        /// <summary>
        /// Each string field starts from PredefinedFunctions.GetNullString, so reading one before
        /// any write returns that value.
        /// </summary>
        public string FormControlName = PredefinedFunctions.GetNullString();
        public string AADClientId = PredefinedFunctions.GetNullString();
        public string APIUrl = PredefinedFunctions.GetNullString();
        public string APIAuthURL = PredefinedFunctions.GetNullString();
        public string UniqueId = PredefinedFunctions.GetNullString();
        public string AuthorityInstanceURL = PredefinedFunctions.GetNullString();
        public string Tenant = PredefinedFunctions.GetNullString();
        /// <summary>
        /// The two flags start false, the C# default for bool.
        /// </summary>
        public bool OnlyReturnToken;
        public bool ClearCacheFirst;

        /// <summary>
        /// The contract member is named ControlName, not FormControlName, so serialized data uses
        /// that name.
        /// </summary>
        [DataMemberAttribute("ControlName")]
        [FormDesignPropertyAttribute("Control Name", "Behavior")]
        public virtual string parmControlName(string _formControlName, bool _useCurrentValue = true)
        {
            // With the default true, the argument is ignored and only the stored value is
            // returned; pass false to assign it.
            if (!_useCurrentValue)
            {
                FormControlName = EdtHelper.GetEdtStringTruncated(_formControlName, "FormControlName");
            }
            return FormControlName;
        }

        [DataMemberAttribute("AADClientId")]
        [FormDesignPropertyAttribute("Azure Active Directory - Client Id ", "Behavior")]
        public virtual string parmAADClientId(string _aadClientId, bool _useCurrentValue = true)
        {
            if (!_useCurrentValue)
            {
                // This setter passes the EDT name SysAADClientId to EdtHelper, while the three URL
                // setters and parmTenant pass URL.
                AADClientId = EdtHelper.GetEdtStringTruncated(_aadClientId, "SysAADClientId");
            }
            return AADClientId;
        }

        [DataMemberAttribute("APIURL")]
        [FormDesignPropertyAttribute("API URL", "Behavior")]
        public virtual string parmAPIURL(string _apiUrl, bool _useCurrentValue = true)
        {
            if (!_useCurrentValue)
            {
                APIUrl = EdtHelper.GetEdtStringTruncated(_apiUrl, "URL");
            }
            return APIUrl;
        }

        [DataMemberAttribute("APIAuthURL")]
        [FormDesignPropertyAttribute("API Authentication URL", "Behavior")]
        public virtual string parmAPIAuthURL(string _apiAuthURL, bool _useCurrentValue = true)
        {
            if (!_useCurrentValue)
            {
                APIAuthURL = EdtHelper.GetEdtStringTruncated(_apiAuthURL, "URL");
            }
            return APIAuthURL;
        }

        [DataMemberAttribute("UniqueId")]
        [FormDesignPropertyAttribute("Unique Id for token cache", "Behavior")]
        public virtual string parmUniqueId(string _uniqueId, bool _useCurrentValue = true)
        {
            if (!_useCurrentValue)
            {
                // Unlike the other string setters, this stores the value as given, without going
                // through EdtHelper.
                UniqueId = _uniqueId;
            }
            return UniqueId;
        }

        [DataMemberAttribute("AuthorityInstanceURL")]
        [FormDesignPropertyAttribute("Authority Instance URL", "Behavior")]
        public virtual string parmAuthorityInstanceURL(string _authorityInstanceURL, bool _useCurrentValue = true)
        {
            if (!_useCurrentValue)
            {
                AuthorityInstanceURL = EdtHelper.GetEdtStringTruncated(_authorityInstanceURL, "URL");
            }
            return AuthorityInstanceURL;
        }

        [DataMemberAttribute("Tenant")]
        [FormDesignPropertyAttribute("Tenant", "Behavior")]
        public virtual string parmTenant(string _tenant, bool _useCurrentValue = true)
        {
            if (!_useCurrentValue)
            {
                // Tenant goes through EdtHelper under the same URL EDT that the address fields
                // use.
                Tenant = EdtHelper.GetEdtStringTruncated(_tenant, "URL");
            }
            return Tenant;
        }

        [DataMemberAttribute("OnlyReturnToken")]
        [FormDesignPropertyAttribute("Only return auth token", "Behavior")]
        public virtual bool parmOnlyReturnToken(bool _onlyReturnToken, bool _useCurrentValue = true)
        {
            if (!_useCurrentValue)
            {
                // The flag setters store the value directly, with no EDT step for bool.
                OnlyReturnToken = _onlyReturnToken;
            }
            return OnlyReturnToken;
        }

        [DataMemberAttribute("ClearCacheFirst")]
        [FormDesignPropertyAttribute("Clear cache first", "Behavior")]
        public virtual bool parmClearCacheFirst(bool _clearCacheFirst, bool _useCurrentValue = true)
        {
            if (!_useCurrentValue)
            {
                // This flag is only stored and returned here; nothing in this class acts on it.
                ClearCacheFirst = _clearCacheFirst;
            }
            return ClearCacheFirst;
        }
    }
}
