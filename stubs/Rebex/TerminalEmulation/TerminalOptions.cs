// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

namespace Rebex.TerminalEmulation
{
	public enum TerminalType
	{
		Vintax
	}

	public enum FunctionKeysMode
	{
		Normal
	}

	public enum HomeEndKeysMode
	{
		Vintax
	}

	/// <summary>What the Backspace key sends: BS (0x08), or DEL (0x7F) for AltBackspace.</summary>
	public enum BackspaceSequence
	{
		Backspace,
		AltBackspace
	}

	/// <summary>
	/// Options of a terminal. Used by the stand-in: TermSetup (the terminal type sent to the host;
	/// "xterm" when empty), TerminalName (the answerback, sent when the host sends ENQ) and
	/// BackspaceSequence. The others are kept for the callers to read back: Rows/Columns are the
	/// device display's size, over which the app pans; the host screen stays 80 x 24.
	/// </summary>
	public class TerminalOptions
	{
		public string TerminalName { get; set; }

		public string TermSetup { get; set; }

		public TerminalType TerminalType { get; set; }

		public FunctionKeysMode FunctionKeysMode { get; set; }

		public HomeEndKeysMode HomeEndKeysMode { get; set; }

		public BackspaceSequence BackspaceSequence { get; set; }

		public int Rows { get; set; }

		public int Columns { get; set; }

		public bool LocalEcho { get; set; }

		public bool AutoAdvance { get; set; }

		public bool AutoTransmit { get; set; }

		public string Prefix { get; set; }

		public string Suffix { get; set; }

		public bool SymbologyPrefix { get; set; }

		public bool IsKeypress { get; set; }

		public bool IsScanData { get; set; }

		public bool Is5250Enabled { get; set; }

		public bool IsColor5250Enabled { get; set; }

		public bool IsFieldExitOnScanEnable { get; set; }

		public bool IsAutoEnterOnScanEnable { get; set; }

		public bool IsAutoTabOnScanEnable { get; set; }

		public bool IsStreamOnScanEnable { get; set; }

		public bool IsScanErrorLengthEnable { get; set; }

		public bool LockErrorMsgIn5250 { get; set; }

		public bool DestructiveBSIn5250 { get; set; }

		public string DeviceNameIn5250 { get; set; }

		public int LastUnprotectedCount { get; set; }

		/// <summary>5250 local (block) edit mode; a VT screen is never in it.</summary>
		public bool LocalEditMode
		{
			get { return false; }
		}

		/// <summary>Sets the 5250 block-mode defaults; a VT screen has no block mode, so there is nothing to set.</summary>
		public void SetBlockModeDefaultValues()
		{
		}

		internal string TerminalTypeName
		{
			get { return string.IsNullOrWhiteSpace(TermSetup) ? "xterm" : TermSetup.Trim(); }
		}
	}
}
