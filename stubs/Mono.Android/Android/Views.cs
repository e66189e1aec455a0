// Stand-in for Mono.Android, written for this project: views, the window, key and touch events.
// Views measure, lay out and draw themselves onto a SkiaSharp canvas; the device stand-in
// delivers keys to the focused view and touches to the view under the finger.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Util;

namespace Android.Views
{
	public enum ViewStates
	{
		Visible = 0,
		Invisible = 4,
		Gone = 8,
	}

	public enum LayerType
	{
		None = 0,
		Software = 1,
		Hardware = 2,
	}

	[Flags]
	public enum SystemUiFlags
	{
		Visible = 0,
		LowProfile = 1,
		HideNavigation = 2,
		Fullscreen = 4,
		LayoutHideNavigation = 512,
		Immersive = 2048,
	}

	public enum StatusBarVisibility
	{
		Visible = 0,
	}

	public partial class View : Java.Lang.Object
	{
		public const int NoId = -1;
		View parent;
		ViewStates visibility;
		bool layoutRequested = true;
		internal int mLeft, mTop, mWidth, mHeight, mMeasuredWidth, mMeasuredHeight;

		public View (Context context)
		{
			Context = context;
			Id = NoId;
		}

		public View (Context context, IAttributeSet attrs) : this (context)
		{
			if (attrs != null)
				Id = attrs.Id;
		}

		protected View (IntPtr javaReference, JniHandleOwnership transfer)
		{
		}

		public Context Context { get; }
		public virtual int Id { get; set; }
		public object Tag { get; set; }
		public bool Focusable { get; set; }
		public bool FocusableInTouchMode { get; set; }
		public StatusBarVisibility SystemUiVisibility { get; set; }
		public ViewGroup.LayoutParams LayoutParameters { get; set; }
		public Color BackgroundColor { get; private set; }
		public int PaddingLeft { get; private set; }
		public int PaddingTop { get; private set; }
		public int PaddingRight { get; private set; }
		public int PaddingBottom { get; private set; }

		public IViewParent Parent {
			get { return parent as IViewParent; }
		}

		internal View ParentView {
			get { return parent; }
			set { parent = value; }
		}

		public ViewStates Visibility {
			get { return visibility; }
			set { visibility = value; RequestLayout (); }
		}

		public int Left { get { return mLeft; } }
		public int Top { get { return mTop; } }
		public int Right { get { return mLeft + mWidth; } }
		public int Bottom { get { return mTop + mHeight; } }
		public int Width { get { return mWidth; } }
		public int Height { get { return mHeight; } }
		public int MeasuredWidth { get { return mMeasuredWidth; } }
		public int MeasuredHeight { get { return mMeasuredHeight; } }

		public Android.Content.Res.Resources Resources {
			get { return Context.Resources; }
		}

		public virtual void SetBackgroundColor (Color color)
		{
			BackgroundColor = color;
			Invalidate ();
		}

		/// <summary>
		/// The layer type and paint are ignored here, while Android's SetLayerType switches the
		/// view to a hardware, software or no layer.
		/// </summary>
		public void SetLayerType (LayerType type, Paint paint)
		{
		}

		/// <summary>
		/// The flag is ignored, so OnDraw still runs; on Android, passing true lets a view skip its
		/// own drawing.
		/// </summary>
		public void SetWillNotDraw (bool willNotDraw)
		{
		}

		// Measuring: a view takes what its layout parameters ask for, else all it is offered.
		public void Measure (int widthMeasureSpec, int heightMeasureSpec)
		{
			OnMeasure (widthMeasureSpec, heightMeasureSpec);
		}

		protected virtual void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (GetDefaultSize (SuggestedMinimumWidth, widthMeasureSpec), GetDefaultSize (SuggestedMinimumHeight, heightMeasureSpec));
		}

		/// <summary>
		/// Always 0 in this stub, while Android takes the larger of the view's minimum size and its
		/// background's minimum size.
		/// </summary>
		protected virtual int SuggestedMinimumWidth { get { return 0; } }
		protected virtual int SuggestedMinimumHeight { get { return 0; } }

		public static int GetDefaultSize (int size, int measureSpec)
		{
			switch (MeasureSpec.GetMode (measureSpec)) {
			case MeasureSpecMode.Unspecified:
				return size;
			default:
				return MeasureSpec.GetSize (measureSpec);
			}
		}

		protected void SetMeasuredDimension (int measuredWidth, int measuredHeight)
		{
			mMeasuredWidth = measuredWidth;
			mMeasuredHeight = measuredHeight;
		}

