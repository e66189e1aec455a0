// Stand-in for Mono.Android, written for this project: the device's identity, its storage
// (a folder), permissions, and the app's process.
using System;
using System.IO;
using Android.StandIn;

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
			public const string Camera = "android.permission.CAMERA";
			public const string AccessWifiState = "android.permission.ACCESS_WIFI_STATE";
			public const string ReadPhoneState = "android.permission.READ_PHONE_STATE";
		}
	}
}

namespace Android.OS
{
	public enum BuildVersionCodes
	{
		O = 26,
		P = 28,
	}

	public static class Build
	{
		public static string Model { get { return Device.Model; } }
		public static string Serial { get { return Device.Serial; } }
		public static string GetSerial () { return Device.Serial; }

		public static class VERSION
		{
			/// <summary>
			/// This stub always reports Android 9 (P), whatever the host runs. On a device SdkInt
			/// is the running system's own API level.
			/// </summary>
			public static BuildVersionCodes SdkInt { get { return BuildVersionCodes.P; } }
		}
	}

	public static class Environment
	{
		// External storage: the folder sdcard in the device's data folder.
		public static Java.IO.File ExternalStorageDirectory {
			get {
				string dir = Path.Combine (Android.App.Application.DeviceDirectory, "sdcard");
				Directory.CreateDirectory (dir);
				return new Java.IO.File (dir);
			}
		}
	}

	public static class Process
	{
		public static int MyPid () { return System.Environment.ProcessId; }

		// The app's process ends: the device stand-in closes the app.
		public static void KillProcess (int pid)
		{
			// This stub ignores the pid and finishes the app's activities. On Android the given
			// process itself is ended.
			Device.Kill ();
		}
	}
}

namespace Android.Content.PM
{
	public class PackageInfo : Java.Lang.Object
	{
		public string VersionName;
		public int VersionCode;
	}

	public partial class PackageManager
	{
		// The app's version, as its manifest (AndroidManifest.xml beside the app) names it.
		public PackageInfo GetPackageInfo (string packageName, PackageInfoFlags flags)
		{
			string manifest = Path.Combine (AppContext.BaseDirectory, "AndroidManifest.xml");
			var info = new PackageInfo { VersionName = "", VersionCode = 0 };
			if (File.Exists (manifest)) {
				var root = System.Xml.Linq.XDocument.Load (manifest).Root;
				System.Xml.Linq.XNamespace a = "http://schemas.android.com/apk/res/android";
				info.VersionName = (string) root.Attribute (a + "versionName") ?? "";
				info.VersionCode = (int?) root.Attribute (a + "versionCode") ?? 0;
			}
			return info;
		}
	}
}

namespace Android.Content.Res
{
	public class AssetFileDescriptor : Java.Lang.Object
	{
		internal AssetFileDescriptor (string path)
		{
			var stream = new Java.IO.FileInputStream (new Java.IO.File (path));
			FileDescriptor = stream.FD;
			Length = new FileInfo (path).Length;
		}

		public Java.IO.FileDescriptor FileDescriptor { get; }
		public long StartOffset { get { return 0; } }
		public long Length { get; }
		/// <summary>
		/// This stub does nothing here, so the stream opened in the constructor stays open. On
		/// Android, Close releases the descriptor.
		/// </summary>
		public void Close () { }
	}

	public partial class AssetManager
	{
		public AssetFileDescriptor OpenFd (string fileName)
		{
			return new AssetFileDescriptor (Path.Combine (AssetsDirectory, fileName));
		}
	}
}
