/*
 * Runs the Android app end to end in one process and drives it as a user would. RunningApp starts
 * MainActivity against a local Telnet host and stays up for every test in AppTests. The tests
 * touch, type, pick menus, broadcast intents and press activity buttons, then check the host's
 * received text, the drawn screen, shown dialogs and files. xUnit builds the fixture once for the
 * class, so settings, activities and dialogs carry over between tests. Tests that change snapshot
 * settings restore them in finally blocks and finish the activities they open. Waits go through
 * Until, because the host, the licence service and the UI thread answer in their own time.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.InputMethodServices;
using Android.StandIn;
using Android.Views;
using Honeywell.AIDC.CrossPlatform;
using MIRAREN.Droid;
using MIRAREN.SessionManagement;
using Xunit;

namespace MIRAREN.Tests
{
	// The app as the device starts it: MainActivity launched, te_settings.xml imported by EZConfig,
	// a Telnet host of the test on 127.0.0.1. The licence service refuses, so everything here runs
	// behind the licence dialog, which has the keys: the tests hand input to the app's own handlers.
	public sealed class RunningApp : IDisposable
	{
		/// <summary>
		/// The greeting ends in the login prompt that the autolog1.scr script written below waits
		/// for before it sends its login line.
		/// </summary>
		public readonly SessionTests.TelnetHost Host = new SessionTests.TelnetHost ("\r\nMIRAREN test host\r\nlogin: ");
		public readonly MainActivity Activity;
		public readonly string Sdcard;

		public RunningApp ()
		{
			// Every device file the app writes during the run lands under a fresh temporary
			// folder, so nothing from an earlier run is read back.
			Application.DeviceDirectory = Directory.CreateTempSubdirectory ("miraren-app").FullName;
			TelnetConnection.m_onFocusLost = false; // a new process on the device: no flag left by an app closed before
			Sdcard = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
			Directory.CreateDirectory (Path.Combine (Sdcard, "honeywell/ETE/Scripts"));
			// The script is in place before launch, so it runs on the very first connect, which
			// AutoLoginScriptAnswersTheHostsPrompt relies on.
			File.WriteAllText (Path.Combine (Sdcard, "honeywell/ETE/Scripts/autolog1.scr"), "WaitFor \"login:\"\nSend \"mirarentest<ENTER>\"\n");
			// Session 1 uses the test host's own port, whatever port the host was given. Prefix1
			// and Suffix1 are what the scan test expects around its data. The Snapshot section
			// sets the DOCK_ prefix, the Snaps folder and the share folder that the camera and
			// upload tests check.
			string settings = "<ConfigDoc name=\"te_settings\"><Section name=\"Session 1\">"
				+ "<Key name=\"Session Name1\">Dock</Key><Key name=\"Host1\">127.0.0.1</Key><Key name=\"Port Number1\">" + Host.Port + "</Key>"
				+ "<Key name=\"Protocol1\">0</Key><Key name=\"Emulation1\">1</Key><Key name=\"Prefix1\">0x3C</Key><Key name=\"Suffix1\">0x3E</Key>"
				+ "</Section><Section name=\"Snapshot\"><Key name=\"Local Image Folder\">Snaps</Key><Key name=\"Image Type\">0</Key>"
				+ "<Key name=\"Snapshot File Name\">%S_%C</Key><Key name=\"File Name Prefix\">DOCK_</Key><Key name=\"Image Send Method\">0</Key>"
				+ "<Key name=\"Image Upload Type\">1</Key><Key name=\"Remote Host\">127.0.0.1</Key><Key name=\"Remote Username\">mirarentest</Key>"
				+ "<Key name=\"Remote Password\">Secret123</Key><Key name=\"Remote ImageFolder\">share</Key></Section></ConfigDoc>";
			// The import broadcast goes out before MainActivity is launched, so the app starts
			// with these settings.
			Device.Broadcast (Application.Context, new Intent ("com.honeywell.ezconfig.intent.action.IMPORT_XML").PutExtra ("EXM", settings));
			Activity = (MainActivity) Device.Launch (typeof (MainActivity).Assembly);
			// The constructor returns only once the status reads Connected. ApplicationObj can
			// still be null at first, hence the null-conditional.
			Assert.True (AppTests.Until (() => Activity.ApplicationObj?.ConnectionStatus.Text == "Connected"));
		}

		public App App { get { return Activity.ApplicationObj; } }

		public void Dispose ()
		{
			Device.Shutdown ();
			Host.Dispose ();
		}
	}

	public class AppTests : IClassFixture<RunningApp>
	{
		readonly RunningApp app;

		public AppTests (RunningApp app)
		{
			this.app = app;
		}

		/// <summary>
		/// Polls the condition until it is true or 15000 ms pass, and returns which of the two
		/// happened. Callers wrap it in Assert.True, so a timeout fails the test instead of hanging
		/// it.
		/// </summary>
		public static bool Until (Func<bool> condition)
		{
			return SpinWait.SpinUntil (condition, 15000);
		}

		/// <summary>
		/// Depth-first search for the first view of type T, counting the view itself. Children are
		/// tried from the last index down, so among siblings the one added last wins. Returns null
		/// when nothing matches.
		/// </summary>
		static T Find<T> (View v) where T : View
		{
			if (v is T t)
				return t;
			if (v is ViewGroup g)
				for (int i = g.ChildCount - 1; i >= 0; i--) {
					T found = Find<T> (g.GetChildAt (i));
					if (found != null)
						return found;
				}
			return null;
		}

		/// <summary>
		/// Received holds everything the host has been sent, so text sent in an earlier test also
		/// matches.
		/// </summary>
		bool Sent (string text)
		{
			return Until (() => app.Host.Received.Contains (text));
		}

		[Fact]
		public void StartConnectsTheHostAndDrawsItsScreenBehindTheLicenceDialog ()
		{
			// The licence service and the host answer in their own time.
			AlertDialog licence = null;
			// The licence dialog is found by title and must be the only one with that title. The
			// lambda keeps it for the message check below.
			Assert.True (Until (() => (licence = Device.ShownDialogs.OfType<AlertDialog> ().SingleOrDefault (d => d.Title == "License Expired")) != null));
			Assert.Equal ("Your free trial has come to an end", licence.Message);
			Assert.Equal ("127.0.0.1", app.App.HostIP.Text);
			Assert.Equal ("Dock", app.App.EmulationText.Text);

			int lit = 0;
			// A sample counts as lit when its RGB part (alpha masked off by 0xffffff) is non-zero.
			// More than 20 lit samples means the host's greeting has been drawn, and the failure
			// message carries the count seen.
			Assert.True (Until (() => (lit = Drawn ().Count (p => (p & 0xffffff) != 0)) > 20), "the host's text is drawn: " + lit);
		}

		/// <summary>
		/// Looked up anew on each call, on the UI thread, from the activity's decor view.
		/// </summary>
		EmulationDisplayScreen Screen ()
		{
			return Device.OnUiThread (() => Find<EmulationDisplayScreen> (app.Activity.Window.DecorView));
		}

		// The emulation screen drawn as the device draws it: every other pixel of every other row.
		int[] Drawn ()
		{
			// Drawing and reading happen together on the UI thread. For a 100 by 50 screen, x and
			// y run 0, 2, 4 and so on, giving 50 by 25 = 1250 samples in row order.
			return Device.OnUiThread (() => {
				var screen = Screen ();
				Bitmap b = Bitmap.CreateBitmap (screen.Width, screen.Height, Bitmap.Config.Argb8888);
				screen.Draw (new Canvas (b));
				var pixels = new System.Collections.Generic.List<int> ();
				for (int y = 0; y < b.Height; y += 2)
					for (int x = 0; x < b.Width; x += 2)
						pixels.Add (b.GetPixel (x, y));
				return pixels.ToArray ();
			});
		}

		[Fact]
		public void HostLineWiderThanTheDisplayIsPannedAndZoomed ()
		{
			// Thirty characters, long enough that part of the line falls off the display.
			const string line = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123";
			app.Host.Send ("\r\n" + line + "\r\n");
			// The terminal's screen model is checked first, so the pixel comparison below only
			// runs once the line is really on the host screen.
			var host = ClientHostCommLayerPCL.SharedVirtualTerminal.DisplayVirtualTerminal.Screen;
			Assert.True (Until (() => host.GetRegionText (0, 0, 80, 24).Any (row => row.StartsWith (line))), "one row of the host screen");

			// The view before the drag, to compare with the view after it.
			int[] corner = Drawn ();
			Device.OnUiThread (() => {
				var screen = Screen ();
				long t = Android.OS.SystemClock.UptimeMillis ();
				// A drag from x 400 to x 100 along y 100 pans the view, so the redrawn pixels must
				// differ from corner.
				screen.DispatchTouchEvent (MotionEvent.Obtain (t, t, MotionEventActions.Down, 400, 100, 0));
				screen.DispatchTouchEvent (MotionEvent.Obtain (t, t + 20, MotionEventActions.Move, 250, 100, 0));
				screen.DispatchTouchEvent (MotionEvent.Obtain (t, t + 40, MotionEventActions.Up, 100, 100, 0));
			});
			Assert.NotEqual (corner, Drawn ());

			float height = Screen ().charHeight;
			// Pinch(false) pinches in. Each Drawn call after a pinch runs a draw pass on the UI
			// thread before charHeight is read again.
			Device.Pinch (false);
			Drawn ();
			float smaller = Screen ().charHeight;
			Assert.True (smaller < height, "smaller text after pinching in");
			Device.Pinch (true);
			Drawn ();
			Assert.True (Screen ().charHeight > smaller, "larger text after pinching out");
		}

		[Fact]
		public void DoubleTapOnTheScreenTogglesFullScreen ()
		{
			Device.OnUiThread (() => {
				var screen = Find<EmulationDisplayScreen> (app.Activity.Window.DecorView);
				long t = Android.OS.SystemClock.UptimeMillis ();
				// Two taps at one point 100 ms apart, each a down followed by an up 30 ms later,
				// make a double tap.
				foreach (long at in new long [] { t, t + 100 }) {
					screen.DispatchTouchEvent (MotionEvent.Obtain (at, at, MotionEventActions.Down, 50, 50, 0));
					screen.DispatchTouchEvent (MotionEvent.Obtain (at, at + 30, MotionEventActions.Up, 50, 50, 0));
				}
			});
			// The status line goes first, the navigation bar a moment later on the UI thread.
			Assert.True (Until (() => !App.m_objBasicLayout.StatusLine.IsVisible
				&& !Xamarin.Forms.NavigationPage.GetHasNavigationBar (App.m_objBasicLayout)));
		}

		[Fact]
		public void AutoLoginScriptAnswersTheHostsPrompt ()
		{
			// The script from RunningApp's setup answers the greeting on the first connect. The
			// whole received text serves as the failure message.
			Assert.True (Sent ("mirarentest\r"), app.Host.Received);

			// The script again, as on a reconnect, and the prompt on the host screen's last row below a long banner.
			Func<int> logins = () => app.Host.Received.Split ("mirarentest\r").Length;
			// Split yields one more piece than there are login lines, so the count is only used to
			// compare before and after.
			int before = logins ();
			Device.OnUiThread (() => app.Activity.InitiateAutoLogin ());
			// The banner and prompt are sent after InitiateAutoLogin has returned on the UI
			// thread, so the script is already waiting when they arrive.
			app.Host.Send (string.Concat (Enumerable.Range (1, 30).Select (i => "\r\nbanner line " + i)) + "\r\nlogin: ");
			Assert.True (Until (() => logins () > before), app.Host.Received);
		}

		[Fact]
		public void OnScreenAndHardwareKeysReachTheHost ()
		{
			// button1 is the pad's first key; the host must receive the escape sequence for F1.
			Device.OnUiThread (() => App.m_objBasicLayout.button1.SendClicked ());
			Assert.True (Sent ("\u001bOP"), "F1 on the pad");

			// Hardware keys go in through the activity's OnKeyDown, as the device would call it.
			Device.OnUiThread (() => app.Activity.OnKeyDown (Keycode.X, new KeyEvent (KeyEventActions.Down, Keycode.X)));
			Assert.True (Sent ("x"));

			Device.OnUiThread (() => {
				// Ctrl arrives in its own event with CtrlOn, and the following C carries no meta
				// state. The activity must therefore remember the Ctrl press to send the control
				// character.
				app.Activity.OnKeyDown (Keycode.CtrlLeft, new KeyEvent (0, 0, KeyEventActions.Down, Keycode.CtrlLeft, 0, MetaKeyStates.CtrlOn));
				app.Activity.OnKeyDown (Keycode.C, new KeyEvent (KeyEventActions.Down, Keycode.C));
			});
			Assert.True (Sent ("\u0003"), "Ctrl+C");
		}

		[Fact]
		public void ScanGoesToTheHostWithTheSessionsPrefixAndSuffix ()
		{
			// The scanned data must reach the host wrapped in the session's Prefix1 and Suffix1
			// characters, as set in RunningApp.
			Assert.Equal (1, BarcodeReader.Scan ("4006381333931", "EAN13"));
			Assert.True (Sent ("<4006381333931>"), app.Host.Received);
		}

		[Fact]
		public void EzConfigExportWritesTheSettingsInUse ()
		{
			string dir = Directory.CreateTempSubdirectory ("miraren-export").FullName;
			// The file is read straight after Broadcast returns, so the export must be written by
			// then. The checks only look for the host key, the port and the session name.
			Device.Broadcast (Application.Context, new Intent ("com.honeywell.ezconfig.intent.action.EXPORT_XML").PutExtra ("path", dir));
			string exported = File.ReadAllText (Path.Combine (dir, "te_settings.xml"));
			Assert.Contains ("<Key name=\"Host1\"", exported);
			Assert.Contains (">" + app.Host.Port + "</Key>", exported);
			Assert.Contains (">Dock</Key>", exported);
		}

		static void Tap (View v, float x, float y)
		{
			v.DispatchTouchEvent (MotionEvent.Obtain (0, 0, MotionEventActions.Down, x, y, 0));
			v.DispatchTouchEvent (MotionEvent.Obtain (0, 20, MotionEventActions.Up, x, y, 0));
		}

		static void Press (KeyboardView view, Func<Keyboard.Key, bool> which)
		{
			Keyboard.Key k = view.Keyboard.Keys.First (which);
			// Key X and Width are scaled by view.Width / 1000; Y is used as it is. For example, a
			// key at X 100 with Width 100 on a 540-wide view is tapped at x (100 + 50) * 540 /
			// 1000 = 81.
			Tap (view, (k.X + k.Width / 2f) * view.Width / 1000f, k.Y + k.Height / 2f);
		}

		CustomKeyboardView Keyboard ()
		{
			return Device.OnUiThread (() => {
				// Laying out the activity first gives the keyboard view its size and keys, which
				// Press needs to work out where to tap.
				Device.LayOut (app.Activity);
				return Find<CustomKeyboardView> (app.Activity.Window.DecorView);
			});
		}

		[Fact]
		public void CustomKeyboardSwitchesLayoutsAndSendsItsKeys ()
		{
			// The first layout shown after choosing Keyboard has letter keys.
			Assert.True (Menus.Select (app.Activity, "Keyboard"));
			Assert.Contains (Keyboard ().Keyboard.Keys, k => k.Label == "q");

			// Pressing the key whose first code is -5 changes layout: afterwards F1 is there and q
			// is not.
			Device.OnUiThread (() => Press (Keyboard (), k => k.Codes.FirstOrDefault () == -5));
			Assert.Contains (Keyboard ().Keyboard.Keys, k => k.Text == "F1");
			Assert.DoesNotContain (Keyboard ().Keyboard.Keys, k => k.Label == "q");

			// Pressing the key whose first code is -6 brings back a layout with q. Pressing q then
			// sends it to the host.
			Device.OnUiThread (() => Press (Keyboard (), k => k.Codes.FirstOrDefault () == -6));
			Device.OnUiThread (() => Press (Keyboard (), k => k.Label == "q"));
			Assert.True (Sent ("q"));
		}

		/// <summary>
		/// Folder where the local FTP and share services keep the files they receive;
		/// MIRAREN_SERVICES overrides it when set.
		/// </summary>
		static string Services {
			get { return System.Environment.GetEnvironmentVariable ("MIRAREN_SERVICES") ?? "/tmp/miraren-services"; }
		}

		/// <summary>
		/// Waits, within the Until timeout, for an activity of type T to be on top, then returns
		/// it.
		/// </summary>
		static T Top<T> () where T : Activity
		{
			Assert.True (Until (() => Device.TopActivity is T));
			return (T) Device.TopActivity;
		}

		static void Click (Activity a, int id)
		{
			Device.OnUiThread (() => a.FindViewById (id).PerformClick ());
		}

		string SnapsFolder {
			get { return Path.Combine (app.Sdcard, "honeywell/ETE/Snaps"); }
		}

		static string[] Pictures (string dir)
		{
			return Directory.GetFiles (dir, "DOCK_*").Select (Path.GetFileName).ToArray ();
		}

		static bool Showing (Activity a, int id)
		{
			return Device.OnUiThread (() => a.FindViewById (id).Visibility == ViewStates.Visible);
		}

		[Fact]
		public void CameraOffersSaveOnlyOnceAPictureIsTaken ()
		{
			int[] buttons = { MIRAREN.Droid.Resource.Id.backButton, MIRAREN.Droid.Resource.Id.cancelButton, MIRAREN.Droid.Resource.Id.clickButton,
				MIRAREN.Droid.Resource.Id.textButton, MIRAREN.Droid.Resource.Id.edittextButton, MIRAREN.Droid.Resource.Id.okButton, MIRAREN.Droid.Resource.Id.menuButton };
			Assert.True (Menus.Select (app.Activity, "Snapshot"));
			var camera = Top<CameraActivity> ();
			// Where keeps the array's order, so the expected ids are listed in that same order.
			// Before a picture, only Back, Click and Menu show.
			Assert.Equal (new [] { buttons [0], buttons [2], buttons [6] }, buttons.Where (id => Showing (camera, id)));
			Thread.Sleep (300);
			Click (camera, MIRAREN.Droid.Resource.Id.clickButton);
			// After the picture, exactly Cancel, Text and okButton show.
			Assert.True (Until (() => buttons.Where (id => Showing (camera, id)).SequenceEqual (new [] { buttons [1], buttons [3], buttons [5] })));
			Device.OnUiThread (() => camera.Finish ());
		}

		// Keys typed into a dialog as the device hands them on, whichever dialog is on top.
		public static void Type (Dialog d, string keys)
		{
			Device.OnUiThread (() => {
				foreach (char c in keys) {
					// KeyOf gives the key code and meta state for c, so each character is typed
					// with the modifiers it needs.
					var (code, meta) = KeyEvent.KeyOf (c);
					d.DispatchKeyEvent (new KeyEvent (0, 0, KeyEventActions.Down, code, 0, meta));
					d.DispatchKeyEvent (new KeyEvent (0, 0, KeyEventActions.Up, code, 0, meta));
				}
			});
		}

		// A picture taken, and its caption typed into Add Text when one is given, until Save shows.
		static void TakePicture (CameraActivity camera, string caption)
		{
			Thread.Sleep (300);
			Click (camera, MIRAREN.Droid.Resource.Id.clickButton);
			Assert.True (Until (() => Showing (camera, MIRAREN.Droid.Resource.Id.textButton)));
			if (caption != null) {
				// This check holds only while a caption is mandatory; callers pass a caption only
				// with m_IsAddTextMandate set.
				Assert.False (Showing (camera, MIRAREN.Droid.Resource.Id.okButton), "no Save before the required caption");
				Click (camera, MIRAREN.Droid.Resource.Id.textButton);
				AlertDialog add = null;
				// LastOrDefault takes the newest Add Text dialog, because ShownDialogs may also
				// hold ones from earlier in the run.
				Assert.True (Until (() => (add = Device.ShownDialogs.OfType<AlertDialog> ().LastOrDefault (d => d.Title == "Add Text")) != null));
				Type (add, caption);
				Device.OnUiThread (() => add.GetButton ((int) DialogButtonType.Positive).PerformClick ());
			}
			Assert.True (Until (() => Showing (camera, MIRAREN.Droid.Resource.Id.okButton)));
		}

		// A picture taken, captioned when a caption is given, saved upright, and uploaded to the share.
		byte[] Snapshot (CameraActivity camera, string caption)
		{
			// Pictures already in the share are noted first, so only the new one is checked.
			string share = Path.Combine (Services, "share");
			var before = Pictures (share);
			TakePicture (camera, caption);
			Click (camera, MIRAREN.Droid.Resource.Id.okButton);

			string[] added = null;
			Assert.True (Until (() => (added = Pictures (share).Except (before).ToArray ()).Length == 1));
			// The Snaps folder must end up holding no DOCK_ file.
			Assert.True (Until (() => Pictures (SnapsFolder).Length == 0), "the local picture is gone once uploaded");
			// DOCK_ comes from the File Name Prefix setting. Then come fixed text, a number, and
			// digit groups of four, two, two and six, separated by underscores.
			Assert.Matches (@"^DOCK_MIRAREN0001_\d+_\d{4}_\d{2}_\d{2}_\d{6}\.jpeg$", added [0]);
			byte[] jpeg = File.ReadAllBytes (Path.Combine (share, added [0]));
			// A JPEG starts with the bytes FF D8.
			Assert.Equal (new byte [] { 0xff, 0xd8 }, jpeg.Take (2));
			Bitmap saved = BitmapFactory.DecodeStream (new MemoryStream (jpeg));
			// A height greater than the width means the picture was turned upright.
			Assert.True (saved.Height > saved.Width, "the camera's landscape picture is turned upright");
			return jpeg;
		}

		[Fact]
		public void SnapshotWithTypedCaptionIsSavedAsNamedAndUploadedToTheShare ()
		{
			var settings = App.m_objConfigReader.m_SnapShotSettings;
			Assert.True (Menus.Select (app.Activity, "Snapshot"));
			var camera = Top<CameraActivity> ();
			try {
				byte[] plain = Snapshot (camera, null);
				// Save now waits for a caption, and the captioned picture's bytes must differ from
				// the plain one.
				settings.m_IsAddTextMandate = true;
				Assert.NotEqual (plain, Snapshot (camera, "Dock 4"));

				// A captioned picture cancelled: the next one is turned upright all the same.
				TakePicture (camera, "Dock 5");
				// Cancelled after its caption, this picture is not saved. The Snapshot below
				// checks that the next plain picture still comes out upright.
				Click (camera, MIRAREN.Droid.Resource.Id.cancelButton);
				settings.m_IsAddTextMandate = false;
				Snapshot (camera, null);
			} finally {
				// Runs even when an assertion fails, since the settings object is shared with
				// later tests.
				settings.m_IsAddTextMandate = false;
				Device.OnUiThread (() => camera.Finish ());
			}
		}

		static string Picture (string dir, string name)
		{
			Directory.CreateDirectory (dir);
			string path = Path.Combine (dir, name);
			// An 8 by 8 bitmap saved as JPEG at quality 90 gives the upload and gallery a real
			// picture file.
			Bitmap b = Bitmap.CreateBitmap (8, 8, Bitmap.Config.Argb8888);
			using (var f = File.Create (path))
				b.Compress (Bitmap.CompressFormat.Jpeg, 90, f);
			return path;
		}

		[Fact]
		public void UploadGoesByFtpAndAMissingShareFolderIsReported ()
		{
			var settings = App.m_objConfigReader.m_SnapShotSettings;
			try {
				// Upload type 0 with an empty remote folder must land the file in the ftp folder
				// under Services and delete the local copy.
				settings.m_IsImageUploadTypeNetworkShare = 0;
				settings.m_RemoteHostOptions.m_RemoteHostImageFolder = "";
				string local = Picture (SnapsFolder, "DOCK_ftp.jpeg");
				// The checks follow without waiting, so this test relies on UploadFiles having
				// finished when it returns.
				Utilities.UploadFiles (new [] { local });
				Assert.True (File.Exists (Path.Combine (Services, "ftp", "DOCK_ftp.jpeg")));
				Assert.False (File.Exists (local));

				// Type 1 uploads to the network share. With a folder that does not exist, a dialog
				// must name the folder and the host, and the local file must stay.
				settings.m_IsImageUploadTypeNetworkShare = 1;
				settings.m_RemoteHostOptions.m_RemoteHostImageFolder = "nosuch";
				local = Picture (SnapsFolder, "DOCK_smb.jpeg");
				Utilities.UploadFilesOnThread (new [] { local });
				Assert.True (Until (() => Device.ShownDialogs.OfType<AlertDialog> ().Any (d => d.Message == "nosuch folder doesnot exist on 127.0.0.1")));
				Assert.True (File.Exists (local));
				File.Delete (local);
			} finally {
				// Puts back the values RunningApp imported and closes the Failed dialogs, so later
				// uploads and dialog lookups behave as usual.
				settings.m_IsImageUploadTypeNetworkShare = 1;
				settings.m_RemoteHostOptions.m_RemoteHostImageFolder = "share";
				foreach (var d in Device.ShownDialogs.OfType<AlertDialog> ().Where (d => d.Title == "Failed"))
					d.Dismiss ();
			}
		}

		// Taps the picture in the gallery's grid at the given place.
		static void Choose (CustomPhotoGalleryActivity gallery, int index)
		{
			Device.OnUiThread (() => {
				// Laying out the gallery first fills the grid with its children.
				Device.LayOut (gallery);
				var grid = gallery.FindViewById<ViewGroup> (MIRAREN.Droid.Resource.Id.grdImages);
				Find<Android.Widget.ImageView> (grid.GetChildAt (index)).PerformClick ();
			});
		}

		[Fact]
		public void GallerySelectUploadsTheChosenPicturesAndDeleteRemovesThem ()
		{
			string share = Path.Combine (Services, "share");
			string older = Picture (SnapsFolder, "DOCK_older.jpeg");
			// The pause gives the two files different times. Index 0 in the grid turns out to be
			// the newer one, which the checks below depend on.
			Thread.Sleep (20);
			string newer = Picture (SnapsFolder, "DOCK_newer.jpeg");
			var open = new Intent (app.Activity, typeof (CustomPhotoGalleryActivity)).PutExtra ("ImageFilePath", SnapsFolder);

			Device.OnUiThread (() => app.Activity.StartActivity (open));
			var gallery = Top<CustomPhotoGalleryActivity> ();
			Choose (gallery, 0);
			Click (gallery, MIRAREN.Droid.Resource.Id.selectBtn);
			// Select uploads the chosen picture to the share and deletes it locally, leaving the
			// other one.
			Assert.True (Until (() => !File.Exists (newer)), "uploaded, the picture leaves the device");
			Assert.True (File.Exists (Path.Combine (share, "DOCK_newer.jpeg")));
			Assert.True (File.Exists (older));

			// Select returns to the main activity. The gallery is opened again for Delete, where
			// index 0 is now the older picture.
			Assert.True (Until (() => Device.TopActivity == app.Activity));
			Device.OnUiThread (() => app.Activity.StartActivity (open));
			gallery = Top<CustomPhotoGalleryActivity> ();
			Choose (gallery, 0);
			Click (gallery, MIRAREN.Droid.Resource.Id.deleteBtn);
			Assert.True (Until (() => !File.Exists (older)));
			Assert.True (Until (() => Device.TopActivity == app.Activity));
		}

		[Fact]
		public void PrinterChosenInTheSettingsPrintsAndAnUnpairedOneDoesNot ()
		{
			Assert.True (Menus.Select (app.Activity, "Print"));
			var settings = Top<PrintScreenActivity> ();
			// Add lists devices; the first one is chosen and then confirmed in a dialog whose
			// message is PR3.
			Click (settings, MIRAREN.Droid.Resource.Id.addButton);
			Device.OnUiThread (() => {
				Device.LayOut (settings);
				var list = settings.FindViewById<ViewGroup> (MIRAREN.Droid.Resource.Id.list_devices);
				Find<Android.Widget.TextView> (list.GetChildAt (0)).PerformClick ();
			});
			AlertDialog confirm = null;
			Assert.True (Until (() => (confirm = Device.ShownDialogs.OfType<AlertDialog> ().LastOrDefault (d => d.Message == "PR3")) != null));
			Device.OnUiThread (() => confirm.GetButton ((int) DialogButtonType.Positive).PerformClick ());

			// The file the line printer writes for the printer confirmed above. Any old copy is
			// removed, so only this print counts.
			string printed = Honeywell.AIDC.CrossPlatform.Print.LinePrinter.OutputFile ("00:11:22:33:44:55");
			if (File.Exists (printed))
				File.Delete (printed);
			Click (settings, MIRAREN.Droid.Resource.Id.printButton);
			Assert.True (Until (() => File.Exists (printed) && File.ReadAllText (printed).Contains ("This is sample text...")));

			var prefs = Android.Preferences.PreferenceManager.GetDefaultSharedPreferences (settings);
			// The saved printer becomes an address that was never paired. After a fixed 500 ms,
			// neither that address nor the old one may have an output file.
			prefs.Edit ().PutString ("printerMac", "AA:BB:CC:DD:EE:FF").Commit ();
			File.Delete (printed);
			Click (settings, MIRAREN.Droid.Resource.Id.printButton);
			Thread.Sleep (500);
			Assert.False (File.Exists (Honeywell.AIDC.CrossPlatform.Print.LinePrinter.OutputFile ("AA:BB:CC:DD:EE:FF")));
			Assert.False (File.Exists (printed));
			Device.OnUiThread (() => settings.Finish ());
		}

		[Fact]
		public void HostClosingMakesTheSessionReconnect ()
		{
			// Status texts may come from any thread that raises PropertyChanged, hence the
			// concurrent queue; it keeps every text shown during the reconnect.
			var shown = new System.Collections.Concurrent.ConcurrentQueue<string> ();
			app.App.ConnectionStatus.PropertyChanged += (s, e) => shown.Enqueue (app.App.ConnectionStatus.Text);
			// After the host drops the session, a second connection shows the app reconnected.
			// Connecting... must have been shown on the way back to Connected.
			app.Host.Drop (1500);
			Assert.True (Until (() => app.Host.Connections == 2));
			Assert.True (Until (() => app.App.ConnectionStatus.Text == "Connected"));
			Assert.Contains ("Connecting...", shown);
		}
	}
}
