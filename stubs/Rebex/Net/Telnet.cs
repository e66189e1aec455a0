// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

using System;
using System.Collections.Generic;
using System.Net.Sockets;
using Rebex.TerminalEmulation;

namespace Rebex.Net
{
	/// <summary>
	/// A Telnet client over TCP. StartScripting connects and gives the Scripting object of the session.
	/// </summary>
	public class Telnet
	{
		private readonly string m_ServerName;
		private readonly int m_ServerPort;

		public Telnet(string serverName, int serverPort)
		{
			m_ServerName = serverName;
			m_ServerPort = serverPort;
		}

		public Scripting StartScripting()
		{
			TcpClient client = new TcpClient();
			try
			{
				client.Connect(m_ServerName, m_ServerPort);
				client.NoDelay = true;
			}
			catch
			{
				client.Dispose();
				throw;
			}
			return new Scripting(new TelnetChannel(client));
		}
	}

	/// <summary>
	/// The Telnet protocol on a TCP connection (RFC 854). It answers the host's option negotiation:
	/// the host may echo (ECHO) and suppress go-ahead (SGA); this side does SGA, terminal type (TTYPE,
	/// RFC 1091, from TerminalOptions.TermSetup) and window size (NAWS, RFC 1073, the host screen's 80 x 24);
	/// every other option is refused. Data bytes pass through, with IAC doubled.
	/// </summary>
	internal sealed class TelnetChannel : IChannel
	{
		private const byte SE = 240;
		private const byte SB = 250;
		private const byte WILL = 251;
		private const byte WONT = 252;
		private const byte DO = 253;
		private const byte DONT = 254;
		private const byte IAC = 255;

		private const byte OptionEcho = 1;
		private const byte OptionSuppressGoAhead = 3;
		private const byte OptionTerminalType = 24;
		private const byte OptionWindowSize = 31;

		private const byte TerminalTypeIs = 0;
		private const byte TerminalTypeSend = 1;

		private const int StateData = 0;
		private const int StateIac = 1;
		private const int StateOption = 2;
		private const int StateSubnegotiation = 3;
		private const int StateSubnegotiationIac = 4;

		private readonly TcpClient m_Client;
		private readonly Socket m_Socket;
		private readonly object m_WriteSync = new object();
		private TerminalOptions m_Options;
		private byte[] m_Raw = new byte[0];
		private volatile bool m_Closed;

		private int m_State = StateData;
		private byte m_Verb;
		private readonly List<byte> m_Subnegotiation = new List<byte>();
		private readonly bool[] m_Local = new bool[256];
		private readonly bool[] m_Remote = new bool[256];

		internal TelnetChannel(TcpClient client)
		{
			m_Client = client;
			m_Socket = client.Client;
		}

		public void Attach(TerminalOptions options)
		{
			m_Options = options;
		}

		public int Read(byte[] buffer, int timeout)
		{
			if (m_Raw.Length < buffer.Length)
			{
				m_Raw = new byte[buffer.Length];
			}
			long deadline = Environment.TickCount64 + timeout;
			try
			{
				while (!m_Closed)
				{
					long left = Math.Max(deadline - Environment.TickCount64, 0);
					if (!m_Socket.Poll((int)Math.Min(left * 1000, int.MaxValue), SelectMode.SelectRead))
					{
						return 0;
					}
					int received = m_Socket.Receive(m_Raw, 0, buffer.Length, SocketFlags.None);
					if (received == 0)
					{
						m_Closed = true;
						break;
					}
					int count = Filter(received, buffer);
					if (count > 0)
					{
						return count;
					}
					if (left == 0)
					{
						return 0;
					}
				}
			}
			catch (Exception)
			{
				m_Closed = true;
			}
			return -1;
		}

		public void Write(byte[] data)
		{
			List<byte> escaped = new List<byte>(data.Length);
			foreach (byte b in data)
			{
				escaped.Add(b);
				if (b == IAC)
				{
					escaped.Add(IAC);
				}
			}
			SendRaw(escaped.ToArray());
		}

		public void Close()
		{
			m_Closed = true;
			try
			{
				m_Socket.Shutdown(SocketShutdown.Both);
			}
			catch (Exception)
			{
			}
			m_Client.Dispose();
		}

