using System;
using System.Web;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Client.ServerForm.Contexts;

namespace Dynamics.AX.Application
{
    /// <summary>
    /// Reads the query string of the address the browser came to the session with.
    /// </summary>
    public class LACWebSessionHandler : XppObjectBase
    {
        /// <summary>
        /// The query string's values by name (text keys, text values); none when the session has no request URL.
        /// </summary>
        public static Map GetQueryStringFromSession()
        {
            Uri url = SessionContext.Current.RequestUrl;
            if (url == null)
            {
                return null;
            }
            Map queryString = new Map(Types.String, Types.String);
            var values = HttpUtility.ParseQueryString(url.Query);
            foreach (string name in values.AllKeys)
            {
                if (name != null)
                {
                    queryString.insert(name, values[name]);
                }
            }
            return queryString;
        }

        /// <summary>
        /// The query string's values by name, each name with the list of its values (text keys, lists of texts).
        /// </summary>
        public static Map GetQueryStringValuesFromSession()
        {
            Map queryString = new Map(Types.String, Types.Class);
            var values = HttpUtility.ParseQueryString(SessionContext.Current.RequestUrl.Query);
            foreach (string name in values.AllKeys)
            {
                if (name != null)
                {
                    List list = new List(Types.String);
                    foreach (string value in values.GetValues(name))
                    {
                        list.addEnd(value);
                    }
                    queryString.insert(name, list);
                }
            }
            return queryString;
        }

        public static object GetValueFromQueryString(Map _queryString, string _name)
        {
            return _queryString != null && _queryString.exists(_name) ? _queryString.lookup(_name) : null;
        }
    }
}
