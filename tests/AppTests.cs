using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using Android.Views;
using Dallara;
using JalneRen;
using NesOneAndroid;
using StandIn;
using Xunit;

namespace Tests
{
    /// <summary>Starts the app on a fresh stand-in device, with storage that the test fills.</summary>
    public class DeviceFixture : IDisposable
    {
        /// <summary>
        /// Gives a pointer to a text line of space-separated name=value words such as frames=,
        /// rom=, input=, paused= and speed=, which Core reads anew on each access.
        /// </summary>
        [DllImport ("libNesOneComp.so")]
        static extern IntPtr stub_state ();

        public readonly string Storage = Path.Combine (Path.GetTempPath (), "device-" + Guid.NewGuid ().ToString ("N"));

        public static string Core { get { return Marshal.PtrToStringAnsi (stub_state ()); } }

        /// <summary>
        /// Takes the first word starting with frames= and parses what follows its seven characters,
        /// so frames=120 gives 120; a state line without that word throws.
        /// </summary>
        public static long Frames { get { return long.Parse (Core.Split (' ').First (w => w.StartsWith ("frames=")).Substring (7)); } }

        public string Rom (string relativePath, byte fill = 0)
        {
            var path = Path.Combine (Storage, relativePath);
            Directory.CreateDirectory (Path.GetDirectoryName (path));
            // Sixteen header bytes and one 16384-byte bank: the iNES magic N, E, S, 0x1A and a
            // bank count of 1 in byte 4, with all else zero.
            var bytes = new byte [16 + 16384];
            new byte [] { (byte) 'N', (byte) 'E', (byte) 'S', 0x1A, 1 }.CopyTo (bytes, 0);
            // Byte 100 falls inside the bank, so ROMs written with different fill values differ in
            // content.
            bytes [100] = fill;
            File.WriteAllBytes (path, bytes);
            return path;
        }

        public void Start ()
        {
            // The pad is connected before launch so the app finds it connected; a second call
            // while it is already connected only returns false.
            Pad.Connect ();
            Device.Launch (typeof (MainActivity).Assembly, Storage);
        }

        /// <summary>Load ROM, wait for the scan, pick the file of that name.</summary>
        public void RunFromSearch (string fileName)
        {
            Assert.True (Device.Tap ("loadRomButton"));
            // The scan counts as done once the stop button is hidden, or is not on the screen at
            // all.
            Assert.True (Device.WaitUntil (() => Device.ViewNamed ("stopButton")?.Visibility != ViewStates.Visible));
            // Only list rows carry a numbered prefix such as 0: in Device.Screen, so this keeps
            // the rows in order; the closing quote in the match below makes the name end where the
            // file name ends.
            var rows = Device.Screen ().Split ('\n').Where (l => l.Contains (": TextView")).ToList ();
            Device.Pick ("roms", rows.FindIndex (l => l.Contains (fileName + "\"")));
        }

        public void Dispose ()
        {
            Device.Quit ();
            Directory.Delete (Storage, true);
        }
    }

    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own storage folder and its
    /// own Dispose.
    /// </summary>
    public class AppTests : DeviceFixture
    {
        [Fact]
        public void StartShowsMenuInitialisesPadAndCreatesButtons ()
        {
            Start ();
            Assert.IsType<MainActivity> (Device.Current);
            Assert.Equal (ViewStates.Visible, Device.ViewNamed ("mainMenu").Visibility);
            Assert.Equal (Controller.ActionConnected, Utilities.RootActivity.DallaraController.GetState (Controller.StateConnection));
            Assert.True (Device.Frames (2));
            Assert.Contains ("buttons=14", Core);
        }

