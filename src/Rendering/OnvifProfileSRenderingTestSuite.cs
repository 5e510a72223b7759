/*
 * Ties the base video rendering extension suite to Profile S and picks which tests collect debug
 * traces. Unlike the driver suites, its constructor passes only the engine, with no Profile S
 * initialization parameters.
 */
using Genetec.UnitCertificationTool;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.Telnet;

namespace OnvifProfileSTests.Rendering
{
    [TestSuiteDescription(Name = "Onvif Basic Video Rendering Suite", Path = "Onvif Basic Extension.Rendering", Order = 8)]
    [TestSuiteConfiguration(SupportedTests = new[] { 2, 6, 4, 3, 1, 5 }, UnsupportedTests = new[] { 7, 8, 9, 10, 11 })]
    internal class OnvifProfileSRenderingTestSuite : ExtensionTests.Rendering.Video.VideoRenderingTestSuite
    {
        public OnvifProfileSRenderingTestSuite(TestEngine engine) : base(engine) {}

        protected override void InitializeTraces()
        {
            // Debug-level tracing limited to the code location TRtspSession, and this one settings
            // value is reused for every key below.
            var traceSettings = new TraceSettings { CodeLocations = new[] { "TRtspSession" }, TraceFilterLevel = TraceLevel.Debug };
            // Replaces the inherited map: keys 1 to 4 and 7 to 10 get tracing, while 5, 6 and 11
            // have no entry.
            m_tracesByTest = new()
            {
                { 1, traceSettings },
                { 2, traceSettings },
                { 3, traceSettings },
                { 4, traceSettings },
                { 7, traceSettings },
                { 8, traceSettings },
                { 9, traceSettings },
                { 10, traceSettings },
            };
        }
    }    
}
