// Stand-in for Android.App of Mono.Android: activities with their lifecycle on the device's one UI
// thread, the application context and alert dialogs.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.OS;
using Android.Views;
using StandIn;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public bool MainLauncher { get; set; }
	}

	public class Application : Context
	{
		public static Context Context { get { return Device.Application; } }
	}

	public class Activity : Context
	{
		View content;
		internal bool Resumed, Finished;

		public LayoutInflater LayoutInflater { get { return new LayoutInflater (this); } }
		public Android.Content.PM.ScreenOrientation RequestedOrientation { get; set; }
		internal View Content { get { return content; } }

		protected virtual void OnCreate (Bundle savedInstanceState) { }
		protected virtual void OnResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnDestroy () { }

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		internal void Create () { OnCreate (null); }
		internal void Resume () { Resumed = true; OnResume (); }
		internal void Pause () { Resumed = false; OnPause (); }
		internal void Destroy () { OnDestroy (); }

		public void SetContentView (int layoutResID)
		{
			// Android's Activity reads the layout into its window and keeps no field of its own,
			// while this stub keeps the inflated view itself; FindViewById searches only that
			// view.
			content = LayoutInflater.Inflate (layoutResID, null);
		}

		public View FindViewById (int id)
		{
			return content?.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		public void RunOnUiThread (Action action)
		{
			Device.Post (action);
		}

		public void Finish ()
		{
			Device.Post (() => Device.Finish (this));
		}
	}

	public class DialogClickEventArgs : EventArgs { }

	public class AlertDialog
	{
		internal string Title, Message;
		internal bool Cancelable = true;
		internal readonly List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> Buttons = new List<KeyValuePair<string, EventHandler<DialogClickEventArgs>>> ();

		/// <summary>Clicks the button with this text and closes the dialog.</summary>
		internal bool Click (string text)
		{
			var b = Buttons.Find (x => string.Equals (x.Key, text, StringComparison.OrdinalIgnoreCase));
			if (b.Key == null)
				return false;
			Device.CloseDialog (this);
			b.Value?.Invoke (this, new DialogClickEventArgs ());
			return true;
		}

		public class Builder
		{
			readonly AlertDialog dialog = new AlertDialog ();

			public Builder (Context context) { }

			public Builder SetTitle (string title) { dialog.Title = title; return this; }
			public Builder SetMessage (string message) { dialog.Message = message; return this; }
			public Builder SetCancelable (bool cancelable) { dialog.Cancelable = cancelable; return this; }

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				dialog.Buttons.Add (new KeyValuePair<string, EventHandler<DialogClickEventArgs>> (text, handler));
				return this;
			}

			/// <summary>
			/// Android keeps one negative button apart from the positive one, and setting either
			/// again replaces it; this stub appends every button to one list, so the negative
			/// button is added like another positive one.
			/// </summary>
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler)
			{
				return SetPositiveButton (text, handler);
			}

			public AlertDialog Show ()
			{
				Device.ShowDialog (dialog);
				return dialog;
			}
		}
	}
}

namespace Android.Content.PM
{
	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
	}
}
