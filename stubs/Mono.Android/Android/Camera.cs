// Stand-in for Mono.Android, written for this project: the device's camera (Android.Hardware.Camera)
// and the SurfaceView it previews on. The camera sees a blank mid-grey scene: its preview shows
// grey, and a picture is a JPEG of a grey frame of the picture size (encoded with SkiaSharp).
// The device has a camera while Android.StandIn.Hardware.HasCamera is true.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.StandIn;
using HW = Android.StandIn.Hardware;
using Android.Util;
using Android.Views;

namespace Android.Hardware
{
	public class Camera : Java.Lang.Object
	{
		// One app at a time may hold the camera, as on Android.
		static readonly object s_lock = new object ();
		static Camera s_open;

		Parameters parameters = new Parameters ();
		internal ISurfaceHolder Display;
		internal bool Previewing;
		bool released;

		Camera ()
		{
		}

		// The camera that is open now, if any.
		internal static Camera Current {
			get { return s_open; }
		}

		public interface IPictureCallback
		{
			void OnPictureTaken (byte[] data, Camera camera);
		}

		public interface IPreviewCallback
		{
			void OnPreviewFrame (byte[] data, Camera camera);
		}

		public interface IShutterCallback
		{
			void OnShutter ();
		}

		public class Size : Java.Lang.Object
		{
			public Size (Camera camera, int width, int height)
			{
				Width = width;
				Height = height;
			}

			public int Width { get; set; }
			public int Height { get; set; }
		}

		public sealed class Parameters : Java.Lang.Object
		{
			public const string FocusModeContinuousPicture = "continuous-picture";
			public const string FlashModeOff = "off";
			public const string FlashModeAuto = "auto";
			public const string FlashModeTorch = "torch";

			// What the camera can do: (width, height) of pictures and of the preview.
			internal static readonly (int w, int h)[] PictureSizes = { (640, 480), (1280, 720) };
			internal static readonly (int w, int h)[] PreviewSizes = { (640, 480), (1280, 720), (1920, 1080) };
			internal static readonly string[] FocusModes = { "auto", FocusModeContinuousPicture };
			internal static string[] FlashModes {
				get { return HW.HasCameraFlash ? new [] { FlashModeOff, FlashModeAuto, "on", FlashModeTorch } : new string [0]; }
			}

			internal (int w, int h) PictureSize_ = (640, 480);

			public ImageFormatType PictureFormat { get; set; } = ImageFormatType.Jpeg;
			public string FocusMode { get; set; } = "auto";
			public string FlashMode { get; set; }

			public IList<Size> SupportedPreviewSizes {
				get { return PreviewSizes.Select (s => new Size (null, s.w, s.h)).ToList (); }
			}

			public void SetPictureSize (int width, int height)
			{
				PictureSize_ = (width, height);
			}

			internal Parameters Copy ()
			{
				return (Parameters) MemberwiseClone ();
			}
		}

		// The back camera; null when the device has none. It fails while another holds the camera.
		public static Camera Open ()
		{
			if (!HW.HasCamera)
				return null;
			lock (s_lock) {
				if (s_open != null)
					throw new Java.Lang.RuntimeException ("Fail to connect to camera service");
				return s_open = new Camera ();
			}
		}

		void Check ()
		{
			if (released)
				throw new Java.Lang.RuntimeException ("Camera is being used after Camera.release() was called");
		}

		public Parameters GetParameters ()
		{
			Check ();
			return parameters.Copy ();
		}

		// Parameters the camera cannot take are refused, as Android's camera service does.
		public void SetParameters (Parameters p)
		{
			Check ();
			if (!Parameters.PictureSizes.Contains (p.PictureSize_) || !Parameters.FocusModes.Contains (p.FocusMode)
					|| p.FlashMode != null && !Parameters.FlashModes.Contains (p.FlashMode))
				throw new Java.Lang.RuntimeException ("setParameters failed");
			parameters = p.Copy ();
		}

