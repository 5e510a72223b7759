/*
 * Adapts the base general driver test suite to the ONVIF Profile S driver. Its only code is a
 * constructor that builds Profile S initialization parameters from the engine's unit configuration
 * and hands them to the base class with the engine.
 */
using Genetec.UnitCertificationTool;
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;
using Genetec.UnitCertificationTool.Utils.Telnet;
using OmnicastOnvifTests.Driver;

namespace OnvifProfileSTests.General
{
    [TestSuiteDescription(Name = "Onvif Basic Driver General Suite", Path = "Onvif Basic Driver.General", Order = 0)]
    [TestSuiteConfiguration(SupportedTests = new[] { 1, 2, 4, 3 }, UnsupportedTests = new int[] { })]
    internal class OnvifProfileSGeneralTestSuite : DriversTests.General.DriverGeneralTestSuite
    {
        public OnvifProfileSGeneralTestSuite(TestEngine engine) : base(OnvifDriverTestSuiteHelpers.GetProfileSInitializationParameters(engine.GetUnitConfig()), engine) {}
    }
}
