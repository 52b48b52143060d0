// The start: loads the project's module into the host stand-in and runs the host console on standard input.
using System;
using Microsoft.Dynamics.Ax.Xpp;

HostStart.Load(typeof(Dynamics.AX.Application.LACCRMSymbols).Assembly, args);
new HostConsole(Console.Out).Run(Console.In);
