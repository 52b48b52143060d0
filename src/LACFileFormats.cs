/*
 * Typed wrapper for the LACFileFormats table: the table and field ids are looked up by name once,
 * and FileFormat reads and writes its field through those ids.
 */
namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// A file format a report may be previewed or saved in.
    /// </summary>
    public class LACFileFormats : Common
    {
        public static readonly int __k_LACFileFormatsId = PredefinedFunctions.Tablename2id("LACFileFormats");
        public static readonly int __k_FileFormat_ID = PredefinedFunctions.Fieldname2id(__k_LACFileFormatsId, "FileFormat");

        public LACFileFormats() : base(__k_LACFileFormatsId)
        {
        }

        /// <summary>
        /// Returns a fresh instance of the same class, so generic record code that makes new
        /// records gets this typed wrapper.
        /// </summary>
        public override Common makeRecord()
        {
            return new LACFileFormats();
        }

        public override int __tablehandle()
        {
            return __k_LACFileFormatsId;
        }

        public string FileFormat
        {
            get { return (string)this.Field(__k_FileFormat_ID); }
            set { this.FieldSet(value, __k_FileFormat_ID); }
        }
    }
}
