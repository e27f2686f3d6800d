/*
 * Exercises the ROM search screen, and launching from it, against files the test lays out under
 * Storage before Start. The scan runs while the UI shows the folder being read and a stop button.
 * The helpers read that label and button on the UI thread and take the listed ROMs from the screen
 * dump. TapNow starts or stops the scan mid-run, and WaitUntil polls for the label or the scan's
 * end. Launches are checked through Core, Frames and the recent-games list, and autosave resume is
 * checked against the frame count stored in the state file.
 */
using System.IO;
using System.Linq;
using Android.Views;
using Android.Widget;
using NesOneAndroid;
using StandIn;
using Xunit;

namespace Tests
{
    public class SearchTests : DeviceFixture
    {
        /// <summary>
        /// Read on the UI thread; this yields null when the screen has no currentFolder view, which
        /// callers turn into an empty string.
        /// </summary>
        string ShownFolder { get { return Device.OnUi (() => ((TextView) Device.Current.FindViewById (Resource.Id.currentFolder))?.Text); } }

        /// <summary>
        /// Keeps only dump lines for text views, one per listed ROM, each ending in the quoted
        /// path, as the asserts below rely on.
        /// </summary>
        string[] Listed { get { return Device.Screen ().Split ('\n').Where (l => l.Contains (": TextView")).ToArray (); } }

        /// <summary>
        /// A missing stop button gives null, which is not Invisible, so this reports false rather
        /// than throwing.
        /// </summary>
        bool ScanEnded () { return Device.ViewNamed ("stopButton")?.Visibility == ViewStates.Invisible; }

        /// <summary>Taps without waiting for the UI thread to settle, so the scan is still running.</summary>
        static void TapNow (string id) { Device.OnUi (() => Device.Current.FindViewById (Device.ResourceId ("Id", id)).PerformClick ()); }

        [Fact]
        public void SearchListsRomsAndLaunchesOne ()
        {
            Rom ("games/one.nes");
            Rom ("games/deep/two.unf", 2);
            Rom ("copies/one.nes");
            Rom ("top.nes");
            File.WriteAllText (Path.Combine (Storage, "games", "readme.txt"), "not a ROM");
            Directory.CreateDirectory (Path.Combine (Storage, "empty"));
            // Thousands of empty folders slow the scan so the folder label can be seen while it is
            // still running.
            for (int i = 0; i < 3000; i++)
                Directory.CreateDirectory (Path.Combine (Storage, "many", "f" + i));
            Start ();

            TapNow ("loadRomButton");
            // Also returning on ScanEnded keeps the wait from hanging if the scan finishes first;
            // the next line then requires that the label was actually caught.
            Assert.True (Device.WaitUntil (() => (ShownFolder ?? "").StartsWith (Storage) || ScanEnded ()));
            Assert.StartsWith (Storage, ShownFolder);
            Assert.True (Device.WaitUntil (ScanEnded));
            // The label is cleared to an empty string once the scan ends.
            Assert.Equal ("", ShownFolder);
            var listed = Listed;
            // There are three entries: readme.txt is skipped, the empty folders add nothing, and
            // the two one.nes copies yield a single entry, so only its name is matched.
            Assert.Equal (3, listed.Length);
            Assert.Contains (listed, l => l.EndsWith ("\"" + Path.Combine (Storage, "top.nes") + "\""));
            Assert.Contains (listed, l => l.EndsWith ("one.nes\""));
            Assert.Contains (listed, l => l.EndsWith ("two.unf\""));

            Device.Pick ("roms", listed.ToList ().FindIndex (l => l.Contains ("two.unf")));
            Assert.IsType<MainActivity> (Device.Current);
            Assert.Contains ("rom=two.unf", Core);
            // Frames rising after the pick shows emulation is running, not just that the ROM was
            // handed to the core.
            var before = Frames;
            Assert.True (Device.WaitUntil (() => Frames > before));
            // The recent list holds the full path of the launched file, and it comes first.
            Assert.Equal (Path.Combine (Storage, "games", "deep", "two.unf"), Utilities.RecentGames ().First ());
            Assert.Equal (ViewStates.Gone, Device.ViewNamed ("mainMenu").Visibility);
        }

        [Fact]
        public void AutosavePromptResumesOrStartsOver ()
        {
            Rom ("games/saved.nes");
            Start ();
            RunFromSearch ("saved.nes");
            Device.Frames (60);
            Device.Back ();
            RunFromSearch ("saved.nes");
            Assert.Contains ("Autosave state", Device.Screen ());
            // Exactly one autosave state is expected. Its third line is read as a frame count, and
            // at least 30 of the 60 run frames must have been recorded.
            var autosave = Directory.GetFiles (Settings.SaveStateFolder, "*0.sav").Single ();
            var saved = long.Parse (File.ReadAllLines (autosave) [2]);
            Assert.True (saved >= 30);
            // Yes resumes from the state, so the count is at least the saved one; No below starts
            // over, so the count stays below it.
            Device.Answer ("Yes");
            Assert.True (Frames >= saved);

            Device.Back ();
            RunFromSearch ("saved.nes");
            Device.Answer ("No");
            Assert.True (Frames < saved);
            Assert.IsType<MainActivity> (Device.Current);
        }

        [Fact]
        public void StopEndsTheScanEarlyAndTheListStillWorks ()
        {
            // Each ROM sits in its own folder under many, giving the scan enough work that Stop
            // can land part way through.
            for (int i = 0; i < 1500; i++)
                Rom (Path.Combine ("many", "f" + i, "game" + i + ".nes"));
            Start ();

            TapNow ("loadRomButton");
            // Waits until the label shows a folder inside many, so Stop lands while that tree is
            // being read; the list must then hold some but not all 1500 ROMs.
            Assert.True (Device.WaitUntil (() => (ShownFolder ?? "").Contains ("many" + Path.DirectorySeparatorChar) || ScanEnded ()));
            TapNow ("stopButton");
            Assert.True (Device.WaitUntil (ScanEnded));
            var listed = Listed;
            Assert.InRange (listed.Length, 1, 1499);

            // The partial list stays usable: picking its first entry still launches a game.
            Device.Pick ("roms", 0);
            Assert.Contains ("rom=game", Core);
        }
    }
}
