// Stand-in for the Android device, written for this project: the UI thread with its queue, the
// activity stack, input from the device program or a test, dialogs and toasts shown, and the
// screen drawn to a PNG file.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;

namespace Android.StandIn
{
	public static class Device
	{
		// The screen in pixels and its density: the device is held upright (480 x 800) and turns
		// as the top activity's RequestedOrientation asks.
		public static int ScreenWidth { get { return (int) Rotation % 2 == 0 ? 480 : 800; } }
		public static int ScreenHeight { get { return (int) Rotation % 2 == 0 ? 800 : 480; } }
		public static float Density = 1f;

		internal static SurfaceOrientation Rotation {
			get {
				switch (TopActivity?.RequestedOrientation) {
				case Android.Content.PM.ScreenOrientation.Landscape:
				case Android.Content.PM.ScreenOrientation.SensorLandscape: return SurfaceOrientation.Rotation90;
				case Android.Content.PM.ScreenOrientation.ReverseLandscape: return SurfaceOrientation.Rotation270;
				default: return SurfaceOrientation.Rotation0;
				}
			}
		}

		// What the device shows and logs, for the device program and tests.
		public static event Action<Dialog> DialogShown;
		public static event Action<string> ToastShown;
		public static event Action<string> LogWritten;

		internal static void OnDialogShown (Dialog d) { DialogShown?.Invoke (d); }
		internal static void OnToast (string text) { ToastShown?.Invoke (text); }
		internal static void OnLog (string line)
		{
			if (LogWritten != null)
				LogWritten (line);
			else
				Console.Error.WriteLine (line);
		}

		internal static readonly List<Activity> Activities = new List<Activity> ();
		internal static readonly List<Dialog> Dialogs = new List<Dialog> ();
		internal static readonly List<BroadcastReceiver> Receivers = new List<BroadcastReceiver> ();

		public static Activity TopActivity {
			get { lock (Activities) return Activities.LastOrDefault (); }
		}

		public static IList<Dialog> ShownDialogs {
			get { lock (Dialogs) return Dialogs.Where (d => d.IsShowing).ToList (); }
		}

		// Runs on the UI thread and waits for the result; an exception is thrown here.
		public static T OnUiThread<T> (Func<T> f)
		{
			if (Looper.MainLooper.IsCurrentThread)
				return f ();
			T result = default (T);
			Exception error = null;
			using (var done = new ManualResetEventSlim ()) {
				Looper.MainLooper.Post (() => {
					try { result = f (); } catch (Exception e) { error = e; } finally { done.Set (); }
				});
				done.Wait ();
			}
			if (error != null)
				throw new TargetInvocationException (error);
			return result;
		}

		public static void OnUiThread (Action a)
		{
			OnUiThread<object> (() => { a (); return null; });
		}

		// Waits until the UI thread has run all it was given so far.
		public static void WaitIdle ()
		{
			OnUiThread (() => { });
		}

		// Starts the app: the activity marked MainLauncher, with a MAIN/LAUNCHER intent.
		public static Activity Launch (Assembly app)
		{
			Type main = app.GetTypes ().First (t => t.GetCustomAttribute<ActivityAttribute> ()?.MainLauncher == true);
			var intent = new Intent (Intent.ActionMain);
			intent.AddCategory (Intent.CategoryLauncher);
			intent.SetClass (Application.Context, main);
			OnUiThread (() => StartActivity (null, intent, -1));
			return TopActivity;
		}

		internal static void StartActivity (Activity from, Intent intent, int requestCode)
		{
			Type t = intent.ComponentType ?? throw new ActivityNotFoundException (intent.Action);
			var a = (Activity) Activator.CreateInstance (t);
			a.Intent = intent;
			a.mCaller = from;
			a.mRequestCode = requestCode;
			Activity previous = TopActivity;
			lock (Activities)
				Activities.Add (a);
			previous?.PerformPause ();
			a.PerformCreate ();
			if (a.IsFinishing)
				return;
			previous?.PerformStop ();
		}

		internal static void FinishActivity (Activity a)
		{
			bool top = a == TopActivity;
			lock (Activities)
				Activities.Remove (a);
			a.PerformDestroy (top);
			// The activity's window goes, and the dialogs shown in it with it.
			lock (Dialogs)
				foreach (Dialog d in Dialogs.Where (d => d.Context == a).ToList ())
					d.Leak ();
			Activity next = TopActivity;
			if (top && next != null) {
				if (a.mCaller == next && a.mRequestCode >= 0)
					next.PerformActivityResult (a.mRequestCode, a.mResultCode, a.mResultData);
				next.PerformRestart ();
			}
		}

		// The device's model and serial number.
		public static string Model = "CT60", Serial = "MIRAREN0001";