		public void Layout (int l, int t, int r, int b)
		{
			bool changed = l != mLeft || t != mTop || r - l != mWidth || b - t != mHeight;
			int oldw = mWidth, oldh = mHeight;
			mLeft = l;
			mTop = t;
			mWidth = r - l;
			mHeight = b - t;
			// OnSizeChanged also runs when only the position moved, because changed counts l and
			// t; Android calls it only when the width or height changed.
			if (changed)
				OnSizeChanged (mWidth, mHeight, oldw, oldh);
			OnLayout (changed, l, t, r, b);
			layoutRequested = false;
		}

		protected virtual void OnSizeChanged (int w, int h, int oldw, int oldh) { }
		protected virtual void OnLayout (bool changed, int left, int top, int right, int bottom) { }

		public virtual void RequestLayout ()
		{
			layoutRequested = true;
			parent?.RequestLayout ();
		}

		internal bool IsLayoutRequested {
			get { return layoutRequested; }
		}

		public void Invalidate ()
		{
			// Sets one static flag shared by all windows rather than marking this view's own area
			// as Android does.
			Window.Dirty = true;
		}

		public void PostInvalidate ()
		{
			Window.Dirty = true;
		}

		public bool Post (Action action)
		{
			return new Handler ().Post (action);
		}

		// Drawing: the background, then the view's own drawing, then its children.
		public virtual void Draw (Canvas canvas)
		{
			if (BackgroundColor.A != 0)
				canvas.DrawColor (BackgroundColor);
			OnDraw (canvas);
			DispatchDraw (canvas);
		}

		protected virtual void OnDraw (Canvas canvas) { }
		protected virtual void DispatchDraw (Canvas canvas) { }

		// Touches: the listeners of the view, then its own handling.
		public event EventHandler<TouchEventArgs> Touch;
		public event EventHandler Click;
		public event EventHandler<KeyEventArgs> KeyPress;

		/// <summary>
		/// The listener is dropped and never called, unlike Android, which offers keys to it before
		/// the view's own handling.
		/// </summary>
		public void SetOnKeyListener (IOnKeyListener l) { }

		/// <summary>
		/// No animation runs in this stub; Android starts animating the view at once.
		/// </summary>
		public void StartAnimation (Android.Views.Animations.Animation animation) { }

		public interface IOnKeyListener
		{
		}

		public bool HasOnClickListeners {
			get { return Click != null; }
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			if (Touch != null) {
				var args = new TouchEventArgs (true, e);
				Touch (this, args);
				if (args.Handled)
					return true;
			}
			return OnTouchEvent (e);
		}

		public virtual bool OnTouchEvent (MotionEvent e)
		{
			if (Click != null) {
				if (e.Action == MotionEventActions.Up)
					PerformClick ();
				return true;
			}
			return false;
		}

