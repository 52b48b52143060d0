// Stand-in for the ERP host's application class File (SendFileToUser, SendFileToTempStore): the file the user would
// get is written into an output folder (setting: environment variable HOST_FILES_DIR, default <temp>/host-files) and
// recorded; the console prints each one as "File: <name> -> <path>". A file put in the temporary store is written
// into the folder's "temp" folder, and its address is the file's address.
using System;
using System.Collections.Generic;
using System.IO;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    public class File
    {
        /// <summary>The files sent to the user in this session: their names and where they were written.</summary>
        public static readonly List<(string Name, string Path)> Sent = new List<(string, string)>();

        /// <summary>The folder the environment variable names, else the named folder in the temp folder.</summary>
        internal static string SettingFolder(string variable, string name)
        {
            string folder = Environment.GetEnvironmentVariable(variable);
            return string.IsNullOrEmpty(folder) ? System.IO.Path.Combine(System.IO.Path.GetTempPath(), name) : folder;
        }

        /// <summary>Writes the stream into the folder under the file's name; returns the file's path.</summary>
        internal static string Write(string folder, string fileName, Stream stream)
        {
            Directory.CreateDirectory(folder);
            string path = System.IO.Path.Combine(folder, System.IO.Path.GetFileName(fileName));
            stream.Position = 0;
            using (var target = System.IO.File.Create(path)) stream.CopyTo(target);
            return path;
        }

        public static void SendFileToUser(Stream stream, string fileName)
            => Sent.Add((fileName, Write(SettingFolder("HOST_FILES_DIR", "host-files"), fileName, stream)));

        /// <summary>Puts the file in the temporary store; returns the address it is downloaded from.</summary>
        public static string SendFileToTempStore(Stream stream, string fileName, string strategy, bool showProgress)
            => new Uri(Write(System.IO.Path.Combine(SettingFolder("HOST_FILES_DIR", "host-files"), "temp", Guid.NewGuid().ToString("N")), fileName, stream)).AbsoluteUri;
    }
}

namespace Microsoft.Dynamics.Ax.Xpp
{
    public partial class HostConsole
    {
        private int shownFiles = global::Dynamics.AX.Application.File.Sent.Count;

        [HostReport]
        private void ShowFiles() => PrintNew(global::Dynamics.AX.Application.File.Sent, ref shownFiles, file => "File: " + file.Name + " -> " + file.Path);
    }
}