		// The app's process was ended (Process.KillProcess): its activities are closed.
		public static event Action Killed;

		internal static void Kill ()
		{
			lock (Activities)
				foreach (Activity a in Activities.ToList ())
					a.MarkFinishing ();
			Looper.MainLooper.Post (() => {
				while (TopActivity != null)
					FinishActivity (TopActivity);
				Killed?.Invoke ();
			});
		}

		// Stops the app: every activity is paused, stopped and destroyed.
		public static void Shutdown ()
		{
			OnUiThread (() => {
				while (TopActivity != null)
					FinishActivity (TopActivity);
			});
		}

		// The window that has the keys: the top dialog when one shows, else the top activity.
		public static bool Key (Keycode code, MetaKeyStates meta = 0)
		{
			return OnUiThread (() => {
				var down = new KeyEvent (KeyEventActions.Down, code) { mMeta = meta };
				var up = new KeyEvent (KeyEventActions.Up, code) { mMeta = meta };
				Dialog d = ShownDialogs.LastOrDefault ();
				if (d != null)
					return d.DispatchKeyEvent (down) | d.DispatchKeyEvent (up);
				Activity a = TopActivity;
				return a != null && (a.DispatchKeyEvent (down) | a.DispatchKeyEvent (up));
			});
		}

		// Text typed as keys: each character as the key (with shift) that types it.
		public static void Text (string text)
		{
			foreach (char c in text) {
				var (code, meta) = KeyEvent.KeyOf (c);
				if (code != Keycode.Unknown) {
					Key (code, meta);
					continue;
				}
				OnUiThread (() => {
					var e = new KeyEvent (KeyEventActions.Multiple, c.ToString ());
					Dialog d = ShownDialogs.LastOrDefault ();
					if (d != null)
						d.DispatchKeyEvent (e);
					else
						TopActivity?.DispatchKeyEvent (e);
				});
			}
		}

		// A touch gesture on the screen: points in screen pixels, DOWN at the first, MOVE through
		// the middle ones, UP at the last.
		public static void Touch (params (float x, float y)[] points)
		{
			long t0 = SystemClock.UptimeMillis ();
			for (int i = 0; i < points.Length; i++) {
				var action = i == 0 ? MotionEventActions.Down : i == points.Length - 1 ? MotionEventActions.Up : MotionEventActions.Move;
				var e = MotionEvent.Obtain (t0, t0 + i * 20, action, points [i].x, points [i].y, 0);
				OnUiThread (() => {
					Dialog d = ShownDialogs.LastOrDefault ();
					if (d != null)
						d.DispatchTouchEvent (e);
					else if (TopActivity != null) {
						LayOut (TopActivity);
						TopActivity.DispatchTouchEvent (e);
					}
				});
			}
		}

		// Two fingers from the centre of the screen, apart (out) or together (in).
		public static void Pinch (bool outward)
		{
			float cx = ScreenWidth / 2f, cy = ScreenHeight / 2f;
			long t0 = SystemClock.UptimeMillis ();
			for (int i = 0; i <= 5; i++) {
				float d = outward ? 40 + i * 30 : 190 - i * 30;
				var action = i == 0 ? MotionEventActions.Down : i == 5 ? MotionEventActions.Up : MotionEventActions.Move;
				var e = MotionEvent.Obtain (t0, t0 + i * 20, action, new [] { cx - d, cx + d }, new [] { cy, cy });
				OnUiThread (() => {
					LayOut (TopActivity);
					TopActivity?.DispatchTouchEvent (e);
				});
			}
		}

		// Taps the button (or key of a keyboard view) whose text is given: in the top dialog when
		// one shows, else on the screen. False when there is none.
		public static bool Press (string text)
		{
			var at = OnUiThread<(float, float)?> (() => {
				Dialog d = ShownDialogs.LastOrDefault ();
				if (d != null) {
					var (dx, dy) = d.Bounds;
					var p = Find (d.Window.DecorView, text);
					return p == null ? null : (p.Value.x + dx, p.Value.y + dy);
				}
				if (TopActivity == null)
					return null;
				LayOut (TopActivity);
				return Find (TopActivity.Window.DecorView, text);
			});
			if (at == null)
				return false;
			Touch (at.Value, at.Value);
			return true;
		}

