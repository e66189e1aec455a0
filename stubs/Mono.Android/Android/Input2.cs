// Stand-in for Mono.Android, written for this project: gesture detectors, the keyboard view
// (keys from the app's keyboard XML), animations.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Util;
using Android.Views;
using Res = Android.Content.Res.Resources;

namespace Android.Views
{
	// Taps, double taps, scrolls and flings out of a touch's events.
	public class GestureDetector : Java.Lang.Object
	{
		const int TouchSlop = 8, DoubleTapTimeout = 300, LongPressTimeout = 500;
		readonly IOnGestureListener listener;
		MotionEvent down, lastUp;
		bool moved, doubleTap;
		float lastX, lastY;
		int taps;

		public GestureDetector (Context context, IOnGestureListener listener)
		{
			this.listener = listener;
		}

		public bool OnTouchEvent (MotionEvent e)
		{
			if (e.PointerCount > 1)
				return false;
			switch (e.Action) {
			case MotionEventActions.Down:
				doubleTap = lastUp != null && e.EventTime - lastUp.EventTime < DoubleTapTimeout;
				down = e;
				moved = false;
				lastX = e.GetX ();
				lastY = e.GetY ();
				taps++;
				if (doubleTap && listener is IOnDoubleTapListener d) {
					d.OnDoubleTap (e);
					d.OnDoubleTapEvent (e);
				}
				// OnShowPress is called at once on a down, while Android waits a short tap timeout
				// before calling it.
				listener.OnShowPress (e);
				return listener.OnDown (e);
			case MotionEventActions.Move:
				if (down == null)
					return false;
				if (!moved && Math.Abs (e.GetX () - down.GetX ()) < TouchSlop && Math.Abs (e.GetY () - down.GetY ()) < TouchSlop)
					return false;
				moved = true;
				bool r = listener.OnScroll (down, e, lastX - e.GetX (), lastY - e.GetY ());
				lastX = e.GetX ();
				lastY = e.GetY ();
				return r;
			case MotionEventActions.Up:
				if (down == null)
					return false;
				MotionEvent start = down;
				down = null;
				if (doubleTap && listener is IOnDoubleTapListener dt) {
					dt.OnDoubleTapEvent (e);
					lastUp = null;
					return true;
				}
				// Any up after moving past the slop is a fling here, with the average velocity
				// from down to up, while Android needs a minimum velocity measured with a velocity
				// tracker.
				if (moved) {
					float dtime = Math.Max (1, e.EventTime - start.EventTime) / 1000f;
					return listener.OnFling (start, e, (e.GetX () - start.GetX ()) / dtime, (e.GetY () - start.GetY ()) / dtime);
				}
				// A long press is found only when the finger lifts, and no tap follows it, while
				// Android fires it after the timeout with the finger still down.
				if (e.EventTime - start.EventTime >= LongPressTimeout) {
					listener.OnLongPress (start);
					return true;
				}
				lastUp = e;
				bool handled = listener.OnSingleTapUp (e);
				int tap = taps;
				if (listener is IOnDoubleTapListener st)
					new Handler ().PostDelayed (() => { if (taps == tap) st.OnSingleTapConfirmed (e); }, DoubleTapTimeout);
				return handled;
			}
			return false;
		}

