/*
 * Runs one host session per TelnetConnection. Connect opens a Telnet or SSH link through Rebex,
 * copies TelnetConnectionParameters onto the terminal options, then blocks in a loop. Each pass
 * drains the shared QueueForKeyListener queue and processes host output. Keys are taken only while
 * OnActiveSessionChanged marks this session active. Each key text becomes a number-pad digit, a
 * Rebex function key, hex or quoted text, or plain text. Host data and disconnects arrive as Rebex
 * events; these update SharedVirtualTerminal and raise OnConnectionStateChangedEvent with the
 * session index.
 */
namespace MIRAREN.SessionManagement
{
    using ClientHostCommLayerPCL;
    using Rebex.Net;
    using Rebex.Security.Certificates;
    using Rebex.TerminalEmulation;
    using Rebex.TerminalEmulation.Interop;

    using System;
    using System.Collections.Generic;
    using System.Collections.Concurrent;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Timers;

    using Android.Util;
    using SessionConnection;
    using static ClientHostCommLayerPCL.QueueForKeyListener;

    /// <summary>
    /// Signature for state-change subscribers. RaiseEvent passes the owning connection's session
    /// index together with the new state.
    /// </summary>
    public delegate void ConnectionStatusDelegate(int iSessionIndex, TerminalState objState);
    /// <summary>
    /// ConnectToSSH calls this to ask for missing credentials. The flag is true when a private key
    /// is set and only the user name is missing. The caller then blocks on m_AutoResetEvent until
    /// the prompt signals it.
    /// </summary>
    public delegate void RunSSHLoginPrompt(bool bIsPrivatekeyEnable, TelnetConnectionParameters connectionParams);

    /// <summary>
    /// Settings bag handed to TelnetConnection. Connect copies most fields onto the Rebex terminal
    /// options. ConnectToSSH reads the credential fields and resets blank ones after each attempt.
    /// </summary>
    public class TelnetConnectionParameters
    {
        /// <summary>
        /// Used as the TCP port for both Telnet and SSH. The constructor copies it over the default
        /// of 23 from RebexConstant.
        /// </summary>
        public int PortNumber { get; set; }
        public int m_ProtocolType;
        /// <summary>
        /// When true, Connect switches the terminal's backspace sequence to AltBackspace. When
        /// false the Rebex default is left in place.
        /// </summary>
        public bool GetBackSpaceIsDel;
        public bool m_bIsSSH, m_bEnable_LF_CRLF;
        /// <summary>
        /// Invoked on the connecting thread, which then waits on m_AutoResetEvent with no timeout.
        /// The prompt must set that event once it is done, or Connect never returns.
        /// </summary>
        public RunSSHLoginPrompt m_RunSSHLoginDelegate;
        /// <summary>
        /// SSH credentials. An empty private key selects password login; otherwise the key text is
        /// loaded together with m_Passphrase.
        /// </summary>
        public string m_IPAddress, m_UserName, m_Password, m_Passphrase, m_PrivateKey;
        public AutoResetEvent m_AutoResetEvent;
        public bool m_bAllowLineMode, m_bLocalEchoMode;
        public int m_nLineMode;
        public string m_strTermSetup, m_strAnswerBack;
        /// <summary>
        /// Overwritten by the TelnetConnection constructor with the index it is given.
        /// </summary>
        public int m_sessionIndex;
        /// <summary>
        /// Copied to the terminal's Rows and Columns options in Connect.
        /// </summary>
        public int m_Row,m_Column;
        public bool m_AutoAdvance,m_AutoTransmit;
        /// <summary>
        /// Compared only against TEConfigReader.EMULATION.EMU_3270. Any other value turns 5250
        /// handling on in Connect.
        /// </summary>
        public int m_EmulationType;
        public bool m_Is5250ColorsEnable;
        public bool m_5250LockErrorMsg;
        public bool m_5250DestructiveBS;
        /// <summary>
        /// Applied only when non-null, so a null keeps the Rebex default device name.
        /// </summary>
        public string m_DeviceName;
        public bool m_IsFieldExitOnScanEnable;
        public bool m_IsAutoEnterOnScanEnable;
        public bool m_IsAutoTabOnScanEnable, m_IsStreamOnScanEnable;
        public bool m_IsScanLengthErrorEnable;
        public string Prefix;
        public string Suffix;
        public bool m_SymbologyPrefix;
    }

    /// <summary>
    /// One instance per session index. The thread that calls Connect stays inside it for the life
    /// of the session. Rebex event handlers and the reconnection timer can reach CloseConnection
    /// from other threads.
    /// </summary>
    public class TelnetConnection
    {
        /// <summary>
        /// Event handler for connection status changes
        /// </summary>
        public event ConnectionStatusDelegate OnConnectionStateChangedEvent;

        #region Variables

        //For Emulation
        private Rebex.TerminalEmulation.Scripting m_objRebexScript;
        /// <summary>
        /// Trimmed copy of the parameters' address. It is used to create the Telnet client and in
        /// the reachability check.
        /// </summary>
        private string m_strIPAddress;
        /// <summary>
        /// Last known state. Connect sets it from Process, Terminal_DataReceived sets DataReceived,
        /// and CloseConnection sets Disconnected. Both processing loops end once it reads
        /// Disconnected.
        /// </summary>
        public Rebex.TerminalEmulation.TerminalState m_TerminalState;
        /// <summary>
        /// Supplied by the owner. SendAndProcessData() waits on it for queued keys. CloseConnection
        /// sets it so a waiting thread wakes up and sees the Disconnected state.
        /// </summary>
        private AutoResetEvent m_SendAndProcessDataEvent;