		public virtual bool PerformClick ()
		{
			Click?.Invoke (this, EventArgs.Empty);
			return Click != null;
		}

		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			if (KeyPress != null) {
				var args = new KeyEventArgs (true, e.KeyCode, e);
				KeyPress (this, args);
				if (args.Handled)
					return true;
			}
			return e.Action == KeyEventActions.Down ? OnKeyDown (e.KeyCode, e) : e.Action == KeyEventActions.Up && OnKeyUp (e.KeyCode, e);
		}

		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e) { return false; }
		public virtual bool OnKeyUp (Keycode keyCode, KeyEvent e) { return false; }

		// The focus goes to this view, or to its first focusable view when it can't take it.
		public bool RequestFocus ()
		{
			Window w = Window.Of (this);
			View v = Window.Focusables (this).FirstOrDefault ();
			if (w == null || v == null)
				return false;
			w.CurrentFocus = v;
			return true;
		}

		public bool IsFocused {
			get { return Window.Of (this)?.CurrentFocus == this; }
		}

		public IBinder WindowToken {
			// Always null here, while Android gives the token of the window the view is attached
			// to and null only while detached.
			get { return null; }
		}

		public View RootView {
			get { View v = this; while (v.parent != null) v = v.parent; return v; }
		}

		public virtual View FindViewById (int id)
		{
			return id == Id ? this : null;
		}

		public T FindViewById<T> (int id) where T : View
		{
			return FindViewById (id) as T;
		}

		// Where this view stands on the screen.
		internal (int x, int y) ScreenOffset {
			get {
				int x = mLeft, y = mTop;
				for (View p = parent; p != null; p = p.parent) {
					x += p.mLeft;
					y += p.mTop;
				}
				return (x, y);
			}
		}

		public class TouchEventArgs : HandledEventArgs
		{
			public TouchEventArgs (bool handled, MotionEvent e) : base (handled) { Event = e; }
			public MotionEvent Event { get; }
		}

		public class KeyEventArgs : HandledEventArgs
		{
			public KeyEventArgs (bool handled, Keycode keyCode, KeyEvent e) : base (handled) { KeyCode = keyCode; Event = e; }
			public Keycode KeyCode { get; }
			public KeyEvent Event { get; }
		}
	}

	public class HandledEventArgs : EventArgs
	{
		public HandledEventArgs (bool handled) { Handled = handled; }
		public bool Handled { get; set; }
	}

	public interface IViewParent
	{
	}

	public enum MeasureSpecMode
	{
		Unspecified = 0,
		Exactly = 1073741824,
		AtMost = -2147483648,
	}

	public static class MeasureSpec
	{
		public static int MakeMeasureSpec (int size, MeasureSpecMode mode) { return (size & 0x3fffffff) | (int) mode; }
		public static int GetSize (int measureSpec) { return measureSpec & 0x3fffffff; }
		public static MeasureSpecMode GetMode (int measureSpec) { return (MeasureSpecMode) (measureSpec & unchecked ((int) 0xc0000000)); }
	}

	// A view that holds others. By default its children are stacked over it (as a FrameLayout).
	public partial class ViewGroup : View, IViewParent
	{
		readonly List<View> children = new List<View> ();

		public ViewGroup (Context context) : base (context) { }
		public ViewGroup (Context context, IAttributeSet attrs) : base (context, attrs) { }

		public int ChildCount {
			get { return children.Count; }
		}

		public View GetChildAt (int index)
		{
			return index >= 0 && index < children.Count ? children [index] : null;
		}

		internal IEnumerable<View> Children {
			get { return children; }
		}

		public virtual void AddView (View child)
		{
			AddView (child, -1);
		}

		public virtual void AddView (View child, int index)
		{
			// A child that already has a parent is moved here silently, and an index past the end
			// appends; Android throws in both cases.
			if (child.ParentView is ViewGroup old)
				old.RemoveView (child);
			child.ParentView = this;
			if (index < 0 || index > children.Count)
				children.Add (child);
			else
				children.Insert (index, child);
			RequestLayout ();
			Invalidate ();
		}

		public virtual void AddView (View child, LayoutParams lp)
		{
			child.LayoutParameters = lp;
			AddView (child);
		}

		public virtual void AddView (View child, int width, int height)
		{
			AddView (child, new LayoutParams (width, height));
		}

		public virtual void RemoveView (View child)
		{
			if (children.Remove (child))
				child.ParentView = null;
			RequestLayout ();
			Invalidate ();
		}

		public virtual void RemoveAllViews ()
		{
			foreach (View c in children.ToList ())
				RemoveView (c);
		}

		public override View FindViewById (int id)
		{
			if (id == Id)
				return this;
			foreach (View c in children) {
				View v = c.FindViewById (id);
				if (v != null)
					return v;
			}
			return null;
		}

		/// <summary>
		/// Padding and the parent's mode are ignored: under an Unspecified parent a wrap-content
		/// child gets AtMost of the parent size and a match-parent child Exactly that size, while
		/// Android passes Unspecified on.
		/// </summary>
		protected static int ChildSpec (int parentSpec, int childDimension)
		{
			int size = MeasureSpec.GetSize (parentSpec);
			if (childDimension >= 0)
				return MeasureSpec.MakeMeasureSpec (childDimension, MeasureSpecMode.Exactly);
			if (childDimension == LayoutParams.MatchParent)
				return MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.Exactly);
			return MeasureSpec.MakeMeasureSpec (size, MeasureSpecMode.AtMost);
		}

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			int w = 0, h = 0;
			foreach (View c in children.Where (c => c.Visibility != ViewStates.Gone)) {
				var lp = c.LayoutParameters ?? new LayoutParams (LayoutParams.MatchParent, LayoutParams.MatchParent);
				c.Measure (ChildSpec (widthMeasureSpec, lp.Width), ChildSpec (heightMeasureSpec, lp.Height));
				w = Math.Max (w, c.MeasuredWidth);
				h = Math.Max (h, c.MeasuredHeight);
			}
			SetMeasuredDimension (Resolve (w, widthMeasureSpec), Resolve (h, heightMeasureSpec));
		}

		protected static int Resolve (int size, int spec)
		{
			switch (MeasureSpec.GetMode (spec)) {
			case MeasureSpecMode.Exactly: return MeasureSpec.GetSize (spec);
			case MeasureSpecMode.AtMost: return Math.Min (size, MeasureSpec.GetSize (spec));
			default: return size;
			}
		}

		protected override void OnLayout (bool changed, int l, int t, int r, int b)
		{
			foreach (View c in children.Where (c => c.Visibility != ViewStates.Gone))
				c.Layout (0, 0, c.MeasuredWidth, c.MeasuredHeight);
		}

		protected override void DispatchDraw (Canvas canvas)
		{
			foreach (View c in children.Where (c => c.Visibility == ViewStates.Visible).ToList ()) {
				canvas.Save ();
				canvas.Translate (c.Left, c.Top);
				canvas.ClipRect (0, 0, c.Width, c.Height);
				c.Draw (canvas);
				canvas.Restore ();
			}
		}

		// A touch goes to the topmost child under it (in its own coordinates), else to this view.
		public override bool DispatchTouchEvent (MotionEvent e)
		{
			for (int i = children.Count - 1; i >= 0; i--) {
				View c = children [i];
				if (c.Visibility != ViewStates.Visible || !(e.GetX () >= c.Left && e.GetX () < c.Right && e.GetY () >= c.Top && e.GetY () < c.Bottom))
					continue;
				MotionEvent inner = e.Offset (-c.Left, -c.Top);
				if (c.DispatchTouchEvent (inner))
					return true;
			}
			return base.DispatchTouchEvent (e);
		}

		public class LayoutParams : Java.Lang.Object
		{
			public const int MatchParent = -1;
			public const int FillParent = -1;
			public const int WrapContent = -2;

			public LayoutParams (int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width;
			public int Height;
		}
	}

	[Flags]
	public enum WindowManagerFlags
	{
		KeepScreenOn = 128,
		Fullscreen = 1024,
	}

	public enum WindowManagerTypes
	{
		SystemAlert = 2003,
	}

	// An activity's or a dialog's window: its decor view holds the content.
	public class Window : Java.Lang.Object
	{
		internal static bool Dirty = true;
		readonly FrameDecor decor;

		internal Window (Context context)
		{
			decor = new FrameDecor (context, this);
		}

		public View DecorView {
			get { return decor; }
		}

		public View CurrentFocus { get; internal set; }
		public WindowManagerFlags Flags { get; private set; }
		public WindowManagerTypes Type { get; private set; }

		public void AddFlags (WindowManagerFlags flags) { Flags |= flags; }
		public void ClearFlags (WindowManagerFlags flags) { Flags &= ~flags; }
		public void SetType (WindowManagerTypes type) { Type = type; }

		internal void SetContent (View content)
		{
			decor.RemoveAllViews ();
			if (content != null)
				decor.AddView (content);
		}

		internal View Content {
			get { return decor.GetChildAt (0); }
		}

		internal static Window Of (View v)
		{
			return (v.RootView as FrameDecor)?.Owner;
		}

		// The visible views that can take the focus, in the order of the layout.
		internal static IEnumerable<View> Focusables (View v)
		{
			if (v.Visibility != ViewStates.Visible)
				yield break;
			if (v.Focusable)
				yield return v;
			if (v is ViewGroup g)
				foreach (View c in g.Children)
					foreach (View f in Focusables (c))
						yield return f;
		}

		// When the window shows and nothing in it has the focus, its first focusable view takes it.
		internal void FocusFirst ()
		{
			if (CurrentFocus == null || Of (CurrentFocus) != this)
				CurrentFocus = Focusables (decor).FirstOrDefault ();
		}

		// The focus moves on to the next focusable view (Tab, or Enter that a field leaves unhandled).
		internal bool FocusNext ()
		{
			View next = Focusables (decor).SkipWhile (v => v != CurrentFocus).Skip (1).FirstOrDefault ();
			if (next != null)
				CurrentFocus = next;
			return next != null;
		}

		// A key that nothing in the window took: Tab moves the focus on.
		internal bool Navigate (KeyEvent e)
		{
			return e.KeyCode == Keycode.Tab && e.Action == KeyEventActions.Down && FocusNext ();
		}

		// Measures and lays the content out at the given size.
		internal void LayoutAt (int width, int height)
		{
			decor.Measure (MeasureSpec.MakeMeasureSpec (width, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (height, MeasureSpecMode.Exactly));
			decor.Layout (0, 0, width, height);
		}

		sealed class FrameDecor : ViewGroup
		{
			public FrameDecor (Context context, Window owner) : base (context) { Owner = owner; }
			public Window Owner { get; }
		}
	}
}
