/*
 * Starts the camera screen for a snapshot on Android. TakeSnapShot uses MediaPicker to check that
 * a camera exists and photos are supported, and shows a long toast if not. Otherwise it starts
 * CameraActivity for result code 2, but only when the config reader and its snapshot settings are
 * both non-null.
 */
using System;
using System.Resources;


using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Net;
using Android.OS;
using Android.Preferences;
using Android.Provider;
using Android.Views;
using Android.Widget;
using Xamarin.Media;

using Uri = Android.Net.Uri;

namespace MIRAREN.Droid
{
	public class CustomSnapshotView : ISnapshotHelper
	{
		Android.Content.Context appContext = null;
		Android.App.Activity currActivity = null;
		Android.Widget.Toast unsupportedToast = null;

		public CustomSnapshotView()
		{
			// Context and activity are read once here, so later calls launch from the activity
			// that was current at construction.
			appContext = Utilities.GetCurrentContext();
			currActivity = Utilities.GetCurrentActivity();
		}

		public void TakeSnapShot()
		{
			MediaPicker objMediaPicker = new MediaPicker(appContext);

			if (!objMediaPicker.IsCameraAvailable || !objMediaPicker.PhotosSupported)
			{
				//show not supported
				ShowUnsupported();
				return;
			}

			// If the config reader or its snapshot settings is null, nothing is launched and no
			// message is shown.
			if (App.m_objConfigReader != null)
			{
				if (App.m_objConfigReader.m_SnapShotSettings != null)
				{
					//launch snapshot futher page
					Intent cameraActivity = new Intent(currActivity, typeof(CameraActivity));
					currActivity.StartActivityForResult(cameraActivity, 2);
				}
			}
		}

		public void ShowImage(string path)
		{
		}

		private void ShowUnsupported()
		{
			// The previous toast is cancelled and disposed first, so repeated calls show one
			// message instead of queuing several.
			if (unsupportedToast != null)
			{
				unsupportedToast.Cancel();
				unsupportedToast.Dispose();
			}

			unsupportedToast = Toast.MakeText(appContext, "Your device does not support this feature", ToastLength.Long);
			unsupportedToast.Show();
		}
	}
}
