using Xunit;

namespace PriveLio.Tests
{
    public class HelperTests
    {
        [Fact]
        public void HslConversionsKeepLightnessAndFullSaturation()
        {
            var green = ColorRGB.FromHSL(new ColorHSL(120, 255, 64));
            Assert.Equal(new[] { 0, 128, 0 }, new[] { green.R, green.G, green.B });
            var red = ColorHSL.FromRGB(255, 0, 0);
            Assert.Equal(new[] { 0, 255, 127 }, new[] { red.H, red.S, red.L });
        }

        [Fact]
        public void AFileWithoutADotHasNoExtension()
        {
            Assert.True("data.asc".IsFileExtCLF("asc"));
            Assert.False("README".IsFileExtCLF(".asc"));
        }
    }
}
