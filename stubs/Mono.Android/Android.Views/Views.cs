// Stand-in for Android.Views of Mono.Android: views, layout inflation from the app's layout files,
// touch events.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using StandIn;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum Keycode
	{
		ButtonA = 96,
		ButtonStart = 108,
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		PointerDown = 5,
		PointerUp = 6,
	}

	/// <summary>One touch event: the pointers down (id, x, y) and the one that changed.</summary>
	public sealed class MotionEvent : Java.Lang.Object
	{
		readonly List<Tuple<int, float, float>> pointers;

		internal MotionEvent (MotionEventActions action, int actionIndex, List<Tuple<int, float, float>> pointers)
		{
			ActionMasked = action;
			ActionIndex = actionIndex;
			this.pointers = pointers;
		}

		public MotionEventActions ActionMasked { get; }
		public int ActionIndex { get; }
		public int PointerCount { get { return pointers.Count; } }
		public int GetPointerId (int pointerIndex) { return pointers [pointerIndex].Item1; }
		public float GetX (int pointerIndex) { return pointers [pointerIndex].Item2; }
		public float GetY (int pointerIndex) { return pointers [pointerIndex].Item3; }
	}

	public class View : Java.Lang.Object
	{
		public View (Context context) { Context = context; }

		public Context Context { get; }
		/// <summary>
		/// Views without an id keep 0 here, where Android gives them View.NO_ID (-1), so
		/// FindViewById (0) matches the first view without an id instead of none.
		/// </summary>
		public int Id { get; set; }
		public ViewStates Visibility { get; set; }
		public Java.Lang.Object Tag { get; set; }

		public event EventHandler Click;
		public event EventHandler<TouchEventArgs> Touch;

		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		internal void DispatchTouch (MotionEvent e)
		{
			Touch?.Invoke (this, new TouchEventArgs (e));
		}

		public View FindViewById (int id)
		{
			return Descendants ().FirstOrDefault (v => v.Id == id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return (T) FindViewById (id);
		}

		internal virtual IEnumerable<View> Descendants ()
		{
			yield return this;
		}

		public class TouchEventArgs : EventArgs
		{
			public TouchEventArgs (MotionEvent e) { Event = e; }
			public MotionEvent Event { get; }
			public bool Handled { get; set; }
		}
	}

	public class ViewGroup : View
	{
		internal readonly List<View> Children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }

		public void AddView (View child, int index)
		{
			Children.Insert (index, child);
		}

		public void AddView (View child)
		{
			Children.Add (child);
		}

		internal override IEnumerable<View> Descendants ()
		{
			yield return this;
			foreach (var c in Children)
				foreach (var v in c.Descendants ())
					yield return v;
		}
	}

	/// <summary>Builds views from Resources/layout/*.axml, with ids from the app's Resource.Id.</summary>
	public class LayoutInflater
	{
		readonly Context context;

		internal LayoutInflater (Context context) { this.context = context; }

		public View Inflate (int resource, ViewGroup root)
		{
			var name = Device.ResourceName ("Layout", resource);
			var view = Build (XDocument.Load (Path.Combine (Device.AppFolder, "Resources", "layout", name + ".axml")).Root);
			// With a root, Android adds the view to it and returns the root; this stub adds the
			// view but returns the inflated view.
			root?.AddView (view);
			return view;
		}

		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		View Build (XElement e)
		{
			var type = typeof (View).Assembly.GetType ("Android.Widget." + e.Name.LocalName) ?? typeof (View).Assembly.GetType ("Android.Views." + e.Name.LocalName);
			var view = (View) Activator.CreateInstance (type, context);
			var id = (string) e.Attribute (android + "id");
			if (id != null)
				view.Id = Device.ResourceId ("Id", id.Substring (id.IndexOf ('/') + 1));
			var visibility = (string) e.Attribute (android + "visibility");
			if (visibility != null)
				view.Visibility = (ViewStates) Enum.Parse (typeof (ViewStates), visibility, true);
			var text = (string) e.Attribute (android + "text");
			if (text != null && view is Android.Widget.TextView tv)
				tv.Text = text.StartsWith ("@string/") ? context.Resources.GetString (Device.ResourceId ("String", text.Substring (8))) : text;
			foreach (var child in e.Elements ())
				((ViewGroup) view).AddView (Build (child));
			return view;
		}
	}
}
