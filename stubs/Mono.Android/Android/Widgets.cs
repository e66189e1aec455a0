// Stand-in for Mono.Android, written for this project: the basic widgets and layouts, drawn
// plainly (text, boxes) on the SkiaSharp canvas.
using System;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;

namespace Android.Widget
{
	public enum Orientation
	{
		Horizontal = 0,
		Vertical = 1,
	}

	[Flags]
	public enum GravityFlags
	{
		NoGravity = 0,
		Left = 3,
		Right = 5,
		Top = 48,
		Bottom = 80,
		CenterVertical = 16,
		CenterHorizontal = 1,
		Center = 17,
	}

	public partial class TextView : View
	{
		string text = "";
		protected readonly Paint mPaint = new Paint { Color = Color.Black, TextSize = 16 };

		public TextView (Context context) : base (context) { }
		public TextView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			string t = attrs?.GetAttributeValue (null, "text");
			if (t != null)
				text = t;
		}

		public virtual string Text {
			get { return text; }
			set { text = value ?? ""; RequestLayout (); Invalidate (); }
		}

		public float TextSize {
			get { return mPaint.TextSize; }
			set { mPaint.TextSize = value; RequestLayout (); }
		}

		public GravityFlags Gravity { get; set; }

		public class EditorActionEventArgs : HandledEventArgs
		{
			public EditorActionEventArgs (bool handled, ImeAction actionId, KeyEvent e) : base (handled) { ActionId = actionId; Event = e; }
			public ImeAction ActionId { get; }
			public KeyEvent Event { get; }
		}

		public void SetText (string value) { Text = value; }
		public void SetTextColor (Color color) { mPaint.Color = color; Invalidate (); }
		public void SetTypeface (Typeface tf, TypefaceStyle style) { mPaint.SetTypeface (Typeface.Create (tf, style)); }

		protected virtual string Shown { get { return text; } }

		string[] Lines { get { return Shown.Split ('\n'); } }

		/// <summary>
		/// A fixed 8 px is added in place of the view's padding, which Android would use.
		/// </summary>
		protected override int SuggestedMinimumWidth {
			get { return (int) Math.Ceiling (Lines.Max (l => mPaint.MeasureText (l))) + 8; }
		}

		protected override int SuggestedMinimumHeight {
			get { return (int) Math.Ceiling (Lines.Length * (mPaint.Descent () - mPaint.Ascent ())) + 8; }
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (Fit (SuggestedMinimumWidth, widthMeasureSpec), Fit (SuggestedMinimumHeight, heightMeasureSpec));
		}

		internal static int Fit (int size, int spec)
		{
			switch (MeasureSpec.GetMode (spec)) {
			case MeasureSpecMode.Exactly: return MeasureSpec.GetSize (spec);
			case MeasureSpecMode.AtMost: return Math.Min (size, MeasureSpec.GetSize (spec));
			default: return size;
			}
		}

