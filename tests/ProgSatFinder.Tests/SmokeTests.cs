using Xunit;

namespace ProgSatFinder.Tests
{
    public class SmokeTests
    {
        [Fact]
        public void SafeToInt()
        {
            Assert.Equal(12, GlobalResources.SafeToInt("12px"));
        }
    }
}
