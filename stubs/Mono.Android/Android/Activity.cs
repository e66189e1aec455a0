// Stand-in for Mono.Android, written for this project: activities and their lifecycle (run by
// the device stand-in on its UI thread), intents, broadcast receivers and the attributes that
// Xamarin.Android turns into the manifest (read here at run time instead).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
	[AttributeUsage (AttributeTargets.Class)]
	public sealed class ActivityAttribute : Attribute
	{
		public string Label { get; set; }
		public string Icon { get; set; }
		public string Theme { get; set; }
		public bool MainLauncher { get; set; }
		public ConfigChanges ConfigurationChanges { get; set; }
		public ScreenOrientation ScreenOrientation { get; set; }
	}

	public enum Result
	{
		Canceled = 0,
		FirstUser = 1,
		Ok = -1,
	}

	public partial class Activity : ContextWrapper
	{
		internal Activity mCaller;
		internal int mRequestCode = -1;
		internal Result mResultCode = Result.Canceled;
		internal Intent mResultData;
		bool finishing, created;

		public Activity ()
		{
		}

		public virtual Intent Intent { get; set; }

		Window window;

		public Window Window {
			get { return window ?? (window = new Window (this)); }
		}

		public LayoutInflater LayoutInflater {
			get { return LayoutInflater.From (this); }
		}

		public virtual void SetContentView (View view)
		{
			Window.SetContent (view);
		}

		public virtual void SetContentView (int layoutResID)
		{
			SetContentView (LayoutInflater.Inflate (layoutResID, null));
		}

		public View FindViewById (int id)
		{
			return Window.DecorView.FindViewById (id);
		}

		public T FindViewById<T> (int id) where T : View
		{
			return Window.DecorView.FindViewById<T> (id);
		}

		public void AddContentView (View view, ViewGroup.LayoutParams @params)
		{
			view.LayoutParameters = @params;
			((ViewGroup) Window.DecorView).AddView (view);
		}

		public ScreenOrientation RequestedOrientation { get; set; } = ScreenOrientation.Unspecified;

		public View CurrentFocus {
			get { return Window.CurrentFocus; }
		}

		public bool IsFinishing {
			get { return finishing; }
		}

		public override Context ApplicationContext {
			get { return Application.Context; }
		}

		protected virtual void OnCreate (Bundle savedInstanceState) { created = true; }
		protected virtual void OnStart () { }
		protected virtual void OnRestart () { }
		protected virtual void OnResume () { }
		protected virtual void OnPostResume () { }
		protected virtual void OnPause () { }
		protected virtual void OnStop () { }
		protected virtual void OnDestroy () { }
		protected virtual void OnNewIntent (Intent intent) { }
		protected virtual void OnActivityResult (int requestCode, Result resultCode, Intent data) { }

		public virtual void OnRequestPermissionsResult (int requestCode, string[] permissions, Permission[] grantResults) { }

		// The device grants every permission it is asked for.
		public void RequestPermissions (string[] permissions, int requestCode)
		{
			new Handler ().Post (() => OnRequestPermissionsResult (requestCode, permissions, permissions.Select (p => Permission.Granted).ToArray ()));
		}

		internal void PerformCreate ()
		{
			// OnCreate always gets null in this stub, whereas Android passes the state saved
			// before an activity is recreated.
			OnCreate (null);
			if (finishing)
				return;
			OnStart ();
			OnResume ();
			OnPostResume ();
			Window.FocusFirst ();
		}

		internal void PerformPause () { OnPause (); }
		internal void PerformStop () { OnStop (); }

		internal void PerformRestart ()
		{
			OnRestart ();
			OnStart ();
			OnResume ();
			OnPostResume ();
			Window.FocusFirst ();
		}

		internal void PerformDestroy (bool wasTop)
		{
			if (wasTop)
				OnPause ();
			OnStop ();
			OnDestroy ();
		}

		internal void PerformActivityResult (int requestCode, Result resultCode, Intent data)
		{
			OnActivityResult (requestCode, resultCode, data);
		}

		public void RunOnUiThread (Action action)
		{
			if (Looper.MainLooper.IsCurrentThread)
				action ();
			else
				Looper.MainLooper.Post (action);
		}

		public override void StartActivity (Intent intent)
		{
			StartActivityForResult (intent, -1);
		}

		public void StartActivityForResult (Intent intent, int requestCode)
		{
			RunOnUiThread (() => Device.StartActivity (this, intent, requestCode));
		}

		public void StartActivityForResult (Type type, int requestCode)
		{
			StartActivityForResult (new Intent (this, type), requestCode);
		}

		public void SetResult (Result resultCode)
		{
			SetResult (resultCode, null);
		}

		public void SetResult (Result resultCode, Intent data)
		{
			mResultCode = resultCode;
			mResultData = data;
		}

		internal void MarkFinishing ()
		{
			finishing = true;
		}

		public virtual void Finish ()
		{
			if (finishing)
				return;
			finishing = true;
			RunOnUiThread (() => Device.FinishActivity (this));
		}

		public virtual void OnBackPressed ()
		{
			Finish ();
		}

		public virtual bool OnKeyDown (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) {
				e.mTracking = true;
				return true;
			}
			return false;
		}

		public virtual bool OnKeyUp (Keycode keyCode, KeyEvent e)
		{
			if (keyCode == Keycode.Back) {
				OnBackPressed ();
				return true;
			}
			return false;
		}

		public virtual bool DispatchKeyEvent (KeyEvent e)
		{
			View focus = Window.CurrentFocus;
			if (focus != null && focus.DispatchKeyEvent (e))
				return true;
			switch (e.Action) {
			case KeyEventActions.Down:
				return OnKeyDown (e.KeyCode, e) || Window.Navigate (e);
			case KeyEventActions.Up:
				return OnKeyUp (e.KeyCode, e);
			}
			return false;
		}

		public virtual bool DispatchTouchEvent (MotionEvent ev)
		{
			return Window.DecorView.DispatchTouchEvent (ev);
		}
	}

	public class ActivityNotFoundException : Exception
	{
		public ActivityNotFoundException (string message) : base (message) { }
	}
}