		protected override void OnDraw (Canvas canvas)
		{
			float lh = mPaint.Descent () - mPaint.Ascent ();
			string[] lines = Lines;
			float y = (Gravity & GravityFlags.CenterVertical) == GravityFlags.CenterVertical ? (Height - lh * lines.Length) / 2 : 4;
			foreach (string line in lines) {
				float x = (Gravity & GravityFlags.CenterHorizontal) == GravityFlags.CenterHorizontal ? (Width - mPaint.MeasureText (line)) / 2 : 4;
				canvas.DrawText (line, x, y - mPaint.Ascent (), mPaint);
				y += lh;
			}
		}
	}

	public class Button : TextView
	{
		public Button (Context context) : base (context) { Gravity = GravityFlags.Center; Focusable = true; }
		public Button (Context context, IAttributeSet attrs) : base (context, attrs) { Gravity = GravityFlags.Center; Focusable = true; }

		protected override void OnDraw (Canvas canvas)
		{
			var frame = new Paint { Color = Color.Gray };
			frame.SetStyle (Paint.Style.Stroke);
			canvas.DrawRect (1, 1, Width - 1, Height - 1, frame);
			base.OnDraw (canvas);
		}
	}

	public class CheckBox : Button
	{
		public CheckBox (Context context) : base (context) { Click += (s, e) => Checked = !Checked; }
		public CheckBox (Context context, IAttributeSet attrs) : base (context, attrs) { Click += (s, e) => Checked = !Checked; }

		/// <summary>
		/// Setting Checked neither redraws nor raises a change event, unlike Android's
		/// CompoundButton.
		/// </summary>
		public bool Checked { get; set; }
		protected override string Shown { get { return (Checked ? "[x] " : "[ ] ") + Text; } }
	}

	[Flags]
	public enum InputTypes
	{
		ClassText = 1,
		TextVariationPassword = 128,
	}

	public enum ImeAction
	{
		Unspecified = 0,
		None = 1,
		Go = 2,
		Search = 3,
		Send = 4,
		Next = 5,
		Done = 6,
	}

	// A text field: typed characters go into its text; Enter is its editor action, else the
	// focus moves on. While empty it shows its hint.
	public class EditText : TextView
	{
		readonly string hint;

		public EditText (Context context) : base (context) { Init (); }
		public EditText (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			Init ();
			if (attrs?.GetAttributeValue (null, "inputType")?.Contains ("Password") == true)
				InputType = InputTypes.ClassText | InputTypes.TextVariationPassword;
			hint = attrs?.GetAttributeValue (null, "hint");
		}

		void Init ()
		{
			Focusable = true;
			Click += (s, e) => RequestFocus ();
		}

		public InputTypes InputType { get; set; }
		public event EventHandler<EditorActionEventArgs> EditorAction;

		/// <summary>
		/// The index is ignored: this field has no cursor, and typing and Del always work at the
		/// end of the text.
		/// </summary>
		public void SetSelection (int index) { }

		protected override string Shown {
			get { return (InputType & InputTypes.TextVariationPassword) != 0 ? new string ('*', Text.Length) : Text; }
		}

		public override bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Enter) {
				var args = new EditorActionEventArgs (false, ImeAction.Unspecified, e);
				EditorAction?.Invoke (this, args);
				return args.Handled || Window.Of (this)?.FocusNext () == true;
			}
			if (keyCode == Keycode.Del) {
				if (Text.Length > 0)
					Text = Text.Substring (0, Text.Length - 1);
				return true;
			}
			if (e.UnicodeChar >= ' ') {
				Text += (char) e.UnicodeChar;
				return true;
			}
			return false;
		}

		public override bool DispatchKeyEvent (KeyEvent e)
		{
			if (e.Action == KeyEventActions.Multiple && e.Characters != null) {
				Text += e.Characters;
				return true;
			}
			return base.DispatchKeyEvent (e);
		}

		protected override void OnDraw (Canvas canvas)
		{
			var line = new Paint { Color = Color.Gray };
			canvas.DrawLine (0, Height - 2, Width, Height - 2, line);
			if (Text.Length == 0 && hint != null)
				canvas.DrawText (hint, 4, 4 - mPaint.Ascent (), new Paint { Color = Color.Gray, TextSize = mPaint.TextSize });
			else
				base.OnDraw (canvas);
		}
	}

	public class ImageView : View
	{
		Bitmap bitmap;

		public ImageView (Context context) : base (context) { }
		public ImageView (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public void SetImageBitmap (Bitmap bm) { bitmap = bm; Invalidate (); }

		public void SetImageResource (int resId)
		{
			string f = Android.Content.Res.Resources.File_ (resId);
			SetImageBitmap (f == null ? null : BitmapFactory.DecodeFile (f));
		}

		protected override void OnDraw (Canvas canvas)
		{
			if (bitmap != null)
				canvas.DrawBitmap (bitmap, null, new Rect (0, 0, Width, Height), null);
		}
	}

	public class FrameLayout : ViewGroup
	{
		public FrameLayout (Context context) : base (context) { }
		public FrameLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }
	}

	// Children of a relative layout are stacked as in a frame (the code uses no rules).
	public class RelativeLayout : ViewGroup
	{
		public RelativeLayout (Context context) : base (context) { }
		public RelativeLayout (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public void AddRule (LayoutRules verb) { Rules |= 1 << (int) verb; }
			internal int Rules;
		}

		// A child with the rule AlignParentBottom stands at the bottom.
		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			foreach (View c in Children.Where (c => c.Visibility != ViewStates.Gone)) {
				bool bottom = c.LayoutParameters is LayoutParams lp && (lp.Rules & 1 << (int) LayoutRules.AlignParentBottom) != 0;
				// Only AlignParentBottom is applied; AlignParentTop, CenterInParent and any other
				// rule is stored and ignored, while Android's RelativeLayout honours them.
				int top = bottom ? b - t - c.MeasuredHeight : 0;
				c.Layout (0, top, c.MeasuredWidth, top + c.MeasuredHeight);
			}
		}
	}

	public enum LayoutRules
	{
		AlignParentBottom = 12,
		AlignParentTop = 10,
		CenterInParent = 13,
	}

	// Children one after another, across or down; weights share out what is left.
	public class LinearLayout : ViewGroup
	{
		public LinearLayout (Context context) : base (context) { }
		public LinearLayout (Context context, IAttributeSet attrs) : base (context, attrs)
		{
			if (attrs?.GetAttributeValue (null, "orientation") == "vertical")
				Orientation = Orientation.Vertical;
		}

		public Orientation Orientation { get; set; }

		public new class LayoutParams : ViewGroup.LayoutParams
		{
			public LayoutParams (int width, int height) : base (width, height) { }
			public LayoutParams (int width, int height, float weight) : base (width, height) { Weight = weight; }
			public float Weight;
		}

		static float WeightOf (View c) { return c.LayoutParameters is LayoutParams lp ? lp.Weight : 0; }

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			bool v = Orientation == Orientation.Vertical;
			int mainSpec = v ? heightMeasureSpec : widthMeasureSpec, crossSpec = v ? widthMeasureSpec : heightMeasureSpec;
			int avail = MeasureSpec.GetSize (mainSpec), used = 0, cross = 0;
			var shown = Children.Where (c => c.Visibility != ViewStates.Gone).ToList ();
			float weights = shown.Sum (WeightOf);
			foreach (View c in shown.Where (c => WeightOf (c) == 0)) {
				var lp = c.LayoutParameters ?? new ViewGroup.LayoutParams (v ? ViewGroup.LayoutParams.MatchParent : ViewGroup.LayoutParams.WrapContent, v ? ViewGroup.LayoutParams.WrapContent : ViewGroup.LayoutParams.MatchParent);
				int main = MeasureSpec.MakeMeasureSpec (Math.Max (0, avail - used), MeasureSpecMode.AtMost);
				int mainDim = v ? lp.Height : lp.Width;
				if (mainDim >= 0)
					main = MeasureSpec.MakeMeasureSpec (mainDim, MeasureSpecMode.Exactly);
				int crossChild = ChildSpec (crossSpec, v ? lp.Width : lp.Height);
				if (v) c.Measure (crossChild, main); else c.Measure (main, crossChild);
				used += v ? c.MeasuredHeight : c.MeasuredWidth;
				cross = Math.Max (cross, v ? c.MeasuredWidth : c.MeasuredHeight);
			}
			int left = Math.Max (0, avail - used);
			foreach (View c in shown.Where (c => WeightOf (c) > 0)) {
				var lp = c.LayoutParameters;
				// A weighted child gets only its share of what is left, measured exactly, while
				// Android adds the share to the child's own measured size unless that size is 0;
				// for example 100 px left and weights 1 and 3 give shares of 25 and 75.
				int share = (int) (left * WeightOf (c) / weights);
				int main = MeasureSpec.MakeMeasureSpec (share, MeasureSpecMode.Exactly);
				int crossChild = ChildSpec (crossSpec, v ? lp.Width : lp.Height);
				if (v) c.Measure (crossChild, main); else c.Measure (main, crossChild);
				used += share;
				cross = Math.Max (cross, v ? c.MeasuredWidth : c.MeasuredHeight);
			}
			int w = v ? Resolve (cross, widthMeasureSpec) : Resolve (used, widthMeasureSpec);
			int h = v ? Resolve (used, heightMeasureSpec) : Resolve (cross, heightMeasureSpec);
			SetMeasuredDimension (w, h);
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			int pos = 0;
			foreach (View c in Children.Where (c => c.Visibility != ViewStates.Gone)) {
				if (Orientation == Orientation.Vertical) {
					c.Layout (0, pos, c.MeasuredWidth, pos + c.MeasuredHeight);
					pos += c.MeasuredHeight;
				} else {
					c.Layout (pos, 0, pos + c.MeasuredWidth, c.MeasuredHeight);
					pos += c.MeasuredWidth;
				}
			}
		}
	}
}
