// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

using System;
using System.Collections.Generic;
using System.Text;
using Rebex.TerminalEmulation.Interop;

namespace Rebex.TerminalEmulation
{
	/// <summary>
	/// A plain character screen fed with what the host sends: printable text at the cursor (with
	/// wrap and scroll), CR, LF, BS, TAB, and the VT/ANSI sequences CUP, CUU, CUD, CUF, CUB, ED, EL
	/// and SGR (0, bold, italic, underline, blink, inverse and their resets 22-27, colours 30-37/40-47/90-97,
	/// 39/49). Other escape
	/// sequences are read and ignored. The 5250 field members answer as a VT screen does: no cell
	/// is protected.
	/// </summary>
	public class TerminalScreen
	{
		/// <summary>The emulation's screen: what Telnet NAWS and the SSH pty report.</summary>
		internal const int HostColumns = 80;
		internal const int HostRows = 24;
		internal const int DefaultForeColor = 7;
		internal const int DefaultBackColor = 0;

		private const int StateText = 0;
		private const int StateEscape = 1;
		private const int StateCsi = 2;
		private const int StateOsc = 3;
		private const int StateOscEscape = 4;
		private const int StateSkipOne = 5;

		private readonly object m_Sync = new object();
		private readonly TerminalCell[] m_Cells;
		private readonly int m_Columns;
		private readonly int m_Rows;
		private int m_CursorLeft;
		private int m_CursorTop;
		private bool m_WrapPending;
		private bool m_Dirty;
		private IScreen m_CustomScreen;

		private int m_ForeColor = DefaultForeColor;
		private int m_BackColor = DefaultBackColor;
		private bool m_Bold;
		private bool m_Italic;
		private bool m_Underline;
		private bool m_Blink;
		private bool m_Inverse;

		private int m_State = StateText;
		private readonly StringBuilder m_Sequence = new StringBuilder();

		internal TerminalScreen(int columns, int rows)
		{
			m_Columns = columns;
			m_Rows = rows;
			m_Cells = NewCells(columns * rows);
		}

		public int Rows
		{
			get { return m_Rows; }
		}

		public int Columns
		{
			get { return m_Columns; }
		}

		public int CursorLeft
		{
			get { lock (m_Sync) { return m_CursorLeft; } }
		}

		public int CursorTop
		{
			get { lock (m_Sync) { return m_CursorTop; } }
		}

		public TerminalCell GetCell(int column, int row)
		{
			lock (m_Sync)
			{
				if (column < 0 || column >= m_Columns)
				{
					throw new ArgumentOutOfRangeException("column");
				}
				if (row < 0 || row >= m_Rows)
				{
					throw new ArgumentOutOfRangeException("row");
				}
				return m_Cells[row * m_Columns + column];
			}
		}

		/// <summary>
		/// A copy of all cells, row by row; position is set to the length of a row (the number of columns),
		/// so the cell at (column, row) is [row * position + column].
		/// </summary>
		public TerminalCell[] GetCell(ref int position)
		{
			lock (m_Sync)
			{
				position = m_Columns;
				return (TerminalCell[])m_Cells.Clone();
			}
		}

		/// <summary>
		/// The text of a region, one string per row; the region is cut to the screen.
		/// </summary>
		public string[] GetRegionText(int left, int top, int width, int height)
		{
			lock (m_Sync)
			{
				int firstColumn = Math.Max(left, 0);
				int lastColumn = Math.Min(left + width, m_Columns);
				int firstRow = Math.Max(top, 0);
				int lastRow = Math.Min(top + height, m_Rows);
				List<string> lines = new List<string>();
				for (int row = firstRow; row < lastRow; row++)
				{
					StringBuilder line = new StringBuilder();
					for (int column = firstColumn; column < lastColumn; column++)
					{
						line.Append(m_Cells[row * m_Columns + column].Character);
					}
					lines.Add(line.ToString());
				}
				return lines.ToArray();
			}
		}

