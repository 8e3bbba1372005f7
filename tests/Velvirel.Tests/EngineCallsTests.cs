using Xunit;
using static Velvirel.WinExtras.CORE.CoreFunctions;

namespace Velvirel.Tests
{
    /// <summary>CoreFunctions as the program calls it, answered by the engine stand-in.</summary>
    public class EngineCallsTests
    {
        [Fact]
        public void StructsWithDifferentFieldsAreNotEqual()
        {
            CORE_NODE_NEEDS none = new CORE_NODE_NEEDS();
            CORE_NODE_NEEDS two = new CORE_NODE_NEEDS { Advanced = true, Interactive = true };

            Assert.NotEqual(none, two);
            Assert.True(none != two);
            Assert.True(two == new CORE_NODE_NEEDS { Advanced = true, Interactive = true });
        }
    }
}
