/*
 * Drives the emulator core through the TestOpenGL calls, both from GLSurfaceView render callbacks
 * and from the activity. The surface callbacks forward to the core, and each surface change
 * rebuilds the on-screen buttons from asset bitmaps placed by the saved settings. Once a ROM is
 * loaded, each drawn frame reads the external controller into a button mask and advances the core
 * by the elapsed time. Save states are files named by the SHA-1 of the ROM plus a slot. Init must
 * run before RunROM, since Init clears the loaded flag.
 */
using System;
using System.IO;
using System.Linq;

using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.Graphics;

using Javax.Microedition.Khronos.Opengles;
using Javax.Microedition.Khronos.Egl;
using Android.Opengl;

using Java.Lang;

using JalneRen;
using MotionEvent = Android.Views.MotionEvent;
using System.Security.Cryptography;

namespace NesOneAndroid
{
    public class EmulatorRenderer : Java.Lang.Object, GLSurfaceView.IRenderer
    {
        /// <summary>
        /// Captured once at construction and used only for Exit, OnPause and OnResume; the
        /// per-frame mask rereads the controller from the root activity.
        /// </summary>
        Controller _controller;
        /// <summary>
        /// Set by Init so the first loaded frame only records a time, since _lastTime may be 0 and
        /// the delta would then span the whole clock.
        /// </summary>
        bool _firstLoop;
        bool _romloaded;
        double _lastTime;
        double _deltaTime;
        double _currentTime;
        string _romPath;

        public bool IsROMLoaded { get { return _romloaded; } }

        public EmulatorRenderer()
        {
            _controller = Utilities.RootActivity.DallaraController;
            Init();
        }

        /// <summary>
        /// Does nothing when the file is missing, leaving IsROMLoaded false so frames keep skipping
        /// the core update. The paths are handed to the core before the ROM is loaded.
        /// </summary>
        public void RunROM(string romPath, bool resume)
        {
            if (File.Exists(romPath) == true)
            {
                _romPath = romPath;
                InitializeROMSetting(romPath);
                TestOpenGL.load_rom_file(romPath, resume);
                _romloaded = true;
            }
        }

        private void LoadAutoSaveState(string date)
        {
            var context = Android.App.Application.Context;
            var alert = new Android.App.AlertDialog.Builder(context);
            alert.SetTitle("Load ROM");
            alert.SetMessage("Autosave state from " + date + " found. Do you want to continue?");
            alert.SetCancelable(false);
            alert.SetPositiveButton("Yes",
                (s, e) =>
                {
                    TestOpenGL.load_rom_file(_romPath, true);
                });

            alert.SetNegativeButton("No",
                (s, e) =>
                {
                    TestOpenGL.load_rom_file(_romPath, false);
                });

            alert.Show();
        }

        public void Init()
        {
            _lastTime = _deltaTime = _currentTime = 0.0;
            _firstLoop = true;
            _romloaded = false;
            TestOpenGL.init();
            InitializeEmulatorSettings();
        }

        public void Reset()
        {
            TestOpenGL.reset();
        }

        public void SetSpeed(int speed)
        {
            TestOpenGL.set_play_speed(speed);
            // The core is resumed after the speed change, so calling this also ends a pause.
            ResumeEmulation();
        }

        float[] proj = new float[16];

        /// <summary>
        /// Set by CreateButtons and read by LoadButton; it scales both the bitmaps and the 80-pixel
        /// d-pad cell used to place the hit areas.
        /// </summary>
        float _buttonScale = 1.0f;

