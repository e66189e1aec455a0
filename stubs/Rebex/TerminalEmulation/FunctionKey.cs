// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

using System;

namespace Rebex.TerminalEmulation
{
	/// <summary>
	/// The keys that the callers send by name (Enum.TryParse of the queued key text).
	/// A key that is an ASCII control character has that code as its value, so that a key mapped
	/// by its code ("27") is the same key as the one mapped by name ("Escape"); the others lie
	/// above the character range. The 5250 keys have no VT sequence: sending one throws KeyErrorException.
	/// </summary>
	public enum FunctionKey
	{
		Backspace = 8,
		Tab = 9,
		Enter = 13,
		Escape = 27,
		Delete = 127,

		UpArrow = 256,
		DownArrow,
		LeftArrow,
		RightArrow,
		Insert,

		F1,
		F2,
		F3,
		F4,
		F5,
		F6,
		F7,
		F8,
		F9,
		F10,
		F11,
		F12,
		F13,
		F14,
		F15,
		F16,
		F17,
		F18,
		F19,
		F20,
		F21,
		F22,
		F23,
		F24,

		Attention,
		Clear,
		EraseEndOfField,
		FieldExit,
		FieldMinus,
		Help,
		NewLine,
		Reset,
		RollDown,
		RollUp
	}

	/// <summary>
	/// What Scripting.Process found, and the states that the callers report.
	/// </summary>
	public enum TerminalState
	{
		NoDataAvailable,
		DataReceived,
		Connected,
		Disconnected
	}

	/// <summary>
	/// Thrown when a key cannot be sent on this terminal.
	/// </summary>
	public class KeyErrorException : Exception
	{
		public KeyErrorException(string message) : base(message)
		{
		}
	}
}