        // list of hosts
        private List<string> m_ListOfHost;

        //Connection parameters
        public TelnetConnectionParameters m_ConnectionParameters;
        /// <summary>
        /// Created on the first Telnet connect and reused until CloseConnection clears it. A
        /// reconnect after a close therefore builds a new Telnet object.
        /// </summary>
        private Telnet mobjTelnet;

        //For Send Key.
        private Thread mObjSendThread;

        /// <summary>
        /// Kept across Connect calls; CloseConnection does not clear it. Disconnect uses its
        /// presence to choose an SSH disconnect over closing the script.
        /// </summary>
        public Ssh m_sSHConnection;
        /// <summary>
        /// Starting value only; the constructor replaces it with the parameters' PortNumber.
        /// </summary>
        private int miPortNumber = RebexConstant.PORT_NUMBER;
        /// <summary>
        /// Static, so every connection shares it. Setting it true ends the ProcessCommunication
        /// loop of all sessions at their next check.
        /// </summary>
        public static bool m_onFocusLost = false;
		
		/// <summary>
		/// Set once when the instance is created; this class never updates it.
		/// </summary>
		public DateTime m_datetime = DateTime.Now;

        /// <summary>
        /// Gate for key handling. It is set only while this is the active session. SendKeyPress
        /// polls it with a zero timeout, so an inactive session leaves queued keys alone.
        /// </summary>
        private ManualResetEvent m_IsSessionActivated = new ManualResetEvent(false);
        //For Reconnect
        private System.Timers.Timer mObjReconectionTimer = new System.Timers.Timer(10);
        
        /// <summary>
        /// Starts at -1 until the constructor sets it. It tags every raised event and every
        /// SharedVirtualTerminal update.
        /// </summary>
        private int miSessionIndex = -1;
        #endregion

        #region Constructor

        /// <summary>
        /// TelnetConnection constructor
        /// </summary>
        public TelnetConnection(TelnetConnectionParameters connectionParameters,List<string> lstOfHost, AutoResetEvent m_SendAndProcess,int iSessionIndex)
        {
            m_ListOfHost = lstOfHost;
            m_ConnectionParameters = connectionParameters;
            // connectionParameters must not be null: it is written here, before the null check
            // below.
            connectionParameters.m_sessionIndex = iSessionIndex;
            m_TerminalState = TerminalState.Disconnected;

            if (m_ConnectionParameters != null)
            {
                // Trim removes surrounding spaces from the address. A null m_IPAddress throws at
                // this point.
                m_strIPAddress = m_ConnectionParameters.m_IPAddress.Trim();
                miPortNumber = m_ConnectionParameters.PortNumber;
            }
            m_SendAndProcessDataEvent = m_SendAndProcess;
            // The timer is built with a 10 ms interval and switched here to RETRY_INTERVAL, which
            // is 60 000 ms. A System.Timers.Timer fires only after Start is called or Enabled is
            // set.
            mObjReconectionTimer.Elapsed += new ElapsedEventHandler(ReconectionTimer_Elapsed);
            mObjReconectionTimer.Interval = Constants.RETRY_INTERVAL;

            miSessionIndex = iSessionIndex;
        }

        #endregion

        #region Public methods
        /// <summary>
        /// Read-only index fixed by the constructor.
        /// </summary>
        public int SessionIndex
        {
            get
            {
                return miSessionIndex;
            }
        }

        /// <summary>
        /// Reports whether the host can be reached; no check is made, so this returns false.
        /// </summary>
        public bool isHostReachable(string serverAddress, int serverTCPport, int timeoutMS)
        {
            return false;
        }

        /// <summary>
        /// Sets this connection's key gate when the index matches and closes it otherwise. Only the
        /// session whose index matches then takes keys from the shared queue.
        /// </summary>
        public void OnActiveSessionChanged(int iSessionIndex)
        {
            if(iSessionIndex == miSessionIndex)
            {
                m_IsSessionActivated.Set();
            }
            else
            {
                m_IsSessionActivated.Reset();
            }
        }


        /// <summary>
        /// Raises the data received event when the host is reachable, otherwise closes the connection.
        /// </summary>
        private void ReconectionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            try
            {
                // isHostReachable as shown returns false, so each tick takes the CloseConnection
                // branch. Exceptions are caught and discarded.
                if (isHostReachable(m_strIPAddress, miPortNumber, Constants.SOCKET_TIMEOUT))
                {
                    //If port is establised, raise the event.
                    m_TerminalState = TerminalState.DataReceived;
                    RaiseEvent(TerminalState.DataReceived);
                }
                else
                {
                    CloseConnection();
                }
            }
            catch (Exception ex)
            {
                string strException = ex.Message + ex.StackTrace;
            }
        }

        /// <summary>
        /// RaiseEvent method
        /// </summary>
        /// <param name="objState"></param>
        private void RaiseEvent(TerminalState objState)
        {
            // Only raise event if there are any subscribers
            if (OnConnectionStateChangedEvent != null)
            {
                // Raise event
                OnConnectionStateChangedEvent(miSessionIndex, objState);
            }

        }

