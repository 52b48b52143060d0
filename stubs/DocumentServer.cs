// Stand-in for the document server that renders report runs and takes their output: each run's report data (its
// lines of text) becomes a one-page PDF, and the run's other files (its job info) are kept beside it, in a folder
// per run under the output folder (setting: environment variable DOCUMENT_SERVER_DIR, default
// <temp>/document-server). The console prints each file written as "Document server: <path>".
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public static class DocumentServer
    {
        /// <summary>The files written in this session, in order.</summary>
        public static readonly List<string> Written = new List<string>();

        /// <summary>Renders the lines as a PDF named fileName in the run's folder; returns the file's path.</summary>
        public static string render(string runId, string fileName, string[] lines)
        {
            var content = new StringBuilder("BT /F1 11 Tf 14 TL 50 800 Td");
            foreach (var line in lines)
                content.Append(" (").Append(line.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*");
            content.Append(" ET");
            string[] objects =
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [3 0 R] /Count 1 >>",
                "<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Contents 4 0 R /Resources << /Font << /F1 5 0 R >> >> >>",
                "<< /Length " + Encoding.Latin1.GetByteCount(content.ToString()) + " >>\nstream\n" + content + "\nendstream",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica >>"
            };
            var pdf = new StringBuilder("%PDF-1.4\n");
            var offsets = new List<int>();
            for (int i = 0; i < objects.Length; i++)
            {
                offsets.Add(Encoding.Latin1.GetByteCount(pdf.ToString()));
                pdf.Append(i + 1).Append(" 0 obj\n").Append(objects[i]).Append("\nendobj\n");
            }
            int xref = Encoding.Latin1.GetByteCount(pdf.ToString());
            pdf.Append("xref\n0 ").Append(objects.Length + 1).Append("\n0000000000 65535 f \n");
            foreach (int offset in offsets) pdf.Append(offset.ToString("D10")).Append(" 00000 n \n");
            pdf.Append("trailer\n<< /Size ").Append(objects.Length + 1).Append(" /Root 1 0 R >>\nstartxref\n").Append(xref).Append("\n%%EOF\n");
            return store(runId, fileName, Encoding.Latin1.GetBytes(pdf.ToString()));
        }

        /// <summary>Keeps a file of the run in the run's folder; returns the file's path.</summary>
        public static string store(string runId, string fileName, byte[] data)
        {
            string path = File.Write(Path.Combine(File.SettingFolder("DOCUMENT_SERVER_DIR", "document-server"), runId), fileName, new MemoryStream(data));
            lock (Written) Written.Add(path);
            return path;
        }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class HostConsole
    {
        private int shownDocuments = global::Dynamics.AX.Application.DocumentServer.Written.Count;

        [HostReport]
        private void ShowDocuments() => PrintNew(global::Dynamics.AX.Application.DocumentServer.Written, ref shownDocuments, path => "Document server: " + path);
    }
}
