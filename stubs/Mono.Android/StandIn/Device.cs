// Stand-in for the phone: one UI thread that runs the activities' lifecycle, the activity stack,
// the open dialog, the screen, the storage folder and touches on the GL surface. The device
// console and the tests drive the app through it.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Opengl;
using Android.Views;

namespace StandIn
{
	public static class Device
	{
		static readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		static readonly List<Activity> stack = new List<Activity> ();
		static readonly List<Tuple<int, float, float>> pointers = new List<Tuple<int, float, float>> ();
		static Thread uiThread;
		static int busy;
		static Assembly app;

		internal static readonly List<GLSurfaceView> Surfaces = new List<GLSurfaceView> ();
		internal static Application Application;

		public static string StorageFolder { get; private set; }
		public static string AppFolder { get; private set; }
		public static AlertDialog Dialog { get; private set; }
		public static Activity Current { get { lock (stack) return stack.LastOrDefault (); } }

		/// <summary>
		/// The screen is a fixed 720 by 1280, swapped only by the bottom activity's requested
		/// orientation, unlike a real phone, whose size comes from its display.
		/// </summary>
		public static int ScreenWidth { get { return Portrait ? 720 : 1280; } }
		public static int ScreenHeight { get { return Portrait ? 1280 : 720; } }

		static bool Portrait {
			get { lock (stack) return stack.Count > 0 && stack [0].RequestedOrientation == Android.Content.PM.ScreenOrientation.Portrait; }
		}

		/// <summary>Installs the app (its assembly, with Assets/ and Resources/ beside it) and launches its MainLauncher activity.</summary>
		public static void Launch (Assembly appAssembly, string storageFolder)
		{
			if (uiThread == null) {
				uiThread = new Thread (Loop) { IsBackground = true, Name = "UI" };
				uiThread.Start ();
			}
			Quit ();
			app = appAssembly;
			AppFolder = Path.GetDirectoryName (appAssembly.Location);
			StorageFolder = storageFolder;
			Directory.CreateDirectory (storageFolder);
			var launcher = appAssembly.GetTypes ().Single (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			Run (() => {
				Application = new Application ();
				Start (launcher);
			});
		}

		static void Loop ()
		{
			SynchronizationContext.SetSynchronizationContext (new UiContext ());
			foreach (var action in queue.GetConsumingEnumerable ()) {
				try {
					action ();
				} catch (Exception e) {
					// An exception from a posted action is only written to the error stream and
					// the loop goes on, whereas an uncaught exception on Android's main thread
					// ends the app.
					Console.Error.WriteLine ("UI thread: " + e);
				} finally {
					Interlocked.Decrement (ref busy);
				}
			}
		}

		class UiContext : SynchronizationContext
		{
			public override void Post (SendOrPostCallback d, object state) { Device.Post (() => d (state)); }
		}

		internal static void Post (Action action)
		{
			Interlocked.Increment (ref busy);
			queue.Add (action);
		}

		/// <summary>Runs the action on the UI thread, then waits a moment for the UI thread to settle.</summary>
		public static void Run (Action action)
		{
			OnUi (() => { action (); return true; });
			WaitIdle ();
		}

		/// <summary>Runs the function on the UI thread and returns its result.</summary>
		public static T OnUi<T> (Func<T> function)
		{
			T result = default (T);
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				Post (() => {
					try { result = function (); } catch (Exception e) { error = e; } finally { done.Set (); }
				});
				done.Wait ();
			}
			if (error != null)
				System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture (error).Throw ();
			return result;
		}

		/// <summary>Waits until the UI thread has had nothing to do for a while, for a quarter of a second at most.</summary>
		public static void WaitIdle ()
		{
			var end = DateTime.UtcNow.AddMilliseconds (250);
			for (int quiet = 0; quiet < 3 && DateTime.UtcNow < end; Thread.Sleep (10))
				quiet = Volatile.Read (ref busy) == 0 ? quiet + 1 : 0;
		}

		/// <summary>Waits until the condition holds, for up to ten seconds.</summary>
		public static bool WaitUntil (Func<bool> condition)
		{
			for (var end = DateTime.UtcNow.AddSeconds (10); DateTime.UtcNow < end; Thread.Sleep (10))
				if (condition ())
					return true;
			return condition ();
		}

		internal static void Start (Type type)
		{
			var previous = Current;
			if (previous != null && previous.Resumed)
				previous.Pause ();
			var activity = (Activity) Activator.CreateInstance (type);
			lock (stack)
				stack.Add (activity);
			activity.Create ();
			if (!activity.Finished)
				activity.Resume ();
		}

		internal static void Finish (Activity activity)
		{
			if (activity.Finished)
				return;
			activity.Finished = true;
			if (activity.Resumed)
				activity.Pause ();
			activity.Destroy ();
			bool wasTop = Current == activity;
			lock (stack)
				stack.Remove (activity);
			foreach (var s in Surfaces.Where (s => s.Context == activity).ToList ()) {
				s.Stop ();
				Surfaces.Remove (s);
			}
			if (wasTop && Current != null && !Current.Resumed)
				Current.Resume ();
		}

		internal static void ShowDialog (AlertDialog dialog) { Dialog = dialog; }
		internal static void CloseDialog (AlertDialog dialog) { if (Dialog == dialog) Dialog = null; }

		/// <summary>Answers the open dialog with the button of that text.</summary>
		public static bool Answer (string button)
		{
			bool done = false;
			Run (() => done = Dialog != null && Dialog.Click (button));
			return done;
		}

