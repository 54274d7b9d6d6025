/*
 * Checks the generated resource and settings classes: every bitmap property under two cultures,
 * both sound streams, and a settings save and reload.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Media;
using System.Reflection;
using Discovery.Properties;
using Xunit;

namespace Discovery.Tests {
    public class PropertiesTests {
        [Fact]
        public void EveryImagePropertyReturnsABitmapInAnyCulture() {
            // Only non-public static properties are collected, and the Bitmap type filter leaves
            // out the sound streams.
            var images = typeof(Resources).GetProperties(BindingFlags.Static | BindingFlags.NonPublic)
                .Where(p => p.PropertyType == typeof(Bitmap)).ToList();
            // Pins the image count, so adding or removing an image resource fails this test until
            // the number is updated.
            Assert.Equal(61, images.Count);
            try {
                // Each image is read once with a null culture and once with fr-FR.
                foreach (var culture in new[] { null, new CultureInfo("fr-FR") }) {
                    Resources.Culture = culture;
                    foreach (var image in images) {
                        Assert.True(image.GetValue(null) is Bitmap, image.Name);
                    }
                }
            } finally {
                // Culture is static shared state, so it is reset even when an assertion fails,
                // keeping other tests off the French setting.
                Resources.Culture = null;
            }
        }

        [Fact]
        public void BothSoundsAreWavStreamsThatSoundPlayerLoads() {
            foreach (UnmanagedMemoryStream sound in new[] { Resources.explode, Resources.sound72 }) {
                Assert.NotNull(sound);
                // The test passes only if Load does not throw, which checks that the stream is
                // wave data SoundPlayer can read.
                new SoundPlayer(sound).Load();
            }
        }

        [Fact]
        public void DefaultSettingsSaveAndReload() {
            // Two reads of Default must return the same instance.
            Assert.Same(Settings.Default, Settings.Default);
            Assert.True(Settings.Default.IsSynchronized);
            Settings.Default.Save();
            Settings.Default.Reload();
        }
    }
}
