// Stand-in for the CRM contract classes the host's CRM library gives (CRMContractBasic): the records the CRM's Web API
// answers with, read from its JSON by property name. Only what src reads.
namespace Dynamics.AX.Application
{
    public class CRMContractBasic
    {
        /// <summary>An e-mail activity as the CRM answers with it.</summary>
        public class CRMMail
        {
            public string activityid;
            public string activitytypecode;
            public string description;
        }

        /// <summary>The answer of the CRM's SendEmail action.</summary>
        public class CRMSendEmailResponce
        {
            public string Subject;
        }
    }
}
