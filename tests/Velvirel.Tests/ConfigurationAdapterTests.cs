using Velvirel.WinExtras.CORE.Configuration;
using Xunit;

namespace Velvirel.Tests
{
    /// <summary>The configuration and batch-file backend over the engine stand-in.</summary>
    public class ConfigurationAdapterTests
    {
        private const string OneCategory =
            "<CORE_ConfigurationInfoModel><ConfigCategories><CategoryID>3</CategoryID>" +
            "<ConfigurationOptions><OptionID>7</OptionID><OptionType>OptionString</OptionType><OptionIncluded>true</OptionIncluded>" +
            "<OptionValue xmlns:q1=\"http://www.w3.org/2001/XMLSchema\" p3:type=\"q1:string\" xmlns:p3=\"http://www.w3.org/2001/XMLSchema-instance\">x</OptionValue>" +
            "</ConfigurationOptions></ConfigCategories></CORE_ConfigurationInfoModel>";

        [Fact]
        public void ValidationPassesTheOptionsToTheEngine()
        {
            string error = null;

            Assert.True(new COREConfigurationAdapter().ValidateOptions(OneCategory, string.Empty, ref error));
        }

        [Fact]
        public void ValidationWithNothingToCheckFails()
        {
            string error = null;

            Assert.False(new COREConfigurationAdapter().ValidateOptions(string.Empty, string.Empty, ref error));
        }
    }
}
