// Stand-in for Mono.Android, written for this project: system services. Network state and
// addresses are this machine's; the soft keyboard and the window manager are the device's.
using System;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Android.Content;
using Android.Views;

namespace Android.Content
{
	public abstract partial class Context
	{
		public virtual Java.Lang.Object GetSystemService (string name)
		{
			switch (name) {
			case WifiService: return new Android.Net.Wifi.WifiManager ();
			case ConnectivityService: return new Android.Net.ConnectivityManager ();
			case InputMethodService: return new Android.Views.InputMethods.InputMethodManager ();
			case LayoutInflaterService: return LayoutInflater.From (this);
			case WindowService: return new WindowManager ();
			}
			// Any service name other than these five gives null, whereas Android also returns
			// services for many other names.
			return null;
		}
	}
}

namespace Android.Runtime
{
	public static class Extensions
	{
		public static T JavaCast<T> (this IJavaObject instance) where T : class, IJavaObject
		{
			return instance as T;
		}
	}
}

namespace Android.Views
{
	public enum SurfaceOrientation
	{
		Rotation0 = 0, Rotation90 = 1, Rotation180 = 2, Rotation270 = 3,
	}

	public interface IWindowManager : Android.Runtime.IJavaObject
	{
		Display DefaultDisplay { get; }
	}

	public class Display : Java.Lang.Object
	{
		public SurfaceOrientation Rotation {
			get { return Android.StandIn.Device.Rotation; }
		}
	}

	sealed class WindowManager : Java.Lang.Object, IWindowManager
	{
		public Display DefaultDisplay { get { return new Display (); } }
	}
}

namespace Android.Views.InputMethods
{
	[Flags]
	public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

	[Flags]
	public enum ShowFlags { Implicit = 1, Forced = 2 }

	// The device's soft keyboard: shown or not.
	public class InputMethodManager : Java.Lang.Object
	{
		public static bool SoftKeyboardShown { get; private set; }

		public bool HideSoftInputFromWindow (Android.OS.IBinder windowToken, HideSoftInputFlags flags)
		{
			SoftKeyboardShown = false;
			return true;
		}

		public void ToggleSoftInput (ShowFlags showFlags, HideSoftInputFlags hideFlags)
		{
			SoftKeyboardShown = !SoftKeyboardShown;
		}

		public bool ShowSoftInput (View view, ShowFlags flags)
		{
			SoftKeyboardShown = true;
			return true;
		}
	}
}

namespace Android.Net
{
	public class ConnectivityManager : Java.Lang.Object
	{
		public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
		public const string ExtraNoConnectivity = "noConnectivity";

		public NetworkInfo ActiveNetworkInfo {
			get { return Wifi.WifiManager.Interface () == null ? null : new NetworkInfo (); }
		}
	}

	public class NetworkInfo : Java.Lang.Object
	{
		/// <summary>
		/// Both properties always report true; in Mono.Android they give the network's actual
		/// state.
		/// </summary>
		public bool IsConnected { get { return true; } }
		public bool IsConnectedOrConnecting { get { return true; } }
	}
}

namespace Android.Net.Wifi
{
	public class WifiManager : Java.Lang.Object
	{
		// This machine's interface that is up, other than loopback; else loopback.
		internal static NetworkInterface Interface ()
		{
			var all = NetworkInterface.GetAllNetworkInterfaces ().Where (n => n.OperationalStatus == OperationalStatus.Up).ToList ();
			return all.FirstOrDefault (n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback && n.GetIPProperties ().UnicastAddresses.Any (a => a.Address.AddressFamily == AddressFamily.InterNetwork))
				?? all.FirstOrDefault ();
		}

		public bool IsWifiEnabled {
			get { return Interface () != null; }
		}

		public WifiInfo ConnectionInfo {
			get { return new WifiInfo (Interface ()); }
		}
	}

	public class WifiInfo : Java.Lang.Object
	{
		readonly NetworkInterface nic;

		internal WifiInfo (NetworkInterface nic) { this.nic = nic; }

		// The IPv4 address as Android gives it: the first byte lowest.
		public int IpAddress {
			get {
				var a = nic?.GetIPProperties ().UnicastAddresses.FirstOrDefault (u => u.Address.AddressFamily == AddressFamily.InterNetwork);
				return a == null ? 0 : BitConverter.ToInt32 (a.Address.GetAddressBytes (), 0);
			}
		}

		public string MacAddress {
			get {
				byte[] b = nic?.GetPhysicalAddress ().GetAddressBytes ();
				return b == null || b.Length == 0 ? "02:00:00:00:00:00" : string.Join (":", b.Select (x => x.ToString ("x2")));
			}
		}
	}
}
