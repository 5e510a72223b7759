/*
 * Adapts the base PTZ driver test suite to the ONVIF Profile S driver. Its constructor builds
 * Profile S initialization parameters from the engine's unit configuration and gives them to the
 * base class along with the engine.
 */
using Genetec.UnitCertificationTool;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;
using Genetec.UnitCertificationTool.Utils.Telnet;
using OmnicastOnvifTests.Driver;

namespace OnvifProfileSTests.Ptz
{
    [TestSuiteDescription(Name = "Onvif Basic Driver Ptz Suite", Path = "Onvif Basic Driver.Ptz", Order = 6)]
    [TestSuiteConfiguration(SupportedTests = new[] { 18, 15, 16, 4, 3, 7, 29, 17, 27, 28, 6, 5, 1, 2, 19, 20 }, UnsupportedTests = new[] { 8, 9, 10, 11, 12, 13, 14, 21, 22, 23, 24, 26, 25 })]
    internal class OnvifProfileSPtzTestSuite : DriversTests.Ptz.DriverPtzTestSuite
    {
        public OnvifProfileSPtzTestSuite(TestEngine engine) : base(OnvifDriverTestSuiteHelpers.GetProfileSInitializationParameters(engine.GetUnitConfig()), engine) {}
    }
}