namespace Android.Content
{
	public class ContextWrapper : Context
	{
		public ContextWrapper ()
		{
		}

		public virtual Context ApplicationContext {
			get { return Android.App.Application.Context; }
		}
	}

	public abstract partial class Context
	{
		public const string ConnectivityService = "connectivity";
		public const string WifiService = "wifi";
		public const string InputMethodService = "input_method";
		public const string LayoutInflaterService = "layout_inflater";
		public const string WindowService = "window";
		public const string TelephonyService = "phone";

		public virtual void StartActivity (Intent intent)
		{
			Looper.MainLooper.Post (() => Device.StartActivity (null, intent, -1));
		}

		public virtual void StartActivity (Type type)
		{
			StartActivity (new Intent (this, type));
		}

		public virtual void SendBroadcast (Intent intent)
		{
			Device.Broadcast (this, intent);
		}

		public virtual Intent RegisterReceiver (BroadcastReceiver receiver, IntentFilter filter)
		{
			receiver.mFilter = filter;
			lock (Device.Receivers)
				Device.Receivers.Add (receiver);
			// This stub always returns null, whereas Android returns the current sticky broadcast
			// matching the filter, if any.
			return null;
		}

		public virtual void UnregisterReceiver (BroadcastReceiver receiver)
		{
			// Removing a receiver that was never registered does nothing here, whereas Android
			// throws IllegalArgumentException.
			lock (Device.Receivers)
				Device.Receivers.Remove (receiver);
		}
	}

	public abstract class BroadcastReceiver : Java.Lang.Object
	{
		internal IntentFilter mFilter;

		public abstract void OnReceive (Context context, Intent intent);

