/*
 * Drives the cheat screen through the fixture's device. Each test loads and runs a ROM, backs out
 * to the main screen and opens cheats. It then adds, toggles, deletes and saves Game Genie codes
 * by view id. Rows are read back as a single "on/off text" string. Saved state is checked both in
 * the cheat file on disk and by leaving and reopening the screen, which must show the saved
 * toggles again.
 */
using System.IO;
using System.Linq;
using NesOneAndroid;
using StandIn;
using Xunit;

namespace Tests
{
    public class CheatTests : DeviceFixture
    {
        /// <summary>
        /// Every test reads and writes this one file, named after the ROM that OpenCheats loads.
        /// </summary>
        string CheatFile { get { return Path.Combine (Settings.CheatsFolder, "game.cht"); } }

        /// <summary>
        /// Leaves the running game with Back so the cheats button is tapped on the main screen; the
        /// final assert fails if the tap opened anything else.
        /// </summary>
        void OpenCheats ()
        {
            Rom ("games/game.nes");
            Start ();
            RunFromSearch ("game.nes");
            Device.Back ();
            Device.Tap ("cheatsButton");
            Assert.IsType<CheatActivity> (Device.Current);
        }

        /// <summary>
        /// Fills both text fields and taps add. An invalid code leaves the row list unchanged and
        /// raises a dialog instead, as WrongLengthOrLetterShowsInvalidCode checks.
        /// </summary>
        void Add (string code, string description)
        {
            Device.Type ("cheatCodeEditText", code);
            Device.Type ("descriptionCheatEditText", description);
            Device.Tap ("addCheatButton");
        }

        /// <summary>
        /// Joins the toggle state and the row text into one string, so each assert covers both; an
        /// unchecked row showing 94A7:03:02:CheatCode gives "off 94A7:03:02:CheatCode".
        /// </summary>
        string Row (int row)
        {
            var enabled = Device.ViewNamed ("cheatEnabled", row) as Android.Widget.ToggleButton;
            return (enabled.Checked ? "on " : "off ") + ((Android.Widget.TextView) Device.ViewNamed ("cheatText", row)).Text;
        }

        /// <summary>
        /// Asserting MainActivity right after Back also checks that no unsaved-changes prompt
        /// appeared, which the tests expect only after a save.
        /// </summary>
        void Reopen ()
        {
            Device.Back ();
            Assert.IsType<MainActivity> (Device.Current);
            Device.Tap ("cheatsButton");
        }

        [Fact]
        public void AddToggleSaveAndReadBack ()
        {
            OpenCheats ();
            Add ("GOSSIP", "Lives");
            // The second code is added with an empty description. The rows below expect it at row
            // 0 under the default text CheatCode, with the first code moved to row 1.
            Add ("ZEXPYGLA", "");
            Assert.Equal ("", ((Android.Widget.EditText) Device.ViewNamed ("cheatCodeEditText")).Text);
            Assert.Equal ("off 94A7:03:02:CheatCode", Row (0));
            Assert.Equal ("off D1DD:FFFFFFFF:14:Lives", Row (1));

            Device.Tap ("cheatEnabled", 1);
            Device.Tap ("saveCodeButton");
            // On disk a disabled entry has a colon after its leading letters (SC: and S:) and an
            // enabled one does not; this pair and the next one swap exactly that marker.
            Assert.Equal (new [] { "SC:94A7:03:02:CheatCode", "SD1DD:FFFFFFFF:14:Lives" }, File.ReadAllLines (CheatFile));
            Reopen ();
            Assert.Equal ("off 94A7:03:02:CheatCode", Row (0));
            Assert.Equal ("on D1DD:FFFFFFFF:14:Lives", Row (1));

            // Flipping both toggles before one save checks that each row's current state is
            // written, not just the last one touched.
            Device.Tap ("cheatEnabled", 0);
            Device.Tap ("cheatEnabled", 1);
            Device.Tap ("saveCodeButton");
            Assert.Equal (new [] { "SC94A7:03:02:CheatCode", "S:D1DD:FFFFFFFF:14:Lives" }, File.ReadAllLines (CheatFile));
            Reopen ();
            Assert.Equal ("on 94A7:03:02:CheatCode", Row (0));
            Assert.Equal ("off D1DD:FFFFFFFF:14:Lives", Row (1));
        }

        [Fact]
        public void WrongLengthOrLetterShowsInvalidCode ()
        {
            OpenCheats ();
            // One code has too few letters and one has a letter outside the accepted set. Each
            // must be rejected with a dialog that OK dismisses, leaving no row.
            foreach (var code in new [] { "GOSSI", "GOSSIQ" }) {
                Add (code, "bad");
                Assert.Contains ("Invalid Game Genie code", Device.Screen ());
                Assert.True (Device.Answer ("OK"));
                Assert.Null (Device.ViewNamed ("cheatText", 0));
            }
        }

        [Fact]
        public void DeleteThenBackAsksBeforeLeaving ()
        {
            OpenCheats ();
            Add ("GOSSIP", "one");
            Add ("ZEXPYGLA", "two");
            Device.Tap ("saveCodeButton");
            var saved = File.ReadAllLines (CheatFile);

            // Row 0 holds the second code added, so deleting it leaves only the row described as
            // one.
            Device.Tap ("cheatSelected", 0);
            Device.Tap ("deleteCodeButton");
            Assert.Equal ("off D1DD:FFFFFFFF:14:one", Row (0));
            Device.Back ();
            Assert.Contains ("unsaved changes", Device.Screen ());
            // Answering No leaves without writing, so the file must still match the copy taken
            // after the save.
            Device.Answer ("No");
            Assert.IsType<MainActivity> (Device.Current);
            Assert.Equal (saved, File.ReadAllLines (CheatFile));

            Device.Tap ("cheatsButton");
            // After reopening, both rows are back, so index 1 now deletes the code described as
            // one. Answering Yes saves before leaving, so the file keeps a single line.
            Device.Tap ("cheatSelected", 1);
            Device.Tap ("deleteCodeButton");
            Device.Back ();
            Device.Answer ("Yes");
            Assert.IsType<MainActivity> (Device.Current);
            Assert.Equal (new [] { "SC:94A7:03:02:two" }, File.ReadAllLines (CheatFile));
        }
    }
}