		public interface IOnGestureListener
		{
			bool OnDown (MotionEvent e);
			bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY);
			void OnLongPress (MotionEvent e);
			bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY);
			void OnShowPress (MotionEvent e);
			bool OnSingleTapUp (MotionEvent e);
		}

		public interface IOnDoubleTapListener
		{
			bool OnDoubleTap (MotionEvent e);
			bool OnDoubleTapEvent (MotionEvent e);
			bool OnSingleTapConfirmed (MotionEvent e);
		}

		public class SimpleOnGestureListener : Java.Lang.Object, IOnGestureListener, IOnDoubleTapListener
		{
			public virtual bool OnDown (MotionEvent e) { return false; }
			public virtual bool OnFling (MotionEvent e1, MotionEvent e2, float velocityX, float velocityY) { return false; }
			public virtual void OnLongPress (MotionEvent e) { }
			public virtual bool OnScroll (MotionEvent e1, MotionEvent e2, float distanceX, float distanceY) { return false; }
			public virtual void OnShowPress (MotionEvent e) { }
			public virtual bool OnSingleTapUp (MotionEvent e) { return false; }
			public virtual bool OnDoubleTap (MotionEvent e) { return false; }
			public virtual bool OnDoubleTapEvent (MotionEvent e) { return false; }
			public virtual bool OnSingleTapConfirmed (MotionEvent e) { return false; }
		}
	}

	// A pinch out of two fingers' events: the scale is the change of the span between them.
	public class ScaleGestureDetector : Java.Lang.Object
	{
		readonly IOnScaleGestureListener listener;
		float span;
		bool scaling;

		public ScaleGestureDetector (Context context, IOnScaleGestureListener listener)
		{
			this.listener = listener;
		}

		public float ScaleFactor { get; private set; } = 1;
		public float FocusX { get; private set; }
		public float FocusY { get; private set; }
		public bool IsInProgress { get { return scaling; } }

		public bool OnTouchEvent (MotionEvent e)
		{
			if (e.PointerCount < 2 || e.Action == MotionEventActions.Up) {
				if (scaling) {
					scaling = false;
					listener.OnScaleEnd (this);
				}
				return false;
			}
			float dx = e.GetX (1) - e.GetX (0), dy = e.GetY (1) - e.GetY (0);
			float now = (float) Math.Sqrt (dx * dx + dy * dy);
			FocusX = (e.GetX (0) + e.GetX (1)) / 2;
			FocusY = (e.GetY (0) + e.GetY (1)) / 2;
			if (!scaling) {
				span = now;
				scaling = listener.OnScaleBegin (this);
				return true;
			}
			ScaleFactor = span == 0 ? 1 : now / span;
			if (listener.OnScale (this))
				span = now;
			return true;
		}

		public interface IOnScaleGestureListener
		{
			bool OnScale (ScaleGestureDetector detector);
			bool OnScaleBegin (ScaleGestureDetector detector);
			void OnScaleEnd (ScaleGestureDetector detector);
		}

		public class SimpleOnScaleGestureListener : Java.Lang.Object, IOnScaleGestureListener
		{
			public virtual bool OnScale (ScaleGestureDetector detector) { return false; }
			public virtual bool OnScaleBegin (ScaleGestureDetector detector) { return true; }
			public virtual void OnScaleEnd (ScaleGestureDetector detector) { }
		}
	}
}

namespace Android.Views.Animations
{
	public class Animation : Java.Lang.Object
	{
	}

	public static class AnimationUtils
	{
		public static Animation LoadAnimation (Context context, int id)
		{
			// The returned Animation is empty, unlike Android, which builds it from the animation
			// resource.
			Res.Name (id);
			return new Animation ();
		}
	}
}

namespace Android.InputMethodServices
{
	// A keyboard: the rows of the keyboard file for the given mode (keyboardMode="@xml/<mode>").
	public class Keyboard : Java.Lang.Object
	{
		static readonly XNamespace A = "http://schemas.android.com/apk/res/android";
		readonly List<Key> keys = new List<Key> ();

		public Keyboard (Context context, int xmlLayoutResId, int modeId)
		{
			string mode = "@xml/" + Res.Name (modeId).name;
			XElement root = XDocument.Load (Res.File_ (xmlLayoutResId)).Root;
			// Every row is 48 pixels high and android:keyHeight is not read, unlike Android.
			int y = 0, h = 48;
			// Rows without android:keyboardMode are skipped here, while Android keeps such rows
			// for every mode.
			foreach (XElement row in root.Elements ("Row").Where (r => (string) r.Attribute (A + "keyboardMode") == mode)) {
				int x = 0;
				foreach (XElement k in row.Elements ("Key")) {
					string width = (string) k.Attribute (A + "keyWidth") ?? "10%p";
					int w = width.EndsWith ("%p") ? (int) (float.Parse (width.TrimEnd ('%', 'p'), CultureInfo.InvariantCulture) * 10) : 100;
					string codes = (string) k.Attribute (A + "codes");
					keys.Add (new Key {
						Codes = codes == null ? new int [0] : codes.Split (',').Select (c => int.Parse (c.Trim (), CultureInfo.InvariantCulture)).ToArray (),
						Label = (string) k.Attribute (A + "keyLabel"),
						Text = (string) k.Attribute (A + "keyOutputText"),
						X = x, Y = y, Width = w, Height = h,
					});
					x += w;
				}
				y += h;
			}
			Height = y;
		}

