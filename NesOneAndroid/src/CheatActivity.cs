/*
 * Lets the player build a list of Game Genie cheats for the loaded ROM and write it to a ".cht"
 * file named after that ROM in the cheats folder. Add decodes the typed code through the native
 * library, turns the three returned values into a colon-separated string and puts it at the top of
 * the list. Delete removes checked rows, and Save rewrites the whole file from the list. The
 * _saved flag tracks unsaved edits so that Back can offer to save before closing.
 */
using System;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using System.IO;
using System.Linq;
using System.Collections.Generic;
using System.Runtime.InteropServices;
namespace NesOneAndroid
{
	[Activity (Label = "Enter GameGenie Cheat Code")]			
	public class CheatActivity : Activity
	{
		ListView _cheatsListView;
		/// <summary>
		/// Starts true because the list begins empty on each creation; every add or delete clears
		/// it and only Save sets it again.
		/// </summary>
		bool _saved = true;

		protected override void OnCreate (Bundle bundle)
		{
			base.OnCreate (bundle);

			SetContentView (Resource.Layout.CheatCode);
			Utilities.SetActivityOrientation (this);

			_cheatsListView = FindViewById<ListView>(Resource.Id.cheatCodesList);
			_cheatsListView.Adapter = new CheatEntryAdapter (this, new List<CheatItemModel> ());

			var addButton = FindViewById<Button>(Resource.Id.addCheatButton);
			addButton.Click += AddCheatButton_Click;

			var saveButton = FindViewById<Button>(Resource.Id.saveCodeButton);
			saveButton.Click += SaveCheatButton_Click;

			var deleteButton = FindViewById<Button>(Resource.Id.deleteCodeButton);
			deleteButton.Click += DeleteCheatButton_Click;
		}

		/// <summary>
		/// Clears _saved only when at least one checked row is actually removed.
		/// </summary>
		private void DeleteCheatButton_Click(object sender, EventArgs e)
		{
			var adapter = _cheatsListView.Adapter as CheatEntryAdapter;
			var cheats = adapter.GetCheats ();
			var selectedCheats = cheats.Where (a => a.IsSelected).ToList ();
			foreach (var cheat in selectedCheats) {
				cheats.Remove(cheat);
				_saved = false;
			}
			_cheatsListView.InvalidateViews ();
		}

		private void SaveCheatButton_Click(object sender, EventArgs e)
		{
			var gameName = Path.GetFileNameWithoutExtension (Settings.CurrentROMPath);
			var cheatFile = Path.Combine (Settings.CheatsFolder, gameName + ".cht");
			var adapter = _cheatsListView.Adapter as CheatEntryAdapter;
			var cheats = adapter.GetCheats ();

			// FileMode.Create empties any existing file, so the file ends up holding exactly the
			// current list.
			using (var file = System.IO.File.Open (cheatFile, FileMode.Create, FileAccess.ReadWrite)) {
				StreamWriter writer = new StreamWriter (file);
				foreach (var cheat in cheats) {
					// Each line is "S", then "C" when a compare is present, then ":" when the
					// cheat is disabled, then the code; for example an enabled
					// "0123:0A:FFFFFFFF:CheatCode" is written as "S0123:0A:FFFFFFFF:CheatCode".
					string code = "S";
					// Codes without a compare hold "FFFFFFFF" in their middle part and get no "C"
					// flag; codes with a compare receive it.
					if (!cheat.Code.Contains ("FFFFFFFF")) {
						code += "C";
					}
					if (!cheat.IsEnabled) {
						code += ":";
					}
					writer.WriteLine (code + cheat.Code);
				}
				writer.Flush ();
			}
			_saved = true;
		}

		private void AddCheatButton_Click(object sender, EventArgs e)
		{
			var showError = false;
			var descriptionEditText = FindViewById<EditText> (Resource.Id.descriptionCheatEditText);
			var gameGenieCodeEditText = FindViewById<EditText> (Resource.Id.cheatCodeEditText);

			// Only 6- or 8-letter entries go to the decoder; any other length shows the error
			// dialog straight away.
			if (gameGenieCodeEditText.Text.Length == 8 || gameGenieCodeEditText.Text.Length == 6) {
				try {
					var pointer = TestOpenGL.decode_game_genie_code (gameGenieCodeEditText.Text);
					int[] managedArray = new int[3];
					// The native call returns a buffer of three ints, read here as the value, the
					// compare value and a third value; it is copied out before
					// release_array_memory frees it.
					Marshal.Copy (pointer, managedArray, 0, 3);  
					TestOpenGL.release_array_memory (pointer);

					// A result that is all zeros counts as a failed decode and goes to the same
					// error dialog as a native exception.
					if (managedArray.Length == 3 && !managedArray.All (a => a == 0)) {
						// A negative value formatted with "X2" prints all eight hex digits, so a
						// code without a compare (-1) keeps "FFFFFFFF", which Save looks for.

						var fullCodeString = managedArray [0].ToString ("X4")
						+ ":" + managedArray [1].ToString ("X2")
						+ ":" + managedArray [2].ToString ("X2");

						if (descriptionEditText.Text == string.Empty) {
							descriptionEditText.Text = "CheatCode";
						}
						// For example, decoded values {0x0123, 0x0A, -1} with an empty description
						// become "0123:0A:FFFFFFFF:CheatCode".
						fullCodeString += ":" + descriptionEditText.Text;

						var cheat = new CheatItemModel {
							Code = fullCodeString
						};

						var cheatAdapter = _cheatsListView.Adapter as CheatEntryAdapter;
						// Inserting at index 0 puts the newest cheat at the top of the list.
						cheatAdapter.GetCheats ().Insert (0, cheat);
						descriptionEditText.Text = gameGenieCodeEditText.Text = string.Empty;
						_saved = false;
						_cheatsListView.InvalidateViews ();
					} else {
						throw new Exception ();
					}
				} catch {
					showError = true;
				}

			} else
				showError = true;

			if (showError) {
				var alertDialogBuilder = new AlertDialog.Builder (this);

				alertDialogBuilder.SetTitle ("Error");
				alertDialogBuilder.SetMessage (ApplicationContext.Resources.GetString (Resource.String.InvalidCode));
				alertDialogBuilder.SetCancelable (false);

				alertDialogBuilder.SetPositiveButton ("OK", (sender_, eventArgs_) => { });
				alertDialogBuilder.Show ();
			}
		}

		public override void OnBackPressed ()
		{
			if (_saved) {
				Finish ();
				return;
			}

			var alertDialogBuilder = new AlertDialog.Builder (this);

			alertDialogBuilder.SetTitle ("Exit");
			alertDialogBuilder.SetMessage (ApplicationContext.Resources.GetString (Resource.String.ExitAnywayMessage));
			// Dismissing the dialog without choosing keeps the activity open with its edits.
			alertDialogBuilder.SetCancelable (true);

			alertDialogBuilder.SetPositiveButton ("Yes", (sender_, eventArgs_) => {
				SaveCheatButton_Click (null, EventArgs.Empty);
				Finish ();
			});

			alertDialogBuilder.SetNegativeButton ("No", (sender_, eventArgs_) => {
				Finish ();
			});
			alertDialogBuilder.Show ();
		}
	}
}
