// Stand-in for Honeywell's AIDC cross-platform scanner API (Honeywell.AIDC.CrossPlatform), written
// for this project from its callers (MainActivity, ScanningSDK); no Honeywell code. It is the
// device's scanner: the device program or a test scans with BarcodeReader.Scan (data, symbology),
// and every opened reader raises BarcodeDataReady with it, on the thread that scanned.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace Honeywell.AIDC.CrossPlatform
{
	public class BarcodeReader
	{
		static readonly List<BarcodeReader> s_opened = new List<BarcodeReader> ();
		readonly Dictionary<string, object> settings = new Dictionary<string, object> ();

		// The readers the device has; a null name opens the default (internal) one.
		public static readonly List<BarcodeReaderInfo> ConnectedReaders = new List<BarcodeReaderInfo> { new BarcodeReaderInfo ("internal") };

		public BarcodeReader (string scannerName, object context)
		{
			ScannerName = scannerName;
		}

		public string ScannerName { get; }
		public bool IsReaderOpened { get; private set; }
		public SettingKeyNames SettingKeys { get; } = new SettingKeyNames ();
		public SettingValueNames SettingValues { get; } = new SettingValueNames ();

		// What SetAsync was given, merged (for tests).
		public IReadOnlyDictionary<string, object> Settings {
			get { lock (settings) return new Dictionary<string, object> (settings); }
		}

		// The readers open now (for tests and the device program).
		public static IList<BarcodeReader> OpenedReaders {
			get { lock (s_opened) return s_opened.ToList (); }
		}

		public event EventHandler<BarcodeDataArgs> BarcodeDataReady;

		/// <summary>
		/// Unlike the library, which asks the device for its scanners, this ignores the context and
		/// returns a copy of ConnectedReaders. The answer is whatever that list holds, which is one
		/// internal reader unless changed.
		/// </summary>
		public static Task<IList<BarcodeReaderInfo>> GetConnectedBarcodeReaders (object context)
		{
			return Task.FromResult<IList<BarcodeReaderInfo>> (ConnectedReaders.ToList ());
		}

		public Task<Result> OpenAsync ()
		{
			lock (s_opened) {
				if (IsReaderOpened)
					return Done (Result.Codes.READER_ALREADY_OPENED, "Reader already opened");
				if (ScannerName != null && !ConnectedReaders.Any (r => r.ScannerName == ScannerName))
					return Done (Result.Codes.NO_SUCH_READER, "No reader " + ScannerName);
				IsReaderOpened = true;
				s_opened.Add (this);
			}
			return Done (Result.Codes.SUCCESS, null);
		}

		public Task<Result> CloseAsync ()
		{
			lock (s_opened) {
				IsReaderOpened = false;
				s_opened.Remove (this);
			}
			return Done (Result.Codes.SUCCESS, null);
		}

		public Task<Result> SetAsync (IDictionary<string, object> values)
		{
			if (!IsReaderOpened)
				return Done (Result.Codes.READER_NOT_OPENED, "Reader not opened");
			lock (settings)
				foreach (var kv in values)
					settings [kv.Key] = kv.Value;
			return Done (Result.Codes.SUCCESS, null);
		}

		static Task<Result> Done (Result.Codes code, string message)
		{
			return Task.FromResult (new Result (code, message));
		}

		// The device's trigger: each opened reader decodes the data as its settings say (a symbology
		// set "<symbology>Enabled" false, or a length outside "<symbology>Minimum/MaximumLength", is not
		// read) and adds DPR_PREFIX and DPR_SUFFIX. Returns how many readers delivered it.
		public static int Scan (string data, string symbology)
		{
			int delivered = 0;
			foreach (BarcodeReader r in OpenedReaders) {
				string text = r.Decode (data, symbology);
				if (text == null)
					continue;
				r.BarcodeDataReady?.Invoke (r, new BarcodeDataArgs (text, symbology));
				delivered++;
			}
			return delivered;
		}

		string Decode (string data, string symbology)
		{
			lock (settings) {
				object v;
				if (symbology != null) {
					if ((settings.TryGetValue (symbology + "Enabled", out v) || settings.TryGetValue (symbology + "Enable", out v)) && v is bool on && !on)
						return null;
					if (settings.TryGetValue (symbology + "MinimumLength", out v) && v is int min && data.Length < min)
						return null;
					if (settings.TryGetValue (symbology + "MaximumLength", out v) && v is int max && max > 0 && data.Length > max)
						return null;
				}
				settings.TryGetValue ("DPR_PREFIX", out object prefix);
				settings.TryGetValue ("DPR_SUFFIX", out object suffix);
				return (prefix as string) + data + (suffix as string);
			}
		}

		public class Result
		{
			public enum Codes
			{
				SUCCESS,
				READER_ALREADY_OPENED,
				READER_NOT_OPENED,
				NO_SUCH_READER,
			}

			public Result (Codes code, string message)
			{
				Code = code;
				Message = message;
			}

			public Codes Code { get; }
			public string Message { get; }
		}

		// Setting keys: each property's value is its own name.
		public sealed class SettingKeyNames
		{
			static string K ([CallerMemberName] string name = null) { return name; }

			public string DataProcessorSymbologyPrefix => K ();
			public string CenterDecodeEnabled => K ();
			public string DecodeWindowBottom => K ();
			public string DecodeWindowLeft => K ();
			public string DecodeWindowRight => K ();
			public string DecodeWindowTop => K ();
			public string MicroPdf417Enabled => K ();
			public string MaxicodeEnabled => K ();
			public string UpcAEnable => K ();
			public string UpcAAddendaRequiredEnabled => K ();
			public string UpcAAddendaSeparatorEnabled => K ();
			public string UpcACheckDigitTransmitEnabled => K ();
			public string UpcAFiveCharAddendaEnabled => K ();
			public string UpcANumberSystemTransmitEnabled => K ();
			public string UpcATranslateEan13 => K ();
			public string UpcATwoCharAddendaEnabled => K ();
			public string UpcEEnabled => K ();
			public string UpcEAddendaRequiredEnabled => K ();
			public string UpcEAddendaSeparatorEnabled => K ();
			public string UpcE1Enabled => K ();
			public string UpcECheckDigitTransmitEnabled => K ();
			public string UpcEExpandToUpcA => K ();
			public string UpcEFiveCharAddendaEnabled => K ();
			public string UpcENumberSystemTransmitEnabled => K ();
			public string UpcETwoCharAddendaEnabled => K ();
			public string Standard25Enabled => K ();
			public string Standard25MaximumLength => K ();
			public string Standard25MinimumLength => K ();
			public string Interleaved25Enabled => K ();
			public string Interleaved25CheckDigitMode => K ();
			public string Interleaved25MaximumLength => K ();
			public string Interleaved25MinimumLength => K ();
			public string Ean13Enabled => K ();
			public string Ean13AddendaRequiredEnabled => K ();
			public string Ean13AddendaSeparatorEnabled => K ();
			public string Ean13CheckDigitTransmitEnabled => K ();
			public string Ean13FiveCharAddendaEnabled => K ();
			public string Ean13TwoCharAddendaEnabled => K ();
			public string Ean8Enabled => K ();
			public string Ean8AddendaRequiredEnabled => K ();
			public string Ean8AddendaSeparatorEnabled => K ();
			public string Ean8CheckDigitTransmitEnabled => K ();
			public string Ean8FiveCharAddendaEnabled => K ();
			public string Ean8TwoCharAddendaEnabled => K ();
			public string Code93Enabled => K ();
			public string Code93MaximumLength => K ();
			public string Code93MinimumLength => K ();
			public string Code39Enabled => K ();
			public string Code39Base32Enabled => K ();
			public string Code39CheckDigitMode => K ();
			public string Code39FullAsciiEnabled => K ();
			public string Code39MaximumLength => K ();
			public string Code39MinimumLength => K ();
			public string Code39StartStopTransmitEnabled => K ();
			public string Code128Enabled => K ();
			public string Code128MaximumLength => K ();
			public string Code128MinimumLength => K ();
			public string Isbt128Enabled => K ();
			public string Code11Enabled => K ();
			public string Code11CheckDigitMode => K ();
			public string Code11MaximumLength => K ();
			public string Code11MinimumLength => K ();
			public string CodabarEnabled => K ();
			public string CodabarCheckDigitMode => K ();
			public string CodabarMaximumLength => K ();
			public string CodabarMinimumLength => K ();
			public string CodabarConcatEnabled => K ();
			public string CodabarStartStopTransmitEnabled => K ();
			public string Gs1128Enabled => K ();
			public string Gs1128MaximumLength => K ();
			public string Gs1128MinimumLength => K ();
			public string QrCodeEnabled => K ();
			public string QrCodeMaximumLength => K ();
			public string QrCodeMinimumLength => K ();
			public string CodablockAEnabled => K ();
			public string CodablockAMaximumLength => K ();
			public string CodablockAMinimumLength => K ();
			public string CodablockFEnabled => K ();
			public string CodablockFMaximumLength => K ();
			public string CodablockFMinimumLength => K ();
			public string GridMatrixEnabled => K ();
			public string GridMatrixMaximumLength => K ();
			public string GridMatrixMinimumLength => K ();
			public string DatamatrixEnabled => K ();
			public string DatamatrixMaximumLength => K ();
			public string DatamatrixMinimumLength => K ();
			public string RssEnabled => K ();
			public string RssExpandedEnabled => K ();
			public string RssLimitedEnabled => K ();
			public string RssExpandedMaximumLength => K ();
			public string RssExpandedMinimumLength => K ();
		}

		// Setting values: each property's value is its own name.
		public sealed class SettingValueNames
		{
			static string V ([CallerMemberName] string name = null) { return name; }

			public string DataProcessorSymbologyPrefix_AIM => V ();
			public string Interleaved25CheckDigitMode_Check => V ();
			public string Interleaved25CheckDigitMode_CheckAndStrip => V ();
			public string Interleaved25CheckDigitMode_NoCheck => V ();
			public string Code39CheckDigitMode_Check => V ();
			public string Code39CheckDigitMode_CheckAndStrip => V ();
			public string Code39CheckDigitMode_NoCheck => V ();
			public string Code11CheckDigitMode_SingleDigitCheck => V ();
			public string Code11CheckDigitMode_SingleDigitCheckAndStrip => V ();
			public string Code11CheckDigitMode_DoubleDigitCheck => V ();
			public string Code11CheckDigitMode_DoubleDigitCheckAndStrip => V ();
			public string CodabarCheckDigitMode_Check => V ();
			public string CodabarCheckDigitMode_CheckAndStrip => V ();
			public string CodabarCheckDigitMode_NoCheck => V ();
		}
	}

	public class BarcodeReaderInfo
	{
		public BarcodeReaderInfo (string scannerName)
		{
			ScannerName = scannerName;
		}

		public string ScannerName { get; }
	}

	public class BarcodeDataArgs : EventArgs
	{
		public BarcodeDataArgs (string data, string symbologyName)
		{
			Data = data;
			SymbologyName = symbologyName;
		}

		public string Data { get; }
		public string SymbologyName { get; }
	}
}
