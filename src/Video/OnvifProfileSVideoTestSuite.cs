/*
 * Adapts the base video driver test suite to the ONVIF Profile S driver. Its constructor turns the
 * engine's unit configuration into Profile S initialization parameters and passes them, together
 * with the engine, to the base class.
 */
using Genetec.UnitCertificationTool;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;
using Genetec.UnitCertificationTool.Utils.Telnet;
using OmnicastOnvifTests.Driver;

namespace OnvifProfileSTests.Video
{
    [TestSuiteDescription(Name = "Onvif Basic Driver Video Suite", Path = "Onvif Basic Driver.Video", Order = 7)]
    [TestSuiteConfiguration(SupportedTests = new[] { 4, 3, 6, 5, 2, 1, 7 }, UnsupportedTests = new int[] { })]
    internal class OnvifProfileSVideoTestSuite : DriversTests.Video.DriverVideoTestSuite
    {
        public OnvifProfileSVideoTestSuite(TestEngine engine) : base(OnvifDriverTestSuiteHelpers.GetProfileSInitializationParameters(engine.GetUnitConfig()), engine) {}
    }    
}