		/// <summary>
		/// Whether the screen changed since the last call; the call clears the flag.
		/// </summary>
		public bool GetDirtyFlag()
		{
			lock (m_Sync)
			{
				bool dirty = m_Dirty;
				m_Dirty = false;
				return dirty;
			}
		}

		/// <summary>
		/// Moves the cursor on this screen (nothing is sent to the host); the position is kept on the screen.
		/// </summary>
		public void SetCursorPosition(int column, int row)
		{
			lock (m_Sync)
			{
				MoveCursor(column, row);
				NotifyCursor();
			}
		}

		public void SetCustomScreen(IScreen screen)
		{
			lock (m_Sync)
			{
				m_CustomScreen = screen;
				if (screen != null)
				{
					screen.Resize(m_Columns, m_Rows);
					screen.SetColor(EffectiveFore(), EffectiveBack());
					NotifyCursor();
				}
			}
		}

		/// <summary>
		/// The cell before the cursor (the last cell of the row above when the cursor is in the first column).
		/// </summary>
		public TerminalCell GetPreviousCell()
		{
			lock (m_Sync)
			{
				int index = m_CursorTop * m_Columns + m_CursorLeft - 1;
				return m_Cells[Math.Max(index, 0)];
			}
		}

		/// <summary>A VT screen has no protected fields.</summary>
		public bool IsDAQProtected(int column, int row)
		{
			return false;
		}

		/// <summary>
		/// Whether an unprotected cell follows (column, row); on a VT screen every cell is unprotected,
		/// so this is true unless (column, row) is the last cell.
		/// </summary>
		public bool IsThereAnyUnprotectedCellForeward(int column, int row, TerminalCell cell, string key, bool isScanData)
		{
			lock (m_Sync)
			{
				return row * m_Columns + column < m_Rows * m_Columns - 1;
			}
		}

		/// <summary>
		/// Feeds host data to the screen.
		/// </summary>
		internal void Write(string text)
		{
			lock (m_Sync)
			{
				foreach (char c in text)
				{
					Feed(c);
				}
				m_Dirty = true;
				NotifyCursor();
			}
		}

		private void Feed(char c)
		{
			switch (m_State)
			{
				case StateEscape:
					FeedEscape(c);
					return;
				case StateCsi:
					if (c >= '@' && c <= '~')
					{
						m_State = StateText;
						ExecuteCsi(m_Sequence.ToString(), c);
					}
					else if (c < ' ')
					{
						FeedText(c);
					}
					else
					{
						m_Sequence.Append(c);
					}
					return;
				case StateOsc:
					if (c == '\a')
					{
						m_State = StateText;
					}
					else if (c == '\u001b')
					{
						m_State = StateOscEscape;
					}
					return;
				case StateOscEscape:
					m_State = StateText;
					if (c != '\\')
					{
						FeedEscape(c);
					}
					return;
				case StateSkipOne:
					m_State = StateText;
					return;
				default:
					FeedText(c);
					return;
			}
		}

		private void FeedEscape(char c)
		{
			switch (c)
			{
				case '[':
					m_Sequence.Clear();
					m_State = StateCsi;
					break;
				case ']':
					m_State = StateOsc;
					break;
				case '(':
				case ')':
				case '*':
				case '+':
				case '#':
					m_State = StateSkipOne;
					break;
				default:
					m_State = StateText;
					break;
			}
		}

		private void FeedText(char c)
		{
			switch (c)
			{
				case '\u001b':
					m_State = StateEscape;
					break;
				case '\r':
					m_CursorLeft = 0;
					m_WrapPending = false;
					break;
				case '\n':
				case '\v':
				case '\f':
					m_WrapPending = false;
					LineFeed();
					break;
				case '\b':
					m_WrapPending = false;
					if (m_CursorLeft > 0)
					{
						m_CursorLeft--;
					}
					break;
				case '\t':
					m_WrapPending = false;
					m_CursorLeft = Math.Min((m_CursorLeft / 8 + 1) * 8, m_Columns - 1);
					break;
				default:
					if (c >= ' ' && c != '\u007f' && (c < '\u0080' || c > '\u009f'))
					{
						PutChar(c);
					}
					break;
			}
		}

