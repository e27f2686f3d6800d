// Stand-in for Android.Widget of Mono.Android: the widgets, adapters and list views the app uses.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
	public class LinearLayout : ViewGroup { public LinearLayout (Context context) : base (context) { } }
	public class FrameLayout : ViewGroup { public FrameLayout (Context context) : base (context) { } }

	public class TextView : View
	{
		public TextView (Context context) : base (context) { }
		public string Text { get; set; } = string.Empty;
	}

	public class Button : TextView { public Button (Context context) : base (context) { } }
	public class EditText : TextView { public EditText (Context context) : base (context) { } }

	public class CompoundButton : Button
	{
		bool isChecked;

		public CompoundButton (Context context) : base (context) { }

		public event EventHandler<CheckedChangeEventArgs> CheckedChange;

		public bool Checked {
			get { return isChecked; }
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs (value));
			}
		}

		public override bool PerformClick ()
		{
			Checked = !Checked;
			return base.PerformClick ();
		}

		public class CheckedChangeEventArgs : EventArgs
		{
			public CheckedChangeEventArgs (bool isChecked) { IsChecked = isChecked; }
			public bool IsChecked { get; }
		}
	}

	public class CheckBox : CompoundButton { public CheckBox (Context context) : base (context) { } }
	public class ToggleButton : CompoundButton { public ToggleButton (Context context) : base (context) { } }

	public interface IListAdapter
	{
		int Count { get; }
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		public abstract int Count { get; }
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }
	}

	/// <summary>One row a list item, inflated from the given layout, showing the item's text.</summary>
	public class ArrayAdapter<T> : BaseAdapter<T>
	{
		readonly Context context;
		readonly int resource;
		readonly IList<T> objects;

		public ArrayAdapter (Context context, int resource, IList<T> objects)
		{
			this.context = context;
			this.resource = resource;
			this.objects = objects;
		}

		public override int Count { get { return objects.Count; } }
		public override T this [int position] { get { return objects [position]; } }
		public override long GetItemId (int position) { return position; }

		public override View GetView (int position, View convertView, ViewGroup parent)
		{
			var view = (TextView) (convertView ?? new LayoutInflater (context).Inflate (resource, null));
			view.Text = objects [position].ToString ();
			return view;
		}
	}

	public class AdapterView : ViewGroup
	{
		public AdapterView (Context context) : base (context) { }

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (int position) { Position = position; }
			public int Position { get; }
		}
	}

	/// <summary>Shows a row view for each item of its adapter, reusing the rows it made before.</summary>
	public class ListView : AdapterView
	{
		IListAdapter adapter;

		public ListView (Context context) : base (context) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		public IListAdapter Adapter {
			get { return adapter; }
			set { adapter = value; Children.Clear (); InvalidateViews (); }
		}

		public void InvalidateViews ()
		{
			int count = adapter?.Count ?? 0;
			// A row is made for every item, where Android makes only the rows on screen, so
			// GetView runs for each position on each refresh.
			var rows = Enumerable.Range (0, count).Select (i => adapter.GetView (i, i < Children.Count ? Children [i] : null, this)).ToList ();
			Children.Clear ();
			Children.AddRange (rows);
		}

		/// <summary>
		/// Android's PerformItemClick takes the row view, position and id, and its event arguments
		/// carry them; this stub takes only the position and passes only that.
		/// </summary>
		public bool PerformItemClick (int position)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (position));
			return ItemClick != null;
		}
	}
}