        /// <summary>
        /// Connect the application with host
        /// </summary>
        /// <param name="ActivesessionIndx"></param>
        /// <returns></returns>
        public bool Connect(int ActivesessionIndx)
        {
            // Builds a script only on the first call or after CloseConnection has cleared it;
            // otherwise the existing script is processed again. Every exit returns false. The
            // normal exit comes only after ProcessCommunication returns, so this call blocks for
            // the whole session.
            try
            {
                if (m_objRebexScript == null)
                {
                    // m_bIsSSH chooses between SSH and Telnet. On success either path leaves
                    // m_objRebexScript set. A failure in ConnectToSSH is rethrown into the outer
                    // catch.
                    if (m_ConnectionParameters.m_bIsSSH)
                    {
                        //Try to Connect to the host.
                        ConnectToSSH(m_ConnectionParameters,ActivesessionIndx);
                        Logger.WriteToLog("Connected to SSH SessionID:" + m_ConnectionParameters.m_sessionIndex);
                    }
                    else
                    {
                        // Try to Connect to the host.
                        ConnectToTelnet();
                        Logger.WriteToLog("Connected to Telnet SessionID:" + m_ConnectionParameters.m_sessionIndex);
                    }
                    // Options are applied only to a newly created script, before its first Process
                    // call. A reused script keeps the options it was first given.
                    if (m_objRebexScript != null)
                    {
                        // Setting up the Options 
                        m_objRebexScript.Terminal.Options.TerminalName = m_ConnectionParameters.m_strAnswerBack;
                        m_objRebexScript.Terminal.Options.TermSetup = m_ConnectionParameters.m_strTermSetup;
                        m_objRebexScript.Terminal.Options.TerminalType = TerminalType.Vintax;
                        m_objRebexScript.Terminal.Options.FunctionKeysMode = FunctionKeysMode.Normal;
                        m_objRebexScript.Terminal.Options.HomeEndKeysMode = HomeEndKeysMode.Vintax;
                        // Example: EMU_3270 sets Is5250Enabled to false. Every other emulation
                        // value, including an unknown one, enables 5250 handling.
                        if(m_ConnectionParameters.m_EmulationType == (int)TEConfigReader.EMULATION.EMU_3270)
                        {
                            m_objRebexScript.Terminal.Options.Is5250Enabled = false;
                        }
                        else
                        {
                            m_objRebexScript.Terminal.Options.Is5250Enabled = true;
                        }
                        if(m_ConnectionParameters.GetBackSpaceIsDel)
                        {
                            m_objRebexScript.Terminal.Options.BackspaceSequence = BackspaceSequence.AltBackspace;
                        }
                        m_objRebexScript.Terminal.Options.IsColor5250Enabled = m_ConnectionParameters.m_Is5250ColorsEnable;
                        m_objRebexScript.Terminal.Options.IsFieldExitOnScanEnable = m_ConnectionParameters.m_IsFieldExitOnScanEnable;
                        m_objRebexScript.Terminal.Options.IsAutoEnterOnScanEnable = m_ConnectionParameters.m_IsAutoEnterOnScanEnable;
                        m_objRebexScript.Terminal.Options.IsAutoTabOnScanEnable = m_ConnectionParameters.m_IsAutoTabOnScanEnable;
                        m_objRebexScript.Terminal.Options.IsStreamOnScanEnable = m_ConnectionParameters.m_IsStreamOnScanEnable;
                        m_objRebexScript.Terminal.Options.IsScanErrorLengthEnable = m_ConnectionParameters.m_IsScanLengthErrorEnable;
                        m_objRebexScript.Terminal.Options.LockErrorMsgIn5250 = m_ConnectionParameters.m_5250LockErrorMsg;
                        m_objRebexScript.Terminal.Options.DestructiveBSIn5250 = m_ConnectionParameters.m_5250DestructiveBS;
                        if(m_ConnectionParameters.m_DeviceName != null)
                        {
                            m_objRebexScript.Terminal.Options.DeviceNameIn5250 = m_ConnectionParameters.m_DeviceName;
                        }
                        m_objRebexScript.Terminal.Options.Rows = m_ConnectionParameters.m_Row;
                        m_objRebexScript.Terminal.Options.Columns = m_ConnectionParameters.m_Column;
                        m_objRebexScript.Terminal.Options.LocalEcho = m_ConnectionParameters.m_bLocalEchoMode;
                        m_objRebexScript.Terminal.Options.AutoAdvance = m_ConnectionParameters.m_AutoAdvance;
                        m_objRebexScript.Terminal.Options.AutoTransmit = m_ConnectionParameters.m_AutoTransmit;
                        m_objRebexScript.Terminal.Options.Prefix = m_ConnectionParameters.Prefix;
                        m_objRebexScript.Terminal.Options.Suffix = m_ConnectionParameters.Suffix;
                        m_objRebexScript.Terminal.Options.SymbologyPrefix = m_ConnectionParameters.m_SymbologyPrefix;
                        // Subscribing for the DataEvents.
                        m_objRebexScript.Terminal.DataReceived += new DataReceivedEventHandler(Terminal_DataReceived);
                        m_objRebexScript.Terminal.Disconnected += new EventHandler(Terminal_Disconnected);
                        m_objRebexScript.Terminal.ActionRequested += new ActionRequestEventHandler(Terminal_ActionRequested);

                        //For Custom Screen
                        m_objRebexScript.Terminal.Screen.SetCustomScreen(new DisplayScreen());

                        // set blink time
                        m_objRebexScript.Terminal.Options.SetBlockModeDefaultValues();
                    }
                }
                if (m_objRebexScript != null)
                {
                    try
                    {
                        // The first Process call handles the host's initial output. If it throws,
                        // the session is closed, CloseConnection raises Disconnected, and
                        // Connected is never raised.
                        m_TerminalState = m_objRebexScript.Process();
                    }
                    catch (Exception ex)
                    {
                        m_TerminalState = TerminalState.Disconnected;
                        Android.Util.Log.Error(MethodBase.GetCurrentMethod().Name, ex.Message + ex.StackTrace);
                        CloseConnection();
                        return false;
                    }
                    // Connected is raised only after a successful first Process.
                    // ProcessCommunication then keeps this thread until the state becomes
                    // Disconnected or focus is lost.
                    RaiseEvent(TerminalState.Connected);

                    ProcessCommunication();

                }
            }
            catch (Exception ex)
            {
                // Failures from ConnectToSSH or the option setup are logged and reported as false;
                // CloseConnection is not called here.
                Logger.WriteToLog("TelnetConnection.Connect:" + ex.Message);
                Android.Util.Log.Error("TelnetConnection.Connect", ex.Message);
                return false;
            }
            return false;
        }