		public void SetDisplayOrientation (int degrees)
		{
			Check ();
		}

		public void SetPreviewDisplay (ISurfaceHolder holder)
		{
			Check ();
			Display = holder;
		}

		public void SetPreviewCallback (IPreviewCallback cb)
		{
			Check ();
		}

		public void StartPreview ()
		{
			Check ();
			Previewing = true;
			Android.Views.Window.Dirty = true;
		}

		public void StopPreview ()
		{
			Check ();
			Previewing = false;
			Android.Views.Window.Dirty = true;
		}

		// Takes a picture while the preview runs (which then stops); the callbacks come on the UI thread.
		public void TakePicture (IShutterCallback shutter, IPictureCallback raw, IPictureCallback jpeg)
		{
			Check ();
			if (!Previewing)
				throw new Java.Lang.RuntimeException ("takePicture failed");
			Previewing = false;
			var (w, h) = parameters.PictureSize_;
			byte[] data;
			using (var frame = new SkiaSharp.SKBitmap (w, h)) {
				frame.Erase (new SkiaSharp.SKColor (128, 128, 128));
				using (var encoded = frame.Encode (SkiaSharp.SKEncodedImageFormat.Jpeg, 90))
					data = encoded.ToArray ();
			}
			new Handler (Looper.MainLooper).Post (() => {
				shutter?.OnShutter ();
				raw?.OnPictureTaken (null, this);
				jpeg?.OnPictureTaken (data, this);
			});
		}

		public void Release ()
		{
			lock (s_lock) {
				released = true;
				Previewing = false;
				if (s_open == this)
					s_open = null;
			}
			Android.Views.Window.Dirty = true;
		}
	}
}

namespace Android.Graphics
{
	public enum ImageFormatType
	{
		Jpeg = 256,
	}

	// Pixel formats of a surface.
	public enum Format
	{
		Unknown = 0,
		Rgb565 = 4,
	}
}

namespace Android.Content.PM
{
	public partial class PackageManager
	{
		public const string FeatureCamera = "android.hardware.camera";
		public const string FeatureCameraFlash = "android.hardware.camera.flash";

		public bool HasSystemFeature (string name)
		{
			switch (name) {
			case FeatureCamera: return HW.HasCamera;
			case FeatureCameraFlash: return HW.HasCamera && HW.HasCameraFlash;
			}
			return false;
		}
	}
}

namespace Android.Views
{
	public enum SurfaceType
	{
		Normal = 0,
		PushBuffers = 3,
	}

	public interface ISurfaceHolder
	{
		void AddCallback (ISurfaceHolderCallback callback);
		void RemoveCallback (ISurfaceHolderCallback callback);
		void SetType (SurfaceType type);
	}

	public interface ISurfaceHolderCallback
	{
		void SurfaceCreated (ISurfaceHolder holder);
		void SurfaceChanged (ISurfaceHolder holder, Format format, int width, int height);
		void SurfaceDestroyed (ISurfaceHolder holder);
	}

	// A view with a surface of its own (the camera previews on it). As on Android, the surface
	// exists while the view shows in the window of the activity on top: it is made (SurfaceCreated,
	// SurfaceChanged) and lost (SurfaceDestroyed) on the UI thread after the change (the view laid
	// out, shown or hidden, its activity started, covered or finished; the last two are seen by a
	// check every 100 ms while the activity lives).
	public class SurfaceView : View
	{
		static readonly List<SurfaceView> s_live = new List<SurfaceView> ();
		readonly Holder_ holder;
		bool created, pending, watching;
		int width, height;

		public SurfaceView (Context context) : base (context) { holder = new Holder_ (this); }
		public SurfaceView (Context context, IAttributeSet attrs) : base (context, attrs) { holder = new Holder_ (this); }

		public ISurfaceHolder Holder {
			get { return holder; }
		}