		// The class of this receiver, as Java's getClass() would name it.
		public Type Class {
			get { return GetType (); }
		}
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class BroadcastReceiverAttribute : Attribute
	{
		public bool Enabled { get; set; }
		public bool Exported { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class IntentFilterAttribute : Attribute
	{
		public IntentFilterAttribute (string[] actions) { Actions = actions; }
		public string[] Actions { get; }
		public string[] Categories { get; set; }
		public string Label { get; set; }
		public string Icon { get; set; }
	}

	[AttributeUsage (AttributeTargets.Class, AllowMultiple = true)]
	public sealed class MetaDataAttribute : Attribute
	{
		public MetaDataAttribute (string name) { Name = name; }
		public string Name { get; }
		public string Value { get; set; }
	}

	public class IntentFilter : Java.Lang.Object
	{
		readonly List<string> actions = new List<string> ();

		public IntentFilter () { }
		public IntentFilter (string action) { actions.Add (action); }

		public void AddAction (string action) { actions.Add (action); }

		internal bool Matches (Intent intent)
		{
			// Matching looks only at the action here, whereas Android's IntentFilter also checks
			// categories and data.
			return actions.Contains (intent.Action);
		}
	}

	public class ComponentName : Java.Lang.Object
	{
		/// <summary>
		/// The context is ignored; only the class is kept, whereas Android takes the package name
		/// from the context.
		/// </summary>
		public ComponentName (Context context, Type type) { Type = type; }
		internal Type Type { get; }
	}

	public class Intent : Java.Lang.Object
	{
		public const string ActionMain = "android.intent.action.MAIN";
		public const string CategoryLauncher = "android.intent.category.LAUNCHER";
		public const string ActionMediaScannerScanFile = "android.intent.action.MEDIA_SCANNER_SCAN_FILE";

		readonly List<string> categories = new List<string> ();
		Bundle extras;

		public Intent () { }
		public Intent (string action) { Action = action; }
		public Intent (Context context, Type type) { ComponentType = type; }

		public string Action { get; set; }
		public Android.Net.Uri Data { get; set; }
		internal Type ComponentType { get; private set; }

		public Bundle Extras {
			get { return extras == null ? null : new Bundle (extras); }
		}

		public Intent SetAction (string action) { Action = action; return this; }
		public Intent SetData (Android.Net.Uri data) { Data = data; return this; }
		public Intent AddCategory (string category) { categories.Add (category); return this; }
		public Intent SetClass (Context context, Type type) { ComponentType = type; return this; }

		Bundle E {
			get { return extras ?? (extras = new Bundle ()); }
		}

		public Intent PutExtra (string name, string value) { E.PutString (name, value); return this; }
		public Intent PutExtra (string name, bool value) { E.PutBoolean (name, value); return this; }
		public Intent PutExtra (string name, int value) { E.PutInt (name, value); return this; }
		public Intent PutExtra (string name, long value) { E.PutLong (name, value); return this; }
		public Intent PutExtras (Bundle b) { foreach (string k in b.KeySet ()) E.Put (k, b.Get (k)); return this; }

		public string GetStringExtra (string name) { return extras?.GetString (name); }
		public bool GetBooleanExtra (string name, bool defaultValue) { return extras == null ? defaultValue : extras.GetBoolean (name, defaultValue); }
		public int GetIntExtra (string name, int defaultValue) { return extras == null ? defaultValue : extras.GetInt (name, defaultValue); }
		public long GetLongExtra (string name, long defaultValue) { return extras == null ? defaultValue : extras.GetLong (name, defaultValue); }
		public bool HasExtra (string name) { return extras != null && extras.ContainsKey (name); }
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ConfigChanges
	{
		Orientation = 128,
		UiMode = 512,
		ScreenSize = 1024,
	}

	public enum ScreenOrientation
	{
		Unspecified = -1,
		Landscape = 0,
		Portrait = 1,
		Sensor = 4,
		SensorLandscape = 6,
		ReverseLandscape = 8,
	}

	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	public partial class ActivityInfo : Java.Lang.Object
	{
		public Android.OS.Bundle MetaData;
	}

	public partial class PackageManager
	{
		// A receiver's meta-data, as the manifest that its [MetaData] attributes make declares it.
		public ActivityInfo GetReceiverInfo (ComponentName component, PackageInfoFlags flags)
		{
			// The flags are ignored, so meta-data is always filled, whereas Android leaves
			// MetaData null unless GET_META_DATA is asked for.
			var info = new ActivityInfo { MetaData = new Android.OS.Bundle () };
			foreach (MetaDataAttribute m in component.Type.GetCustomAttributes (typeof (MetaDataAttribute), false))
				info.MetaData.PutString (m.Name, m.Value);
			return info;
		}
	}
}
