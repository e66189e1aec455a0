// Stand-in for Honeywell's line printer API (Honeywell.AIDC.CrossPlatform.Print.LinePrinter),
// written for this project from its caller (PrintingModule's PrintingHelper); no Honeywell code.
// It is the device's Bluetooth line printer: the printer must be among the device's paired
// devices (Android.StandIn.Hardware.PairedDevices), its profile must be in the profiles JSON
// ({"PRINTERS": {"<printer id>": {...}}}), and what it prints is appended to the file
// <device folder>/printer/<address, ':' as '-'>.txt.
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.Json;

namespace Honeywell.AIDC.CrossPlatform.Print
{
	public class LinePrinter : IDisposable
	{
		readonly string address;
		FileStream output;

		// profilesJson: the printer profiles; printerId: the profile of this printer;
		// printerUri: "bt://<Bluetooth address>".
		public LinePrinter (string profilesJson, string printerId, string printerUri)
		{
			try {
				using (JsonDocument doc = JsonDocument.Parse (profilesJson ?? ""))
					if (!(doc.RootElement.ValueKind == JsonValueKind.Object && doc.RootElement.TryGetProperty ("PRINTERS", out JsonElement printers)
							&& printers.ValueKind == JsonValueKind.Object && printers.TryGetProperty (printerId ?? "", out _)))
						throw new LinePrinterException ("No printer profile named " + printerId);
			} catch (JsonException e) {
				throw new LinePrinterException ("The printer profiles are not valid JSON: " + e.Message);
			}
			const string scheme = "bt://";
			if (printerUri == null || !printerUri.StartsWith (scheme, StringComparison.OrdinalIgnoreCase))
				throw new LinePrinterException ("Unsupported printer URI: " + printerUri);
			PrinterId = printerId;
			address = printerUri.Substring (scheme.Length).ToUpperInvariant ();
		}

		public string PrinterId { get; }
		public int BytesWritten { get; private set; }
		public bool IsConnected { get { return output != null; } }

		// The file the printer's output goes to.
		public static string OutputFile (string address)
		{
			return Path.Combine (Android.App.Application.DeviceDirectory, "printer", address.ToUpperInvariant ().Replace (':', '-') + ".txt");
		}

		// Connects over Bluetooth: only to a paired device.
		public void Connect ()
		{
			if (output != null)
				return;
			if (!Android.StandIn.Hardware.BluetoothEnabled
					|| !Android.StandIn.Hardware.PairedDevices.Any (d => string.Equals (d.Address, address, StringComparison.OrdinalIgnoreCase)))
				throw new LinePrinterException ("Unable to connect to the printer at " + address);
			string file = OutputFile (address);
			Directory.CreateDirectory (Path.GetDirectoryName (file));
			output = new FileStream (file, FileMode.Append, FileAccess.Write, FileShare.Read);
		}

		public void Write (string text)
		{
			Send (Encoding.UTF8.GetBytes (text ?? ""));
		}

		public void NewLine (int numLines)
		{
			Send (Enumerable.Repeat ((byte) '\n', Math.Max (0, numLines)).ToArray ());
		}

		public void FormFeed ()
		{
			Send (new [] { (byte) '\f' });
		}

		void Send (byte[] data)
		{
			if (output == null)
				throw new LinePrinterException ("The printer is not connected");
			output.Write (data, 0, data.Length);
			output.Flush ();
			BytesWritten += data.Length;
		}

		public void Disconnect ()
		{
			output?.Dispose ();
			output = null;
		}

		public void Dispose ()
		{
			Disconnect ();
		}
	}

	public class LinePrinterException : Exception
	{
		public LinePrinterException (string message) : base (message) { }
	}
}
