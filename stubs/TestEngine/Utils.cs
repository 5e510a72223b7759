// Stands in for the certification host's utilities: the unit config, trace settings and initialization parameters.
namespace Genetec.UnitCertificationTool.Utils.CameraSimulatorAccess
{
    /// <summary>
    /// The unit (camera) that the host certifies: where it answers and how to sign in to it.
    /// </summary>
    public record UnitConfig(string Address, int Port, string UserName, string Password);
}

namespace Genetec.UnitCertificationTool.Utils.Telnet
{
    /// <summary>
    /// The level from which traces are kept.
    /// </summary>
    public enum TraceLevel
    {
        Debug,
    }

    /// <summary>
    /// Which code locations a test traces, and from which level.
    /// </summary>
    public class TraceSettings
    {
        public string[] CodeLocations { get; set; }
        public TraceLevel TraceFilterLevel { get; set; }
    }
}

namespace Genetec.UnitCertificationTool.Utils
{
    /// <summary>
    /// What a driver suite is initialized with: the profile and the unit's address, port, user name and password.
    /// </summary>
    public record InitializationParameters(string Profile, string Address, int Port, string UserName, string Password);
}
