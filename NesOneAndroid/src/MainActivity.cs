/*
 * Runs the launcher screen and ties it to the shared emulator objects. OnCreate stores the
 * activity and a new EmulatorRenderer in Utilities' static fields, gets and initialises the pad
 * Controller, puts a GL surface under the menu layout and wires the menu buttons. The lifecycle
 * methods pass pause, resume and destroy on to that renderer. Save, load and reset reach it
 * through BackToGame, which acts only once a ROM is loaded and then hides the menu. Picking a
 * recent game runs it and moves it to the top of the stored list.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Opengl;

using JalneRen;

namespace NesOneAndroid
{
    /// <summary>
    /// The launcher: holds the pad controller, the GL surface with the renderer and the main menu.
    /// </summary>
    [Activity(Label = "NesOneAndroid", MainLauncher = true)]
    public class MainActivity : Activity
    {
        public Controller DallaraController;
        /// <summary>
        /// Draws through Utilities.Renderer and passes every touch on to it.
        /// </summary>
        GLSurfaceView _surfaceView;
        LinearLayout _mainMenu;
        ListView _recentGamesListView;
        /// <summary>
        /// Full ROM paths, in the same order as the rows shown, so a row position indexes this
        /// list.
        /// </summary>
        List<string> _recentGames;
        Button _speedButton;
        /// <summary>
        /// False means normal speed (1), true means double speed (2).
        /// </summary>
        bool _fast;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);

            // Set first, because the rest of the program reaches this activity through the static
            // field.
            Utilities.RootActivity = this;
            Utilities.SetActivityOrientation(this);
            DallaraController = Controller.GetInstance(this);
            DallaraController.Init();

            SetContentView(Resource.Layout.Main);
            // The renderer must exist before OnResume, OnPause and the button handlers, which all
            // use Utilities.Renderer.
            Utilities.Renderer = new EmulatorRenderer();
            _surfaceView = new GLSurfaceView(this);
            _surfaceView.SetRenderer(Utilities.Renderer);
            _surfaceView.Touch += (s, e) =>
            {
                Utilities.Renderer.HandleTouch(e.Event);
                // Marking the touch handled keeps the surface receiving it after the renderer has
                // processed it.
                e.Handled = true;
            };
            // Index 0 makes the surface the first child of the frame layout, so it is drawn
            // beneath the menu and the other views.
            FindViewById<FrameLayout>(Resource.Id.mainLayout).AddView(_surfaceView, 0);

            _mainMenu = FindViewById<LinearLayout>(Resource.Id.mainMenu);
            _recentGamesListView = FindViewById<ListView>(Resource.Id.recentGames);
            _recentGamesListView.ItemClick += RecentGames_ItemClick;
            _speedButton = FindViewById<Button>(Resource.Id.speedButton);
            _speedButton.Click += SpeedButton_Click;

            FindViewById<Button>(Resource.Id.loadRomButton).Click += (s, e) => StartActivity(typeof(SearchForROMsActivity));
            FindViewById<Button>(Resource.Id.cheatsButton).Click += CheatsButton_Click;
            // Save and load both use slot "1", so load state restores the most recent save.
            FindViewById<Button>(Resource.Id.saveStateButton).Click += (s, e) => BackToGame(() => Utilities.Renderer.SaveState("1"));
            FindViewById<Button>(Resource.Id.loadStateButton).Click += (s, e) => BackToGame(() => Utilities.Renderer.LoadState("1"));
            FindViewById<Button>(Resource.Id.resetButton).Click += (s, e) => BackToGame(Utilities.Renderer.Reset);
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Rebuilt on every resume so newly run games appear. Rows show only file names, while
            // _recentGames keeps the full paths.
            _recentGames = Utilities.RecentGames();
            _recentGamesListView.Adapter = new ArrayAdapter<string>(this, Resource.Layout.SearchROMRow, _recentGames.Select(a => System.IO.Path.GetFileName(a)).ToList());
            // Emulation and rendering are resumed together here and paused together in OnPause.
            Utilities.Renderer.ResumeEmulation();
            Utilities.Renderer.Resume();
        }

        protected override void OnPause()
        {
            base.OnPause();

            Utilities.Renderer.PauseEmulation();
            Utilities.Renderer.Pause();
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();

            Utilities.Renderer.Destroy();
        }

        public void HideMainMenu()
        {
            _mainMenu.Visibility = ViewStates.Gone;
        }

        public override void OnBackPressed()
        {
            // Back while a game runs brings the menu back; from the menu it leaves the app.
            if (_mainMenu.Visibility == ViewStates.Gone)
                _mainMenu.Visibility = ViewStates.Visible;
            else
                base.OnBackPressed();
        }

        /// <summary>
        /// With no ROM loaded the action is not run and the menu stays visible.
        /// </summary>
        private void BackToGame(Action action)
        {
            if (Utilities.Renderer.IsROMLoaded)
            {
                action();
                HideMainMenu();
            }
        }

        void RecentGames_ItemClick(object sender, AdapterView.ItemClickEventArgs e)
        {
            // e.Position matches _recentGames because the adapter was built from that list in the
            // same order.
            Settings.CurrentROMPath = _recentGames[e.Position];
            // Init runs before RunROM, so the renderer starts fresh for the chosen game.
            Utilities.Renderer.Init();
            Utilities.Renderer.RunROM(Settings.CurrentROMPath, false);
            // Moves the game to the top of the stored list; the rows shown change at the next
            // OnResume.
            Utilities.AddRecentGame(Settings.CurrentROMPath);
            HideMainMenu();
        }

        void SpeedButton_Click(object sender, EventArgs e)
        {
            _fast = !_fast;
            // For example, a first press sets _fast to true, the speed to 2 and the label to
            // SpeedFast; a second press returns both to normal.
            Utilities.Renderer.SetSpeed(_fast ? 2 : 1);
            _speedButton.Text = Resources.GetString(_fast ? Resource.String.SpeedFast : Resource.String.SpeedNormal);
        }

        void CheatsButton_Click(object sender, EventArgs e)
        {
            if (Utilities.Renderer.IsROMLoaded)
            {
                StartActivity(typeof(CheatActivity));
                return;
            }

            // Without a loaded ROM, a dialog explains why the cheats screen did not open; its OK
            // button only closes it.
            var alertDialogBuilder = new AlertDialog.Builder(this);
            alertDialogBuilder.SetTitle("Cheats");
            alertDialogBuilder.SetMessage(Resources.GetString(Resource.String.NoROMLoaded));
            alertDialogBuilder.SetPositiveButton("OK", (sender_, eventArgs_) => { });
            alertDialogBuilder.Show();
        }
    }
}
