using System.IO;
using System.Linq;
using Android.App;
using Android.StandIn;
using MIRAREN.Droid;
using MIRAREN.SessionManagement;
using Xunit;

namespace MIRAREN.Tests
{
	// Closing the app, each test with an app of its own: the refused licence's OK, and the logout
	// with its exit password.
	public class LicenceTests
	{
		static AlertDialog Shown (string title)
		{
			AlertDialog d = null;
			Assert.True (AppTests.Until (() => (d = Device.ShownDialogs.OfType<AlertDialog> ().LastOrDefault (x => x.Title == title)) != null), title);
			return d;
		}

		[Fact]
		public void LogoutAsksForTheExitPassword ()
		{
			Application.DeviceDirectory = Directory.CreateTempSubdirectory ("miraren-logout").FullName;
			TelnetConnection.m_onFocusLost = false;
			var toasts = new System.Collections.Concurrent.ConcurrentQueue<string> ();
			System.Action<string> onToast = toasts.Enqueue;
			Device.ToastShown += onToast;
			try {
				var main = (MainActivity) Device.Launch (typeof (MainActivity).Assembly);
				Shown ("License Expired");
				Assert.True (Menus.Select (main, "Logout"));
				Assert.Equal ("Do you want to logout?", Shown ("Logout").Message);
				Assert.True (Device.Press ("OK"));
				AlertDialog password = Shown ("Logout");
				Assert.Equal ("Enter exit password:", password.Message);
				Device.Text ("wrong");
				Assert.True (Device.Press ("OK"));
				Assert.True (AppTests.Until (() => toasts.Contains ("Invalid Password!")));
				Assert.Same (main, Device.TopActivity);

				Assert.True (Menus.Select (main, "Logout"));
				Shown ("Logout");
				Assert.True (Device.Press ("OK"));
				AppTests.Until (() => Device.ShownDialogs.OfType<AlertDialog> ().Any (d => d.Message == "Enter exit password:"));
				Device.Text (App.m_objConfigReader.ExitPassword);
				Assert.True (Device.Press ("OK"));
				Assert.True (AppTests.Until (() => toasts.Contains ("Logging out!") && Device.TopActivity == null));
			} finally {
				Device.ToastShown -= onToast;
				Device.Shutdown ();
			}
		}

		[Fact]
		public void RefusedLicenceIsShownAndItsOkClosesTheApp ()
		{
			Application.DeviceDirectory = Directory.CreateTempSubdirectory ("miraren-licence").FullName;
			TelnetConnection.m_onFocusLost = false;
			bool killed = false;
			System.Action onKilled = () => killed = true;
			Device.Killed += onKilled;
			try {
				Device.Launch (typeof (MainActivity).Assembly);
				AlertDialog licence = Shown ("License Expired");
				Assert.Equal ("Your free trial has come to an end", licence.Message);
				Assert.False (Device.Key (Android.Views.Keycode.Enter) && killed, "the dialog has the keys");
				Assert.True (Device.Press ("OK"));
				Assert.True (AppTests.Until (() => killed && Device.TopActivity == null));
			} finally {
				Device.Killed -= onKilled;
				Device.Shutdown ();
			}
		}
	}
}
