// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).
// The SSH protocol is done by the SSH.NET package (Renci.SshNet).

using System;
using System.Net.Sockets;
using System.Threading;
using Rebex.TerminalEmulation;
using Renci.SshNet;

namespace Rebex.Net
{
	/// <summary>
	/// A private key file for SSH login.
	/// </summary>
	public class SshPrivateKey
	{
		internal readonly PrivateKeyFile KeyFile;

		public SshPrivateKey(string path, string password)
		{
			KeyFile = string.IsNullOrEmpty(password) ? new PrivateKeyFile(path) : new PrivateKeyFile(path, password);
		}
	}

	/// <summary>
	/// An SSH client: Connect checks that the server answers, Login authenticates (SSH.NET opens the
	/// session then), StartScripting gives a terminal on a shell channel with a pty.
	/// </summary>
	public class Ssh
	{
		private string m_ServerName;
		private int m_ServerPort;
		private SshClient m_Client;

		public Ssh()
		{
		}

		public void Connect(string serverName, int serverPort)
		{
			// SSH.NET authenticates as it connects, so the session is opened by Login;
			// here the server is only reached, so that an unreachable host fails now.
			using (TcpClient probe = new TcpClient())
			{
				probe.Connect(serverName, serverPort);
			}
			m_ServerName = serverName;
			m_ServerPort = serverPort;
		}

		public void Login(string userName, string password)
		{
			Login(userName, new PasswordAuthenticationMethod(userName, password ?? string.Empty));
		}

		public void Login(string userName, SshPrivateKey privateKey)
		{
			Login(userName, new PrivateKeyAuthenticationMethod(userName, privateKey.KeyFile));
		}

		public Scripting StartScripting()
		{
			if (m_Client == null || !m_Client.IsConnected)
			{
				throw new InvalidOperationException("Not logged in.");
			}
			return new Scripting(new SshChannel(m_Client));
		}

		public void Disconnect()
		{
			SshClient client = m_Client;
			m_Client = null;
			if (client != null)
			{
				try
				{
					client.Disconnect();
				}
				finally
				{
					client.Dispose();
				}
			}
		}

		private void Login(string userName, AuthenticationMethod method)
		{
			if (m_ServerName == null)
			{
				throw new InvalidOperationException("Not connected.");
			}
			Disconnect();
			SshClient client = new SshClient(new ConnectionInfo(m_ServerName, m_ServerPort, userName, method));
			try
			{
				client.Connect();
			}
			catch
			{
				client.Dispose();
				throw;
			}
			m_Client = client;
		}
	}

	/// <summary>
	/// A shell channel of an SSH.NET session, opened at the first read or write with a pty of the
	/// terminal's type (TerminalOptions.TermSetup, "xterm" when empty) and the host screen's size.
	/// </summary>
	internal sealed class SshChannel : IChannel
	{
		private readonly SshClient m_Client;
		private readonly AutoResetEvent m_Signal = new AutoResetEvent(false);
		private readonly object m_Sync = new object();
		private TerminalOptions m_Options;
		private ShellStream m_Stream;
		private volatile bool m_Closed;

		internal SshChannel(SshClient client)
		{
			m_Client = client;
		}

		public void Attach(TerminalOptions options)
		{
			m_Options = options;
		}

		public int Read(byte[] buffer, int timeout)
		{
			long deadline = Environment.TickCount64 + timeout;
			try
			{
				ShellStream stream = Open();
				while (true)
				{
					if (stream.DataAvailable)
					{
						int count = stream.Read(buffer, 0, buffer.Length);
						if (count > 0)
						{
							return count;
						}
					}
					if (m_Closed || !m_Client.IsConnected)
					{
						break;
					}
					long left = deadline - Environment.TickCount64;
					if (left <= 0)
					{
						return 0;
					}
					m_Signal.WaitOne((int)Math.Min(left, int.MaxValue));
				}
			}
			catch (Exception)
			{
			}
			m_Closed = true;
			return -1;
		}

		public void Write(byte[] data)
		{
			try
			{
				ShellStream stream = Open();
				stream.Write(data, 0, data.Length);
				stream.Flush();
			}
			catch (Exception)
			{
				m_Closed = true;
				throw;
			}
		}

		public void Close()
		{
			m_Closed = true;
			m_Signal.Set();
			lock (m_Sync)
			{
				if (m_Stream != null)
				{
					m_Stream.Dispose();
				}
			}
			try
			{
				m_Client.Disconnect();
			}
			catch (Exception)
			{
			}
		}

		private ShellStream Open()
		{
			lock (m_Sync)
			{
				if (m_Stream == null)
				{
					if (m_Closed)
					{
						throw new InvalidOperationException("The channel is closed.");
					}
					string terminalName = m_Options != null ? m_Options.TerminalTypeName.ToLowerInvariant() : "xterm";
					ShellStream stream = m_Client.CreateShellStream(terminalName, TerminalScreen.HostColumns, TerminalScreen.HostRows, 0, 0, 4096);
					stream.DataReceived += delegate { m_Signal.Set(); };
					stream.Closed += delegate
					{
						m_Closed = true;
						m_Signal.Set();
					};
					m_Stream = stream;
				}
				return m_Stream;
			}
		}
	}
}
