// Stand-in for Xamarin.Forms.Platform.Android, written for this project: Forms.Init and Forms.Context.
using Android.Content;
using Android.OS;

namespace Xamarin.Forms
{
	public static class Forms
	{
		// The context given to Init (the activity), as in Xamarin.Forms: each Init sets it.
		public static Context Context { get; private set; }

		public static bool IsInitialized { get; private set; }

		// Device.BeginInvokeOnMainThread then posts to the Android UI thread.
		public static void Init(Context activity, Bundle bundle)
		{
			Context = activity;
			Device.MainThreadInvoker = action => new Handler(Looper.MainLooper).Post(action);
			IsInitialized = true;
		}
	}
}