		// Key positions: X and Width in thousandths of the keyboard's width, Y and Height in pixels.
		public IList<Key> Keys { get { return keys; } }
		public int Height { get; }

		public class Key : Java.Lang.Object
		{
			public int[] Codes;
			public string Label;
			public string Text;
			public int X, Y, Width, Height;
		}
	}

	public class KeyboardView : View
	{
		Keyboard keyboard;

		public KeyboardView (Context context, IAttributeSet attrs) : base (context, attrs)
		{
		}

		public Keyboard Keyboard {
			get { return keyboard; }
			set { keyboard = value; RequestLayout (); Invalidate (); }
		}

		public IOnKeyboardActionListener OnKeyboardActionListener { get; set; }
		public bool PreviewEnabled { get; set; }

		protected override void OnMeasure (int widthMeasureSpec, int heightMeasureSpec)
		{
			SetMeasuredDimension (MeasureSpec.GetSize (widthMeasureSpec) > 0 ? MeasureSpec.GetSize (widthMeasureSpec) : Android.StandIn.Device.ScreenWidth, keyboard?.Height ?? 0);
		}

		protected override void OnDraw (Canvas canvas)
		{
			if (keyboard == null)
				return;
			var frame = new Paint { Color = Color.Gray };
			frame.SetStyle (Paint.Style.Stroke);
			var text = new Paint { Color = Color.White, TextSize = 18, TextAlign = Paint.Align.Center };
			canvas.DrawRect (0, 0, Width, Height, new Paint { Color = Color.Argb (255, 40, 40, 40) });
			foreach (var k in keyboard.Keys) {
				float x = k.X * Width / 1000f, w = k.Width * Width / 1000f;
				canvas.DrawRect (x + 1, k.Y + 1, x + w - 1, k.Y + k.Height - 1, frame);
				canvas.DrawText (k.Label ?? k.Text ?? "", x + w / 2, k.Y + k.Height / 2 + 6, text);
			}
		}

		// A key pressed where the finger lifts: its text, else its code.
		public override bool OnTouchEvent (MotionEvent e)
		{
			// OnPress, OnRelease and the swipe callbacks are never called here, and a key acts
			// only on the up event.
			if (keyboard == null || e.Action != MotionEventActions.Up)
				return keyboard != null;
			foreach (var k in keyboard.Keys) {
				float x = k.X * Width / 1000f, w = k.Width * Width / 1000f;
				if (e.GetX () >= x && e.GetX () < x + w && e.GetY () >= k.Y && e.GetY () < k.Y + k.Height) {
					if (k.Text != null)
						OnKeyboardActionListener?.OnText (new Java.Lang.String (k.Text));
					else if (k.Codes.Length > 0)
						OnKeyboardActionListener?.OnKey ((Keycode) k.Codes [0], k.Codes.Select (c => (Keycode) c).ToArray ());
					return true;
				}
			}
			return true;
		}

		public interface IOnKeyboardActionListener
		{
			void OnKey (Keycode primaryCode, Keycode[] keyCodes);
			void OnPress (Keycode primaryCode);
			void OnRelease (Keycode primaryCode);
			void OnText (Java.Lang.ICharSequence text);
			void SwipeDown ();
			void SwipeLeft ();
			void SwipeRight ();
			void SwipeUp ();
		}
	}
}