		static (float x, float y)? Find (View v, string text)
		{
			if (v.Visibility != ViewStates.Visible)
				return null;
			if (v is ViewGroup g)
				for (int i = g.ChildCount - 1; i >= 0; i--) {
					var p = Find (g.GetChildAt (i), text);
					if (p != null)
						return p;
				}
			var (x, y) = v.ScreenOffset;
			if (v is Android.Widget.Button b && b.Text == text)
				return (x + v.Width / 2f, y + v.Height / 2f);
			if (v is Android.InputMethodServices.KeyboardView kv && kv.Keyboard != null)
				foreach (var k in kv.Keyboard.Keys)
					if (k.Label == text || k.Label == null && k.Text == text)
						return (x + (k.X + k.Width / 2f) * v.Width / 1000f, y + k.Y + k.Height / 2f);
			return null;
		}

		// The screen: the top activity's content, the dialogs over it; written as a PNG file.
		public static void Screenshot (string path)
		{
			OnUiThread (() => {
				using (var bitmap = new SkiaSharp.SKBitmap (ScreenWidth, ScreenHeight))
				using (var sk = new SkiaSharp.SKCanvas (bitmap)) {
					sk.Clear (SkiaSharp.SKColors.White);
					var canvas = new Android.Graphics.Canvas (sk, ScreenWidth, ScreenHeight);
					Activity a = TopActivity;
					if (a != null) {
						LayOut (a);
						a.Window.DecorView.Draw (canvas);
					}
					foreach (Dialog d in ShownDialogs) {
						sk.DrawColor (new SkiaSharp.SKColor (0, 0, 0, 96), SkiaSharp.SKBlendMode.SrcOver);
						d.DrawOn (canvas);
					}
					using (var data = bitmap.Encode (SkiaSharp.SKEncodedImageFormat.Png, 100))
					using (var f = System.IO.File.Create (path))
						data.SaveTo (f);
				}
			});
		}

		// Lays the activity's window out at the screen size (as it is before a touch or a draw).
		public static void LayOut (Activity a)
		{
			a.Window.LayoutAt (ScreenWidth, ScreenHeight);
		}

		// A broadcast: to the receivers registered now and to those the app declares.
		public static void Broadcast (Context context, Intent intent)
		{
			List<BroadcastReceiver> targets;
			lock (Receivers)
				targets = Receivers.Where (r => r.mFilter != null && r.mFilter.Matches (intent)).ToList ();
			foreach (Type t in ManifestReceivers (intent))
				targets.Add ((BroadcastReceiver) Activator.CreateInstance (t));
			foreach (BroadcastReceiver r in targets)
				OnUiThread (() => r.OnReceive (context, intent));
		}

		static IEnumerable<Type> ManifestReceivers (Intent intent)
		{
			foreach (Assembly a in AppDomain.CurrentDomain.GetAssemblies ().Where (a => !a.IsDynamic)) {
				Type[] types;
				try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types.Where (t => t != null).ToArray (); }
				foreach (Type t in types)
					if (typeof (BroadcastReceiver).IsAssignableFrom (t) && t.GetCustomAttribute<BroadcastReceiverAttribute> () != null
						&& t.GetCustomAttributes<IntentFilterAttribute> ().Any (f => f.Actions.Contains (intent.Action)))
						yield return t;
			}
		}
	}
}

namespace Android.OS
{
	public sealed class Looper
	{
		static readonly Looper s_main = new Looper ();
		readonly BlockingCollection<Action> queue = new BlockingCollection<Action> ();
		readonly Thread thread;

		Looper ()
		{
			thread = new Thread (Loop) { IsBackground = true, Name = "main" };
			thread.Start ();
		}

		public static Looper MainLooper {
			get { return s_main; }
		}

		public static Looper MyLooper ()
		{
			return s_main.IsCurrentThread ? s_main : null;
		}

		internal bool IsCurrentThread {
			get { return Thread.CurrentThread == thread; }
		}

		internal void Post (Action a)
		{
			queue.Add (a);
		}

		void Loop ()
		{
			foreach (Action a in queue.GetConsumingEnumerable ()) {
				try {
					a ();
				} catch (Exception e) {
					Android.StandIn.Device.OnLog ("E/AndroidRuntime: " + e);
				}
			}
		}
	}

	public class Handler : Java.Lang.Object
	{
		readonly Looper looper;

		public Handler () : this (Looper.MainLooper)
		{
		}

		public Handler (Looper looper)
		{
			this.looper = looper ?? Looper.MainLooper;
		}

		public bool Post (Action action)
		{
			looper.Post (action);
			return true;
		}

		public bool PostDelayed (Action action, long delayMillis)
		{
			System.Threading.Tasks.Task.Delay ((int) delayMillis).ContinueWith (_ => looper.Post (action));
			return true;
		}
	}

	public static class SystemClock
	{
		static readonly System.Diagnostics.Stopwatch s_clock = System.Diagnostics.Stopwatch.StartNew ();

		public static long UptimeMillis ()
		{
			return s_clock.ElapsedMilliseconds;
		}
	}
}
