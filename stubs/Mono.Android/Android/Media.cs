// Stand-in for Mono.Android, written for this project: media. The device has no speaker: a
// player takes its data source and "plays" by logging it; the media scanner logs what it is told.
using System;
using Android.Content;
using Android.StandIn;

namespace Android.Media
{
	public class MediaPlayer : Java.Lang.Object
	{
		string source;

		public void SetDataSource (Java.IO.FileDescriptor fd) { source = "fd"; }
		public void SetDataSource (Java.IO.FileDescriptor fd, long offset, long length) { source = "fd"; }
		public void SetDataSource (string path) { source = path; }
		public void Prepare () { }
		public void Start () { Device.OnLog ("I/MediaPlayer: play " + source); }
		public void Stop () { }
		public void Release () { }
		public bool IsPlaying { get { return false; } }
	}

	public static class MediaScannerConnection
	{
		public static void ScanFile (Context context, string[] paths, string[] mimeTypes, IOnScanCompletedListener callback)
		{
			foreach (string p in paths)
				Device.OnLog ("I/MediaScanner: " + p);
		}

		public interface IOnScanCompletedListener
		{
		}
	}
}
