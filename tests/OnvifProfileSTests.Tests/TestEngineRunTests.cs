/*
 * Drives the plug-in through the engine and checks the text it writes. Run captures every output
 * line, and Headers keeps only the suite header lines. The order test parses the number in each
 * header. The theory rebuilds one suite's expected indented lines from its supported, unsupported
 * and traced lists. The last test checks the unit suffix that driver headers carry.
 */
using System.Reflection;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;
using Xunit;

namespace OnvifProfileSTests.Tests
{
    /// <summary>
    /// Runs the plug-in's suites through the engine, as the host does, and reads what it reports.
    /// </summary>
    public class TestEngineRunTests
    {
        private static string[] Run(UnitConfig unitConfig)
        {
            var output = new StringWriter();
            new TestEngine(unitConfig).Run(Assembly.Load("OnvifProfileSTests"), output);
            // RemoveEmptyEntries drops the empty string left after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        private static string[] Headers(string[] lines)
        {
            // Test lines begin with two spaces, while headers begin with the suite path.
            return lines.Where(line => !line.StartsWith(' ')).ToArray();
        }

        [Fact]
        public void SuitesRunLowestOrderFirst()
        {
            var headers = Headers(Run(new UnitConfig("localhost", 80, "admin", "secret")));

            // The order is parsed from the header text. For example, "(order 11), Profile S ..."
            // splits to "11), Profile S ...", then to "11". Two suites share order 6.
            Assert.Equal(new[] { 0, 4, 6, 6, 7, 8, 11, 300 }, headers.Select(header => int.Parse(header.Split("(order ")[1].Split(')')[0])));
            Assert.StartsWith("Onvif Basic Driver.General: ", headers[0]);
            Assert.StartsWith("Onvif Basic Driver.StateChanging: ", headers[^1]);
        }

        [Theory]
        [InlineData("Onvif Basic Driver.General", "1 2 4 3", "", "")]
        [InlineData("Onvif Basic Driver.Network", "1 3", "2", "")]
        [InlineData("Onvif Basic Driver.Ptz", "18 15 16 4 3 7 29 17 27 28 6 5 1 2 19 20", "8 9 10 11 12 13 14 21 22 23 24 26 25", "")]
        [InlineData("Onvif Basic Driver.Video", "4 3 6 5 2 1 7", "", "")]
        [InlineData("Onvif Basic Driver.Streaming.Audio", "4 2 1 3", "", "")]
        [InlineData("Onvif Basic Driver.StateChanging", "1", "", "")]
        [InlineData("Onvif Basic Extension.Streaming.Video", "2 6 4 3 1 5", "7 8 9 10 11", "1 2 3 4")]
        [InlineData("Onvif Basic Extension.Rendering", "2 6 4 3 1 5", "7 8 9 10 11", "1 2 3 4")]
        public void SuiteRunsItsSupportedTestsInOrderWithTheirTraces(string path, string supported, string unsupported, string traced)
        {
            // An empty traced list splits to a single empty string, so no test matches it.
            // Unsupported lines follow the supported ones, as the engine writes them.
            var expected = supported.Split(' ', StringSplitOptions.RemoveEmptyEntries)
                .Select(test => traced.Split(' ').Contains(test) ? $"  test {test} run with traces TRtspSession at Debug" : $"  test {test} run")
                .Concat(unsupported.Split(' ', StringSplitOptions.RemoveEmptyEntries).Select(test => $"  test {test} unsupported"));

            var lines = Run(new UnitConfig("localhost", 80, "admin", "secret"));
            // Matching path plus ": " keeps one path from matching a longer path that starts with
            // it. TakeWhile then stops at the next header.
            var suiteLines = lines.SkipWhile(line => !line.StartsWith(path + ": ")).Skip(1).TakeWhile(line => line.StartsWith(' '));

            Assert.Equal(expected, suiteLines);
        }

        [Fact]
        public void DriverSuitesAreBuiltWithProfileSParametersFromTheUnitConfig()
        {
            var headers = Headers(Run(new UnitConfig("camera.test", 8554, "operator", "pw-not-shown")));

            // Only driver suites override DescribeUnit, so extension headers end at the order.
            Assert.Equal(6, headers.Count(header => header.StartsWith("Onvif Basic Driver.") && header.EndsWith(", Profile S unit camera.test:8554 as operator")));
            Assert.DoesNotContain(headers, header => header.StartsWith("Onvif Basic Extension.") && header.Contains("Profile S"));
            Assert.DoesNotContain(headers, header => header.Contains("pw-not-shown"));
        }
    }
}