        private void CreateButtons()
        {
            // The match ignores case, and unknown sizes fall back to 1.0, as "normal" does.
            switch (Settings.ButtonSize.ToLower())
            {
                case "small":
                    _buttonScale = 0.75f;
                    break;
                case "normal":
                    _buttonScale = 1.0f;
                    break;
                case "large":
                    _buttonScale = 1.2f;
                    break;
                default:
                    _buttonScale = 1.0f;
                    break;
            }

            Utilities.LoadButtonPositions(Utilities.RootActivity);
            
            // Called on every surface change, so old buttons are cleared first and a rotation does
            // not leave a second set.
            TestOpenGL.remove_all_buttons();

            Point dirPos, selPos, startPos, btnAPos, btnBPos;

            // position buttons
            if (string.Compare(Settings.Orientation, "portrait", true) == 0)
            {
                dirPos = Settings.DirectionButtonPortraitPosition;
                selPos = Settings.SelectButtonPortraitPosition;
                startPos = Settings.StartButtonPortraitPosition;
                btnBPos = Settings.BButtonPortraitPosition;
                btnAPos = Settings.AButtonPortraitPosition;

                // The combined button sends the A and B bits together, mask 0x3.
                if (Settings.ABButtonEnabled)
                {
                    LoadButton(@"buttons/" + Settings.ButtonStyle.ToLower() + @"/ab.png",
                        Settings.ABButtonPortraitPosition.X,
                        Settings.ABButtonPortraitPosition.Y, (int)NesButtons.JOY_A | (int)NesButtons.JOY_B);
                }
            }
            else
            {
                dirPos = Settings.DirectionButtonLandscapePosition;
                selPos = Settings.SelectButtonLandscapePosition;
                startPos = Settings.StartButtonLandscapePosition;
                btnBPos = Settings.BButtonLandscapePosition;
                btnAPos = Settings.AButtonLandscapePosition;

                if (Settings.ABButtonEnabled)
                {
                    LoadButton(@"buttons/" + Settings.ButtonStyle.ToLower() + @"/ab.png",
                        Settings.ABButtonLandscapePosition.X,
                        Settings.ABButtonLandscapePosition.Y, (int)NesButtons.JOY_A | (int)NesButtons.JOY_B);
                }
            }

            LoadButton(@"buttons/" + Settings.ButtonStyle.ToLower() + @"/a.png", btnAPos.X, btnAPos.Y, (int)NesButtons.JOY_A);
            LoadButton(@"buttons/" + Settings.ButtonStyle.ToLower() + @"/b.png", btnBPos.X, btnBPos.Y, (int)NesButtons.JOY_B);
            LoadButton(@"buttons/" + Settings.ButtonStyle.ToLower() + @"/start.png", startPos.X, startPos.Y, (int)NesButtons.JOY_START);
            LoadButton(@"buttons/" + Settings.ButtonStyle.ToLower() + @"/select.png", selPos.X, selPos.Y, (int)NesButtons.JOY_SELECT);
            // The d-pad image gets ID 0 and so sets no bit; the presses come from the grid of
            // blank areas added below.
            LoadButton(@"buttons/" + Settings.ButtonStyle.ToLower() + @"/direction.png", dirPos.X, dirPos.Y, 0);

            // The d-pad is split into a 3x3 grid of cells this size, with dirPos at its top-left
            // corner. At "normal" scale size is 80, so up sits at (x+80, y), right at (x+160,
            // y+80), and the up-right corner at (x+160, y). At "small" scale the cell is 60.
            float size = 80.0f * _buttonScale;

            // 4 sides
            LoadButton(@"buttons/blank80x80.png",
                dirPos.X + size, dirPos.Y,
                (int)NesButtons.JOY_UP);
            LoadButton(@"buttons/blank80x80.png",
                dirPos.X + size, dirPos.Y + size * 2.0f,
                (int)NesButtons.JOY_DOWN);
            LoadButton(@"buttons/blank80x80.png",
                dirPos.X, dirPos.Y + size,
                (int)NesButtons.JOY_LEFT);
            LoadButton(@"buttons/blank80x80.png",
                dirPos.X + (size) * 2.0f, dirPos.Y + size,
                (int)NesButtons.JOY_RIGHT);

            // 4 corners
            LoadButton(@"buttons/blank80x80.png", dirPos.X, dirPos.Y, (int)NesButtons.JOY_UP | (int)NesButtons.JOY_LEFT);
            LoadButton(@"buttons/blank80x80.png", dirPos.X + (size) * 2.0f, dirPos.Y, (int)NesButtons.JOY_UP | (int)NesButtons.JOY_RIGHT);
            LoadButton(@"buttons/blank80x80.png", dirPos.X + (size) * 2.0f, dirPos.Y + size * 2.0f, (int)NesButtons.JOY_DOWN | (int)NesButtons.JOY_RIGHT);
            LoadButton(@"buttons/blank80x80.png", dirPos.X, dirPos.Y + size * 2.0f, (int)NesButtons.JOY_DOWN | (int)NesButtons.JOY_LEFT);
        }

