using System;
using System.Reflection;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;

namespace OnvifProfileSTests.Example
{
    /// <summary>
    /// Does the certification host's part: runs the plug-in's suites against the unit named on the
    /// command line.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length < 4 || !int.TryParse(args[1], out var port))
            {
                Console.Error.WriteLine("usage: OnvifProfileSTests.Example ADDRESS PORT USER PASSWORD");
                return 1;
            }
            var engine = new TestEngine(new UnitConfig(args[0], port, args[2], args[3]));
            engine.Run(Assembly.Load("OnvifProfileSTests"), Console.Out);
            return 0;
        }
    }
}
