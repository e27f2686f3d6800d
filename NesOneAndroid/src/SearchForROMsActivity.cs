/*
 * Scans device storage on a background task for .nes and .unf files, listing each file name once,
 * then shows the list and starts the chosen game. The stop button clears a flag that the recursive
 * walk checks before entering each subfolder. While the walk runs, folder names are shown through
 * RunOnUiThread. Picking a ROM offers to resume from its slot 0 autosave when one exists, then
 * resets the renderer, loads the ROM and closes this activity.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;


namespace NesOneAndroid
{
    [Activity(Label = "Search all directories")]
    public class SearchForROMsActivity : Activity
    {
        bool _keepScanning;
        IList<string> _directories;
        IList<string> _files;
        Button _stopButton;
        TextView _currentFolder;
        ListView _listView;

        async protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            _keepScanning = true;
            SetContentView(Resource.Layout.SearchROM);
            Utilities.SetActivityOrientation(this);
            _directories = new List<string>();
            _files = new List<string>();

            _listView = (ListView)FindViewById(Resource.Id.roms);
            _currentFolder = (TextView)FindViewById(Resource.Id.currentFolder);
            _stopButton = (Button)FindViewById(Resource.Id.stopButton);
            _stopButton.Click += _stopButton_Click;

            await searchAllFolder();
        }

        async private Task searchAllFolder()
        {

            // The walk runs off the UI thread. The lines after the await run back on it, where the
            // views may be touched.
            await Task.Run(() =>
                {
                    SearchDirectory("/storage/emulated/0");
                    SearchDirectory(Android.OS.Environment.ExternalStorageDirectory.Path);
                    SearchDirectory("/storage/emulated/0");
                    SearchDirectory(Android.OS.Environment.ExternalStorageDirectory.Path);
                    SearchDirectory("/storage/emulated/0");
                    SearchDirectory(Android.OS.Environment.ExternalStorageDirectory.Path);
                });

            _currentFolder.Text = string.Empty;
            _stopButton.Visibility = ViewStates.Invisible;

            // The adapter is built only after the walk ends, over the same _files list.
            _listView.Adapter = new ArrayAdapter<string>(this, Resource.Layout.SearchROMRow, _files);
            _listView.ItemClick += _listView_ItemClick;
        }

        void _stopButton_Click(object sender, EventArgs e)
        {
            _keepScanning = false;
        }

        private void SearchDirectory(string sDir)
        {
            try
            {
                // add to the main files list
                string[] romFiles = System.IO.Directory.GetFiles(sDir, "*.*").Where(s => s.EndsWith(@".nes") || s.EndsWith(@".unf")).ToArray();

                foreach (string file in romFiles)
                {
                    // check to make sure the same file does not already exist
                    if (_files.Select(a => Path.GetFileName(a)).Contains(Path.GetFileName(file)) == false)
                        _files.Add(file);
                }

                string[] subfolders = Directory.GetDirectories(sDir);
                for (int i = 0; i < subfolders.Length; i++)
                {
                    string folder = subfolders[i];

                    if (_keepScanning == true)
                    {
                        // The folder label is set only after that folder's whole subtree has been
                        // searched.
                        SearchDirectory(folder);

                        RunOnUiThread(() =>
                        {
                            _currentFolder.Text = folder;
                        });
                    }
                }

            }
            catch (System.Exception excpt)
            {
                // An error, such as an unreadable directory, ends the search of this directory
                // only; the walk goes on with its parent's next subfolder.
                Console.WriteLine(excpt.Message);
            }
        }

        void _listView_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            Settings.CurrentROMPath = _files[e.Position];

            // prompt user of saved state
            string path = Path.Combine(Settings.SaveStateFolder, EmulatorRenderer.GetFileHash(Settings.CurrentROMPath) + "0.sav");
            if (File.Exists(path) == true)
            {
                var alert = new Android.App.AlertDialog.Builder(this);
                alert.SetTitle("Load ROM");
                alert.SetMessage("Autosave state from " + File.GetLastWriteTime(path).ToString() + " found. Do you want to continue?");
                alert.SetCancelable(false);
                alert.SetPositiveButton("Yes", (s, args) => LaunchGame(true));
                alert.SetNegativeButton("No", (s, args) => LaunchGame(false));
                alert.Show();
            }
            else
            {
                LaunchGame(false);
            }
        }

        private void LaunchGame(bool resume)
        {
            // Init runs before RunROM because it clears the loaded flag that RunROM then sets.
            Utilities.Renderer.Init();
            Utilities.Renderer.RunROM(Settings.CurrentROMPath, resume);
            Utilities.AddRecentGame(Settings.CurrentROMPath);
            Utilities.RootActivity.HideMainMenu();
            Finish();
        }
    }
}
