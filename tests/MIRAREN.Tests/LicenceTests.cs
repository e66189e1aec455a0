/*
 * Launches MainActivity with Device and drives it through dialogs, menus and key presses, polling
 * with AppTests.Until. Each test sets a fresh DeviceDirectory, clears the static
 * TelnetConnection.m_onFocusLost before launching, and calls Device.Shutdown in finally so the
 * next test starts without it. Every launch first shows the "License Expired" dialog, and the
 * tests wait for it before doing anything else. Shown looks up a dialog by its title, and Start
 * imports settings through the import broadcast before launching.
 */
using System.IO;
using System.Linq;
using Android.App;
using Android.StandIn;
using MIRAREN.Droid;
using MIRAREN.SessionManagement;
using Xunit;

namespace MIRAREN.Tests
{
	// Each test with an app of its own: closing it (the refused licence's OK, the logout with its
	// exit password), the SSH login dialog, and the orientation setting.
	public class LicenceTests
	{
		static AlertDialog Shown (string title)
		{
			AlertDialog d = null;
			// The most recently shown match is taken because the logout flow shows two dialogs
			// titled "Logout", one after the other. The title also serves as the failure message.
			Assert.True (AppTests.Until (() => (d = Device.ShownDialogs.OfType<AlertDialog> ().LastOrDefault (x => x.Title == title)) != null), title);
			return d;
		}

		[Fact]
		public void LogoutAsksForTheExitPassword ()
		{
			Application.DeviceDirectory = Directory.CreateTempSubdirectory ("miraren-logout").FullName;
			TelnetConnection.m_onFocusLost = false;
			var toasts = new System.Collections.Concurrent.ConcurrentQueue<string> ();
			// The delegate is kept in a variable so that the same instance can be unsubscribed in
			// finally.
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
				// A wrong password only produces a toast, and the main activity stays on top.
				Assert.True (AppTests.Until (() => toasts.Contains ("Invalid Password!")));
				Assert.Same (main, Device.TopActivity);

				Assert.True (Menus.Select (main, "Logout"));
				Shown ("Logout");
				Assert.True (Device.Press ("OK"));
				AppTests.Until (() => Device.ShownDialogs.OfType<AlertDialog> ().Any (d => d.Message == "Enter exit password:"));
				// The configured exit password is typed, so the test does not depend on its value.
				Device.Text (App.m_objConfigReader.ExitPassword);
				Assert.True (Device.Press ("OK"));
				// A correct password both shows the toast and closes every activity.
				Assert.True (AppTests.Until (() => toasts.Contains ("Logging out!") && Device.TopActivity == null));
			} finally {
				Device.ToastShown -= onToast;
				Device.Shutdown ();
			}
		}

		// The app started with the given te_settings.xml sections, imported by EZConfig.
		static MainActivity Start (string sections)
		{
			Application.DeviceDirectory = Directory.CreateTempSubdirectory ("miraren-app").FullName;
			TelnetConnection.m_onFocusLost = false;
			// The broadcast is sent before Launch, so the imported settings are in place when the
			// app starts.
			Device.Broadcast (Application.Context, new Android.Content.Intent ("com.honeywell.ezconfig.intent.action.IMPORT_XML")
				.PutExtra ("EXM", "<ConfigDoc name=\"te_settings\">" + sections + "</ConfigDoc>"));
			return (MainActivity) Device.Launch (typeof (MainActivity).Assembly);
		}

		[Fact]
		public void SshLoginDialogTakesTheTypedUserAndPassword ()
		{
			try {
				// Session 1 points at port 2222 with Protocol1 1, which the configuration tests
				// map to SSH.
				var main = Start ("<Section name=\"Session 1\"><Key name=\"Host1\">127.0.0.1</Key><Key name=\"Port Number1\">2222</Key>"
					+ "<Key name=\"Protocol1\">1</Key><Key name=\"Emulation1\">1</Key></Section>");
				Shown ("License Expired");
				// The tab separates the user name from the password, and the final newline submits
				// the dialog.
				AppTests.Type (Shown ("SSH Login Page"), "mirarentest\tSecret123\n");
				Assert.True (AppTests.Until (() => main.ApplicationObj.ConnectionStatus.Text == "Connected"));
				var screen = ClientHostCommLayerPCL.SharedVirtualTerminal.DisplayVirtualTerminal.Screen;
				// Only the cursor's row is read, 80 columns wide; a leading "$" means the remote
				// shell's prompt has appeared.
				Assert.True (AppTests.Until (() => screen.GetRegionText (0, screen.CursorTop, 80, 1) [0].StartsWith ("$")), "the shell's prompt");
			} finally {
				Device.Shutdown ();
			}
		}

		[Fact]
		public void LandscapeOrientationTurnsTheScreen ()
		{
			try {
				var main = Start ("<Section name=\"General\"><Key name=\"Orientation\">2</Key></Section>");
				Shown ("License Expired");
				// Orientation 2 turns the screen to landscape, 800 by 480.
				Assert.Equal ((800, 480), (Device.ScreenWidth, Device.ScreenHeight));
				Assert.Equal (MIRAREN.DeviceOrientations.Landscape, Xamarin.Forms.DependencyService.Get<MIRAREN.IDeviceOrientation> ().GetOrientation ());
				// The layout runs on the UI thread before the decor view's width is measured.
				Device.OnUiThread (() => Device.LayOut (main));
				Assert.Equal (800, main.Window.DecorView.Width);
			} finally {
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
				// Enter must not end the app while the dialog is open: the assertion holds when
				// the key is not handled or does not trigger Killed. Only OK may close the app.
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
