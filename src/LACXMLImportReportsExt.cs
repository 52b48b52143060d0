/*
 * Reads an exported setups XML file back into the database. Import loads the file, asks
 * SupportedTables for the tree of tables to accept, then inside one transaction ReadTables walks
 * the Table elements recursively. For each accepted section, HandleGenericRecordSection builds one
 * record per Record element, fills it through SetFields and ReadValue, and either inserts it or
 * updates the stored match that FindByKeys finds. ReadValue turns back the text forms written by
 * LACXMLExportBase.ValueText.
 */
namespace Dynamics.AX.Application
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Xml;
    using Microsoft.Dynamics.Ax.Xpp;

    /// <summary>
    /// Imports the XML file of the setups export (the file name is the menu item's parm): each section of a
    /// supported, selected table is read record by record; a record found by the table's key fields is updated,
    /// any other is inserted.
    /// </summary>
    public class LACXMLImportReportsExt : XppObjectBase
    {
        /// <summary>
        /// Static, so a handler attached here applies to every instance. It gets the empty
        /// collection as the return value, and whatever it leaves there becomes the supported
        /// tables.
        /// </summary>
        public static XppPrePostDelegate SupportedTablesPostHandler;
        /// <summary>
        /// Runs before each section is read and may change the update flag, the table id and the
        /// key fields; all three are read back from the args afterwards.
        /// </summary>
        public static XppPrePostDelegate HandleGenericRecordSectionPreHandler;

        /// <summary>
        /// Set by Import before any section is read; IsTableIdSelected and ReadTables rely on
        /// Import having set it.
        /// </summary>
        private LACTableTreenodeCollection tables;

        public static void main(Args _args)
        {
            new LACXMLImportReportsExt().Import(_args.parm());
        }

        public virtual void Import(string _fileName)
        {
            XmlDocument document = new XmlDocument();
            document.Load(_fileName);
            this.tables = this.SupportedTables();
            // The transaction opens only after the file has loaded and the tables are known, so a
            // file that fails to parse opens none.
            PredefinedFunctions.ttsbegin();
            this.ReadTables(document.DocumentElement);
            PredefinedFunctions.ttscommit();
        }

        /// <summary>The tables imported; the base has none, extensions add theirs.</summary>
        public virtual LACTableTreenodeCollection SupportedTables()
        {
            LACTableTreenodeCollection supported = new LACTableTreenodeCollection();
            if (SupportedTablesPostHandler != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.setCalledWhen(XppEventHandlerCalledWhen.Post);
                args.setReturnValue(supported);
                SupportedTablesPostHandler(args);
                supported = (LACTableTreenodeCollection)args.getReturnValue();
            }
            return supported;
        }

        /// <summary>
        /// find searches the whole tree, so a table's section is accepted at any depth in the file,
        /// not only under its parent in the tree. A table missing from the tree counts as not
        /// selected.
        /// </summary>
        public virtual bool IsTableIdSelected(int _tableId)
        {
            LACTableTreenodeElement table = this.tables.find(_tableId);
            return table != null && table.Selected;
        }

        private void ReadTables(XmlElement _parent)
        {
            foreach (XmlElement section in _parent.ChildNodes.OfType<XmlElement>().Where(e => e.Name == "Table"))
            {
                int tableId = PredefinedFunctions.Tablename2id(section.GetAttribute("name"));
                if (this.tables.find(tableId) == null || !this.IsTableIdSelected(tableId))
                {
                    Global.warning(PredefinedFunctions.strfmt("Table %1 is not imported.", section.GetAttribute("name")));
                    continue;
                }
                // No key fields are passed here, so unless the pre handler supplies them,
                // FindByKeys finds nothing and every record is inserted.
                this.HandleGenericRecordSection(section, this.tables.find(tableId).InsertOrUpdate, tableId, null);
                // Child Table sections sit inside their parent's section beside its Record
                // elements and are read after the parent's records. A skipped section also skips
                // every section nested in it.
                this.ReadTables(section);
            }
        }

        /// <summary>
        /// Inserts the section's records; with key fields (a list of SysDictField, which handlers give), a record
        /// found by its keys is updated when _insertOrUpdate is set, else left as it is.
        /// </summary>
        public virtual void HandleGenericRecordSection(XmlElement _section, bool _insertOrUpdate, int _tableId, List _tableKeys)
        {
            if (HandleGenericRecordSectionPreHandler != null)
            {
                XppPrePostArgs args = new XppPrePostArgs(this);
                args.addArg("_section", _section);
                args.addArg("_insertOrUpdate", _insertOrUpdate);
                args.addArg("_tableId", _tableId);
                args.addArg("_tableKeys", _tableKeys);
                HandleGenericRecordSectionPreHandler(args);
                // Reading the args back lets the handler force updates, point the section at
                // another table or give the key fields.
                _insertOrUpdate = CastHelper.ObjectToBoolean(args.getArg("_insertOrUpdate"));
                _tableId = CastHelper.ObjectToInt32(args.getArg("_tableId"));
                _tableKeys = (List)args.getArg("_tableKeys");
            }
            Type tableType = HostTypes.FindById(_tableId);
            foreach (XmlElement recordElement in _section.ChildNodes.OfType<XmlElement>().Where(e => e.Name == "Record"))
            {
                // A fresh buffer per Record element gets the table's defaults first; the file's
                // values are then set over them.
                Common record = (Common)Activator.CreateInstance(tableType);
                record.initValue();
                this.SetFields(record, recordElement);
                Common found = this.FindByKeys(record, _tableKeys);
                if (!TrueFalseHelper.TrueFalse(found))
                {
                    record.insert();
                }
                else if (_insertOrUpdate)
                {
                    // The stored record takes the file's values; fields the element does not list
                    // keep their stored values.
                    this.SetFields(found, recordElement);
                    found.update();
                }
            }
        }

        /// <summary>The stored record with the same key field values; null without keys.</summary>
        private Common FindByKeys(Common _record, List _tableKeys)
        {
            if (!TrueFalseHelper.TrueFalse(_tableKeys) || _tableKeys.elements() == 0)
            {
                return null;
            }
            Common found = _record.makeRecord();
            exprNode matches = null;
            ListEnumerator keys = _tableKeys.getEnumerator();
            while (keys.moveNext())
            {
                int fieldId = ((SysDictField)keys.current()).id();
                // Each key field's value from the new record becomes a condition on that field of
                // the search buffer. Each condition is combined with the ones before it, so the
                // loop ends with one expression for all keys.
                binNode keyMatches = PredefinedFunctions.newBinNode(PredefinedFunctions.newFieldExpr(found, fieldId), new valueNode(_record.Field(fieldId)), 18);
                matches = matches == null ? keyMatches : PredefinedFunctions.newBinNode(matches, keyMatches, 13);
            }
            // The select reads only the first row matching the expression.
            found.Find(found.__tablehandle());
            found.FirstOnly();
            PredefinedFunctions.Where(matches, found);
            found.EndFind();
            return found;
        }

        /// <summary>Sets the record's fields from the record element; a field the table does not have is left out with a warning.</summary>
        private void SetFields(Common _record, XmlElement _recordElement)
        {
            foreach (XmlElement fieldElement in _recordElement.ChildNodes.OfType<XmlElement>())
            {
                // The lookup by the name attribute is case-sensitive: an element named Name maps
                // to the Name property, and one named name does not.
                PropertyInfo field = _record.GetType().GetProperty(fieldElement.GetAttribute("name"), BindingFlags.Public | BindingFlags.Instance);
                if (field == null)
                {
                    Global.warning(PredefinedFunctions.strfmt("Table %1 has no field %2; its value is not imported.", _record.GetType().Name, fieldElement.GetAttribute("name")));
                    continue;
                }
                field.SetValue(_record, ReadValue(fieldElement, field.PropertyType));
            }
        }

        /// <summary>A value written by the export, read back as the type: a container's items by their written types.</summary>
        private static object ReadValue(XmlElement _element, Type _type)
        {
            string text = _element.InnerText;
            // Containers are checked first. Each Item child is read as the type named in its type
            // attribute, recursing into nested containers.
            if (_type == typeof(object[]))
            {
                return _element.ChildNodes.OfType<XmlElement>().Select(item => ReadValue(item, TypeOf(item.GetAttribute("type")))).ToArray();
            }
            if (_type == typeof(string))
            {
                return text;
            }
            if (_type == typeof(Guid))
            {
                return PredefinedFunctions.str2guid(text);
            }
            if (_type.IsEnum)
            {
                // Enums are written as numbers, so the text 3 becomes the value 3, even if no
                // member is named for it.
                return Enum.ToObject(_type, long.Parse(text, CultureInfo.InvariantCulture));
            }
            // A type with an implicit conversion from DateTime, such as utcdatetime, takes this
            // path; text written as yyyy-MM-dd parses to midnight.
            MethodInfo fromDateTime = _type.GetMethod("op_Implicit", new[] { typeof(DateTime) });
            if (_type == typeof(DateTime) || fromDateTime != null)
            {
                DateTime value = DateTime.Parse(text, CultureInfo.InvariantCulture);
                return fromDateTime == null ? value : fromDateTime.Invoke(null, new object[] { value });
            }
            // Other types convert with the invariant culture, so text written as 12.5 reads back
            // as 12.5 whatever the session's culture.
            return Convert.ChangeType(text, _type, CultureInfo.InvariantCulture);
        }

        /// <summary>The type of a container item by the kernel type name the export wrote.</summary>
        private static Type TypeOf(string _typeName)
        {
            switch (_typeName)
            {
                case "String": return typeof(string);
                case "Guid": return typeof(Guid);
                case "Int64": return typeof(long);
                case "Real": return typeof(decimal);
                case "Date": case "UtcDateTime": return typeof(DateTime);
                case "Container": return typeof(object[]);
                // Names not listed here fall back to int.
                default: return typeof(int);
            }
        }
    }
}
