// Stands in for the certification host's extension base suites.
using Genetec.UnitCertificationTool.CertificationTestEngine;

namespace ExtensionTests.Streaming.Video
{
    /// <summary>
    /// The extension's video streaming tests.
    /// </summary>
    public class VideoStreamingTestSuite : TestSuite
    {
        public VideoStreamingTestSuite(TestEngine engine) {}
    }
}

namespace ExtensionTests.Rendering.Video
{
    /// <summary>
    /// The extension's video rendering tests.
    /// </summary>
    public class VideoRenderingTestSuite : TestSuite
    {
        public VideoRenderingTestSuite(TestEngine engine) {}
    }
}
