using System.IO;
using Microsoft.Dynamics.Ax.Xpp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs host console commands as the start does, and gives back what the console printed.</summary>
    public static class Host
    {
        static Host() => HostStart.Load(typeof(Dynamics.AX.Application.LACCRMSymbols).Assembly, new string[0]);

        public static string Run(params string[] lines)
        {
            var output = new StringWriter();
            var console = new HostConsole(output);
            foreach (var line in lines) console.Execute(line);
            return output.ToString();
        }

        /// <summary>Runs the lines as the start's standard input: a form that waits takes the lines that follow.</summary>
        public static string Input(params string[] lines)
        {
            var output = new StringWriter();
            new HostConsole(output).Run(new StringReader(string.Join("\n", lines)));
            return output.ToString();
        }
    }
}
