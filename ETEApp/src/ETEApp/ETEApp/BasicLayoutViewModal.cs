/*
 * Supplies a view with data from App.m_objConfigReader: the first host IP, shortened session names
 * and exit settings, each falling back to empty or false when the reader is null. GetSessionNames
 * fills the name-to-index map that GetSessionIndexByName reads, so lookups need it to run first.
 */
using System;
using System.Collections.Generic;

namespace MIRAREN
{
	public class BasicLayoutViewModal : DataModal
	{
		private string message;
		public string Message {
			get {
				return message;
			} 
			set {
				message = value;
				OnPropertyChanged ("Message");
			}
		}

	    private Dictionary<string, int> m_SessionIndexMap = new Dictionary<string, int>();

		public BasicLayoutViewModal ()
		{
			Message = "Hello world!";
		}

		/// <summary>
		/// Both loops break after one pass, so this is the first host of the first session; empty
		/// lists leave the empty string.
		/// </summary>
		public string GetHostIP(){
			string strHostIP = "";
			if (App.m_objConfigReader != null) {
				foreach (var session in App.m_objConfigReader.m_ListOfSessions) {
					foreach (var host in session.m_listHostInformation) {
						strHostIP = host.m_HostIP;
						break;
					}
					break;
				}
			}
			return strHostIP;
		}

		public List<string> GetSessionNames(){
			List<string> listSessionNames = new List<string> ();
			string strSessionName = "";
			if (App.m_objConfigReader != null) {
				int index = 0;
				foreach (var session in App.m_objConfigReader.m_ListOfSessions) {
					strSessionName = session.m_SessionName.Trim() +"";
					// A 15-character name exceeds the limit of 11, so its last 4 characters are
					// removed.
					if (strSessionName.Length > Constants.MAX_LIMIT_SESSION_NAME) {
						int iCount = strSessionName.Length - Constants.MAX_LIMIT_SESSION_NAME;
						strSessionName = strSessionName.Remove (Constants.MAX_LIMIT_SESSION_NAME, iCount);
					}
					listSessionNames.Add (strSessionName);
					// Indexer assignment lets a later duplicate shortened name overwrite the
					// earlier index instead of throwing.
					m_SessionIndexMap [strSessionName] = index;
				    index++;
				}
			}

			return listSessionNames;
		}
        public int GetSessionIndexByName(string strSessionName)
        {
            int iSessionIndex = 0;
            // An unknown name leaves the out value at zero, which is also the first session's
            // index.
            m_SessionIndexMap.TryGetValue(strSessionName, out iSessionIndex);

            return iSessionIndex;
        }

		public bool GetAllowInstantExit(){
			return App.m_objConfigReader != null && App.m_objConfigReader.AllowInstantExit;
		}

		public string GetExitPassword(){
			if (App.m_objConfigReader != null) {
				return App.m_objConfigReader.ExitPassword;
			}
			return "";
		}

		public bool IsExitPasswordEnabled(){
			return App.m_objConfigReader != null && App.m_objConfigReader.EnableExitPassword;
		}
	}
}
