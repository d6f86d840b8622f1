using Pelmevia.Common.Class;
using Xunit;

namespace Pelmevia.Tests
{
    public class CommonTests
    {
        [Fact]
        public void OrdinalIgnoreCaseDictionary_FindsKeysInAnyCase_AndFallsBackForMissingOrNullKeys()
        {
            var d = new OrdinalIgnoreCaseDictionary<string> { ["ID"] = "7" };
            Assert.Equal("7", d["id"]);
            Assert.Equal("none", d["missing", "none"]);
            Assert.Equal("none", d[null, "none"]);
        }
    }
}
