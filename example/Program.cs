/*
 * Reads three bitmaps and two sound streams from the Resources class, printing each image's size
 * and each stream's byte length, then saves the default settings.
 */
using System;
using System.Drawing;
using System.IO;
using System.Media;
using Discovery.Properties;

namespace Discovery.Example {
    internal static class Program {
        private static void Main() {
            Show("Koala", Resources.Koala);
            Show("alien", Resources.alien);
            Show("Desert", Resources.Desert);
            Play("explode", Resources.explode);
            Play("sound72", Resources.sound72);
            Settings.Default.Save();
            Console.WriteLine("settings saved");
        }

        private static void Show(string name, Bitmap image) {
            Console.WriteLine("{0}: {1}x{2}", name, image.Width, image.Height);
        }

        private static void Play(string name, UnmanagedMemoryStream sound) {
            // Load reads the whole stream synchronously, so a stream that is not valid wave data
            // throws here, before its length is printed.
            new SoundPlayer(sound).Load();
            Console.WriteLine("{0}: {1} bytes", name, sound.Length);
        }
    }
}
