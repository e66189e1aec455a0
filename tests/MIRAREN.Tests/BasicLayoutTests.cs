using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;
using System.Xml.Schema;
using MIRAREN.Types;
using Xamarin.Forms;
using Xunit;

// What the Android app provides to BasicLayout, here the test's own, found by DependencyService as in the app.
[assembly: Dependency (typeof (MIRAREN.Tests.BasicLayoutTests.TestKeyboardFiles))]
[assembly: Dependency (typeof (MIRAREN.Tests.BasicLayoutTests.TestLicense))]
[assembly: Dependency (typeof (MIRAREN.Tests.BasicLayoutTests.TestCloseApp))]

namespace MIRAREN.Tests
{
	// 003's BasicLayout: the 32-key pad from CustomKeyboard.xml (validated against 004's Assets/CustomKeyboard.xsd), and the licence.
	public class BasicLayoutTests : IDisposable
	{
		public class TestKeyboardFiles : IFileReader, IValidateXML, ILogMessages
		{
			public static string Xml; // the device's CustomKeyboard.xml; null: there is none
			public static readonly List<string> Logged = new List<string> ();

			public bool CustomKeyboardFileExists () { return Xml != null; }
			public Stream GetFileData () { return new MemoryStream (Encoding.UTF8.GetBytes (Xml)); }
			public void LogMessage (string message) { Logged.Add (message); }

			// As DroidKeyboardHelper.ValidateXml: the last validation message, or "".
			public string ValidateXml (Stream xsd, Stream xml)
			{
				string message = "";
				var settings = new XmlReaderSettings ();
				settings.Schemas.Add ("CustomKeyboard", XmlReader.Create (xsd));
				settings.ValidationType = ValidationType.Schema;
				settings.ValidationEventHandler += (s, e) => message = e.Message;
				var reader = XmlReader.Create (xml, settings);
				while (reader.Read ()) ;
				return message;
			}
		}

		public class TestLicense : ILicenseInterface
		{
			public static LicenseDetails Answer;
			public bool GetLicense (IETELicenseCallback callback) { callback.OnLicenseCallback (Answer); return true; }
		}

		public class TestCloseApp : ITECloseApp
		{
			public static int Closed;
			public void CloseTEAPP () { Interlocked.Increment (ref Closed); }
			public void ShowExitPasswordDialog (string password) { }
		}

		const string TwoModes = "<kb:Layout xmlns:kb='CustomKeyboard' KeyToActivateMacro='F12'>"
			+ "<Mode Name='Keys' Emulation='1'><key keyIndex='1' text='Go' value='Enter' macro='run' /><key keyIndex='32' text='&gt;&gt;' value='' /></Mode>"
			+ "<Mode Name='More' Emulation='1'><key keyIndex='1' text='PF1' value='F1' /><key keyIndex='32' text='&gt;&gt;' value='' /></Mode>"
			+ "</kb:Layout>";

		readonly List<string> alerts = new List<string> ();
		readonly string assetsDir = Android.Content.Res.AssetManager.AssetsDirectory;

		public BasicLayoutTests ()
		{
			DirectoryInfo root = new DirectoryInfo (AppContext.BaseDirectory);
			while (!File.Exists (Path.Combine (root.FullName, "MIRAREN.slnx")))
				root = root.Parent;
			Android.Content.Res.AssetManager.AssetsDirectory = Path.Combine (root.FullName, "004_Droid", "Assets");
			TestKeyboardFiles.Xml = null;
			TestKeyboardFiles.Logged.Clear ();
			TestLicense.Answer = new LicenseDetails { FeatureName = "clientpack.d" };
			TestCloseApp.Closed = 0;
			Page.AlertPresenter = (page, title, message, accept, cancel) => {
				alerts.Add (title + ": " + message);
				return Task.FromResult (true);
			};
		}

		public void Dispose ()
		{
			Android.Content.Res.AssetManager.AssetsDirectory = assetsDir;
			Page.AlertPresenter = null;
		}

		[Fact]
		public void KeysComeFromCustomKeyboardXmlAndNextPagesThroughTheModes ()
		{
			TestKeyboardFiles.Xml = TwoModes;
			var layout = new BasicLayout ();
			Assert.Equal ("Go", layout.button1.Text);
			Assert.Equal ("", layout.button2.Text);
			Assert.Equal ("Enter", layout.GetValueForKey (layout.button1.Id.ToString ()));
			Assert.Equal ("F12", layout.m_keyToActivateMacro);
			Assert.Equal ("run", layout.m_dictKeyLayoutParams [0] [0].m_macro);

			layout.UpdateKeyLayout (layout.button32.Text, (int) TEConfigReader.EMULATION.EMU_VT_ANSI);
			Assert.Equal ("PF1", layout.button1.Text);
			Assert.Equal ("F1", layout.GetValueForKey (layout.button1.Id.ToString ()));
			layout.UpdateKeyLayout (">>", (int) TEConfigReader.EMULATION.EMU_VT_ANSI);
			Assert.Equal ("Go", layout.button1.Text);
			Assert.Empty (TestKeyboardFiles.Logged);
			Assert.Empty (alerts);
		}

		[Fact]
		public void InvalidCustomKeyboardXmlIsLoggedAndTheBuiltInLayoutUsed ()
		{
			TestKeyboardFiles.Xml = TwoModes.Replace ("keyIndex='32'", "keyIndex='33'");
			var layout = new BasicLayout ();
			Assert.Contains ("keyIndex", Assert.Single (TestKeyboardFiles.Logged));
			Assert.Equal ("F1", layout.button1.Text);
			Assert.Equal ("F1", layout.GetValueForKey (layout.button1.Id.ToString ()));
			Assert.Equal (">>", layout.button32.Text);
			Assert.Null (layout.m_keyToActivateMacro);
		}

		[Theory]
		[InlineData (true, "License Expired: Your free trial has come to an end")]
		[InlineData (false, "Error: LicenseManager Not Available")]
		public void RefusedLicenceIsShownAndItsOkClosesTheApp (bool expired, string shown)
		{
			TestLicense.Answer = expired ? new LicenseDetails { IsExpired = true } : null;
			var ok = new TaskCompletionSource<bool> ();
			Page.AlertPresenter = (page, title, message, accept, cancel) => {
				alerts.Add (title + ": " + message);
				return ok.Task;
			};
			new BasicLayout ();
			Assert.Equal (shown, Assert.Single (alerts));
			Assert.Equal (0, TestCloseApp.Closed);
			ok.SetResult (true);
			Assert.True (SpinWait.SpinUntil (() => Volatile.Read (ref TestCloseApp.Closed) == 1, 5000));
		}
	}
}
