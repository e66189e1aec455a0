// Stand-in for Mono.Android, written for this project: the device's Bluetooth adapter and its
// paired (bonded) devices, as Android.StandIn.Hardware sets them.
using System.Collections.Generic;
using System.Linq;
using HW = Android.StandIn.Hardware;

namespace Android.Bluetooth
{
	public sealed class BluetoothAdapter : Java.Lang.Object
	{
		BluetoothAdapter ()
		{
		}

		public static BluetoothAdapter DefaultAdapter {
			get { return new BluetoothAdapter (); }
		}

		public bool IsEnabled {
			get { return HW.BluetoothEnabled; }
		}

		// The paired devices; none while Bluetooth is off.
		public ICollection<BluetoothDevice> BondedDevices {
			get {
				lock (HW.PairedDevices)
					return HW.BluetoothEnabled ? HW.PairedDevices.Select (d => new BluetoothDevice (d.Name, d.Address)).ToList () : new List<BluetoothDevice> ();
			}
		}
	}

	public sealed class BluetoothDevice : Java.Lang.Object
	{
		internal BluetoothDevice (string name, string address)
		{
			Name = name;
			Address = address;
		}

		public string Name { get; }
		public string Address { get; }
	}
}
