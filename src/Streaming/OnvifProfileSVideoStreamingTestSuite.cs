/*
 * Ties the base video streaming extension suite to Profile S and chooses which tests record debug
 * traces. Its constructor forwards only the engine, without Profile S initialization parameters.
 */
using Genetec.UnitCertificationTool;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.Telnet;
using Genetec.UnitCertificationTool.Utils;

namespace OnvifProfileSTests.Streaming
{
    [TestSuiteDescription(Name = "Onvif Basic Video Streaming Suite", Path = "Onvif Basic Extension.Streaming.Video", Order = 6)]
    [TestSuiteConfiguration(SupportedTests = new[] { 2, 6, 4, 3, 1, 5 }, UnsupportedTests = new[] { 7, 8, 9, 10, 11 })]
    internal class OnvifProfileSVideoStreamingTestSuite : ExtensionTests.Streaming.Video.VideoStreamingTestSuite
    {
        public OnvifProfileSVideoStreamingTestSuite(TestEngine engine) : base(engine) {}

        protected override void InitializeTraces()
        {
            // Debug-level tracing restricted to the code location TRtspSession. The same settings
            // value is shared by every entry below.
            var traceSettings = new TraceSettings { CodeLocations = new[] { "TRtspSession" }, TraceFilterLevel = TraceLevel.Debug };
            // Overwrites the inherited map: keys 1 to 4 and 7 to 10 are traced, and 5, 6 and 11
            // have no entry, so they get no settings from here.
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
