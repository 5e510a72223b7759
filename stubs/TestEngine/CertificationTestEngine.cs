// Stands in for the certification host's engine: it finds, orders, builds and runs the suites of a plug-in.
using System.Reflection;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;
using Genetec.UnitCertificationTool.Utils.Telnet;

namespace Genetec.UnitCertificationTool.CertificationTestEngine
{
    /// <summary>
    /// Runs every suite of a plug-in against one unit, lowest Order first. The test bodies are the
    /// host's: a test's line says that it ran, and with which traces, not whether it passed.
    /// </summary>
    public class TestEngine
    {
        private readonly UnitConfig m_unitConfig;

        public TestEngine(UnitConfig unitConfig)
        {
            m_unitConfig = unitConfig;
        }

        public UnitConfig GetUnitConfig()
        {
            return m_unitConfig;
        }

        public void Run(Assembly plugIn, TextWriter output)
        {
            // OrderBy is stable, so suites of the same Order stay in the assembly's order.
            var suites = plugIn.GetTypes()
                .Select(type => (Type: type, Description: type.GetCustomAttribute<TestSuiteDescriptionAttribute>()))
                .Where(suite => suite.Description != null)
                .OrderBy(suite => suite.Description.Order);
            foreach (var (type, description) in suites)
            {
                var suite = (TestSuite)Activator.CreateInstance(type, this);
                suite.Run(description, type.GetCustomAttribute<TestSuiteConfigurationAttribute>(), output);
            }
        }
    }

    /// <summary>
    /// What every suite shares: the traces that InitializeTraces sets per test number, and its run.
    /// </summary>
    public abstract class TestSuite
    {
        protected Dictionary<int, TraceSettings> m_tracesByTest = new();

        protected virtual void InitializeTraces()
        {
        }

        // Ends the suite's header line; driver suites name their unit here.
        protected virtual string DescribeUnit()
        {
            return "";
        }

        internal void Run(TestSuiteDescriptionAttribute description, TestSuiteConfigurationAttribute configuration, TextWriter output)
        {
            InitializeTraces();
            output.WriteLine($"{description.Path}: {description.Name} (order {description.Order}){DescribeUnit()}");
            foreach (var test in configuration.SupportedTests)
            {
                output.WriteLine(m_tracesByTest.TryGetValue(test, out var traces)
                    ? $"  test {test} run with traces {string.Join(", ", traces.CodeLocations)} at {traces.TraceFilterLevel}"
                    : $"  test {test} run");
            }
            foreach (var test in configuration.UnsupportedTests)
            {
                output.WriteLine($"  test {test} unsupported");
            }
        }
    }
}
