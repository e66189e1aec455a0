// Stand-in for the device's hardware, written for this project: the settings of the camera and
// Bluetooth that the Android stand-in's Camera, PackageManager, BluetoothAdapter, MediaPicker
// and Honeywell's LinePrinter stand-in follow. The device program and tests may change them.
using System.Collections.Generic;

namespace Android.StandIn
{
	public static class Hardware
	{
		// The device has a (back) camera, with a flash.
		public static bool HasCamera = true;
		public static bool HasCameraFlash = true;

		// Bluetooth is on, and these devices are paired with the device: (name, address).
		public static bool BluetoothEnabled = true;
		public static readonly List<(string Name, string Address)> PairedDevices = new List<(string Name, string Address)> {
			("PR3", "00:11:22:33:44:55"),
		};
	}
}
