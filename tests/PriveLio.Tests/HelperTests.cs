/*
 * Checks small static helpers: HSL to RGB colour conversion and back, the run-key list of
 * CTF.CheckRoutineRun, command-text output and the file-extension test.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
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
            // Saturation and lightness run 0–255: pure red has hue 0, saturation 255 and lightness
            // 127.
            Assert.Equal(new[] { 0, 255, 127 }, new[] { red.H, red.S, red.L });
        }

        [Fact]
        public void ARoutineWhoseRunThrowsFreesItsKey()
        {
            var keys = (List<string>)typeof(CTF).GetField("RUN_KEYS", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            CTF.CheckRoutineRun(obj => { throw new InvalidOperationException(); }, 10, "throws", null);
            Assert.Contains("throws", keys);
            // The key is taken at once but freed only later from the message loop, so messages are
            // pumped for up to two seconds.
            Assert.True(App.PumpUntil(() => !keys.Contains("throws"), 2000));
        }

        [Fact]
        public void CommandTextWithALoneAngleBracketIsPrintedAsItIs()
        {
            using (var form = App.Start())
            {
                CLF.InfoCMD("PINS < 960");
                // The text goes to the form's command box, so a form must exist.
                Assert.EndsWith("PINS < 960\n", form.Get<RichTextBox>("richTextBox_CMD").Text);
            }
        }

        [Fact]
        public void AFileWithoutADotHasNoExtension()
        {
            // The extension is accepted with or without its dot; a name with no dot has no
            // extension.
            Assert.True("data.asc".IsFileExtCLF("asc"));
            Assert.False("README".IsFileExtCLF(".asc"));
        }
    }
}
