using System.IO;
using System.Linq;
using Android.App;
using Android.StandIn;
using MIRAREN.Droid;
using MIRAREN.SessionManagement;
using Xunit;

namespace MIRAREN.Tests
{
	// The licence: the refusing service's answer, through LicenseImplementation and LicenseWrapper,
	// is the expired message, and its OK closes the app.
	public class LicenceTests
	{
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
				AlertDialog licence = null;
				Assert.True (AppTests.Until (() => (licence = Device.ShownDialogs.OfType<AlertDialog> ().FirstOrDefault (d => d.Title == "License Expired")) != null));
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
