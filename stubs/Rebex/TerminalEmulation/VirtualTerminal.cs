// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

using System;

namespace Rebex.TerminalEmulation
{
	public class DataReceivedEventArgs : EventArgs
	{
	}

	public class ActionRequestEventArgs : EventArgs
	{
	}

	public delegate void DataReceivedEventHandler(object sender, DataReceivedEventArgs e);

	public delegate void ActionRequestEventHandler(object sender, ActionRequestEventArgs e);

	/// <summary>
	/// A terminal: its screen, its options and the Scripting object that drives it.
	/// Events are raised by Scripting.Process, on the thread that calls it.
	/// </summary>
	public interface ITerminal
	{
		TerminalScreen Screen { get; }

		TerminalOptions Options { get; }

		Scripting Scripting { get; }

		event DataReceivedEventHandler DataReceived;

		event EventHandler Disconnected;

		event ActionRequestEventHandler ActionRequested;
	}

	public class VirtualTerminal : ITerminal
	{
		private readonly TerminalScreen m_Screen;
		private readonly TerminalOptions m_Options;
		private readonly Scripting m_Scripting;

		internal VirtualTerminal(Scripting scripting)
		{
			m_Scripting = scripting;
			m_Screen = new TerminalScreen(TerminalScreen.HostColumns, TerminalScreen.HostRows);
			m_Options = new TerminalOptions();
		}

		public TerminalScreen Screen
		{
			get { return m_Screen; }
		}

		public TerminalOptions Options
		{
			get { return m_Options; }
		}

		public Scripting Scripting
		{
			get { return m_Scripting; }
		}

		public event DataReceivedEventHandler DataReceived;

		public event EventHandler Disconnected;

		/// <summary>Never raised by the stand-in: the VT screen requests no actions.</summary>
		public event ActionRequestEventHandler ActionRequested
		{
			add { }
			remove { }
		}

		internal void OnDataReceived()
		{
			DataReceivedEventHandler handler = DataReceived;
			if (handler != null)
			{
				handler(this, new DataReceivedEventArgs());
			}
		}

		internal void OnDisconnected()
		{
			EventHandler handler = Disconnected;
			if (handler != null)
			{
				handler(this, EventArgs.Empty);
			}
		}
	}
}
