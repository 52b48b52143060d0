namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// The job info of a report run: an XML document of named values that goes with the run's output to the
    /// document server.
    /// </summary>
    public class LACJobInfo : XppObjectBase
    {
        private const string RootName = "JobInfo";
        public static XppPrePostDelegate createJobInfoFromPostProcessingPostHandler;
        private XmlNode jobInfoNode;

        /// <summary>The job info held by the node; a new one when no node is given.</summary>
        public static LACJobInfo newJobInfo(XmlNode _jobInfoNode)
        {
            LACJobInfo jobInfo = new LACJobInfo();
            if (_jobInfoNode == null)
            {
                XmlDocument document = XmlDocument.newXml("<" + RootName + "/>");
                _jobInfoNode = document.documentElement();
            }
            jobInfo.jobInfoNode = _jobInfoNode;
            return jobInfo;
        }

        /// <summary>The job info node of a document; null when the document holds none.</summary>
        public static XmlNode findJobInfo(XmlDocument _document)
        {
            XmlNode root = _document.documentElement();
            return root != null && root.name() == RootName ? root : null;
        }

        public XmlNode findOrCreateNode(string _name)
        {
            return this.findOrCreateNode(_name, this.jobInfoNode);
        }

        /// <summary>The node of the name under the parent, added when it is not there.</summary>
        public XmlNode findOrCreateNode(string _name, XmlNode _parent)
        {
            XmlNode node = _parent.selectSingleNode(_name);
            if (node == null)
            {
                node = _parent.appendChild(_parent.ownerDocument().createElement(_name));
            }
            return node;
        }

        public XmlNode addValue(string _name, string _value)
        {
            return this.addValue(_name, _value, this.jobInfoNode);
        }

        /// <summary>Sets the value of the node of the name under the parent.</summary>
        public XmlNode addValue(string _name, string _value, XmlNode _parent)
        {
            XmlNode node = this.findOrCreateNode(_name, _parent);
            node.text(_value);
            return node;
        }

        /// <summary>
        /// Fills the job info from the processing of the run's output: the report, the destination and the output file.
        /// </summary>
        public void createJobInfoFromPostProcessing(LACXmlPostProcessing _postProcessing)
        {
            XppPrePostArgs args = new XppPrePostArgs(this);
            args.addArg("postProcessing", _postProcessing);
            LACDestinationSettings destination = _postProcessing.currentDestination();
            this.addValue("ReportName", _postProcessing.parmLACReport().ReportName);
            this.addValue("Destination", Global.enum2Symbol(Global.enumName2Id("LACDestTypes4Print"), (int)destination.destTypes4Print()));
            LACAttachmentFile outputFile = destination.outputFile(LACFileType.Report);
            if (outputFile != null)
            {
                this.addValue(LACJobInfoSymbols.JobInfo_OutputPrefix + "FileName", outputFile.fileNameOnly());
            }
            if (createJobInfoFromPostProcessingPostHandler != null)
            {
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                createJobInfoFromPostProcessingPostHandler(args);
            }
        }

        /// <summary>The job info as XML text.</summary>
        public string xml()
        {
            return this.jobInfoNode.ownerDocument().xml();
        }
    }
}
