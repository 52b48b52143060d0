// Stand-in for the ERP host's report print destination (SrsPrintDestinationSettings and its SRSPrintMediumType),
// the packable interface, the user's last values (xSysLastValue) and the element types it keys them by.
// Only what src calls; class extensions keep their own state in the settings and are packed with them.
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Dynamics.Ax.Xpp;

namespace Dynamics.AX.Application
{
    /// <summary>The print medium of a report run; extensions add their values above the host's.</summary>
    public enum SRSPrintMediumType { Screen = 0, Printer = 1, File = 2, Email = 3, Archive = 4 }

    public enum UtilElementType { Class = 45, Table = 44, Form = 11 }

    /// <summary>A class whose state goes into a container and back.</summary>
    public interface SysPackable
    {
        object[] pack();
        bool unpack(object[] packedClass);
    }

    public class SrsPrintDestinationSettings : XppObjectBase, SysPackable
    {
        private const int CurrentVersion = 1;
        private SRSPrintMediumType medium = SRSPrintMediumType.Screen;
        private int copies = 1, from = 1, to = 1;
        private bool allPages = true;
        private readonly Dictionary<string, SysPackable> extensions = new Dictionary<string, SysPackable>();

        public SRSPrintMediumType printMediumType() => medium;
        public SRSPrintMediumType printMediumType(SRSPrintMediumType value) => medium = value;
        public int numberOfCopies() => copies;
        public int numberOfCopies(int value) => copies = value;
        public int fromPage() => from;
        public int fromPage(int value) => from = value;
        public int toPage() => to;
        public int toPage(int value) => to = value;
        public bool printAllPages() => allPages;
        public bool printAllPages(bool value) => allPages = value;

        /// <summary>The state a class extension keeps in these settings, by the extension's name.</summary>
        public SysPackable extensionState(string name) => extensions.TryGetValue(name, out var state) ? state : null;
        public SysPackable extensionState(string name, SysPackable state) => extensions[name] = state;

        public object[] pack()
            => new object[] { CurrentVersion, (int)medium, copies, from, to, allPages,
                extensions.Select(e => (object)new object[] { e.Key, e.Value.GetType().Name, e.Value.pack() }).ToArray() };

        public bool unpack(object[] packed)
        {
            if (packed == null || packed.Length < 7 || CastHelper.ObjectToInt(packed[0]) != CurrentVersion) return false;
            medium = (SRSPrintMediumType)CastHelper.ObjectToInt(packed[1]);
            copies = CastHelper.ObjectToInt(packed[2]);
            from = CastHelper.ObjectToInt(packed[3]);
            to = CastHelper.ObjectToInt(packed[4]);
            allPages = CastHelper.ToBoolean(packed[5]);
            extensions.Clear();
            foreach (object[] e in (object[])packed[6])
            {
                var state = (SysPackable)Activator.CreateInstance(HostTypes.Find((string)e[1]));
                state.unpack((object[])e[2]);
                extensions[(string)e[0]] = state;
            }
            return true;
        }
    }

    /// <summary>The values a user last used, by company, user, element type, element name and design name.</summary>
    public class xSysLastValue : XppObjectBase
    {
        private static readonly Dictionary<string, object[]> values = new Dictionary<string, object[]>(StringComparer.OrdinalIgnoreCase);

        private static string Key(string company, string user, UtilElementType type, string element, string design)
            => string.Join("\u0001", company, user, (int)type, element, design);

        public static object[] getValue(string company, string user, UtilElementType type, string element, string design)
        {
            lock (values) return values.TryGetValue(Key(company, user, type, element, design), out var v) ? v : null;
        }

        public static void putValue(object[] value, string company, string user, UtilElementType type, string element, string design)
        {
            lock (values) values[Key(company, user, type, element, design)] = value;
        }
    }
}

namespace Microsoft.Dynamics.Ax.Xpp.SpecialClass
{
    using global::Dynamics.AX.Application;

    /// <summary>A method of a class as the kernel's reflection gives it; a SysDictMethod converts to it.</summary>
    public class MethodInfo
    {
        private readonly SysDictMethod method;

        private MethodInfo(SysDictMethod method) { this.method = method; }

        public static explicit operator MethodInfo(SysDictMethod method) => method == null ? null : new MethodInfo(method);

        public object Getattribute(string name) => method.Getattribute(name);
    }
}
