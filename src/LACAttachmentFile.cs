namespace Dynamics.AX.Application
{
    using System;
    using System.IO;
    using System.Text;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// An output file of a report run: its name, file type and data, and the storage locations that hold it (the
    /// full path of the file by connection id: the document server's documents, or a storage connection).
    /// </summary>
    public class LACAttachmentFile : XppObjectBase
    {
        private const int WaitMilliseconds = 500;
        private const int DefaultTimeoutMilliseconds = 100000;
        private string fileName = "";
        private string fileTypeValue = "";
        private Guid fileId = Guid.NewGuid();
        private byte[] data;
        private Map locations = new Map(Types.String, Types.String);

        /// <summary>A file of the given name and type; its data is given, or loaded later from a storage location.</summary>
        public static LACAttachmentFile newFile(string _fileName, string _fileType, byte[] _data)
        {
            LACAttachmentFile file = new LACAttachmentFile();
            file.fileName = _fileName;
            file.fileTypeValue = _fileType;
            file.data = _data;
            return file;
        }

        public string fileNameOnly()
        {
            return Path.GetFileName(this.fileName);
        }

        public string fileType()
        {
            return this.fileTypeValue;
        }

        public string fileIdStr()
        {
            return PredefinedFunctions.Guid2Str(this.fileId);
        }

        public string getContentType()
        {
            switch (this.fileTypeValue.ToLowerInvariant())
            {
                case "pdf": return "application/pdf";
                case "xml": return "application/xml";
                case "txt": return "text/plain";
                default: return "application/octet-stream";
            }
        }

        /// <summary>The file is kept at the path in the storage location of the connection.</summary>
        public void addLocation(string _connectionId, string _path)
        {
            this.locations.insert(_connectionId, _path);
        }

        public MapEnumerator getLocationEnumerator()
        {
            return this.locations.getEnumerator();
        }

        /// <summary>The file's name in the storage location of the connection; empty where the location does not hold it.</summary>
        public string fileNameInStorage(string _connectionId)
        {
            return this.locations.exists(_connectionId) ? Path.GetFileName((string)this.locations.lookup(_connectionId)) : "";
        }

        /// <summary>The folder of the file in the storage location of the connection; empty where the location does not hold it.</summary>
        public string filePath(string _connectionId)
        {
            return this.locations.exists(_connectionId) ? Path.GetDirectoryName((string)this.locations.lookup(_connectionId)) : "";
        }

        public bool hasData()
        {
            return this.data != null;
        }

        /// <summary>Reads the data from the storage location of the connection; false while the location does not hold the file.</summary>
        public bool loadDataFromStorage(string _connectionId)
        {
            if (!this.locations.exists(_connectionId) || !System.IO.File.Exists((string)this.locations.lookup(_connectionId)))
            {
                return false;
            }
            this.data = System.IO.File.ReadAllBytes((string)this.locations.lookup(_connectionId));
            return true;
        }

        /// <summary>
        /// Waits until the data is there: read from the storage location of the connection (else from the document
        /// server's documents), for as long as the web service timeout of the parameters allows.
        /// </summary>
        public void waitUntilLoaded(string _connectionId)
        {
            int timeout = LACParameters.find().WebServiceTimeout == 0 ? DefaultTimeoutMilliseconds : LACParameters.find().WebServiceTimeout;
            int waited = 0;
            while (!this.hasData() && !this.loadDataFromStorage(_connectionId) && !this.loadDataFromStorage(LACServerSymbols.DocumentsConnectionId))
            {
                if (waited >= timeout)
                {
                    throw XppExceptions.Throw((int)Global.error(LabelHelper.GetLabel("LAC", "@LAC1427")));
                }
                PredefinedFunctions.Sleep(WaitMilliseconds);
                waited += WaitMilliseconds;
            }
        }

        public string getStrData()
        {
            return this.hasData() ? Encoding.UTF8.GetString(this.data) : "";
        }

        public string getBase64EncodedData()
        {
            return this.hasData() ? Convert.ToBase64String(this.data) : "";
        }

        public MemoryStream getMemoryStream()
        {
            return new MemoryStream(this.data ?? new byte[0]);
        }
    }
}