        /// <summary>
        /// Connect to Telnet
        /// </summary>
        private void ConnectToTelnet()
        {
            // Reuses any existing Telnet object, so host and port stay as they were at first
            // creation until CloseConnection clears it.
            if (mobjTelnet == null)
            {
                mobjTelnet = new Telnet(m_strIPAddress, miPortNumber);
            }
            m_objRebexScript = mobjTelnet.StartScripting();
        }

        /// <summary>
        /// Disconnect from the host.
        /// </summary>
        /// <param name="telnetobj"></param>
        public void Disconnect(TelnetConnection telnetobj)
        {

            // Acts on the connection passed in, not on this instance. Neither path changes
            // m_TerminalState or raises an event.
            Android.Util.Log.Debug("TelnetConnection", " Disconnect()");

            if (telnetobj.m_sSHConnection != null)
            {
                telnetobj.m_sSHConnection.Disconnect();
            }
            else
            {
                telnetobj.m_objRebexScript.Close();
            }
        }

        /// <summary>
        /// ConnectToSSH()
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="ActivesessionIndx"></param>
        private void ConnectToSSH(TelnetConnectionParameters obj,int ActivesessionIndx)
        {
            // These flags record which credentials were blank on entry. The finally block blanks
            // them again after the login, so the next SSH connect prompts again.
            bool userNameWasBlank =false;
            bool passwordWasBlank =false;
            bool loginPrompted = false;

            try
            {
                if (m_sSHConnection == null)
                {
                    m_sSHConnection = new Ssh();                    
                }

                // The SSH connection is opened before any prompt, so the host is contacted even
                // while credentials are still missing.
                m_sSHConnection.Connect(obj.m_IPAddress,miPortNumber);


                // Trim throws on a null user name or password. That exception is logged and
                // rethrown to Connect.
                if (obj.m_UserName.Trim() == "" || obj.m_Password.Trim() == "")
                {
                    // Password prompt path, taken only when no private key is set. Example: user
                    // "ops", password "", key "" marks the password as blank and prompts with
                    // false.
                    if(obj.m_PrivateKey == "")
                    {
                        if (obj.m_UserName.Trim() == "")
                        {
                            userNameWasBlank = true;
                        }
                        if(obj.m_Password.Trim() == "")
                        {
                            passwordWasBlank = true;
                        }
                        
                        // When this is not the active session, the thread marks itself as waiting
                        // in QueueForKeyListener. It then blocks on its per-session event before
                        // showing the prompt.
                        if(ActivesessionIndx != obj.m_sessionIndex)
                        {
                            QueueForKeyListener.m_waitingSessions[obj.m_sessionIndex] = true;
                            QueueForKeyListener.m_SessionEventMap[obj.m_sessionIndex].WaitOne();
                        }

                        // After the prompt signals m_AutoResetEvent, obj is read again from
                        // m_ConnectionParameters. This picks up entered values even if the prompt
                        // replaced the parameters object.
                        obj.m_RunSSHLoginDelegate(false,obj);
                        obj.m_AutoResetEvent.WaitOne();
                        obj = m_ConnectionParameters;
                        loginPrompted = true;
                    }
                    
                }
                
                
                // Key path: a private key with a blank user name prompts with true. It is skipped
                // when the password prompt has already run.
                if (!loginPrompted && obj.m_UserName.Trim() == "" && obj.m_PrivateKey != "")
                {
                    if (obj.m_UserName.Trim() == "")
                    {
                        userNameWasBlank = true;
                    }

                    obj.m_RunSSHLoginDelegate(true, obj);
                    obj.m_AutoResetEvent.WaitOne();
                    obj = m_ConnectionParameters;
                }

                
               

                // A key login uses the key text and passphrase; otherwise the user name and
                // password are used. Either now holds any values the prompt supplied.
                if (obj.m_PrivateKey != "")
                {
                    m_sSHConnection.Login(obj.m_UserName, new SshPrivateKey(obj.m_PrivateKey, obj.m_Passphrase));
                }
                else
                {
                    m_sSHConnection.Login(obj.m_UserName, obj.m_Password);
                }
                // Scripting starts only after the login succeeds; a failed login throws before
                // m_objRebexScript is set.
                m_objRebexScript = m_sSHConnection.StartScripting();                
            }
            catch (Exception ex)
            {
                Logger.WriteToLog("TelnetConnection::ConnectToSSH:" + ex.Message);
                Android.Util.Log.Error("TelnetConnection::ConnectToSSH", ex.Message);
                throw;
            }
            finally
            {
                // Runs on success and on failure. Values typed at the prompt are cleared from the
                // parameters, so the blank checks trigger the prompt again on the next connect.
                if (passwordWasBlank)
                {
                    obj.m_Password = "";
                }
                if (userNameWasBlank)
                {
                    obj.m_UserName = "";
                }
            }
        }

