/*
 * Builds BasicLayout from a CustomKeyboard.xml written to the device folder. It checks key texts,
 * key values, macro settings and paging between modes. It also checks that a file failing
 * validation leaves the built-in layout in place. xUnit runs the constructor for each test: it
 * points the device folder at a fresh temporary one, runs the Android helper's static setup and
 * hooks alerts. Dispose removes the hook.
 */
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

namespace MIRAREN.Tests
{
	// ETEApp's BasicLayout with the Android app's own keyboard files and validation (DroidKeyboardHelper):
	// the 32-key pad from the device's CustomKeyboard.xml, checked against Assets/CustomKeyboard.xsd.
	public class BasicLayoutTests : IDisposable
	{
		/// <summary>
		/// In each mode, key 32 shows &gt;&gt; with an empty value and acts as the page key. Its
		/// press moves to the next mode, and from the last mode back to the first.
		/// </summary>
		const string TwoModes = "<kb:Layout xmlns:kb='CustomKeyboard' KeyToActivateMacro='F12'>"
			+ "<Mode Name='Keys' Emulation='1'><key keyIndex='1' text='Go' value='Enter' macro='run' /><key keyIndex='32' text='&gt;&gt;' value='' /></Mode>"
			+ "<Mode Name='More' Emulation='1'><key keyIndex='1' text='PF1' value='F1' /><key keyIndex='32' text='&gt;&gt;' value='' /></Mode>"
			+ "</kb:Layout>";

		readonly List<string> alerts = new List<string> ();
		readonly string deviceDir = Directory.CreateTempSubdirectory ("miraren-layout").FullName;
		readonly string keyboardXml;

		public BasicLayoutTests ()
		{
			Android.App.Application.DeviceDirectory = deviceDir;
			// As in the app: Forms is initialised, and the Android implementations (MIRAREN.Droid) are loaded.
			Forms.Init (Android.App.Application.Context, null);
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof (MIRAREN.Droid.DroidKeyboardHelper).TypeHandle);
			keyboardXml = Path.Combine (Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "honeywell/ETE/KB/CustomKeyboard.xml");
			Directory.CreateDirectory (Path.GetDirectoryName (keyboardXml));
			// The licence answers with an alert that this test leaves open.
			Page.AlertPresenter = (page, title, message, accept, cancel) => {
				alerts.Add (title + ": " + message);
				return new TaskCompletionSource<bool> ().Task;
			};
		}

		public void Dispose ()
		{
			// Clears the hook so later alerts are not collected into this list.
			Page.AlertPresenter = null;
		}

		[Fact]
		public void KeysComeFromCustomKeyboardXmlAndNextPagesThroughTheModes ()
		{
			File.WriteAllText (keyboardXml, TwoModes);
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
		}

		[Fact]
		public void InvalidCustomKeyboardXmlIsLoggedAndTheBuiltInLayoutUsed ()
		{
			// Key index 33 lies beyond the 32-key pad, so the file fails validation. The built-in
			// layout then shows F1 and >>, and no macro key is set.
			File.WriteAllText (keyboardXml, TwoModes.Replace ("keyIndex='32'", "keyIndex='33'"));
			var layout = new BasicLayout ();
			Assert.Equal ("F1", layout.button1.Text);
			Assert.Equal ("F1", layout.GetValueForKey (layout.button1.Id.ToString ()));
			Assert.Equal (">>", layout.button32.Text);
			Assert.Null (layout.m_keyToActivateMacro);
		}
	}
}
