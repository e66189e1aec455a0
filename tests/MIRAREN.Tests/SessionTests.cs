/*
 * Runs TelnetConnection sessions through ClientHostCommLayerPCL against two hosts: a Telnet host
 * the test opens on a free loopback port, and an SSH server on port 2222. Connection parameters
 * are built from the app's loaded configuration. Keys go in through QueueForKeyListener. Results
 * are read from the shared virtual terminal's screen and from the states that each test's
 * connection reports. One App is created once under a lock and shared; each constructor makes it
 * current again and resets static flags. Connect runs on a background thread, which the test joins
 * to see the session end Disconnected.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using ClientHostCommLayerPCL;
using MIRAREN;
using MIRAREN.SessionManagement;
using Rebex.TerminalEmulation;
using Xamarin.Forms;
using Xunit;

namespace MIRAREN.Tests
{
	// SessionConnection with ClientHostCommLayerPCL: Telnet and SSH sessions from the configuration, against hosts on 127.0.0.1.
	public class SessionTests
	{
		// A Telnet host of the test: greets each connection, keeps what it receives (option
		// negotiation left out), answers a line with "you said: <line>"; Drop closes the connection.
		public sealed class TelnetHost : IDisposable
		{
			/// <summary>
			/// Port 0 lets the OS choose a free port, which is then read back into Port. The field
			/// is not readonly because Drop replaces the listener.
			/// </summary>
			TcpListener listener = new TcpListener (IPAddress.Loopback, 0);
			readonly StringBuilder received = new StringBuilder ();
			readonly string greeting;
			TcpClient client;
			/// <summary>
			/// The field is volatile because Dispose sets it on the test thread while Serve reads
			/// it on its own thread.
			/// </summary>
			volatile bool disposed;

			public TelnetHost (string greeting = "\r\nMIRAREN test host\r\nhost> ")
			{
				this.greeting = greeting;
				listener.Start ();
				Port = ((IPEndPoint) listener.LocalEndpoint).Port;
				new Thread (Serve) { IsBackground = true }.Start ();
			}

			public int Port { get; }
			public int Connections { get; private set; }

			public string Received { get { lock (received) return received.ToString (); } }

			void Serve ()
			{
				// Only one client is served at a time, since Converse blocks until that client
				// disconnects. When Accept throws, for example because Drop or Dispose stopped the
				// listener, the loop waits 50 ms and retries until disposed.
				while (!disposed) {
					try {
						client = listener.AcceptTcpClient ();
					} catch (Exception) {
						Thread.Sleep (50);
						continue;
					}
					Connections++;
					Converse (client);
				}
			}

			void Converse (TcpClient c)
			{
				try {
					NetworkStream s = c.GetStream ();
					Thread.Sleep (300); // a host takes a moment to greet
					Send (greeting);
					var line = new StringBuilder ();
					var buf = new byte [1024];
					int n;
					while ((n = s.Read (buf, 0, buf.Length)) > 0) {
						for (int i = 0; i < n; i++) {
							byte b = buf [i];
							if (b == 255) {
								// 255 is the Telnet IAC byte. A subnegotiation (250) is skipped up
								// to its SE byte (240). Any other command moves i by 2, and the
								// loop's own i++ then makes three bytes in all, so IAC DO ECHO
								// disappears entirely.
								i += buf [i + 1] == 250 ? Array.IndexOf (buf, (byte) 240, i) - i : 2;
								continue;
							}
							lock (received)
								received.Append ((char) b);
							// A carriage return ends the line and triggers the echo reply. Control
							// bytes are recorded in Received but never added to the line.
							if (b == '\r') {
								Send ("\r\nyou said: " + line + "\r\nhost> ");
								line.Clear ();
							} else if (b >= ' ')
								line.Append ((char) b);
						}
					}
				} catch (Exception) {
				}
			}

			public void Send (string text)
			{
				byte[] b = Encoding.ASCII.GetBytes (text);
				// Writes to the most recently accepted client; client is null until the first
				// connection arrives.
				client.GetStream ().Write (b, 0, b.Length);
			}

			// Closes the connection, and refuses new ones for a while.
			public void Drop (int refuseMs = 0)
			{
				// Stopping first means connection attempts are refused during the wait. The new
				// listener reuses the same Port, so later connects reach it.
				if (refuseMs > 0)
					listener.Stop ();
				client?.Close ();
				if (refuseMs > 0) {
					Thread.Sleep (refuseMs);
					listener = new TcpListener (IPAddress.Loopback, Port);
					listener.Start ();
				}
			}

			public void Dispose ()
			{
				// disposed is set before the listener stops, so that when Accept then throws,
				// Serve's loop exits instead of retrying.
				disposed = true;
				client?.Close ();
				listener.Stop ();
			}
		}

		static App s_app;
		/// <summary>
		/// The queue is concurrent because the connection's state event may be raised off the test
		/// thread.
		/// </summary>
		readonly ConcurrentQueue<TerminalState> states = new ConcurrentQueue<TerminalState> ();
		TelnetConnection connection;

		public SessionTests ()
		{
			lock (typeof (SessionTests)) {
				if (s_app == null) {
					// The Android app's implementations (DroidKeyboardHelper), found by DependencyService once loaded.
					System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof (MIRAREN.Droid.DroidKeyboardHelper).TypeHandle);
					Android.App.Application.DeviceDirectory = Directory.CreateTempSubdirectory ("miraren-device").FullName;
					DirectoryInfo root = new DirectoryInfo (AppContext.BaseDirectory);
					// Same walk as in the configuration tests: up from the binary's directory to
					// MIRAREN.slnx, then to the Android project's Assets folder.
					while (!File.Exists (Path.Combine (root.FullName, "MIRAREN.slnx")))
						root = root.Parent;
					Android.Content.Res.AssetManager.AssetsDirectory = Path.Combine (root.FullName, "MIRAREN.Droid", "Assets");
					s_app = new App ();
					SharedVirtualTerminal.m_FireDataRecievedEvent += (t, current) => { };
				}
				// This test's app, and no session stopped by an app closed before (its clean-up leaves the flag set).
				Xamarin.Forms.Application.Current = s_app;
				SharedVirtualTerminal.UpdateAppObject ();
				TelnetConnection.m_onFocusLost = false;
			}
			// Keys left in the static queue by an earlier test would otherwise be sent to this
			// test's session.
			QueueForKeyListener.QueueClear ();
		}

		// The connection parameters as MainActivity.StartSessions makes them from the configuration.
		static TelnetConnectionParameters Parameters (int port, bool ssh)
		{
			// Only the emulation and terminal type come from session 1's configuration; the
			// address, screen size and credentials are fixed here, and the SSH tests fill in
			// credentials afterwards.
			var session = App.m_objConfigReader.m_ListOfSessions [0];
			var host = session.m_listHostInformation [0];
			return new TelnetConnectionParameters {
				m_IPAddress = "127.0.0.1",
				PortNumber = port,
				m_EmulationType = (int) host.m_Emulation,
				m_strTermSetup = session.m_VTAnsiOptions.m_strTerminalType,
				m_strAnswerBack = "MIRAREN",
				m_Row = 24,
				m_Column = 80,
				m_bIsSSH = ssh,
				m_UserName = "",
				m_Password = "",
				m_PrivateKey = "",
				m_Passphrase = "",
				m_AutoResetEvent = new AutoResetEvent (false),
			};
		}

		Thread Start (TelnetConnectionParameters p)
		{
			connection = new TelnetConnection (p, new System.Collections.Generic.List<string> { p.m_IPAddress }, new AutoResetEvent (false), 0);
			connection.OnConnectionStateChangedEvent += (i, s) => states.Enqueue (s);
			s_app.eventActiveSessionChanged += connection.OnActiveSessionChanged;
			s_app.ActiveSession = 0;
			// Connect blocks until the session ends, so it runs on a background thread the test
			// can Join.
			var t = new Thread (() => connection.Connect (0)) { IsBackground = true };
			t.Start ();
			return t;
		}

		static string Screen ()
		{
			ITerminal t = SharedVirtualTerminal.DisplayVirtualTerminal;
			// If no terminal exists yet, the screen reads as empty; otherwise its rows are joined
			// with newlines.
			return t == null ? "" : string.Join ("\n", t.Screen.GetRegionText (0, 0, t.Screen.Columns, t.Screen.Rows));
		}

		static bool Until (Func<bool> condition)
		{
			// Waits up to 10 seconds and returns false on timeout, so callers can pass the current
			// screen or received text as the assertion message.
			return SpinWait.SpinUntil (condition, 10000);
		}

		[Fact]
		public void TelnetSessionShowsTheHostAndSendsTheKeys ()
		{
			using (var host = new TelnetHost ()) {
				Thread t = Start (Parameters (host.Port, false));
				Assert.True (Until (() => Screen ().Contains ("host>")), Screen ());
				Assert.True (Until (() => states.Contains (TerminalState.Connected)));

				QueueForKeyListener.Enqueue ("echo hi");
				QueueForKeyListener.Enqueue ("Enter");
				// The Enter key reaches the host as a carriage return after the typed text.
				Assert.True (Until (() => host.Received.Contains ("echo hi\r")), host.Received);
				Assert.True (Until (() => Screen ().Contains ("you said: echo hi")), Screen ());
				Assert.Contains (TerminalState.DataReceived, states);

				// Closing the host ends the session from the server side. The connect thread must
				// finish within 10 seconds, with Disconnected as the last state.
				host.Dispose ();
				Assert.True (t.Join (10000));
				Assert.Equal (TerminalState.Disconnected, states.Last ());
			}
		}

		static string SshKey {
			// The private key sits in the same services directory that the SMB tests use.
			get { return Path.Combine (System.Environment.GetEnvironmentVariable ("MIRAREN_SERVICES") ?? "/tmp/miraren-services", "ssh", "id_rsa"); }
		}

		[Theory]
		[InlineData (false)]
		[InlineData (true)]
		public void SshSessionLogsInByPasswordOrKeyAndRunsACommand (bool byKey)
		{
			TelnetConnectionParameters p = Parameters (2222, true);
			p.m_UserName = "mirarentest";
			if (byKey)
				p.m_PrivateKey = SshKey;
			else
				p.m_Password = "Secret123";
			Thread t = Start (p);
			Assert.True (Until (() => states.Contains (TerminalState.Connected)));
			// $((6*7)) is expanded by the remote shell, so "ssh-42" appears only if the command
			// actually ran, not merely if the input was echoed.
			QueueForKeyListener.Enqueue ("echo ssh-$((6*7))");
			QueueForKeyListener.Enqueue ("Enter");
			Assert.True (Until (() => Screen ().Contains ("ssh-42")), Screen ());
			// exit ends the remote shell, which closes the session and lets Connect return.
			QueueForKeyListener.Enqueue ("exit");
			QueueForKeyListener.Enqueue ("Enter");
			Assert.True (t.Join (10000));
			Assert.Equal (TerminalState.Disconnected, states.Last ());
		}

		[Fact]
		public void SshWrongPasswordEndsTheConnectAttempt ()
		{
			TelnetConnectionParameters p = Parameters (2222, true);
			p.m_UserName = "mirarentest";
			p.m_Password = "wrong";
			Thread t = Start (p);
			// A refused login must still let the connect thread end, and without ever reporting
			// Connected.
			Assert.True (t.Join (15000));
			Assert.DoesNotContain (TerminalState.Connected, states);
		}
	}
}