		/// <summary>
		/// Takes the Telnet commands out of the received bytes, answering them; returns the number of data bytes.
		/// </summary>
		private int Filter(int received, byte[] output)
		{
			int count = 0;
			for (int i = 0; i < received; i++)
			{
				byte b = m_Raw[i];
				switch (m_State)
				{
					case StateData:
						if (b == IAC)
						{
							m_State = StateIac;
						}
						else
						{
							output[count++] = b;
						}
						break;
					case StateIac:
						if (b == IAC)
						{
							output[count++] = b;
							m_State = StateData;
						}
						else if (b == WILL || b == WONT || b == DO || b == DONT)
						{
							m_Verb = b;
							m_State = StateOption;
						}
						else if (b == SB)
						{
							m_Subnegotiation.Clear();
							m_State = StateSubnegotiation;
						}
						else
						{
							m_State = StateData;
						}
						break;
					case StateOption:
						Negotiate(m_Verb, b);
						m_State = StateData;
						break;
					case StateSubnegotiation:
						if (b == IAC)
						{
							m_State = StateSubnegotiationIac;
						}
						else
						{
							m_Subnegotiation.Add(b);
						}
						break;
					case StateSubnegotiationIac:
						if (b == SE)
						{
							Subnegotiate();
							m_State = StateData;
						}
						else
						{
							m_Subnegotiation.Add(b);
							m_State = StateSubnegotiation;
						}
						break;
				}
			}
			return count;
		}

		private void Negotiate(byte verb, byte option)
		{
			switch (verb)
			{
				case WILL:
					if (option == OptionEcho || option == OptionSuppressGoAhead)
					{
						if (!m_Remote[option])
						{
							m_Remote[option] = true;
							SendCommand(DO, option);
						}
					}
					else
					{
						SendCommand(DONT, option);
					}
					break;
				case WONT:
					if (m_Remote[option])
					{
						m_Remote[option] = false;
						SendCommand(DONT, option);
					}
					break;
				case DO:
					if (option == OptionSuppressGoAhead || option == OptionTerminalType || option == OptionWindowSize)
					{
						if (!m_Local[option])
						{
							m_Local[option] = true;
							SendCommand(WILL, option);
						}
						if (option == OptionWindowSize)
						{
							SendWindowSize();
						}
					}
					else
					{
						SendCommand(WONT, option);
					}
					break;
				case DONT:
					if (m_Local[option])
					{
						m_Local[option] = false;
						SendCommand(WONT, option);
					}
					break;
			}
		}

		private void Subnegotiate()
		{
			if (m_Subnegotiation.Count >= 2 && m_Subnegotiation[0] == OptionTerminalType && m_Subnegotiation[1] == TerminalTypeSend)
			{
				List<byte> reply = new List<byte>();
				reply.Add(IAC);
				reply.Add(SB);
				reply.Add(OptionTerminalType);
				reply.Add(TerminalTypeIs);
				foreach (char c in TerminalTypeName())
				{
					reply.Add((byte)c);
				}
				reply.Add(IAC);
				reply.Add(SE);
				SendRaw(reply.ToArray());
			}
		}

		private string TerminalTypeName()
		{
			return m_Options != null ? m_Options.TerminalTypeName : "xterm";
		}

		private void SendWindowSize()
		{
			int columns = TerminalScreen.HostColumns;
			int rows = TerminalScreen.HostRows;
			List<byte> reply = new List<byte>();
			reply.Add(IAC);
			reply.Add(SB);
			reply.Add(OptionWindowSize);
			foreach (byte b in new byte[] { (byte)(columns >> 8), (byte)columns, (byte)(rows >> 8), (byte)rows })
			{
				reply.Add(b);
				if (b == IAC)
				{
					reply.Add(IAC);
				}
			}
			reply.Add(IAC);
			reply.Add(SE);
			SendRaw(reply.ToArray());
		}

		private void SendCommand(byte verb, byte option)
		{
			SendRaw(new byte[] { IAC, verb, option });
		}

		private void SendRaw(byte[] data)
		{
			lock (m_WriteSync)
			{
				try
				{
					int sent = 0;
					while (sent < data.Length)
					{
						sent += m_Socket.Send(data, sent, data.Length - sent, SocketFlags.None);
					}
				}
				catch (Exception)
				{
					m_Closed = true;
					throw;
				}
			}
		}
	}
}
