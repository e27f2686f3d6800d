/*
 * Declares the P/Invoke entry points into the native "libNesOneComp.so" library that holds the
 * emulator core, its rendering, sound, input and Game Genie decoding. Each method is a static
 * extern mapped to a native export of the same name, so names and parameter lists must match that
 * library.
 */
using System;
using System.Runtime.InteropServices;

namespace NesOneAndroid
{
	public class TestOpenGL
	{
		[DllImport("libNesOneComp.so")]
		public static extern void on_surface_created();

		[DllImport("libNesOneComp.so")]
		public static extern void on_surface_changed(int w, int h);

		[DllImport("libNesOneComp.so")]
		public static extern void on_draw_frame();

		[DllImport("libNesOneComp.so")]
		public static extern void init();

		[DllImport("libNesOneComp.so")]
		public static extern void reset();

		/// <summary>
		/// The resume flag is passed straight through to the native loader along with the ROM path.
		/// </summary>
		[DllImport("libNesOneComp.so")]
		public static extern void load_rom_file(String filename, bool resume);

		[DllImport("libNesOneComp.so")]
		public static extern void save_state(String filename);

		[DllImport("libNesOneComp.so")]
		public static extern void load_state(String filename);

		[DllImport("libNesOneComp.so")]
		public static extern void update (double timeDelta);

		/// <summary>
		/// The pixel array, its width and height, and the on-screen position are passed together
		/// with an ID, which handle_touch later receives for that button.
		/// </summary>
		[DllImport("libNesOneComp.so")]
		public static extern void create_button (int[] pixels, int w, int h, float xPos, float yPos, int buttonID);

		[DllImport("libNesOneComp.so")]
		public static extern void remove_all_buttons ();

		[DllImport("libNesOneComp.so")]
		public static extern void handle_touch (int id, int type, float x, float y);

		[DllImport("libNesOneComp.so")]
		public static extern void pause ();

		[DllImport("libNesOneComp.so")]
		public static extern void resume ();

		[DllImport("libNesOneComp.so")]
		public static extern void set_emulator_sound (bool on);

		[DllImport("libNesOneComp.so")]
		public static extern void init_sound_setting (bool on, int sampleRate);

		[DllImport("libNesOneComp.so")]
		public static extern void init_video_setting (bool autodetect, int system);

		[DllImport("libNesOneComp.so")]
		public static extern void init_general_setting (bool abButton, int orientation);

		[DllImport("libNesOneComp.so")]
		public static extern void set_paths (String snaps, String autosavePath, String cheatFolder);

		/// <summary>
		/// Returns a native buffer of three ints; the caller copies it out and must then free it
		/// with release_array_memory.
		/// </summary>
		[DllImport("libNesOneComp.so")]
		public static extern IntPtr decode_game_genie_code(String code);

		/// <summary>
		/// Takes only pointers returned by decode_game_genie_code, once each, after their values
		/// have been copied.
		/// </summary>
		[DllImport("libNesOneComp.so")]
		public static extern void release_array_memory(IntPtr array);

		[DllImport("libNesOneComp.so")]
		public static extern void set_controller_data (int data);

		[DllImport("libNesOneComp.so")]
		public static extern void set_play_speed (int speed);
	}
}