		public static void Back ()
		{
			Run (() => {
				if (Dialog != null) {
					// A cancelable dialog is only dropped here, with no call on the dialog,
					// whereas Android cancels it, which runs its cancel and dismiss listeners.
					if (Dialog.Cancelable)
						Dialog = null;
				} else
					Current?.OnBackPressed ();
			});
		}

		public static void Background () { Run (() => { if (Current != null && Current.Resumed) Current.Pause (); }); }
		public static void Foreground () { Run (() => { if (Current != null && !Current.Resumed) Current.Resume (); }); }

		public static void Quit ()
		{
			Run (() => {
				Dialog = null;
				while (Current != null)
					Finish (Current);
			});
		}

		public static View ViewNamed (string idName, int row = -1)
		{
			var id = ResourceId ("Id", idName);
			return OnUi (() => {
				if (row < 0)
					return Current?.FindViewById (id);
				var list = (Android.Widget.ListView) Current?.Content?.Descendants ().FirstOrDefault (v => v is Android.Widget.ListView l && l.Children.Count > row && l.Children [row].FindViewById (id) != null);
				return list?.Children [row].FindViewById (id);
			});
		}

		public static bool Tap (string idName, int row = -1)
		{
			var view = ViewNamed (idName, row);
			if (view == null)
				return false;
			Run (() => view.PerformClick ());
			return true;
		}

		public static bool Type (string idName, string text)
		{
			var view = ViewNamed (idName) as Android.Widget.TextView;
			if (view == null)
				return false;
			Run (() => view.Text = text);
			return true;
		}

		public static bool Pick (string listIdName, int position)
		{
			var list = ViewNamed (listIdName) as Android.Widget.ListView;
			if (list == null)
				return false;
			Run (() => list.PerformItemClick (position));
			return true;
		}

		/// <summary>A finger goes down, moves or goes up on the GL surface.</summary>
		public static bool Touch (MotionEventActions action, int pointerId, float x, float y)
		{
			var surface = Surfaces.LastOrDefault ();
			if (surface == null)
				return false;
			Run (() => {
				int index = pointers.FindIndex (p => p.Item1 == pointerId);
				if (action == MotionEventActions.Down) {
					if (index >= 0)
						return;
					pointers.Add (Tuple.Create (pointerId, x, y));
					index = pointers.Count - 1;
					action = pointers.Count == 1 ? MotionEventActions.Down : MotionEventActions.PointerDown;
				} else if (index < 0)
					return;
				else
					pointers [index] = Tuple.Create (pointerId, x, y);
				if (action == MotionEventActions.Up && pointers.Count > 1)
					action = MotionEventActions.PointerUp;
				surface.DispatchTouch (new MotionEvent (action, action == MotionEventActions.Move ? 0 : index, pointers.ToList ()));
				if (action == MotionEventActions.Up || action == MotionEventActions.PointerUp)
					pointers.RemoveAt (index);
			});
			return true;
		}

		/// <summary>Waits until the GL surface has drawn this many more frames.</summary>
		public static bool Frames (int count)
		{
			var surface = Surfaces.LastOrDefault ();
			if (surface == null)
				return false;
			var target = surface.FramesDrawn + count;
			return WaitUntil (() => surface.FramesDrawn >= target);
		}

		/// <summary>The screen as text: the top activity's visible views, list rows and the open dialog.</summary>
		public static string Screen ()
		{
			var text = new System.Text.StringBuilder ();
			OnUi (() => {
				text.AppendLine ("== " + Current?.GetType ().Name + (Current?.Content is View ? "" : " (no content)") + " ==");
				if (Current?.Content != null)
					Describe (Current.Content, "", text);
				if (Dialog != null)
					text.AppendLine ("-- dialog: " + Dialog.Title + ": " + Dialog.Message + " " + string.Join (" ", Dialog.Buttons.Select (b => "[" + b.Key + "]")));
				return true;
			});
			return text.ToString ();
		}

		static void Describe (View view, string indent, System.Text.StringBuilder text)
		{
			if (view.Visibility != ViewStates.Visible)
				return;
			var line = indent + view.GetType ().Name;
			if (view.Id != 0)
				line += " " + ResourceName ("Id", view.Id);
			if (view is Android.Widget.CompoundButton cb)
				line += cb.Checked ? " [x]" : " [ ]";
			if (view is Android.Widget.TextView tv && tv.Text != string.Empty)
				line += " \"" + tv.Text + "\"";
			if (view is GLSurfaceView gl)
				line += " (" + gl.FramesDrawn + " frames drawn)";
			text.AppendLine (line);
			if (view is ViewGroup group)
				for (int i = 0; i < group.Children.Count; i++)
					Describe (group.Children [i], indent + (view is Android.Widget.ListView ? "  " + i + ": " : "  "), text);
		}

		internal static string ResourceName (string kind, int id)
		{
			var field = ResourceClass (kind).GetFields ().FirstOrDefault (f => f.IsLiteral && (int) f.GetRawConstantValue () == id);
			if (field == null)
				throw new Android.Content.Res.Resources.NotFoundException (kind + " resource ID #0x" + id.ToString ("x"));
			return field.Name;
		}

		public static int ResourceId (string kind, string name)
		{
			var field = ResourceClass (kind).GetField (name);
			if (field == null)
				throw new Android.Content.Res.Resources.NotFoundException (kind + " resource " + name);
			return (int) field.GetRawConstantValue ();
		}

		static Type ResourceClass (string kind)
		{
			return app.GetTypes ().First (t => t.Name == "Resource" && t.DeclaringType == null).GetNestedType (kind);
		}
	}
}
