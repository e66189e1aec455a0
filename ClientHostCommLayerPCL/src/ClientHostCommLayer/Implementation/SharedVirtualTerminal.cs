/*
 * Keeps the latest terminal for each session and raises m_FireDataRecievedEvent whenever one is
 * stored, flagging whether it belongs to the active session of the App captured by
 * UpdateAppObject. UpdateAppObject must run before UpdateTerminalBySession, which reads that App.
 * DisplayVirtualTerminal returns the active session's terminal, and one lock guards the map and
 * the event calls.
 */
using Rebex.TerminalEmulation;
using System.Collections.Generic;
using MIRAREN;
using Xamarin.Forms;

namespace ClientHostCommLayerPCL
{
	public class SharedVirtualTerminal
	{
		public delegate void FireDataRecieved(ITerminal objTerminal, bool isCurrentSession);

		//Event for Data recieved to update Virtual Terminal by client host communication layer
		public static event FireDataRecieved m_FireDataRecievedEvent = null;

		//Display Virtual Terminal which will be accessed by UI layer
		static ITerminal m_objDisplayVirtualTerminal = null;

		static Dictionary<int, ITerminal> m_SessionTerminalMap = new Dictionary<int, ITerminal>();
		private static readonly object m_VTLocker = new object ();
		private static App m_AppObject = null; 

		public static void UpdateAppObject() {
			App app = App.Current as App;

			if (app != null) {
				m_AppObject = app;
			}
		}

		public static void UpdateTerminalBySession(int nSessionIndex, ITerminal objTerminal)
		{
			lock (m_VTLocker) {
				if (objTerminal != null) {
					// Null terminals are ignored, which leaves the session's previous terminal in
					// place.
					m_SessionTerminalMap[nSessionIndex] = objTerminal;
					if (nSessionIndex == m_AppObject.ActiveSession) {
						// Handlers run on the caller's thread while the lock is held.
						m_FireDataRecievedEvent(objTerminal, true);
					} else {
						m_FireDataRecievedEvent(objTerminal, false);
					}
				}
			}
		}

		public static void UpdateDisplayVirtualTerminal(Rebex.TerminalEmulation.ITerminal term)
		{
		}

		public static ITerminal DisplayVirtualTerminal 
		{
			get
			{
				lock (m_VTLocker) {
					ITerminal objTerminal = null;
					if (m_AppObject != null) {
						// The result stays null when no App was captured or the active session has
						// no terminal yet.
						m_SessionTerminalMap.TryGetValue (m_AppObject.ActiveSession, out objTerminal);
					}
					return objTerminal;
				}
			}
			private set 
			{
				lock (m_VTLocker) {
					m_objDisplayVirtualTerminal = value;
					m_FireDataRecievedEvent (m_objDisplayVirtualTerminal, true);
				}
			}
		}
	}
}