        /// <summary>
        /// Decodes the asset, scales it by _buttonScale, and passes the pixels as ARGB ints, row by
        /// row, to the core with the position and bit mask. For an 80x80 image at "large" scale the
        /// size becomes 96x96.
        /// </summary>
        private void LoadButton(string filePath, float x, float y, int buttonID)
        { 
            Context c = Application.Context;

            Bitmap btnBitmap;
            using (Stream stream = c.Assets.Open(filePath))
                btnBitmap = BitmapFactory.DecodeStream(stream);

            int scaledWidth = Convert.ToInt32(btnBitmap.Width * _buttonScale);
            int scaledHeight = Convert.ToInt32(btnBitmap.Height * _buttonScale);

            Bitmap original = btnBitmap;
            btnBitmap = Bitmap.CreateScaledBitmap(btnBitmap, scaledWidth, scaledHeight, false);
            // At scale 1.0 the same bitmap comes back, so the original is recycled only when it
            // differs.
            if (btnBitmap != original)
                original.Recycle();

            int[] pixels = new int[btnBitmap.Width * btnBitmap.Height];
            btnBitmap.GetPixels(pixels, 0, btnBitmap.Width, 0, 0, btnBitmap.Width, btnBitmap.Height);
            TestOpenGL.create_button(pixels, btnBitmap.Width, btnBitmap.Height, x, y, buttonID);
            // The bitmap is not kept after its pixels are read.
            btnBitmap.Recycle();
        }

        public void OnSurfaceCreated(IGL10 gl, Javax.Microedition.Khronos.Egl.EGLConfig config)
        {
            TestOpenGL.on_surface_created();
        }

        public void OnSurfaceChanged(IGL10 gl, int width, int height)
        {
            TestOpenGL.on_surface_changed(width, height);
            CreateButtons();
        }

        /// <summary>
        /// Times come from the wall clock in milliseconds and are divided by 1000, so update
        /// receives seconds; a 16 ms gap gives 0.016. _lastTime advances every frame, whether a ROM
        /// is loaded or not.
        /// </summary>
        public void OnDrawFrame(IGL10 gl)
        {
            _currentTime = JavaSystem.CurrentTimeMillis();
            _deltaTime = _currentTime - _lastTime;

            if (_romloaded == true)
            {
                if (_firstLoop == false)
                {
                    CreateKeyMaskFromDallara();
                    TestOpenGL.update(_deltaTime / 1000.0);
                }
                else
                    _firstLoop = false;
            }

            _lastTime = _currentTime;
        }

        /// <summary>
        /// Only pointer IDs 0 to 3 reach the core. The second argument is 0 for a press, 1 for a
        /// move and 2 for a release.
        /// </summary>
        public void HandleTouch(MotionEvent e)
        {
            int pointerIndex = e.ActionIndex;
            int pointerId = e.GetPointerId(pointerIndex);

            if (pointerId > 3)
                return;

            // ActionMasked strips the pointer index, so PointerDown and PointerUp match no matter
            // which finger changed.
            var maskedEvent = e.ActionMasked;

            switch (maskedEvent)
            {
                case MotionEventActions.Down:
                case MotionEventActions.PointerDown:
                    TestOpenGL.handle_touch(pointerId, 0, e.GetX(pointerIndex), e.GetY(pointerIndex));
                    break;

                case MotionEventActions.Move:
                    int pointerCount = e.PointerCount;

                    // Move events carry every active pointer; IDs above 3 are kept from the
                    // core here as well.
                    for (int i = 0; i < pointerCount; i++)
                    {
                        int pId = e.GetPointerId(i);
                        if (pId <= 3)
                            TestOpenGL.handle_touch(pId, 1, e.GetX(i), e.GetY(i));
                    }

                    break;

                case MotionEventActions.Up:
                case MotionEventActions.Cancel:
                case MotionEventActions.PointerUp:
                    TestOpenGL.handle_touch(pointerId, 2, e.GetX(pointerIndex), e.GetY(pointerIndex));
                    break;
            }
        }

