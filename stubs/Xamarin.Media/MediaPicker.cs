// Stand-in for Xamarin.Mobile's Xamarin.Media.MediaPicker, written for this project from its caller
// (CustomSnapshotView): whether the device can take photos. It can when it has a camera
// (Android.StandIn.Hardware.HasCamera).
using Android.Content;

namespace Xamarin.Media
{
	public class MediaPicker
	{
		public MediaPicker (Context context)
		{
		}

		public bool IsCameraAvailable {
			get { return Android.StandIn.Hardware.HasCamera; }
		}

		public bool PhotosSupported {
			get { return Android.StandIn.Hardware.HasCamera; }
		}
	}
}