        /// <summary>
        /// This function will handle the process
        /// </summary>
        private void ProcessCommunication()
        {
            // Each pass sends the queued keys for the active session, calls Process(20, true) for
            // host data, then sleeps 30 ms. The loop also ends when the script is set to null by
            // CloseConnection.
            while (m_objRebexScript != null && m_TerminalState != TerminalState.Disconnected && !m_onFocusLost)
            {
                try
                {
                    if (m_objRebexScript != null)
                    {
                        SendKeyPress();
                        Android.Util.Log.Error("Reset flag Data recieved", "Process false - normal");
                        m_objRebexScript.Process(20, true);
                    }
                    Thread.Sleep(30);
                }
                catch (Exception ex)
                {
                    // Errors are logged and the loop goes on, so one failing key or Process call
                    // does not end the session.
                    Logger.WriteToLog("Telnetconnection::ProcessCommunication:" + ex.Message);
                    Android.Util.Log.Error("Telnetconnection::ProcessCommunication", ex.Message + ex.StackTrace);
                }
            }
        }

        /// <summary>
        /// Turns a two-character escape text, a backslash followed by a letter, into the real
        /// control character. Only exact whole-string matches are converted: backslash-n becomes a
        /// newline. An unknown escape, or two escapes in a row, is returned unchanged.
        /// </summary>
        public string RemoveBackSlash(string key)
        {
            if (key == "\\n")
            {
                key = "\n";
            }
            else if (key == "\\b")
            {
                key = "\b";
            }
            else if (key == "\\f")
            {
                key = "\f";
            }
            else if (key == "\\t")
            {
                key = "\t";
            }
            else if (key == "\\a")
            {
                key = "\a";
            }
            else if (key == "\\r")
            {
                key = "\r";
            }
            else if (key == "\\v")
            {
                key = "\v";
            }
            
            return key;
        }

