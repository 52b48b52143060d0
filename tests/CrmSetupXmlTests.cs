/*
 * Round-trips CRM setups through the XML export and import forms. Setups inserts a CRM setup, an
 * entity report and two of its parameters, each named with the Xml12 prefix or tied to ReportId.
 * RemoveSetups can then delete them from the shared store before each test and between export and
 * import. The export test reads the written file back with System.Xml. The import test edits that
 * file, imports it twice in separate runs, and counts the printed rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml;
using Dynamics.AX.Application;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

namespace Tests
{
    public class CrmSetupXmlTests
    {
        const string ReportId = "{7E570012-0000-4000-8000-000000000012}";

        static string[] Setups() => new[]
        {
            "insert LACCRMSetup {\"Name\":\"Xml12Crm\",\"CRMUrl\":\"https://xml12.example\"}",
            "insert LACCRMEntityReport {\"Id\":\"" + ReportId + "\",\"ReportName\":\"Xml12Report\"}",
            "insert LACCRMEntityReportParms {\"EntityReportId\":\"" + ReportId + "\",\"Name\":\"Xml12P1\",\"Value\":\"1\"}",
            "insert LACCRMEntityReportParms {\"EntityReportId\":\"" + ReportId + "\",\"Name\":\"Xml12P2\",\"Value\":\"2\"}",
        };

        /// <summary>Removes this test class's setups from the store, so that each test starts without them.</summary>
        static void RemoveSetups()
        {
            foreach (var table in new[] { LACCRMSetup.__k_LACCRMSetupId, LACCRMEntityReport.__k_LACCRMEntityReportId, LACCRMEntityReportParms.__k_LACCRMEntityReportParmsId })
                Store.Rows(table).RemoveAll(r => r.Values.Any(v => v is string s && s.StartsWith("Xml12") || v is Guid g && g == Guid.Parse(ReportId)));
        }

        /// <summary>
        /// The path is the rest of the line after the arrow, and Trim drops a trailing carriage
        /// return.
        /// </summary>
        static string ExportedFile(string output) => Regex.Match(output, @"File: LACReportsExt\.xml -> (.+)").Groups[1].Value.Trim();

        /// <summary>
        /// Counts the printed rows of the table whose line also contains the text.
        /// </summary>
        static int Rows(string output, string table, string text) => output.Split('\n').Count(l => l.StartsWith(table + " RecId=") && l.Contains(text));

        [Fact]
        public void ExportSendsTheCrmTablesWithVersionsAndRootEntries()
        {
            RemoveSetups();
            var output = Host.Run(Setups().Append("open LACXMLExportReportsExt").ToArray());
            // Only the output from the export onward is checked for warnings.
            var export = output.Substring(output.IndexOf("> open"));
            Assert.DoesNotContain("Warning:", export);
            var xml = new System.Xml.XmlDocument();
            xml.Load(ExportedFile(export));
            var root = xml.DocumentElement;
            // The release version only has to be present, while the build date is fixed.
            Assert.NotEqual("", root.GetAttribute("LACCRMReleaseVersion"));
            Assert.Equal("2018-12-18", root.GetAttribute("LACCRMVersionBuildOn"));
            foreach (var table in new[] { "LACCRMEntityReport", "LACCRMSetup" })
                Assert.Equal("7004", ((XmlElement)root.SelectSingleNode("Table[@name='" + table + "']")).GetAttribute("version"));
            // The parameters table is nested inside the report table rather than placed at the
            // root.
            var parms = (XmlElement)root.SelectSingleNode("Table[@name='LACCRMEntityReport']/Table[@name='LACCRMEntityReportParms']");
            Assert.Equal("7004", parms.GetAttribute("version"));
            Assert.NotNull(parms.SelectSingleNode("Record[Field[@name='Name']='Xml12P2']"));
            Assert.NotNull(root.SelectSingleNode("Table[@name='LACCRMSetup']/Record[Field[@name='Name']='Xml12Crm']"));
        }

        [Fact]
        public void ImportInsertsTheRecordsThenUpdatesThemByTheirKeys()
        {
            RemoveSetups();
            var file = ExportedFile(Host.Run(Setups().Append("open LACXMLExportReportsExt").ToArray()));
            RemoveSetups();
            // The store rows are gone and the file's CRM URL is changed. The import must therefore
            // create the rows, and the new URL shows that they came from the file.
            System.IO.File.WriteAllText(file, System.IO.File.ReadAllText(file).Replace(">https://xml12.example<", ">https://xml12.changed<"));
            // Backslashes in a Windows path are doubled so the path stays valid inside the JSON
            // argument.
            string import = "open LACXMLImportReportsExt {\"parm\":\"" + file.Replace("\\", "\\\\") + "\"}";
            var first = Host.Run(import, "show LACCRMSetup", "show LACCRMEntityReport", "show LACCRMEntityReportParms");
            var again = Host.Run(import, "show LACCRMSetup", "show LACCRMEntityReport", "show LACCRMEntityReportParms");
            // The first import inserts the rows, and the second must match the same rows by their
            // keys and update them. Each check therefore expects exactly one row both times.
            foreach (var output in new[] { first, again })
            {
                Assert.Equal(1, Rows(output, "LACCRMSetup", "Name=Xml12Crm; CRMUrl=https://xml12.changed"));
                Assert.Equal(1, Rows(output, "LACCRMEntityReport", ReportId));
                Assert.Equal(1, Rows(output, "LACCRMEntityReportParms", "Name=Xml12P1"));
                Assert.Equal(1, Rows(output, "LACCRMEntityReportParms", "Name=Xml12P2"));
            }
        }
    }
}