		private void PutChar(char c)
		{
			if (m_WrapPending)
			{
				m_WrapPending = false;
				m_CursorLeft = 0;
				LineFeed();
			}
			TerminalCell cell = TerminalCell.Blank();
			cell.Character = c;
			cell.ForeColor = EffectiveFore();
			cell.BackColor = EffectiveBack();
			cell.Bold = m_Bold;
			cell.Italic = m_Italic;
			cell.Blink = m_Blink;
			cell.Underline = m_Underline ? ConsoleUnderline.Yes : ConsoleUnderline.No;
			cell.Inverse = m_Inverse ? ConsoleInverse.Yes : ConsoleInverse.No;
			m_Cells[m_CursorTop * m_Columns + m_CursorLeft] = cell;
			if (m_CustomScreen != null)
			{
				m_CustomScreen.Write(m_CursorLeft, m_CursorTop, c.ToString());
			}
			if (m_CursorLeft == m_Columns - 1)
			{
				m_WrapPending = true;
			}
			else
			{
				m_CursorLeft++;
			}
		}

		private void LineFeed()
		{
			if (m_CursorTop < m_Rows - 1)
			{
				m_CursorTop++;
				return;
			}
			Array.Copy(m_Cells, m_Columns, m_Cells, 0, (m_Rows - 1) * m_Columns);
			for (int i = (m_Rows - 1) * m_Columns; i < m_Cells.Length; i++)
			{
				m_Cells[i] = TerminalCell.Blank();
			}
			if (m_CustomScreen != null)
			{
				m_CustomScreen.Scroll(1);
			}
		}

		private void ExecuteCsi(string sequence, char final)
		{
			if (sequence.Length > 0 && (sequence[0] == '?' || sequence[0] == '>' || sequence[0] == '=' || sequence[0] == '<'))
			{
				// DEC private modes and queries: not kept by this screen.
				return;
			}
			List<int> args = ParseArguments(sequence);
			switch (final)
			{
				case 'H':
				case 'f':
					MoveCursor(Argument(args, 1, 1) - 1, Argument(args, 0, 1) - 1);
					break;
				case 'A':
					MoveCursor(m_CursorLeft, m_CursorTop - Argument(args, 0, 1));
					break;
				case 'B':
					MoveCursor(m_CursorLeft, m_CursorTop + Argument(args, 0, 1));
					break;
				case 'C':
					MoveCursor(m_CursorLeft + Argument(args, 0, 1), m_CursorTop);
					break;
				case 'D':
					MoveCursor(m_CursorLeft - Argument(args, 0, 1), m_CursorTop);
					break;
				case 'J':
					EraseDisplay(args.Count > 0 ? args[0] : 0);
					break;
				case 'K':
					EraseLine(args.Count > 0 ? args[0] : 0);
					break;
				case 'm':
					SelectGraphicRendition(args);
					break;
			}
		}

		private static List<int> ParseArguments(string sequence)
		{
			List<int> args = new List<int>();
			if (sequence.Length == 0)
			{
				return args;
			}
			foreach (string part in sequence.Split(';'))
			{
				int value;
				args.Add(int.TryParse(part, out value) ? value : 0);
			}
			return args;
		}

		private static int Argument(List<int> args, int index, int defaultValue)
		{
			if (index >= args.Count || args[index] == 0)
			{
				return defaultValue;
			}
			return args[index];
		}

		private void MoveCursor(int column, int row)
		{
			m_CursorLeft = Math.Max(0, Math.Min(column, m_Columns - 1));
			m_CursorTop = Math.Max(0, Math.Min(row, m_Rows - 1));
			m_WrapPending = false;
			m_Dirty = true;
		}