        public void PauseEmulation()
        {
            // Pausing first writes slot "0", the autosave that the ROM list checks for when a game
            // is picked again.
            SaveState("0");
            TestOpenGL.pause();
        }

        public void ResumeEmulation()
        {
            TestOpenGL.resume();
        }

        public void SaveState(string slotNumber)
        {
            if (_romPath != null && _romloaded == true)
            {
                // The name is the ROM's SHA-1 as 40 hex digits with the slot appended, so states
                // follow the ROM's contents, not its file name or folder.
                string path = System.IO.Path.Combine(Settings.SaveStateFolder, GetFileHash(_romPath) + slotNumber + @".sav");
                TestOpenGL.save_state(path);
            }
        }

        public void LoadState(string slotNumber)
        {
            if (_romPath != null && _romloaded == true)
            {
                string path = System.IO.Path.Combine(Settings.SaveStateFolder, GetFileHash(_romPath) + slotNumber + @".sav");
                TestOpenGL.load_state(path);
            }
        }

        private void CreateKeyMaskFromDallara()
        {
            // A mask is sent only while the controller reports connection state 1; otherwise
            // set_controller_data is not called. Only A and Start are mapped, each set when its
            // key code reads 0.
            Controller c = Utilities.RootActivity.DallaraController;
            int joy = 0;

            if (c != null)
            {
                if (c.GetState(Controller.StateConnection) == 1)
                {
                    if (c.GetKeyCode((int)Keycode.ButtonA) == 0)
                        joy |= (int)NesButtons.JOY_A;

                    if (c.GetKeyCode((int)Keycode.ButtonStart) == 0)
                        joy |= (int)NesButtons.JOY_START;

                    TestOpenGL.set_controller_data(joy);
                }
            }
        }

        public void Destroy()
        {
            if (_controller != null)
                _controller.Exit();
        }

        public void Pause()
        {
            if (_controller != null)
                _controller.OnPause();
        }

        public void Resume()
        {
            if (_controller != null)
                _controller.OnResume();
        }

        public static void InitializeEmulatorSettings()
        {
            TestOpenGL.init_sound_setting(Settings.SoundOn, Convert.ToInt32(Settings.SampleRate));
            // These compares are case-sensitive: only exactly "NTSC" gives 0 and only exactly
            // "Portrait" gives 0; any other value gives 1.
            int videoSystem = (string.Compare(Settings.VideoSystem, "NTSC") == 0 ? 0 : 1);
            TestOpenGL.init_video_setting(Settings.VideoAutodetect, videoSystem);
            int orientation = (string.Compare(Settings.Orientation, "Portrait") == 0 ? 0 : 1);
            TestOpenGL.init_general_setting(Settings.ABButtonEnabled, orientation);
        }

        private static void InitializeROMSetting(string romPath)
        {
            string fileNameWithNoExtension = System.IO.Path.GetFileNameWithoutExtension(romPath);

            // The snapshot is named by the ROM's file name, while the autosave path given to the
            // core uses the content hash with slot 0.
            Settings.CurrentROMSnapshotPath = System.IO.Path.Combine(Settings.SnapshotFolder, fileNameWithNoExtension + ".img");

            string saveStatePath = System.IO.Path.Combine(Settings.SaveStateFolder, GetFileHash(romPath) + "0.sav");
            TestOpenGL.set_paths(Settings.CurrentROMSnapshotPath, saveStatePath, Settings.CheatsFolder);
        }

        /// <summary>
        /// Reads the whole file. SHA-1 gives 20 bytes, which BitConverter writes as uppercase pairs
        /// split by dashes, so removing the dashes leaves 40 hex digits.
        /// </summary>
        public static string GetFileHash(string path)
        {
            using (FileStream stream = File.OpenRead(path))
            {
                SHA1Managed sha = new SHA1Managed();

                byte[] checksum = sha.ComputeHash(stream);
                return BitConverter.ToString(checksum).Replace("-", string.Empty);
            }
        }
    }
}
