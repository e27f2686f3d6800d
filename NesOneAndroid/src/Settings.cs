/*
 * Holds the emulator's settings as static fields with fixed defaults, plus the current ROM and
 * snapshot paths. The button position fields stay unset until Utilities.LoadButtonPositions fills
 * them from the screen size. Each folder property builds a path under external storage's
 * NesOneAndroid folder and creates the directory on every read, so callers get an existing folder.
 */
using System;
using System.IO;

using Android.Graphics;

namespace NesOneAndroid
{
    /// <summary>
    /// The values the emulator reads, with plain defaults; the folders live under the device's
    /// external storage and are made when missing.
    /// </summary>
    public static class Settings
    {
        public static string Orientation = "Landscape";
        public static string ButtonSize = "Normal";
        public static string ButtonStyle = "Default";
        public static bool ABButtonEnabled = true;
        public static bool SoundOn = true;
        /// <summary>
        /// Samples per second.
        /// </summary>
        public static int SampleRate = 44100;
        public static string VideoSystem = "NTSC";
        public static bool VideoAutodetect = true;

        /// <summary>
        /// Android.Graphics.Point is a class, so these are null until LoadButtonPositions runs.
        /// </summary>
        public static Point DirectionButtonLandscapePosition, SelectButtonLandscapePosition, StartButtonLandscapePosition;
        public static Point AButtonLandscapePosition, BButtonLandscapePosition, ABButtonLandscapePosition;
        public static Point DirectionButtonPortraitPosition, SelectButtonPortraitPosition, StartButtonPortraitPosition;
        public static Point AButtonPortraitPosition, BButtonPortraitPosition, ABButtonPortraitPosition;

        public static string CurrentROMPath;
        public static string CurrentROMSnapshotPath;

        /// <summary>
        /// An empty name makes Combine return the NesOneAndroid folder itself.
        /// </summary>
        public static string AppFolder { get { return Folder(string.Empty); } }
        public static string SaveStateFolder { get { return Folder("SaveStates"); } }
        public static string SnapshotFolder { get { return Folder("Snapshots"); } }
        public static string CheatsFolder { get { return Folder("Cheats"); } }

        private static string Folder(string name)
        {
            string path = System.IO.Path.Combine(Android.OS.Environment.ExternalStorageDirectory.Path, "NesOneAndroid", name);
            // CreateDirectory returns normally when the folder already exists, so repeated reads
            // do no harm.
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
