// The device's part, and no more: starts the app's launcher activity through the Android
// stand-in, hands it the commands read on standard input as the device would, and prints what
// dialogs and toasts show (log lines go to standard error).
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.StandIn;
using Android.Views;
using Honeywell.AIDC.CrossPlatform;

static class Program
{
	/// <summary>
	/// The usage text goes to standard error, with exit code 2, for a bad command-line argument,
	/// and to standard output for an unknown command.
	/// </summary>
	const string Usage = @"usage: Device [--device DIR] [--settings te_settings.xml]
commands: key CODE | text STRING | scan DATA [SYMBOLOGY] | tap X Y | swipe X1 Y1 X2 Y2 | pinch in|out
          doubletap X Y | menu ITEM | button TEXT | back | broadcast ACTION [key=value ...]
          screenshot FILE | wait MS | quit";

	static int Main (string[] args)
	{
		// Without --device, the device folder is ./device under the current directory; settings
		// stays null unless --settings is given, and then no import broadcast is sent.
		string device = Path.Combine (Directory.GetCurrentDirectory (), "device"), settings = null;
		for (int i = 0; i < args.Length; i++) {
			switch (args [i]) {
			case "--device": device = Path.GetFullPath (args [++i]); break;
			case "--settings": settings = Path.GetFullPath (args [++i]); break;
			default: Console.Error.WriteLine (Usage); return 2;
			}
		}
		Directory.CreateDirectory (device);
		// Setting this replaces the default that Application takes from MIRAREN_DEVICE or
		// ./device, so preferences land under the chosen folder.
		Application.DeviceDirectory = device;

		Device.LogWritten += line => Console.Error.WriteLine (line);
		Device.ToastShown += text => Console.WriteLine ("[toast] " + text);
		Device.DialogShown += d => {
			var a = d as AlertDialog;
			// A dialog that is not an AlertDialog prints as "[dialog] : " with no title, message
			// or buttons.
			Console.WriteLine ("[dialog] " + a?.Title + ": " + a?.Message + (a == null ? "" : " [" + string.Join ("] [", a.Buttons.Select (b => b.Text)) + "]"));
		};
		Device.Killed += () => Environment.Exit (0);

		// The settings import is broadcast before the launcher activity starts.
		if (settings != null)
			Device.Broadcast (Application.Context, new Intent ("com.honeywell.ezconfig.intent.action.IMPORT_XML").PutExtra ("path", settings));
		Device.Launch (typeof (MIRAREN.Droid.MainActivity).Assembly);

		string line;
		while ((line = Console.ReadLine ()) != null) {
			// Only the first space splits the line, so "text hello world" gives the command "text"
			// and rest "hello world" unchanged.
			string[] w = line.Trim ().Split (' ', 2);
			string rest = w.Length > 1 ? w [1] : "";
			// Every word of rest is read as an invariant-culture float, and a word that does not
			// parse becomes 0; e.g. "tap 10 x" gives n = [10, 0].
			float[] n = rest.Split (' ', StringSplitOptions.RemoveEmptyEntries).Select (s => float.TryParse (s, NumberStyles.Float, CultureInfo.InvariantCulture, out float f) ? f : 0).ToArray ();
			try {
				switch (w [0]) {
				case "": break;
				case "key":
					// A number is cast to Keycode as it stands; otherwise the name is parsed
					// ignoring case, so "key back" gives Keycode.Back.
					Device.Key (int.TryParse (rest, out int code) ? (Keycode) code : Enum.Parse<Keycode> (rest, true));
					break;
				case "text": Device.Text (rest); break;
				case "scan":
					string[] s = rest.Split (' ');
					// With no symbology given, CODE128 is used.
					BarcodeReader.Scan (s [0], s.Length > 1 ? s [1] : "CODE128");
					break;
				// A tap is a touch path that starts and ends at the same point.
				case "tap": Device.Touch ((n [0], n [1]), (n [0], n [1])); break;
				case "doubletap":
					Device.Touch ((n [0], n [1]), (n [0], n [1]));
					Device.Touch ((n [0], n [1]), (n [0], n [1]));
					break;
				case "swipe":
					// Six evenly spaced points from start to end (i = 0..5); e.g. "swipe 0 0 100
					// 50" gives x 0, 20, 40, 60, 80, 100 and y 0, 10, 20, 30, 40, 50.
					Device.Touch (Enumerable.Range (0, 6).Select (i => (n [0] + (n [2] - n [0]) * i / 5, n [1] + (n [3] - n [1]) * i / 5)).ToArray ());
					break;
				// Any argument other than "out" pinches in.
				case "pinch": Device.Pinch (rest == "out"); break;
				case "menu":
					if (!Menus.Select (rest))
						Console.WriteLine ("[no menu item] " + rest + " (menu: " + string.Join (", ", Menus.Open ()) + ")");
					break;
				case "button":
					if (!Device.Press (rest))
						Console.WriteLine ("[no button] " + rest);
					break;
				case "back": Device.Key (Keycode.Back); break;
				case "broadcast":
					string[] parts = rest.Split (' ', StringSplitOptions.RemoveEmptyEntries);
					var intent = new Intent (parts [0]);
					foreach (string kv in parts.Skip (1))
						intent.PutExtra (kv.Substring (0, kv.IndexOf ('=')), kv.Substring (kv.IndexOf ('=') + 1));
					Device.Broadcast (Application.Context, intent);
					break;
				case "screenshot": Device.Screenshot (rest); break;
				case "wait": System.Threading.Thread.Sleep ((int) n [0]); break;
				case "quit":
					Device.Shutdown ();
					return 0;
				default: Console.WriteLine (Usage); break;
				}
				// Runs only after a command that did not throw, so the next input line is read
				// once WaitIdle returns.
				Device.WaitIdle ();
			} catch (Exception e) {
				// The inner exception is shown when there is one, so an exception wrapped by
				// another shows its cause.
				Console.WriteLine ("[error] " + (e.InnerException ?? e).Message);
			}
		}
		// End of input shuts the device down just as "quit" does.
		Device.Shutdown ();
		return 0;
	}
}
