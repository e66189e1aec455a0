// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

using System;
using System.Drawing;

namespace Rebex.TerminalEmulation
{
	/// <summary>
	/// The 16 terminal colours: 0-7 normal (SGR 30-37 / 40-47), 8-15 bright (SGR 90-97).
	/// </summary>
	public class TerminalPalette
	{
		private static readonly Color[] s_Colors = new Color[]
		{
			Color.FromArgb(0, 0, 0),
			Color.FromArgb(205, 0, 0),
			Color.FromArgb(0, 205, 0),
			Color.FromArgb(205, 205, 0),
			Color.FromArgb(0, 0, 238),
			Color.FromArgb(205, 0, 205),
			Color.FromArgb(0, 205, 205),
			Color.FromArgb(229, 229, 229),
			Color.FromArgb(127, 127, 127),
			Color.FromArgb(255, 0, 0),
			Color.FromArgb(0, 255, 0),
			Color.FromArgb(255, 255, 0),
			Color.FromArgb(92, 92, 255),
			Color.FromArgb(255, 0, 255),
			Color.FromArgb(0, 255, 255),
			Color.FromArgb(255, 255, 255)
		};

		public TerminalPalette()
		{
		}

		public Color GetColor(int index)
		{
			if (index < 0 || index >= s_Colors.Length)
			{
				throw new ArgumentOutOfRangeException("index", index, "Colour index must be 0-15.");
			}
			return s_Colors[index];
		}
	}
}
