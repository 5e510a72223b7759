// Stands in for the certification host's attributes that mark and configure a test suite.
namespace Genetec.UnitCertificationTool
{
    /// <summary>
    /// Names a test suite, places it in the host's tree and sets when it runs: lowest Order first.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TestSuiteDescriptionAttribute : Attribute
    {
        public string Name { get; set; }
        public string Path { get; set; }
        public int Order { get; set; }
    }

    /// <summary>
    /// Lists the tests that a suite runs, in the order it runs them, and those it reports unsupported.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class TestSuiteConfigurationAttribute : Attribute
    {
        public int[] SupportedTests { get; set; }
        public int[] UnsupportedTests { get; set; }
    }
}
