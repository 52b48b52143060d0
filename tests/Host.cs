using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Microsoft.Dynamics.Ax.Xpp;
using Microsoft.Dynamics.Client.ServerForm.Contexts;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs host console commands as the start does, and gives back what the console printed.</summary>
    public static class Host
    {
        static Host() => HostStart.Load(typeof(Dynamics.AX.Application.LACCRMSymbols).Assembly, new string[0]);

        /// <summary>Each run starts as the program does: no form open, the browser at the host's start address. (The Store
        /// stays shared: tests use values of their own.)</summary>
        private static void Start()
        {
            Dynamics.AX.Application.FormRun.Stack.Clear();
            Dynamics.AX.Application.FormRun.HostInput = null;
            SessionContext.Current.RequestUrl = new Uri("http://127.0.0.1/");
        }

        public static string Run(params string[] lines)
        {
            Start();
            var output = new StringWriter();
            var console = new HostConsole(output);
            foreach (var line in lines) console.Execute(line);
            return output.ToString();
        }

        /// <summary>Runs the lines as the start's standard input: a form that waits takes the lines that follow.</summary>
        public static string Input(params string[] lines)
        {
            Start();
            var output = new StringWriter();
            new HostConsole(output).Run(new StringReader(string.Join("\n", lines)));
            return output.ToString();
        }

        /// <summary>A free port on 127.0.0.1 for a CRM stand-in.</summary>
        public static int FreePort()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return port;
        }
    }
}