        /// <summary>
        /// Drains the shared key queue while this session is active. Each entry is a one-pair
        /// dictionary: the key text and whether it came from a scan. A key text is tried in turn as
        /// a number-pad name, a Rebex function key, a newline for Enter, then hex in braces, quoted
        /// text or plain text.
        /// </summary>
        public void SendKeyPress()
        {
            try
            {
                // WaitOne(0) tests the gate without blocking. An inactive session returns at once
                // and leaves the keys for the active one.
                if (!m_IsSessionActivated.WaitOne(0))
                {
                    return;
                }

                if (QueueForKeyListener.Count() > 0)
                {
                    do
                    {
                        // FirstOrDefault on an empty dictionary gives a null key. StartsWith then
                        // throws into the general catch below.
                        Dictionary<string, bool> temp = QueueForKeyListener.Dequeue();
                        string strKey = temp.FirstOrDefault().Key;
                        // A leading + marks a multi-key sequence for 5250: + on its own turns
                        // multiple-key sending on, and +- turns it off. Example: "+-Tab" becomes
                        // "Tab" with the flag off, sent after a 300 ms pause.
                        if (strKey.StartsWith("+"))
                        {
                            strKey = strKey.TrimStart('+');
                            Thread.Sleep(300);
                            if (strKey.StartsWith("-"))
                            {
                                strKey = strKey.TrimStart('-');
                                //RemoveFromMultipleKeyStrokes
                                m_objRebexScript.SetMultipleKeySendIn5250(false);
                            }
                            else
                            {
                                //AddToMultipleKeyStrokes
                                m_objRebexScript.SetMultipleKeySendIn5250(true);
                            }
                        }
                        if (strKey.StartsWith("\\"))
                        {
                            strKey = RemoveBackSlash(strKey);
                        }
                        // The scan flag is stored before any send, because the forward check and
                        // the branches below read it.
                        m_objRebexScript.Terminal.Options.IsScanData = temp.FirstOrDefault().Value;
                        bool isAllFieldsEntered = true;
                        // An empty key text sends nothing and skips the Process call.
                        if (!strKey.Equals(string.Empty))
                        {
                            TerminalCell objTerminalCell = m_objRebexScript.Terminal.Screen.GetCell(m_objRebexScript.Terminal.Screen.CursorLeft, m_objRebexScript.Terminal.Screen.CursorTop);
                            if (m_objRebexScript.Terminal.Options.AutoTransmit)
                            {
                                // The forward field check runs only when AutoTransmit is on. Its
                                // result decides, after the send, whether to add an automatic
                                // Enter.
                                isAllFieldsEntered = m_objRebexScript.Terminal.Screen.IsThereAnyUnprotectedCellForeward(m_objRebexScript.Terminal.Screen.CursorLeft, m_objRebexScript.Terminal.Screen.CursorTop, objTerminalCell, strKey, m_objRebexScript.Terminal.Options.IsScanData);
                            }
                            Constants.NumberKey myKey;
                            // Enum.TryParse also accepts digit strings and is case-sensitive. "7"
                            // and "NumPad7" both give 7 and send "7". "12" parses but fails
                            // IsDefined, and "numpad7" fails to parse, so both fall through. Scan
                            // data never takes this branch.
                            bool nRet = Enum.TryParse<Constants.NumberKey>(strKey, out myKey);
                            if (nRet == true && m_objRebexScript.Terminal.Options.IsScanData == false && Enum.IsDefined(typeof(Constants.NumberKey), myKey))
                            {
                                // A digit goes out only into a cell that is neither protected nor
                                // DAQ-protected, unless local edit mode is on; otherwise the key
                                // is dropped.
                                if ((objTerminalCell.Protection != CellProtection.Protected && !m_objRebexScript.Terminal.Screen.IsDAQProtected(m_objRebexScript.Terminal.Screen.CursorLeft, m_objRebexScript.Terminal.Screen.CursorTop)) || m_objRebexScript.Terminal.Options.LocalEditMode == true)
                                {
                                    strKey = ((int)myKey).ToString();
                                    m_objRebexScript.Terminal.Options.IsKeypress = true;
                                    m_objRebexScript.Send(strKey);
                                    m_objRebexScript.Terminal.Options.IsKeypress = false;

                                }
                            }
                            else
                            {
                                // The match ignores case. The DAQ check looks one column left of
                                // the cursor, so at column 0 it is passed -1.
                                if (strKey.ToLower() == "backspace")
                                {
                                    if ((m_objRebexScript.Terminal.Screen.GetPreviousCell().Protection == CellProtection.Protected) || m_objRebexScript.Terminal.Screen.IsDAQProtected(m_objRebexScript.Terminal.Screen.CursorLeft - 1, m_objRebexScript.Terminal.Screen.CursorTop))
                                    {
                                        strKey = "LeftArrow";//to move the cursor backward over a protected cell.
                                    }
                                }
                                Rebex.TerminalEmulation.FunctionKey myFnKey;
                                nRet = Enum.TryParse<Rebex.TerminalEmulation.FunctionKey>(strKey, out myFnKey);
                                // Function-key names count only for typed input; scanned text
                                // spelled the same is sent as text. Resetting LastUnprotectedCount
                                // to 0 stops the automatic Enter below from firing for this key.
                                if (nRet == true && Enum.IsDefined(typeof(Rebex.TerminalEmulation.FunctionKey), myFnKey) && m_objRebexScript.Terminal.Options.IsScanData == false)
                                {
                                    m_objRebexScript.Send(myFnKey);
                                    m_objRebexScript.Terminal.Options.LastUnprotectedCount = 0;
                                }
                                else
                                {
                                    // A newline becomes the Enter function key in local edit or
                                    // 5250 mode, even on a protected cell. Otherwise it is sent as
                                    // text, subject to the protection check.
                                    if (strKey == "\n" && (m_objRebexScript.Terminal.Options.LocalEditMode == true || m_objRebexScript.Terminal.Options.Is5250Enabled == true))
                                    {
                                        m_objRebexScript.Send(FunctionKey.Enter);
                                    }
                                    else if ((objTerminalCell.Protection != CellProtection.Protected && !m_objRebexScript.Terminal.Screen.IsDAQProtected(m_objRebexScript.Terminal.Screen.CursorLeft, m_objRebexScript.Terminal.Screen.CursorTop)) || m_objRebexScript.Terminal.Options.LocalEditMode == true)
                                    {
                                        m_objRebexScript.Terminal.Options.IsKeypress = true;
                                        // The brace form sends the enclosed text through
                                        // SendSyncHexaDecChar: "{41}" passes "41". TrimStart and
                                        // TrimEnd remove every leading and trailing brace. Scanned
                                        // input skips this form.
                                        if (strKey.StartsWith("{") && strKey.EndsWith("}") && m_objRebexScript.Terminal.Options.IsScanData == false)
                                        {
                                            strKey = strKey.TrimStart('{');
                                            strKey = strKey.TrimEnd('}');
                                            m_objRebexScript.SendSyncHexaDecChar(strKey);
                                        }
                                        else if (strKey.Length >= 2 && strKey.StartsWith("\"") && strKey.EndsWith("\""))
                                        {
                                            strKey = strKey.Substring(1, strKey.Length-2);
                                            m_objRebexScript.Send(strKey);
                                        }
                                        else
                                        {
                                            m_objRebexScript.Send(strKey);
                                        }
                                        m_objRebexScript.Terminal.Options.IsKeypress = false;
                                    }
                                }
                            }
                            // An automatic Enter follows only when the forward check returned
                            // false, local edit and AutoTransmit are both on, and
                            // LastUnprotectedCount is at least 1.
                            if (!isAllFieldsEntered && m_objRebexScript.Terminal.Options.LocalEditMode == true && m_objRebexScript.Terminal.Options.AutoTransmit == true && m_objRebexScript.Terminal.Options.LastUnprotectedCount >= 1)
                            {
                                m_objRebexScript.Send(FunctionKey.Enter);
                            }
                            Android.Util.Log.Error("Reset flag send key", "Process Key : " + strKey);
                            // Each key is followed by a short Process and a 30 ms pause, so host
                            // replies are handled between keys.
                            m_objRebexScript.Process(20, false);
                            Thread.Sleep(30);
                            Android.Util.Log.Error("Reset flag send key", "Process Key completed: " + strKey);
                        }
                    }
                    while (QueueForKeyListener.Count() != 0);
                }
            }
            catch (KeyErrorException)
            {
                // IsKeypress is cleared because the failed send may have left it set. The failing
                // key was already dequeued and is dropped; keys still queued wait for the next
                // pass.
                m_objRebexScript.Terminal.Options.IsKeypress = false;
                m_objRebexScript.Process(20, false);
                Thread.Sleep(30);
            }
            catch (Exception ex)
            {
                // Other errors are only logged, and any keys left in the queue stay there for the
                // next pass.
                Logger.WriteToLog("SendKeyPress:" + ex.Message);
            }
        }

