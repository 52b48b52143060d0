// Stand-in for the ERP host's tables DocuType (the document types attachments are filed under) and LanguageTable
// (the languages of the installation, with their descriptions). Only the fields and methods src calls.
using System.Globalization;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class DocuType : Common
    {
        public static readonly int __k_DocuTypeId = PredefinedFunctions.Tablename2id("DocuType");
        public static readonly int __k_TypeId_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "TypeId");
        public static readonly int __k_Name_ID = PredefinedFunctions.Fieldname2id(__k_DocuTypeId, "Name");

        public DocuType() : base(__k_DocuTypeId) { }

        public override int __tablehandle() => __k_DocuTypeId;
        public override Common makeRecord() => new DocuType();

        public string TypeId { get => (string)Field(__k_TypeId_ID); set => FieldSet(value, __k_TypeId_ID); }
        public string Name { get => (string)Field(__k_Name_ID); set => FieldSet(value, __k_Name_ID); }
    }

    public class LanguageTable : Common
    {
        public static readonly int __k_LanguageTableId = PredefinedFunctions.Tablename2id("LanguageTable");
        public static readonly int __k_LanguageId_ID = PredefinedFunctions.Fieldname2id(__k_LanguageTableId, "LanguageId");

        public LanguageTable() : base(__k_LanguageTableId) { }

        public override int __tablehandle() => __k_LanguageTableId;
        public override Common makeRecord() => new LanguageTable();

        public string LanguageId { get => (string)Field(__k_LanguageId_ID); set => FieldSet(value, __k_LanguageId_ID); }

        /// <summary>The language's name, as the host shows it.</summary>
        public string languageDescription()
        {
            try { return new CultureInfo(LanguageId).EnglishName; }
            catch (CultureNotFoundException) { return LanguageId; }
        }
    }
}
