/*
 * Turns key names into single-entry dictionaries on a shared queue, each mapping the key text to
 * whether it came from a scan, for consumers that poll Count and Dequeue. With key mapping
 * enabled, a key is first translated through the layout table, and the configured macro key makes
 * the next matched key yield its macro instead of its value. After each Enqueue, the event
 * registered for the active session through SetInputEventBySession is signalled.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using Xamarin.Forms;
using MIRAREN;

namespace ClientHostCommLayerPCL
{
	public class QueueForKeyListener
	{
		private static readonly Object _locker = new Object();
		private static Queue<Dictionary<String, bool>> _KeyQueue = new Queue<Dictionary<String, bool>> ();
		public static Dictionary<int, System.Threading.AutoResetEvent> m_SessionInputEventMap = new Dictionary<int, System.Threading.AutoResetEvent>();
		public static Dictionary<int, bool> m_waitingSessions = new Dictionary<int, bool>();
		public static Dictionary<int, System.Threading.AutoResetEvent> m_SessionEventMap = new Dictionary<int, System.Threading.AutoResetEvent>();
		/// <summary>
		/// This flag persists between calls. The macro key sets it, and only a later key found in
		/// the layout table clears it, so until then nothing is queued.
		/// </summary>
		static bool activateMacro = false;

		public static void Enqueue(String strKey, bool IsScanData = false)
		{
			try {
				lock (_locker) {
					App app = App.Current as App;

					if (App.m_objConfigReader != null) {
						bool blnIsApplyKeyMapping = App.m_objConfigReader.GetKeyMappingPreference;
						var deviceOrientation = DependencyService.Get<IDeviceOrientation> ();
						int orientation = (int) deviceOrientation.GetOrientation ();

						if (blnIsApplyKeyMapping) {
							if (strKey == App.m_objBasicLayout.m_keyToActivateMacro) {
								activateMacro = true;
							} else {
								// The first mode whose list has a matching m_text wins, and the
								// flag breaks out of both loops.
								foreach (var lstModeKeys in App.m_objBasicLayout.m_dictKeyLayoutParams.Values) {
									bool blnIsKeyPressed = false;
									foreach (var keyDesc in lstModeKeys) {
										if (keyDesc.m_text.Equals (strKey)) {
											if (activateMacro) {
												strKey = keyDesc.m_macro;
												activateMacro = false;
											} else {
												strKey = keyDesc.m_value;
											}
											// Table entries store a newline as the two characters
											// backslash and n, so they are turned into a real
											// newline here.
											if ("\\n" == strKey) {
												strKey = "\n";
											}
											blnIsKeyPressed = true;
											break;
										}
									}

									if (blnIsKeyPressed) {
										break;
									}
								}
							}
						}
					}

					if (!activateMacro) {
						//Detect when there is need to manupulate key - in terms of Shift or Alt or Ctrl is required or not
						//It will help us manage the behavior as per the application need.
						if (strKey.StartsWith ("[") && strKey.EndsWith ("]")) {
							strKey = strKey.TrimStart (new Char[] { '[' });
							strKey = strKey.TrimEnd (new Char[] { ']' });

							String[] strkeys = strKey.Split (new Char[] { ',' });

							// Example: "[Ctrl,Alt,X]" queues "+Ctrl", "+Alt", "+-X". The last
							// element pushed gets "+-", elements past the third are ignored, and
							// "[A]" gives "+-A".
							for (int indx = 0; (indx < strkeys.Length && indx < 3);) {
								Dictionary<String, bool> d1 = new Dictionary<String, bool> ();
								String keyToPush = strkeys [indx].Insert (0, "+");
								indx++;
								if ((indx >= strkeys.Length || indx >= 3)) {
									keyToPush = keyToPush.Insert (1, "-");
								}
								d1.Add (keyToPush, IsScanData);
								_KeyQueue.Enqueue (d1);
							}
						} else {
							Dictionary<String, bool> d1 = new Dictionary<String, bool> ();
							// A single lowercase typed character is uppercased when the active
							// session's LCD setting asks for it, so "a" becomes "A". Scan data is
							// left as it is.
							if ((app != null)
							    && app.TEConfigReader.m_ListOfSessions [app.ActiveSession].m_LCDParameter.m_KeyUpperCase
							    && !IsScanData && strKey.Length == 1
							    && Char.IsLower (Convert.ToChar (strKey))) {
								strKey = strKey.ToUpper ();
							}
							d1.Add (strKey, IsScanData);
							_KeyQueue.Enqueue (d1);
						}
					}

					System.Threading.AutoResetEvent informEvent = null;
					// The active session's event is signalled even when this call queued nothing.
					if (app != null && m_SessionInputEventMap.TryGetValue (app.ActiveSession, out informEvent)) {
						informEvent.Set ();
					}
				}
			} catch (Exception Ex) {
			}
		}

		public static void QueueClear()
		{
			_KeyQueue.Clear();
		}

		/// <summary>
		/// Dequeue throws on an empty queue, and that is caught and turned into an empty
		/// dictionary.
		/// </summary>
		public static Dictionary<String, bool> Dequeue()
		{
			try {
				lock (_locker) {
					return _KeyQueue.Dequeue ();
				}

			} catch (Exception Ex) {
				return new Dictionary<string,bool>();
			}
		}

		public static int Count()
		{
			try {
				lock (_locker) {
					return _KeyQueue.Count;
				}
			} catch (Exception Ex) {
				return 0;
			}
		}

		public static void SetInputEventBySession(int iSessionId, System.Threading.AutoResetEvent autoResetEvent) {
			m_SessionInputEventMap [iSessionId] = autoResetEvent;
		}
	}
}
