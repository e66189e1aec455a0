// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

using System;
using System.Globalization;
using System.Text;

namespace Rebex.TerminalEmulation
{
	/// <summary>
	/// The connection under a Scripting object: Telnet over TCP or an SSH shell channel.
	/// </summary>
	internal interface IChannel
	{
		/// <summary>Gives the channel the terminal's options (terminal type, size), read when it negotiates.</summary>
		void Attach(TerminalOptions options);

		/// <summary>
		/// Waits up to timeout milliseconds for host data and copies it into buffer. Returns the number
		/// of bytes, 0 when nothing came in time, -1 when the connection is closed. Does not throw.
		/// </summary>
		int Read(byte[] buffer, int timeout);

		void Write(byte[] data);

		void Close();
	}

	/// <summary>
	/// Drives a terminal over a connection: Process reads what the host sent into the screen and
	/// raises the terminal's events; Send sends text and keys.
	/// </summary>
	public class Scripting
	{
		private const int DefaultTimeout = 1000;
		private const int MaxReadPerProcess = 64 * 1024;

		private readonly IChannel m_Channel;
		private readonly VirtualTerminal m_Terminal;
		private readonly Decoder m_Decoder = new UTF8Encoding(false).GetDecoder();
		private readonly byte[] m_Buffer = new byte[8192];
		private bool m_DisconnectReported;
		private string m_ReceivedData = string.Empty;
		private TerminalState m_LastResult = TerminalState.NoDataAvailable;

		internal Scripting(IChannel channel)
		{
			m_Channel = channel;
			m_Terminal = new VirtualTerminal(this);
			m_Channel.Attach(m_Terminal.Options);
		}

		public ITerminal Terminal
		{
			get { return m_Terminal; }
		}

		/// <summary>The text that the last Process call received (with its control sequences).</summary>
		public string ReceivedData
		{
			get { return m_ReceivedData; }
		}

		/// <summary>What the last Process call returned.</summary>
		public TerminalState LastResult
		{
			get { return m_LastResult; }
		}

		public TerminalState Process()
		{
			return Process(DefaultTimeout, true);
		}

		/// <summary>
		/// Waits up to timeout milliseconds for host data, takes all that has arrived into the screen and
		/// returns DataReceived (raising DataReceived), or NoDataAvailable when nothing came, or
		/// Disconnected when the connection is closed (raising Disconnected once).
		/// The callers pass flag true in their read loop and false right after a key; both are read alike.
		/// </summary>
		public TerminalState Process(int timeout, bool flag)
		{
			if (m_DisconnectReported)
			{
				return TerminalState.Disconnected;
			}

			StringBuilder text = new StringBuilder();
			int total = 0;
			int count = m_Channel.Read(m_Buffer, Math.Max(timeout, 0));
			while (count > 0)
			{
				char[] chars = new char[m_Decoder.GetCharCount(m_Buffer, 0, count)];
				m_Decoder.GetChars(m_Buffer, 0, count, chars, 0);
				text.Append(chars);
				total += count;
				if (total >= MaxReadPerProcess)
				{
					break;
				}
				count = m_Channel.Read(m_Buffer, 0);
			}

			m_ReceivedData = text.ToString();
			if (m_ReceivedData.Length > 0)
			{
				m_Terminal.Screen.Write(m_ReceivedData);
				if (m_ReceivedData.IndexOf('\u0005') >= 0)
				{
					SendAnswerBack();
				}
				m_LastResult = TerminalState.DataReceived;
				m_Terminal.OnDataReceived();
			}
			else
			{
				m_LastResult = TerminalState.NoDataAvailable;
			}

			if (count < 0)
			{
				m_LastResult = TerminalState.Disconnected;
				m_DisconnectReported = true;
				m_Terminal.OnDisconnected();
			}
			return m_LastResult;
		}

		public void Send(string text)
		{
			if (string.IsNullOrEmpty(text))
			{
				return;
			}
			m_Channel.Write(Encoding.UTF8.GetBytes(text));
		}

		public void Send(FunctionKey key)
		{
			string sequence = KeySequence(key);
			if (sequence == null)
			{
				throw new KeyErrorException("The key " + key + " has no VT sequence.");
			}
			Send(sequence);
		}

		/// <summary>Sends the character whose code is given in hexadecimal (e.g. "1B").</summary>
		public void SendSyncHexaDecChar(string hexCode)
		{
			int code = int.Parse(hexCode.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
			Send(char.ConvertFromUtf32(code));
		}

		/// <summary>5250 multiple-key sending; a VT terminal sends each key as it comes, so this changes nothing.</summary>
		public void SetMultipleKeySendIn5250(bool enable)
		{
		}

		public void Close()
		{
			m_Channel.Close();
		}

		private void SendAnswerBack()
		{
			string answerBack = m_Terminal.Options.TerminalName;
			if (string.IsNullOrEmpty(answerBack))
			{
				return;
			}
			try
			{
				Send(answerBack);
			}
			catch (Exception)
			{
				// A closed connection is reported by the next read.
			}
		}

		private string KeySequence(FunctionKey key)
		{
			switch (key)
			{
				case FunctionKey.Enter: return "\r";
				case FunctionKey.Tab: return "\t";
				case FunctionKey.Backspace:
					return m_Terminal.Options.BackspaceSequence == BackspaceSequence.AltBackspace ? "\u007f" : "\b";
				case FunctionKey.Escape: return "\u001b";
				case FunctionKey.UpArrow: return "\u001b[A";
				case FunctionKey.DownArrow: return "\u001b[B";
				case FunctionKey.RightArrow: return "\u001b[C";
				case FunctionKey.LeftArrow: return "\u001b[D";
				case FunctionKey.Insert: return "\u001b[2~";
				case FunctionKey.Delete: return "\u001b[3~";
				case FunctionKey.F1: return "\u001bOP";
				case FunctionKey.F2: return "\u001bOQ";
				case FunctionKey.F3: return "\u001bOR";
				case FunctionKey.F4: return "\u001bOS";
				case FunctionKey.F5: return "\u001b[15~";
				case FunctionKey.F6: return "\u001b[17~";
				case FunctionKey.F7: return "\u001b[18~";
				case FunctionKey.F8: return "\u001b[19~";
				case FunctionKey.F9: return "\u001b[20~";
				case FunctionKey.F10: return "\u001b[21~";
				case FunctionKey.F11: return "\u001b[23~";
				case FunctionKey.F12: return "\u001b[24~";
				case FunctionKey.F13: return "\u001b[25~";
				case FunctionKey.F14: return "\u001b[26~";
				case FunctionKey.F15: return "\u001b[28~";
				case FunctionKey.F16: return "\u001b[29~";
				case FunctionKey.F17: return "\u001b[31~";
				case FunctionKey.F18: return "\u001b[32~";
				case FunctionKey.F19: return "\u001b[33~";
				case FunctionKey.F20: return "\u001b[34~";
				case FunctionKey.F21: return "\u001b[20;2~";
				case FunctionKey.F22: return "\u001b[21;2~";
				case FunctionKey.F23: return "\u001b[23;2~";
				case FunctionKey.F24: return "\u001b[24;2~";
				default: return null;
			}
		}
	}
}
