// Stand-in for the ERP host's label runtime: GetLabel(file, id) reads the label files of the module
// (<file>.en-US.label.txt beside the module, lines "LCM84=text" for the id "@LCM84"); an id with no text comes back as the id.
using System;
using System.Collections.Generic;
using System.IO;

namespace Microsoft.Dynamics.Ax.Xpp
{
    public static class LabelHelper
    {
        private static readonly Dictionary<string, Dictionary<string, string>> files = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public static string GetLabel(string file, string id)
        {
            Dictionary<string, string> labels;
            lock (files)
            {
                if (!files.TryGetValue(file, out labels))
                    files[file] = labels = Read(Path.Combine(AppContext.BaseDirectory, "Labels", file + ".en-US.label.txt"));
            }
            return labels.TryGetValue((id ?? "").TrimStart('@'), out var text) ? text : id;
        }

        private static Dictionary<string, string> Read(string path)
        {
            var labels = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            if (File.Exists(path))
                foreach (var line in File.ReadAllLines(path))
                {
                    int eq = line.IndexOf('=');
                    if (eq > 0 && !line.StartsWith(" ")) labels[line.Substring(0, eq)] = line.Substring(eq + 1);
                }
            return labels;
        }
    }
}
