// Stand-in for Mono.Android, written for this project: adapters and the list and grid views that
// make their item views from them (when first laid out after the adapter is set, as many as fit:
// there is no scrolling), image buttons, and a few View and ImageView members.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.StandIn;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public interface IListAdapter
	{
		int Count { get; }
		Java.Lang.Object GetItem (int position);
		long GetItemId (int position);
		View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter : Java.Lang.Object, IListAdapter
	{
		public abstract int Count { get; }
		public abstract Java.Lang.Object GetItem (int position);
		public abstract long GetItemId (int position);
		public abstract View GetView (int position, View convertView, ViewGroup parent);
	}

	public abstract class BaseAdapter<T> : BaseAdapter
	{
		public abstract T this [int position] { get; }

		public override Java.Lang.Object GetItem (int position)
		{
			return this [position] as Java.Lang.Object;
		}
	}

	public abstract class AdapterView : ViewGroup
	{
		protected AdapterView (Context context) : base (context) { }
		protected AdapterView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public event EventHandler<ItemClickEventArgs> ItemClick;

		internal bool HasItemClick {
			get { return ItemClick != null; }
		}

		internal void OnItemClick (View view, int position, long id)
		{
			ItemClick?.Invoke (this, new ItemClickEventArgs (this, view, position, id));
		}

		public class ItemClickEventArgs : EventArgs
		{
			public ItemClickEventArgs (AdapterView parent, View view, int position, long id)
			{
				Parent = parent;
				View = view;
				Position = position;
				Id = id;
			}

			public AdapterView Parent { get; }
			public View View { get; }
			public int Position { get; }
			public long Id { get; }
		}
	}

	// Items in rows of Columns cells; a tap on an item that does not take it is an ItemClick.
	public abstract class AbsListView : AdapterView
	{
		IListAdapter adapter;
		bool stale;

		protected AbsListView (Context context) : base (context) { }
		protected AbsListView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public IListAdapter Adapter {
			get { return adapter; }
			set {
				adapter = value;
				stale = true;
				RemoveAllViews ();
			}
		}

		internal abstract int Columns (int width);

		// An item is as high as it asks, else as its content (up to the list's height).
		static int ChildHeightSpec (View c, int limit)
		{
			int h = c.LayoutParameters?.Height ?? ViewGroup.LayoutParams.WrapContent;
			return h >= 0 ? MeasureSpec.MakeMeasureSpec (h, MeasureSpecMode.Exactly) : MeasureSpec.MakeMeasureSpec (limit, MeasureSpecMode.AtMost);
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int width = MeasureSpec.GetSize (widthMeasureSpec), cols = Columns (width);
			int limit = MeasureSpec.GetMode (heightMeasureSpec) == MeasureSpecMode.Unspecified ? 0x3fffffff : MeasureSpec.GetSize (heightMeasureSpec);
			int cellSpec = MeasureSpec.MakeMeasureSpec (width / cols, MeasureSpecMode.Exactly);
			if (stale && adapter != null && width > 0) {
				stale = false;
				// The item views, row by row, while the rows begin within the view.
				for (int pos = 0, top = 0; pos < adapter.Count && top < limit; ) {
					int rowHeight = 0;
					for (int c = 0; c < cols && pos < adapter.Count; c++, pos++) {
						View v = adapter.GetView (pos, null, this);
						AddView (v);
						v.Measure (cellSpec, ChildHeightSpec (v, limit));
						rowHeight = Math.Max (rowHeight, v.MeasuredHeight);
					}
					top += rowHeight;
				}
			}
			int total = 0;
			foreach (var row in Rows (cols)) {
				int rowHeight = 0;
				foreach (View v in row) {
					v.Measure (cellSpec, ChildHeightSpec (v, limit));
					rowHeight = Math.Max (rowHeight, v.MeasuredHeight);
				}
				total += rowHeight;
			}
			SetMeasuredDimension (Resolve (width, widthMeasureSpec), Resolve (total, heightMeasureSpec));
		}

		IEnumerable<List<View>> Rows (int cols)
		{
			var items = Children.ToList ();
			for (int i = 0; i < items.Count; i += cols)
				yield return items.Skip (i).Take (cols).ToList ();
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			int cols = Columns (r - l), cell = (r - l) / cols, top = 0;
			foreach (var row in Rows (cols)) {
				int x = 0, rowHeight = 0;
				foreach (View v in row) {
					v.Layout (x, top, x + v.MeasuredWidth, top + v.MeasuredHeight);
					x += cell;
					rowHeight = Math.Max (rowHeight, v.MeasuredHeight);
				}
				top += rowHeight;
			}
		}

		public override bool OnTouchEvent (MotionEvent e)
		{
			int position = Children.ToList ().FindIndex (v => e.GetX () >= v.Left && e.GetX () < v.Right && e.GetY () >= v.Top && e.GetY () < v.Bottom);
			if (position < 0 || !HasItemClick || adapter == null)
				return base.OnTouchEvent (e);
			if (e.Action == MotionEventActions.Up)
				OnItemClick (GetChildAt (position), position, adapter.GetItemId (position));
			return true;
		}
	}

	public class ListView : AbsListView
	{
		public ListView (Context context) : base (context) { }
		public ListView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		internal override int Columns (int width) { return 1; }
	}

	// Columns: android:numColumns (a number, or auto_fit: as many of android:columnWidth as fit).
	public class GridView : AbsListView
	{
		readonly int numColumns = 1, columnWidth;

		public GridView (Context context) : base (context) { }

		public GridView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (int.TryParse (attrs?.GetAttributeValue (null, "numColumns"), out int n))
				numColumns = n;
			else if (attrs?.GetAttributeValue (null, "numColumns") == "auto_fit")
				numColumns = -1;
			string w = attrs?.GetAttributeValue (null, "columnWidth");
			if (w != null && float.TryParse (new string (w.TakeWhile (c => char.IsDigit (c) || c == '.').ToArray ()), NumberStyles.Float, CultureInfo.InvariantCulture, out float cw))
				columnWidth = (int) (cw * (w.EndsWith ("px") ? 1 : Device.Density));
		}

		internal override int Columns (int width)
		{
			return Math.Max (1, numColumns > 0 ? numColumns : columnWidth > 0 ? width / columnWidth : 1);
		}
	}

	// A button showing an image; without one it shows its android:contentDescription.
	public class ImageButton : ImageView
	{
		readonly string label;
		readonly Paint paint = new Paint { Color = Color.Black, TextSize = 14 };

		public ImageButton (Context context) : base (context) { Focusable = true; }

		public ImageButton (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Focusable = true;
			label = attrs?.GetAttributeValue (null, "contentDescription");
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int min = (int) (48 * Device.Density);
			SetMeasuredDimension (TextView.Fit (Math.Max (min, (int) paint.MeasureText (label) + 16), widthMeasureSpec), TextView.Fit (min, heightMeasureSpec));
		}

		protected override void OnDraw (Canvas canvas)
		{
			var frame = new Paint { Color = Color.Gray };
			frame.SetStyle (Paint.Style.Stroke);
			canvas.DrawRect (1, 1, Width - 1, Height - 1, frame);
			base.OnDraw (canvas);
			if (!string.IsNullOrEmpty (label))
				canvas.DrawText (label, (Width - paint.MeasureText (label)) / 2, (Height - paint.Ascent () - paint.Descent ()) / 2, paint);
		}
	}

	// Members of classes declared elsewhere in the stand-in (not partial there).
	public static class WidgetExtensions
	{
		// Toast.cancel: a toast here is shown at once, and nothing stays to take back.
		public static void Cancel (this Toast toast)
		{
		}

		// ImageView.setImageURI: a file: URI or a path is decoded from the file.
		public static void SetImageURI (this ImageView view, Android.Net.Uri uri)
		{
			string s = uri?.ToString ();
			string path = s != null && s.StartsWith ("file:") ? uri.Path : s;
			view.SetImageBitmap (path == null ? null : BitmapFactory.DecodeFile (path));
		}
	}
}

namespace Android.Views
{
	public partial class View
	{
		// The rotation is kept (views are drawn unrotated).
		public float Rotation { get; set; }

		public bool RequestFocusFromTouch ()
		{
			return RequestFocus ();
		}

		// Only no background (null) is drawn here.
		public void SetBackgroundDrawable (Drawable d)
		{
			if (d == null)
				SetBackgroundColor (Color.Transparent);
		}
	}
}

namespace Android.Graphics.Drawables
{
	public abstract class Drawable : Java.Lang.Object
	{
	}
}
