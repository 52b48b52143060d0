// Stand-in for the ERP host's utcdatetime value and its DateTimeUtil class: a date and time in UTC, held as a DateTime.
// It is not the host: only the members that src calls.
using System;
using System.Globalization;
using Microsoft.Dynamics.Ax.Xpp;

namespace Microsoft.Dynamics.Ax.Xpp.AxShared
{
    /// <summary>A date and time in UTC; converts to and from DateTime (the empty value is the null date).</summary>
    public struct utcdatetime : IEquatable<utcdatetime>
    {
        private readonly DateTime value;

        public utcdatetime(DateTime value) { this.value = value; }

        private DateTime Value => value == default ? PredefinedFunctions.GetNullDateTime() : value;

        public static implicit operator DateTime(utcdatetime u) => u.Value;
        public static implicit operator utcdatetime(DateTime d) => new utcdatetime(d);
        public bool Equals(utcdatetime other) => Value == other.Value;
        public override bool Equals(object o) => o is utcdatetime u && Equals(u) || o is DateTime d && Value == d;
        public override int GetHashCode() => Value.GetHashCode();
        public override string ToString() => Value.ToString("yyyy-MM-ddTHH:mm:ss", CultureInfo.InvariantCulture);
    }
}

namespace Dynamics.AX.Application
{
    using Microsoft.Dynamics.Ax.Xpp.AxShared;

    public static class DateTimeUtil
    {
        public static utcdatetime newDateTime(DateTime date, int secondsOfDay) => DateTime.SpecifyKind(date.Date.AddSeconds(secondsOfDay), DateTimeKind.Utc);
        public static long getDifference(utcdatetime a, utcdatetime b) => (long)((DateTime)a - (DateTime)b).TotalSeconds;
        public static utcdatetime addSeconds(utcdatetime u, long seconds) => ((DateTime)u).AddSeconds(seconds);
        public static string toStr(utcdatetime u) => u.ToString();

        public static utcdatetime parse(string s)
            => DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out var d) ? d : PredefinedFunctions.GetNullDateTime();
    }
}
