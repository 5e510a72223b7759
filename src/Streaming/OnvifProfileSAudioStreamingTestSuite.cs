/*
 * Adapts the base audio input streaming driver test suite to the ONVIF Profile S driver. Its
 * constructor converts the engine's unit configuration into Profile S initialization parameters
 * and hands them, with the engine, to the base class.
 */
using Genetec.UnitCertificationTool;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;
using OmnicastOnvifTests.Driver;

namespace OnvifProfileSTests.Streaming
{
    [TestSuiteDescription(Name = "Onvif Basic Driver Audio Streaming Suite", Path = "Onvif Basic Driver.Streaming.Audio", Order = 4)]
    [TestSuiteConfiguration(SupportedTests = new[] { 4, 2, 1, 3 }, UnsupportedTests = new int[] { })]
    internal class OnvifProfileSAudioStreamingTestSuite : DriversTests.Streaming.DriverAudioInputStreamingTestSuite
    {
        public OnvifProfileSAudioStreamingTestSuite(TestEngine engine) : base(OnvifDriverTestSuiteHelpers.GetProfileSInitializationParameters(engine.GetUnitConfig()), engine) {}
    }
}