		// The activity whose window holds this view.
		Activity Owner {
			get { return Window.Of (this) != null ? RootView.Context as Activity : null; }
		}

		bool Shows {
			get {
				for (View v = this; v != null; v = v.ParentView)
					if (v.Visibility != ViewStates.Visible)
						return false;
				Activity a = Owner;
				return a != null && !a.IsFinishing && a == Device.TopActivity && Width > 0 && Height > 0;
			}
		}

		public override void RequestLayout ()
		{
			base.RequestLayout ();
			Schedule ();
		}

		protected override void OnLayout (bool changed, int left, int top, int right, int bottom)
		{
			base.OnLayout (changed, left, top, right, bottom);
			if (created ? Width != width || Height != height : Shows)
				Schedule ();
		}

		void Schedule ()
		{
			if (pending || holder.Callbacks.Count == 0)
				return;
			pending = true;
			Looper.MainLooper.Post (() => Traverse (true));
		}

		// After a change the window is laid out (as Android's traversal does), then the surface follows.
		void Traverse (bool layOut)
		{
			pending = true;
			try {
				List<SurfaceView> others;
				lock (s_live)
					others = s_live.Where (s => s != this).ToList ();
				foreach (SurfaceView s in others)
					s.Update ();
				Activity a = Owner;
				if (layOut && a != null && a == Device.TopActivity && !a.IsFinishing)
					Device.LayOut (a);
				Update ();
			} finally {
				pending = false;
			}
			Watch ();
		}

		void Update ()
		{
			bool shows = Shows;
			var callbacks = holder.Callbacks.ToList ();
			if (shows && !created) {
				created = true;
				lock (s_live)
					s_live.Add (this);
				(width, height) = (Width, Height);
				foreach (var cb in callbacks)
					cb.SurfaceCreated (holder);
				foreach (var cb in callbacks)
					cb.SurfaceChanged (holder, Format.Rgb565, width, height);
			} else if (shows && (Width != width || Height != height)) {
				(width, height) = (Width, Height);
				foreach (var cb in callbacks)
					cb.SurfaceChanged (holder, Format.Rgb565, width, height);
			} else if (!shows && created) {
				created = false;
				lock (s_live)
					s_live.Remove (this);
				foreach (var cb in callbacks)
					cb.SurfaceDestroyed (holder);
			}
		}

		// While its activity lives, the view looks every 100 ms whether the activity still shows.
		void Watch ()
		{
			Activity a = Owner;
			bool lives;
			lock (Device.Activities)
				lives = a != null && Device.Activities.Contains (a);
			if (watching || !lives && !created || holder.Callbacks.Count == 0)
				return;
			watching = true;
			new Handler (Looper.MainLooper).PostDelayed (() => { watching = false; Traverse (!created); }, 100);
		}

		// The preview of the camera that shows on this surface (grey), else black.
		protected override void OnDraw (Canvas canvas)
		{
			bool preview = created && holder.Camera_ != null && holder.Camera_.Previewing && holder.Camera_.Display == holder;
			canvas.DrawColor (preview ? Color.Rgb (128, 128, 128) : Color.Black);
		}

		sealed class Holder_ : Java.Lang.Object, ISurfaceHolder
		{
			internal readonly List<ISurfaceHolderCallback> Callbacks = new List<ISurfaceHolderCallback> ();
			readonly SurfaceView view;

			public Holder_ (SurfaceView view) { this.view = view; }

			internal Android.Hardware.Camera Camera_ {
				get { return Android.Hardware.Camera.Current; }
			}

			public void AddCallback (ISurfaceHolderCallback callback)
			{
				Callbacks.Add (callback);
				view.Schedule ();
			}

			public void RemoveCallback (ISurfaceHolderCallback callback)
			{
				Callbacks.Remove (callback);
			}

			public void SetType (SurfaceType type)
			{
			}
		}
	}
}