        [Fact]
        public void PlayAdvancesFramesAndTakesTouchAndPadInput ()
        {
            Rom ("games/a.nes");
            Start ();
            RunFromSearch ("a.nes");
            Assert.Contains ("rom=a.nes", Core);
            var before = Frames;
            Assert.True (Device.WaitUntil (() => Frames > before));

            var a = Settings.AButtonLandscapePosition;
            Device.Touch (MotionEventActions.Down, 0, a.X + 10, a.Y + 10);
            // Touch runs on the UI thread before it returns, so the core's input can be checked at
            // once; the pad input below is polled instead.
            Assert.Contains ("input=0x01", Core);
            Device.Touch (MotionEventActions.Up, 0, a.X + 10, a.Y + 10);
            Assert.Contains ("input=0x00", Core);

            Pad.Press (Controller.KeycodeButtonA);
            Pad.Press (Controller.KeycodeButtonStart);
            // The touch step shows A as 0x01, so 0x09 is A together with Start adding 0x08.
            Assert.True (Device.WaitUntil (() => Core.Contains ("input=0x09")));
            // The pad service is one shared instance for the whole test run, so the keys are
            // released to leave it as it was.
            Pad.Release (Controller.KeycodeButtonA);
            Pad.Release (Controller.KeycodeButtonStart);
        }

        [Fact]
        public void BackgroundWritesAutosaveAndPausesUntilBack ()
        {
            var rom = Rom ("games/b.nes");
            Start ();
            RunFromSearch ("b.nes");
            var listener = new Recorder ();
            Utilities.RootActivity.DallaraController.SetListener (listener, null);

            Device.Background ();
            // Going to the background writes the autosave as slot 0, named after the ROM's file
            // hash.
            Assert.True (File.Exists (Path.Combine (Settings.SaveStateFolder, EmulatorRenderer.GetFileHash (rom) + "0.sav")));
            Assert.Contains ("paused=1", Core);
            // A key pressed while paused reaches no listener until the activity resumes;
            // Foreground then delivers it as key 97 0, the B key going down.
            Pad.Press (Controller.KeycodeButtonB);
            Assert.Empty (listener.Seen);

            Device.Foreground ();
            Assert.Contains ("paused=0", Core);
            Assert.Equal (new [] { "key 97 0" }, listener.Seen);
            Pad.Release (Controller.KeycodeButtonB);
        }

        [Fact]
        public void SaveLoadResetAndSpeedFromTheMenu ()
        {
            Rom ("games/c.nes");
            Start ();
            RunFromSearch ("c.nes");
            // Thirty drawn frames make sure the saved frame count is above zero.
            Device.Frames (30);
            Device.Back ();
            Device.Tap ("saveStateButton");
            Assert.Equal (ViewStates.Gone, Device.ViewNamed ("mainMenu").Visibility);
            // The third line of the single slot 1 save file is read as the frame count at save
            // time.
            var saved = long.Parse (File.ReadAllLines (Directory.GetFiles (Settings.SaveStateFolder, "*1.sav").Single ()) [2]);
            Assert.True (saved > 0);

            Device.Back ();
            Device.Tap ("resetButton");
            // Reset takes the frame count below the saved one, and loading the state brings it
            // back to at least that count.
            Assert.True (Frames < saved);
            Device.Back ();
            Device.Tap ("loadStateButton");
            Assert.True (Frames >= saved);

            Device.Back ();
            Device.Tap ("speedButton");
            Assert.Contains ("speed=2", Core);
            Assert.Equal ("Speed: fast", ((Android.Widget.Button) Device.ViewNamed ("speedButton")).Text);
        }

        [Fact]
        public void RecentGamesListsAGameRunAndRunsItAgain ()
        {
            Rom ("games/d.nes");
            Rom ("games/e.nes", 1);
            Start ();
            RunFromSearch ("d.nes");
            RunFromSearch ("e.nes");
            // Starting again relaunches the app, since Launch quits the running activities first;
            // the main screen then lists recent games newest first.
            Start ();
            Assert.Contains ("0: TextView \"e.nes\"", Device.Screen ());
            Assert.Contains ("1: TextView \"d.nes\"", Device.Screen ());
            // Picking row 1 runs d.nes at once, with no scan, and hides the menu.
            Device.Pick ("recentGames", 1);
            Assert.Contains ("rom=d.nes", Core);
            Assert.Equal (ViewStates.Gone, Device.ViewNamed ("mainMenu").Visibility);
        }
    }
}
