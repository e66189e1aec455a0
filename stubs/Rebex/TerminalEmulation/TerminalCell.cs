// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

namespace Rebex.TerminalEmulation
{
	/// <summary>
	/// Protection of a cell. A VT screen has no fields, so every cell is Unprotected;
	/// no cell has the default (zero) value.
	/// </summary>
	public enum CellProtection
	{
		Unprotected = 1,
		Protected = 2
	}

	public enum ConsoleUnderline
	{
		No,
		Yes
	}

	public enum ConsoleInverse
	{
		No,
		Yes
	}

	/// <summary>
	/// One character cell of the screen. For an inverse cell ForeColor and BackColor hold the
	/// colours as shown (already swapped). Colours are indexes into TerminalPalette (0-15).
	/// </summary>
	public struct TerminalCell
	{
		public char Character { get; internal set; }

		public int ForeColor { get; internal set; }

		public int BackColor { get; internal set; }

		public bool Bold { get; internal set; }

		public bool Italic { get; internal set; }

		public bool Blink { get; internal set; }

		public ConsoleUnderline Underline { get; internal set; }

		public ConsoleInverse Inverse { get; internal set; }

		public CellProtection Protection { get; internal set; }

		/// <summary>5250 display attribute of the cell; always 0 on a VT screen.</summary>
		public int DAQProp { get; internal set; }

		/// <summary>5250 column separator; always false on a VT screen.</summary>
		public bool ColSeparator { get; internal set; }

		internal static TerminalCell Blank()
		{
			TerminalCell cell = new TerminalCell();
			cell.Character = ' ';
			cell.ForeColor = TerminalScreen.DefaultForeColor;
			cell.BackColor = TerminalScreen.DefaultBackColor;
			cell.Protection = CellProtection.Unprotected;
			return cell;
		}
	}
}