       /// <summary>
        /// SendAndProcess
        /// </summary>
        /// <param name="strKey"></param>
        public void SendAndProcessData(string strKey)
        {
            try
            {
                // Sends one key directly. There is no active-session gate, scan flag, DAQ check or
                // Process call here. Number-pad and function-key mapping work as in SendKeyPress.
                if (!strKey.Equals(string.Empty))
                {
                    TerminalCell objTerminalCell = m_objRebexScript.Terminal.Screen.GetCell(m_objRebexScript.Terminal.Screen.CursorLeft, m_objRebexScript.Terminal.Screen.CursorTop);
                    Constants.NumberKey myKey;
                    bool nRet = Enum.TryParse<Constants.NumberKey>(strKey,out myKey);
                    if(nRet ==  true && Enum.IsDefined(typeof(Constants.NumberKey),myKey))
                    {
                        // A digit is sent only into an unprotected cell; otherwise it is dropped
                        // without notice.
                        if (objTerminalCell.Protection != CellProtection.Protected)
                        {
                            strKey = ((int)myKey).ToString();
                            m_objRebexScript.Send(strKey);
                        }
                    }
                    else
                    {
                        if(strKey.ToLower() == "backspace")
                        {
                            if(m_objRebexScript.Terminal.Screen.GetPreviousCell().Protection == CellProtection.Protected)
                            {
                                strKey = "LeftArrow";//to move the cursor backward over a protected cell.
                            }
                        }
                        Rebex.TerminalEmulation.FunctionKey myFnKey;
                        nRet = Enum.TryParse<Rebex.TerminalEmulation.FunctionKey>(strKey,out myFnKey);
                        if (nRet == true && Enum.IsDefined(typeof(Rebex.TerminalEmulation.FunctionKey),myFnKey))
                        {
                            m_objRebexScript.Send(myFnKey);
                        }
                        else if (objTerminalCell.Protection != CellProtection.Protected)
                        {
                            m_objRebexScript.Send(strKey);
                        }
                    }
                    Thread.Sleep(30);
                }

                // The state is only logged here; this method never changes it.
                if (m_TerminalState == TerminalState.Disconnected)
                {
                    Android.Util.Log.Error("TelnetConnection.SendAndProcessData", "Disconnected");
                }
                if (m_TerminalState == TerminalState.DataReceived)
                {
                    Android.Util.Log.Error("TelnetConnection.SendAndProcessData", "DataReceived");
                }
                if (m_TerminalState == TerminalState.NoDataAvailable)
                {
                    Android.Util.Log.Error("TelnetConnection.SendAndProcessData", "NoDataAvailable");
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("TelnetConnection.SendAndProcessData", ex.Message);
            }
        }

        /// <summary>
        /// SendAndProcessData
        /// </summary>
        public void SendAndProcessData()
        {
            try
            {
                // Runs on the caller's thread until CloseConnection marks the session Disconnected
                // and sets the event to release the wait.
                while (m_TerminalState != TerminalState.Disconnected)
                {
                    try
                    {
                        // WaitOne has no timeout, so this thread sleeps until something sets the
                        // event, CloseConnection included.
                        if (m_SendAndProcessDataEvent.WaitOne())
                        {
                            do
                            {
                                // The do-while dequeues at least once per wake-up before checking
                                // Count, and runs a full Process call after each non-empty key.
                                Dictionary<string, bool> temp = QueueForKeyListener.Dequeue();
                                string strKey = temp.FirstOrDefault().Key;
                                // The scan flag is recorded, but here it does not change how the
                                // key is mapped.
                                m_objRebexScript.Terminal.Options.IsScanData = temp.FirstOrDefault().Value;
                                if (!strKey.Equals(string.Empty))
                                {
                                    TerminalCell objTerminalCell = m_objRebexScript.Terminal.Screen.GetCell(m_objRebexScript.Terminal.Screen.CursorLeft, m_objRebexScript.Terminal.Screen.CursorTop);
                                    Constants.NumberKey myKey;
                                    bool nRet = Enum.TryParse<Constants.NumberKey>(strKey, out myKey);
                                    if (nRet == true && Enum.IsDefined(typeof(Constants.NumberKey), myKey))
                                    {
                                        if (objTerminalCell.Protection != CellProtection.Protected)
                                        {
                                            strKey = ((int)myKey).ToString();
                                            m_objRebexScript.Send(strKey);
                                        }
                                    }
                                    else
                                    {
                                        if (strKey.ToLower() == "backspace")
                                        {
                                            if (m_objRebexScript.Terminal.Screen.GetPreviousCell().Protection == CellProtection.Protected)
                                            {
                                                strKey = "LeftArrow";//to move the cursor backward over a protected cell.
                                            }
                                        }
                                        Rebex.TerminalEmulation.FunctionKey myFnKey;
                                        nRet = Enum.TryParse<Rebex.TerminalEmulation.FunctionKey>(strKey, out myFnKey);
                                        if (nRet == true && Enum.IsDefined(typeof(Rebex.TerminalEmulation.FunctionKey), myFnKey))
                                        {
                                            m_objRebexScript.Send(myFnKey);
                                        }
                                        else if (objTerminalCell.Protection != CellProtection.Protected)
                                        {
                                            m_objRebexScript.Send(strKey);
                                        }

                                    }
                                    m_objRebexScript.Process();
                                }
                            }
                            while (QueueForKeyListener.Count() != 0);

                        }
                    }
                    catch (Exception ex)
                    {
                        // Per-pass errors are logged and the outer loop continues until the state
                        // is Disconnected.
                        Android.Util.Log.Error(MethodBase.GetCurrentMethod().Name, ex.Message + ex.StackTrace);
                    }
                }
                if (m_TerminalState == TerminalState.Disconnected)
                {
                    Android.Util.Log.Error("TelnetConnection.SendAndProcessData", "Disconnected");
                }
                if (m_TerminalState == TerminalState.DataReceived)
                {
                    Android.Util.Log.Error("TelnetConnection.SendAndProcessData", "DataReceived");
                }
                if (m_TerminalState == TerminalState.NoDataAvailable)
                {
                    Android.Util.Log.Error("TelnetConnection.SendAndProcessData", "NoDataAvailable");
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("TelnetConnection.SendAndProcessData", ex.Message);
            }
        }

        /// <summary>
        /// Terminal_ActionRequested
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Terminal_ActionRequested(object sender, Rebex.TerminalEmulation.ActionRequestEventArgs e)
        {
           
        }

        /// <summary>
        /// Close the Connection from Host.
        /// </summary>
        private void CloseConnection()
        {
            try
            {
                Android.Util.Log.Debug("TelnetConnection", " CloseConnection()");
                // The state is set to Disconnected first, so both processing loops stop at their
                // next check. Setting the event lets a thread blocked in SendAndProcessData wake
                // and exit.
                m_TerminalState = TerminalState.Disconnected;
                m_SendAndProcessDataEvent.Set();
                // Handlers are removed before Close, so any Disconnected event raised while
                // closing no longer reaches Terminal_Disconnected. Delegates for the same method
                // and target compare equal, so -= removes the ones added in Connect.
                if (m_objRebexScript != null)
                {
                    //unsubscribe for Datareceived event.
                    m_objRebexScript.Terminal.DataReceived -= new DataReceivedEventHandler(Terminal_DataReceived);

                    //unsubscribe for Disconnected event.
                    m_objRebexScript.Terminal.Disconnected -= new EventHandler(Terminal_Disconnected);

                    //unsubscribe for Actionrequested
                    m_objRebexScript.Terminal.ActionRequested -= Terminal_ActionRequested;

                    m_objRebexScript.Close();
                    // Cleared so the next Connect builds a new script.
                    m_objRebexScript = null;
                }
                // The Telnet object is dropped as well; the Ssh object is kept.
                mobjTelnet = null;
                // Subscribers hear Disconnected even when no script existed, and each repeated
                // call raises it again.
                RaiseEvent(TerminalState.Disconnected);
            }
            catch (Exception ex)
            {
                string err = ex.Message + ex.StackTrace;
                // If Close throws, control jumps here and the Disconnected event is not raised for
                // this call.
                Android.Util.Log.Error(MethodBase.GetCurrentMethod().Name, ex.Message + ex.StackTrace);
            }
        }

        /// <summary>
        /// Function to handle Termnial_Disconnected event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Terminal_Disconnected(object sender, EventArgs e)
        {
            // A disconnect from the host side goes through the same teardown as a local close.
            CloseConnection();
        }
        
        private void Terminal_DataReceived(object sender, DataReceivedEventArgs e)
        {
            Android.Util.Log.Error("Reset flag Data recieved", "TerminalState.DataReceived");
            // Marks new data and copies the terminal into SharedVirtualTerminal for this session
            // before notifying. A subscriber that reads the shared terminal therefore sees the
            // update.
            m_TerminalState = TerminalState.DataReceived;
            var strData = m_objRebexScript.ReceivedData;
            var result = m_objRebexScript.LastResult;
            SharedVirtualTerminal.UpdateTerminalBySession(miSessionIndex, m_objRebexScript.Terminal);
            RaiseEvent(TerminalState.DataReceived);
        }

        //Function to send key
        public void SendKey()
        {
            // Sends Enter and processes the reply on the calling thread, outside the key queue and
            // the active-session gate.
            m_objRebexScript.Send(FunctionKey.Enter);
            m_objRebexScript.Process();
        }

        //Function to send key
        public void SendMisc()
        {
            // Sends the digit 3 as text and processes the reply, with no protection check.
            m_objRebexScript.Send("3");
            m_objRebexScript.Process();
        }
        //Function to send key
        public void SendAttr()
        {
            // Sends the digit 1 as text and processes the reply, with no protection check.
            m_objRebexScript.Send("1");
            m_objRebexScript.Process();
        }

    #endregion
    }

    public class Constants
    {
        /// <summary>
        /// Declaration order gives NumPad0 the value 0 through NumPad9 the value 9. That value is
        /// the digit the key handlers send.
        /// </summary>
        public enum NumberKey
        {
            NumPad0,
            NumPad1,
            NumPad2,
            NumPad3,
            NumPad4,
            NumPad5,
            NumPad6,
            NumPad7,
            NumPad8,
            NumPad9
        }
        public const int FUNCTIONKEY_START_LIMIT = 111;
        public const int FUNCTIONKEY_END_LIMIT = 132;
        public const int FUNCTIONKEY_AID_START_LIMIT = 32;
        public const int FUNCTIONKEY_AID_END_LIMIT = 46;
        /// <summary>
        /// 60 000 ms, used as the reconnection timer interval.
        /// </summary>
        public const int RETRY_INTERVAL = 60 * 1000;
        /// <summary>
        /// 30 000 ms, passed as the timeout to isHostReachable.
        /// </summary>
        public const int SOCKET_TIMEOUT = 30 * 1000;
        public const int THREAD_WAIT_TIMEOUT = 1000;
    }
    internal class RebexConstant
    {
        /// <summary>
        /// Starting value of miPortNumber before the constructor copies PortNumber.
        /// </summary>
        public const int PORT_NUMBER = 23;
    }
}
