/*
 * Adapts the base network driver test suite to the ONVIF Profile S driver. Its constructor turns
 * the engine's unit configuration into Profile S initialization parameters and passes them, with
 * the engine, to the base class.
 */
using Genetec.UnitCertificationTool;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;
using Genetec.UnitCertificationTool.Utils.Telnet;
using OmnicastOnvifTests.Driver;

namespace OnvifProfileSTests.Network
{
    [TestSuiteDescription(Name = "Onvif Basic Driver Network Suite", Path = "Onvif Basic Driver.Network", Order = 11)]
    [TestSuiteConfiguration(SupportedTests = new[] { 1, 3 }, UnsupportedTests = new[] { 2 })]
    internal class OnvifProfileSNetworkTestSuite : DriversTests.Network.DriverNetworkTestSuite
    {
        public OnvifProfileSNetworkTestSuite(TestEngine engine) : base(OnvifDriverTestSuiteHelpers.GetProfileSInitializationParameters(engine.GetUnitConfig()), engine) {}
    }
}
