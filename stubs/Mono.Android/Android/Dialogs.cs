// Stand-in for Mono.Android, written for this project: dialogs and toasts. A dialog shown goes
// over the screen, takes the keys and touches, and is reported to the device stand-in.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.StandIn;
using Android.Views;
using Android.Widget;

namespace Android.App
{
	public class Dialog : Java.Lang.Object, IDialogInterface
	{
		readonly Window window;
		bool cancelable = true;

		public Dialog (Context context)
		{
			Context = context;
			window = new Window (context);
		}

		public Context Context { get; }
		public Window Window { get { return window; } }
		public bool IsShowing { get; private set; }

		public event EventHandler DismissEvent;
		public event EventHandler ShowEvent;
		public event EventHandler CancelEvent;
		public event EventHandler<DialogKeyEventArgs> KeyPress;

		public void SetContentView (View view) { window.SetContent (view); }
		public void SetCancelable (bool flag) { cancelable = flag; }
		/// <summary>
		/// This stub ignores the setting, so a touch outside the dialog never cancels it. Android
		/// cancels on such a touch when this is set to true.
		/// </summary>
		public void SetCanceledOnTouchOutside (bool cancel) { }

		// On the UI thread; from another thread it is posted there.
		static void OnUi (Action a)
		{
			if (Android.OS.Looper.MyLooper () != null)
				a ();
			else
				new Android.OS.Handler ().Post (a);
		}

		public virtual void Show ()
		{
			OnUi (() => {
				if (IsShowing)
					return;
				IsShowing = true;
				lock (Device.Dialogs) {
					Device.Dialogs.Remove (this);
					Device.Dialogs.Add (this);
				}
				OnShow ();
				window.FocusFirst ();
				ShowEvent?.Invoke (this, EventArgs.Empty);
				Device.OnDialogShown (this);
			});
		}

		protected virtual void OnShow () { }

		public void Dismiss ()
		{
			OnUi (() => {
				if (!IsShowing)
					return;
				IsShowing = false;
				lock (Device.Dialogs)
					Device.Dialogs.Remove (this);
				DismissEvent?.Invoke (this, EventArgs.Empty);
			});
		}

		internal void Leak ()
		{
			IsShowing = false;
			Device.Dialogs.Remove (this);
		}

		public void Cancel ()
		{
			CancelEvent?.Invoke (this, EventArgs.Empty);
			Dismiss ();
		}

		/// <summary>
		/// In this stub Hide dismisses the dialog and raises DismissEvent. On Android it only hides
		/// the window, and the dialog is not dismissed.
		/// </summary>
		public void Hide () { Dismiss (); }

		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			if (KeyPress != null) {
				var args = new DialogKeyEventArgs (true, e.KeyCode, e);
				KeyPress (this, args);
				if (args.Handled)
					return true;
			}
			View focus = window.CurrentFocus;
			if (focus != null && focus.DispatchKeyEvent (e))
				return true;
			if (e.KeyCode == Keycode.Back && e.Action == KeyEventActions.Up && cancelable) {
				Cancel ();
				return true;
			}
			return window.Navigate (e);
		}

		public virtual bool DispatchTouchEvent (MotionEvent e)
		{
			var (x, y) = Bounds;
			return window.DecorView.DispatchTouchEvent (e.Offset (-x, -y));
		}

		// Where the dialog stands: centred, as wide as most of the screen, as high as its content.
		internal (int x, int y) Bounds {
			get {
				int w = Device.ScreenWidth * 9 / 10, max = Device.ScreenHeight * 8 / 10;
				View content = window.Content;
				int h = 0;
				if (content != null) {
					content.Measure (MeasureSpec.MakeMeasureSpec (w, MeasureSpecMode.Exactly), MeasureSpec.MakeMeasureSpec (max, MeasureSpecMode.AtMost));
					h = Math.Min (content.MeasuredHeight, max);
				}
				window.LayoutAt (w, h);
				return ((Device.ScreenWidth - w) / 2, (Device.ScreenHeight - h) / 2);
			}
		}

		internal void DrawOn (Canvas canvas)
		{
			var (x, y) = Bounds;
			canvas.Save ();
			canvas.Translate (x, y);
			var frame = new Paint { Color = Color.White };
			canvas.DrawRect (0, 0, window.DecorView.Width, window.DecorView.Height, frame);
			window.DecorView.Draw (canvas);
			canvas.Restore ();
		}

