/*
 * Exports setup tables to one XML document and sends it to the user as LACReportsExt.xml. The root
 * element's attributes come from RootLevelVersions and the table tree comes from SupportedTables;
 * both start empty and only post handlers fill them. WriteTables walks that tree recursively. For
 * each selected table it writes a Table element with a name and version, then its records as
 * Record and Field elements, with the sections of its children nested inside.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Exports the setups of the supported tables as one XML file that the user gets: the root element carries the
    /// version entries, each table a section with its version and its records, field by field.
    /// </summary>
    public class LACXMLExportReportsExt : LACXMLExportBase
    {
        public static XppPrePostDelegate SupportedTablesPostHandler;
        public static XppPrePostDelegate GetVersionPostHandler;

        public static void main(Args _args)
        {
            LACXMLExportReportsExt export = new LACXMLExportReportsExt();
            using (MemoryStream stream = new MemoryStream())
            {
                // The document is saved into memory, and the stream is sent to the user before the
                // using block disposes of it.
                export.Export().Save(stream);
                File.SendFileToUser(stream, "LACReportsExt.xml");
            }
        }

        /// <summary>The tables exported; the base has none, extensions add theirs.</summary>
        public virtual LACTableTreenodeCollection SupportedTables()
        {
            LACTableTreenodeCollection tables = new LACTableTreenodeCollection();
            if (SupportedTablesPostHandler != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                // The handler receives the empty collection as the return value and may add to it
                // or return another collection; whatever comes back is what gets exported.
                args.setReturnValue(tables);
                SupportedTablesPostHandler(args);
                tables = (LACTableTreenodeCollection)args.getReturnValue();
            }
            return tables;
        }

        /// <summary>The version written for a table's section: 7000, with a warning, for a table the base does not know.</summary>
        public virtual int GetVersion(int _tableId)
        {
            int version = 7000;
            // The warning is issued before the handler runs, so it appears for every table section
            // written, even when a handler supplies the version. The handler's return value is
            // converted to an int.
            Global.warning(PredefinedFunctions.strfmt("Table %1 has no export version of its own; version %2 is written.", Ids.Name(_tableId), version));
            if (GetVersionPostHandler != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.addArg("_tableId", _tableId);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                args.setReturnValue(version);
                GetVersionPostHandler(args);
                version = CastHelper.ObjectToInt32(args.getReturnValue());
            }
            return version;
        }

        public virtual XmlDocument Export()
        {
            XmlDocument document = new XmlDocument();
            XmlElement root = (XmlElement)document.AppendChild(document.CreateElement("LACReportsExt"));
            Map versions = this.RootLevelVersions();
            // A null map, which is what the base returns, writes no root attributes. Each map
            // entry becomes one attribute, with its value formatted by ValueText.
            if (TrueFalseHelper.TrueFalse(versions))
            {
                MapEnumerator entries = versions.getEnumerator();
                while (entries.moveNext())
                {
                    root.SetAttribute(CastHelper.ObjectToString(entries.currentKey()), ValueText(entries.currentValue()));
                }
            }
            this.WriteTables(root, this.SupportedTables());
            return document;
        }

        /// <summary>Writes a section per selected table, its children's sections inside it.</summary>
        private void WriteTables(XmlElement _parent, LACTableTreenodeCollection _tables)
        {
            // Only selected tables are written, and the recursion runs inside this loop, so an
            // unselected table's children are skipped too. Example: A is selected with child B,
            // and C is unselected with child D; only A's section, with B's section inside it,
            // appears.
            foreach (LACTableTreenodeElement table in _tables.Children.Where(t => t.Selected))
            {
                XmlElement section = (XmlElement)_parent.AppendChild(_parent.OwnerDocument.CreateElement("Table"));
                section.SetAttribute("name", Ids.Name(table.TableId));
                section.SetAttribute("version", this.GetVersion(table.TableId).ToString());
                List<Common> records = new List<Common>();
                Common record = (Common)Activator.CreateInstance(HostTypes.FindById(table.TableId));
                // Each NextRec refills the same buffer, so a copy from data() is kept for each
                // record before sorting.
                record.Search(table.TableId);
                while (record.NextRec())
                {
                    records.Add(record.data());
                }
                // A sort field id of 0 orders the records by RecId; any other id orders them by
                // the normalized value of that field.
                foreach (Common found in records.OrderBy(r => table.SortFieldId == 0 ? r.RecId : EqualHelper.Normal(r.Field(table.SortFieldId))))
                {
                    XmlElement recordElement = (XmlElement)section.AppendChild(_parent.OwnerDocument.CreateElement("Record"));
                    foreach (KeyValuePair<string, object> field in found.FieldValues())
                    {
                        XmlElement fieldElement = (XmlElement)recordElement.AppendChild(_parent.OwnerDocument.CreateElement("Field"));
                        fieldElement.SetAttribute("name", field.Key);
                        WriteValue(fieldElement, field.Value);
                    }
                }
                this.WriteTables(section, table);
            }
        }
    }
}
