// Stands in for the certification host's driver base suites and their Profile S helper.
using Genetec.UnitCertificationTool.CertificationTestEngine;
using Genetec.UnitCertificationTool.Utils;
using Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess;

namespace OmnicastOnvifTests.Driver
{
    /// <summary>
    /// Makes the initialization parameters that the driver suites are built with.
    /// </summary>
    public static class OnvifDriverTestSuiteHelpers
    {
        public static InitializationParameters GetProfileSInitializationParameters(UnitConfig unitConfig)
        {
            return new InitializationParameters("S", unitConfig.Address, unitConfig.Port, unitConfig.UserName, unitConfig.Password);
        }
    }
}

namespace DriversTests
{
    /// <summary>
    /// A suite that tests the driver of the unit that its initialization parameters name.
    /// </summary>
    public abstract class DriverTestSuite : TestSuite
    {
        private readonly InitializationParameters m_parameters;

        protected DriverTestSuite(InitializationParameters parameters, TestEngine engine)
        {
            m_parameters = parameters;
        }

        // The password stays out of the output.
        protected override string DescribeUnit()
        {
            return $", Profile {m_parameters.Profile} unit {m_parameters.Address}:{m_parameters.Port} as {m_parameters.UserName}";
        }
    }
}

namespace DriversTests.General
{
    /// <summary>
    /// The driver's general tests.
    /// </summary>
    public class DriverGeneralTestSuite : DriverTestSuite
    {
        public DriverGeneralTestSuite(InitializationParameters parameters, TestEngine engine) : base(parameters, engine) {}
    }
}

namespace DriversTests.Network
{
    /// <summary>
    /// The driver's network tests.
    /// </summary>
    public class DriverNetworkTestSuite : DriverTestSuite
    {
        public DriverNetworkTestSuite(InitializationParameters parameters, TestEngine engine) : base(parameters, engine) {}
    }
}

namespace DriversTests.Ptz
{
    /// <summary>
    /// The driver's PTZ tests.
    /// </summary>
    public class DriverPtzTestSuite : DriverTestSuite
    {
        public DriverPtzTestSuite(InitializationParameters parameters, TestEngine engine) : base(parameters, engine) {}
    }
}

namespace DriversTests.StateChanging
{
    /// <summary>
    /// The driver's state changing tests.
    /// </summary>
    public class DriverStateChangingTestSuite : DriverTestSuite
    {
        public DriverStateChangingTestSuite(InitializationParameters parameters, TestEngine engine) : base(parameters, engine) {}
    }
}

namespace DriversTests.Streaming
{
    /// <summary>
    /// The driver's audio input streaming tests.
    /// </summary>
    public class DriverAudioInputStreamingTestSuite : DriverTestSuite
    {
        public DriverAudioInputStreamingTestSuite(InitializationParameters parameters, TestEngine engine) : base(parameters, engine) {}
    }
}

namespace DriversTests.Video
{
    /// <summary>
    /// The driver's video tests.
    /// </summary>
    public class DriverVideoTestSuite : DriverTestSuite
    {
        public DriverVideoTestSuite(InitializationParameters parameters, TestEngine engine) : base(parameters, engine) {}
    }
}