		public class DialogKeyEventArgs : HandledEventArgs
		{
			public DialogKeyEventArgs (bool handled, Keycode keyCode, KeyEvent e) : base (handled) { KeyCode = keyCode; Event = e; }
			public Keycode KeyCode { get; }
			public KeyEvent Event { get; }
		}
	}

	public class AlertDialog : Dialog
	{
		readonly TextView title, message;
		readonly FrameLayout custom;
		readonly LinearLayout buttons;
		readonly Dictionary<int, Button> buttonViews = new Dictionary<int, Button> ();

		protected AlertDialog (Context context) : base (context)
		{
			var root = new LinearLayout (context) { Orientation = Orientation.Vertical };
			title = new TextView (context) { TextSize = 20, Visibility = ViewStates.Gone };
			message = new TextView (context) { Visibility = ViewStates.Gone };
			custom = new FrameLayout (context) { Visibility = ViewStates.Gone };
			buttons = new LinearLayout (context) { Orientation = Orientation.Horizontal };
			foreach (View v in new View [] { title, message, custom, buttons })
				root.AddView (v, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
			SetContentView (root);
		}

		public string Title { get { return title.Text; } }
		public string Message { get { return message.Text; } }

		public void SetTitle (string text) { title.Text = text; title.Visibility = ViewStates.Visible; }
		public void SetMessage (string text) { message.Text = text; message.Visibility = ViewStates.Visible; }

		public void SetView (View view)
		{
			custom.RemoveAllViews ();
			custom.AddView (view, new ViewGroup.LayoutParams (ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.WrapContent));
			custom.Visibility = ViewStates.Visible;
		}

		public void SetButton (int whichButton, string text, EventHandler<DialogClickEventArgs> handler)
		{
			var b = new Button (Context) { Text = text };
			b.Click += (s, e) => {
				handler?.Invoke (this, new DialogClickEventArgs (whichButton));
				Dismiss ();
			};
			buttonViews [whichButton] = b;
			buttons.RemoveAllViews ();
			foreach (int which in new [] { (int) DialogButtonType.Neutral, (int) DialogButtonType.Negative, (int) DialogButtonType.Positive })
				if (buttonViews.TryGetValue (which, out Button v))
					buttons.AddView (v, new LinearLayout.LayoutParams (0, ViewGroup.LayoutParams.WrapContent, 1));
		}

		public Button GetButton (int whichButton)
		{
			// In this stub the buttons exist as soon as the dialog is created. On Android,
			// GetButton gives null until the dialog has been shown.
			return buttonViews.TryGetValue (whichButton, out Button b) ? b : null;
		}

		// The buttons by their text, for the device program and tests.
		public IEnumerable<Button> Buttons { get { return buttonViews.Values; } }

		public class Builder : Java.Lang.Object
		{
			readonly Context context;
			readonly List<Action<AlertDialog>> steps = new List<Action<AlertDialog>> ();
			bool cancelable = true;

			public Builder (Context context) { this.context = context; }

			public Context Context { get { return context; } }

			string Text (int resId) { return context.Resources.GetString (resId); }

			Builder Step (Action<AlertDialog> a) { steps.Add (a); return this; }

			public Builder SetTitle (string title) { return Step (d => d.SetTitle (title)); }
			public Builder SetTitle (int titleId) { return SetTitle (Text (titleId)); }
			public Builder SetMessage (string message) { return Step (d => d.SetMessage (message)); }
			public Builder SetMessage (int messageId) { return SetMessage (Text (messageId)); }
			/// <summary>
			/// This stub drops the icon. Android shows it beside the title.
			/// </summary>
			public Builder SetIcon (int iconId) { return this; }
			public Builder SetView (View view) { return Step (d => d.SetView (view)); }
			public Builder SetCancelable (bool cancelable) { this.cancelable = cancelable; return this; }

			public Builder SetPositiveButton (string text, EventHandler<DialogClickEventArgs> handler) { return Step (d => d.SetButton ((int) DialogButtonType.Positive, text, handler)); }
			public Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs> handler) { return SetPositiveButton (Text (textId), handler); }
			public Builder SetNegativeButton (string text, EventHandler<DialogClickEventArgs> handler) { return Step (d => d.SetButton ((int) DialogButtonType.Negative, text, handler)); }
			public Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs> handler) { return SetNegativeButton (Text (textId), handler); }
			public Builder SetNeutralButton (string text, EventHandler<DialogClickEventArgs> handler) { return Step (d => d.SetButton ((int) DialogButtonType.Neutral, text, handler)); }
			public Builder SetNeutralButton (int textId, EventHandler<DialogClickEventArgs> handler) { return SetNeutralButton (Text (textId), handler); }

			public AlertDialog Create ()
			{
				var d = new AlertDialog (context);
				d.SetCancelable (cancelable);
				foreach (var s in steps)
					s (d);
				return d;
			}

			public AlertDialog Show ()
			{
				AlertDialog d = Create ();
				d.Show ();
				return d;
			}
		}
	}

	public enum DialogButtonType
	{
		Positive = -1,
		Negative = -2,
		Neutral = -3,
	}

	public interface IDialogInterface
	{
		void Dismiss ();
		void Cancel ();
	}

	public class DialogClickEventArgs : EventArgs
	{
		public DialogClickEventArgs (int which) { Which = which; }
		public int Which { get; }
	}
}

namespace Android.Widget
{
	public enum ToastLength
	{
		Short = 0,
		Long = 1,
	}

	public class Toast : Java.Lang.Object
	{
		readonly string text;

		Toast (string text) { this.text = text; }

		/// <summary>
		/// This stub ignores the context and duration, and Show only reports the text to the
		/// device. Unlike Android's toast, nothing is drawn on the screen or timed.
		/// </summary>
		public static Toast MakeText (Context context, string text, ToastLength duration) { return new Toast (text); }
		public static Toast MakeText (Context context, int resId, ToastLength duration) { return new Toast (context.Resources.GetString (resId)); }

		public void Show ()
		{
			Device.OnToast (text);
		}
	}
}
