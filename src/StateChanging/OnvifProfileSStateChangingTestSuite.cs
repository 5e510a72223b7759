/*
 * Adapts the base state-changing driver test suite to the ONVIF Profile S driver. Its constructor
 * derives Profile S initialization parameters from the engine's unit configuration and passes them
 * with the engine to the base class.
 */
using Genetec.UnitCertificationTool;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;
using Genetec.UnitCertificationTool.Utils.Telnet;
using OmnicastOnvifTests.Driver;

namespace OnvifProfileSTests.StateChanging
{
    [TestSuiteDescription(Name = "Onvif Basic Driver State Changing Suite", Path = "Onvif Basic Driver.StateChanging", Order = 300)]
    [TestSuiteConfiguration(SupportedTests = new[] { 1 }, UnsupportedTests = new int[] { })]
    internal class OnvifProfileSStateChangingTestSuite : DriversTests.StateChanging.DriverStateChangingTestSuite
    {
        public OnvifProfileSStateChangingTestSuite(TestEngine engine) : base(OnvifDriverTestSuiteHelpers.GetProfileSInitializationParameters(engine.GetUnitConfig()), engine) {}
    }
}