		private void EraseDisplay(int mode)
		{
			int cursor = m_CursorTop * m_Columns + m_CursorLeft;
			switch (mode)
			{
				case 0:
					Erase(cursor, m_Cells.Length);
					break;
				case 1:
					Erase(0, cursor + 1);
					break;
				case 2:
					Erase(0, m_Cells.Length);
					break;
			}
		}

		private void EraseLine(int mode)
		{
			int start = m_CursorTop * m_Columns;
			int cursor = start + m_CursorLeft;
			switch (mode)
			{
				case 0:
					Erase(cursor, start + m_Columns);
					break;
				case 1:
					Erase(start, cursor + 1);
					break;
				case 2:
					Erase(start, start + m_Columns);
					break;
			}
		}

		private void Erase(int from, int to)
		{
			for (int i = from; i < to; i++)
			{
				m_Cells[i] = TerminalCell.Blank();
			}
			if (m_CustomScreen != null)
			{
				// Told row by row: the part of each row between from and to.
				for (int row = from / m_Columns; row * m_Columns < to; row++)
				{
					int left = Math.Max(from - row * m_Columns, 0);
					int right = Math.Min(to - row * m_Columns, m_Columns);
					m_CustomScreen.Clear(left, row, right - left, 1);
				}
			}
		}

		private void SelectGraphicRendition(List<int> args)
		{
			if (args.Count == 0)
			{
				args.Add(0);
			}
			for (int i = 0; i < args.Count; i++)
			{
				int code = args[i];
				if (code == 0)
				{
					m_ForeColor = DefaultForeColor;
					m_BackColor = DefaultBackColor;
					m_Bold = false;
					m_Italic = false;
					m_Underline = false;
					m_Blink = false;
					m_Inverse = false;
				}
				else if (code == 1)
				{
					m_Bold = true;
				}
				else if (code == 3)
				{
					m_Italic = true;
				}
				else if (code == 4)
				{
					m_Underline = true;
				}
				else if (code == 5)
				{
					m_Blink = true;
				}
				else if (code == 7)
				{
					m_Inverse = true;
				}
				else if (code == 22)
				{
					m_Bold = false;
				}
				else if (code == 23)
				{
					m_Italic = false;
				}
				else if (code == 24)
				{
					m_Underline = false;
				}
				else if (code == 25)
				{
					m_Blink = false;
				}
				else if (code == 27)
				{
					m_Inverse = false;
				}
				else if (code >= 30 && code <= 37)
				{
					m_ForeColor = code - 30;
				}
				else if (code == 39)
				{
					m_ForeColor = DefaultForeColor;
				}
				else if (code >= 40 && code <= 47)
				{
					m_BackColor = code - 40;
				}
				else if (code == 49)
				{
					m_BackColor = DefaultBackColor;
				}
				else if (code >= 90 && code <= 97)
				{
					m_ForeColor = code - 90 + 8;
				}
				else if (code == 38 || code == 48)
				{
					// Extended colour (5;n or 2;r;g;b): not kept, its arguments are passed over.
					if (i + 1 < args.Count)
					{
						i += args[i + 1] == 2 ? 4 : 2;
					}
				}
			}
			if (m_CustomScreen != null)
			{
				m_CustomScreen.SetColor(EffectiveFore(), EffectiveBack());
			}
		}

		private int EffectiveFore()
		{
			return m_Inverse ? m_BackColor : m_ForeColor;
		}

		private int EffectiveBack()
		{
			return m_Inverse ? m_ForeColor : m_BackColor;
		}

		private void NotifyCursor()
		{
			if (m_CustomScreen != null)
			{
				m_CustomScreen.SetCursorPosition(m_CursorLeft, m_CursorTop, true);
			}
		}

		private static TerminalCell[] NewCells(int count)
		{
			TerminalCell[] cells = new TerminalCell[count];
			for (int i = 0; i < count; i++)
			{
				cells[i] = TerminalCell.Blank();
			}
			return cells;
		}
	}
}
