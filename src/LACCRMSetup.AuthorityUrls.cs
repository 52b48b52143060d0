namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    public partial class LACCRMSetup
    {
        /// <summary>
        /// The sign-in authority URLs the setup offers, the default first: the authority that the module's admin
        /// consent uses, with the tenant "common".
        /// </summary>
        public static List LookupAuthorityUrls()
        {
            List authorityUrls = new List(Types.String);
            authorityUrls.addEnd("https://login.microsoftonline.com/common");
            return authorityUrls;
        }
    }
}
