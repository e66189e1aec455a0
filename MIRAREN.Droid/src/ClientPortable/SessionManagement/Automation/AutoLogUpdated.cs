/*
 * Reads an auto-login script and replays it against a terminal session. For Telnet, OpenScriptFile
 * passes each non-blank line to ParseDataFile, which pairs a WaitFor or Send keyword with the
 * quoted text after it and queues the pair in m_listCommandObject. For SSH, quoted Send values
 * only fill the connection's user name and password. ExecuteAutologinCommands then works from the
 * head of that queue: TEWait looks for text on screen, TESend types text with bracketed key names,
 * and the shared m_bMatched flag decides whether the walk goes on or stops until a later call.
 */
using System;
using System.IO;
using System.Collections.Generic;
using Android.Util;
using System.Text.RegularExpressions;
using System.Linq;
using MIRAREN.Types;
using MIRAREN.SessionManagement;
using ClientHostCommLayerPCL;
using System.Threading;
using Rebex.TerminalEmulation;

namespace MIRAREN.Droid
{
    /// <summary>
    /// One parsed script step: the line WaitFor "login:" gives ECommand WaitFor and CommandData
    /// login: with the quotes removed.
    /// </summary>
    public class Command
    {
        public MIRAREN.Types.CMNDS ECommand;
        public string CommandData;
    }
    public class AutoLog
    {
        private StreamReader m_objFileStream;
        private string m_strAutoLogPath = "";
        /// <summary>
        /// Keywords ParseDataFile accepts, compared case-sensitively; any other bare token on a
        /// Telnet script line is an error.
        /// </summary>
        private List<string> m_lstCmd = new List<string>() {"WaitFor", "Send"};
        /// <summary>
        /// Queue of SCRParseData items built by ParseString and taken from its head by the Exe*
        /// methods; it is separate from m_listCommandObject.
        /// </summary>
        private Queue<SCRParseData> m_objParseQueue = new Queue<SCRParseData>();
        
        /// <summary>
        /// Position just past the text of the last successful wait: finding login: at column 0 of
        /// row 3 gives CursorTop 3 and CursorLeft 6.
        /// </summary>
        public CursorData m_objCData = new CursorData();

        private int m_nLockKeyboard = 0;

        private bool m_objAutoLoginFileExist = false;

        private int m_protocolType = 2;
        /// <summary>
        /// Maps a key name written between angle brackets in Send text to the string sent for it;
        /// lookups are case-sensitive, so &lt;enter&gt; has no entry.
        /// </summary>
        private Dictionary<string, string> m_CtrlKeyList;
        private List<string> m_lstCmds;
        private Command m_CurrentCommandObject;
        /// <summary>
        /// Telnet steps in file order; execution always reads and dequeues the head, so the count
        /// shrinks as the script advances.
        /// </summary>
        private Queue<Command> m_listCommandObject;

        private TelnetConnection m_objTelnetConnection = null;

        public AutoLog(String strAutoLogPath, TelnetConnection objTelnetConnection, int protocolType)
        {
            this.AutoLogScriptPath= strAutoLogPath;
            m_objTelnetConnection = objTelnetConnection;
            m_protocolType = protocolType;
        
            m_CtrlKeyList = new Dictionary<string, string>();
            m_CtrlKeyList.Add("ENTER", "Enter");
            m_CtrlKeyList.Add("TAB", "Tab");
            m_CtrlKeyList.Add("SPACE", " ");

            m_listCommandObject = new Queue<Command>();
        }

        public bool AutoLoginFileExist
        {
            get
            {
                return m_objAutoLoginFileExist;
            }
            set
            {
                m_objAutoLoginFileExist = value;
            }
        }

        public bool HasDataInScript { get; set; }

        public String AutoLogScriptPath
        {
            get
            {
                return m_strAutoLogPath;
            }

            set
            {
                m_strAutoLogPath = value;
            }
        }

        public class CursorData
        {
            public int CursorTop, CursorLeft;
        }

        /// <summary>
        /// Returns false for a null or empty path without touching the file system, otherwise
        /// whether a file exists there; both misses are logged.
        /// </summary>
        public bool CheckAutoLoginFile()
        {
            if (string.IsNullOrEmpty(m_strAutoLogPath))
            {
                Log.Info("CheckAutoLoginFile", "Vantora ETE folder does not exists");
                return false;
            }
            bool chkVal = File.Exists(m_strAutoLogPath);
            if (chkVal == false)
            {
                Log.Info("CheckAutoLoginFile", "Autologin file does not exists");
            }
            return (chkVal);
        }

        /// <summary>
        /// Any parse failure is rethrown as a plain Exception carrying only the original message,
        /// so callers get the text, with session and line number, but not the original exception
        /// type.
        /// </summary>
        public bool ParseScriptFile()
		{
		    bool ret = true;
			try
			{
			    ret = this.OpenScriptFile();
			}
			catch (Exception ex)
			{
			    throw new Exception(ex.Message);
			}
			return ret;
		}

        /// <summary>
        /// A command can span lines: m_bfoundCommand stays set after a keyword until a quoted token
        /// completes it, so WaitFor on one line and "login:" on the next form one step.
        /// </summary>
        private bool ParseDataFile(string strLineToParse)
        {
            if (m_protocolType == (int)TEConfigReader.PROTOCOL.SSH)
            {
                Log.Debug("AutoLog-ParseDataFile", "ProtocolType :" + m_protocolType);
                return this.ParseSSHProtocolData(strLineToParse);
            }

            string strVal = string.Empty;
            // Tokens are runs of non-quote, non-space characters, or a quote plus text up to a
            // closing quote or line end. For WaitFor "Password:" # note the tokens are WaitFor,
            // "Password:", # and note; the # token ends the line first. Empty quotes yield no
            // token, so the keyword before them stays pending.
            MatchCollection m = Regex.Matches(strLineToParse, @"[^\""\s]+|\""[^\""]+(?:\""|$)");
            Stack<string> s1 = new Stack<string>();
            foreach (Match v in m)
            {
                strVal = v.Value;
                // A second keyword before the first has its quoted text is an error, as in WaitFor
                // Send "x".
                if (m_lstCmd.Any(s => strVal.Equals(s, StringComparison.Ordinal)))
                {
                    if (!m_bfoundCommand)
                    {
                        m_CurrentCommandObject = new Command();
                        Enum.TryParse(strVal, out m_CurrentCommandObject.ECommand);
                        m_bfoundCommand = true;
                    }
                    else
                    {
                        throw new Exception("Error Reading AutoLogin File for Session " + (m_objTelnetConnection.SessionIndex + 1) + " at line: " + m_LineCount);
                    }
                }
                else if (strVal.StartsWith("\"") && strVal.EndsWith("\"") && m_bfoundCommand)
                {
                    // Extract only the value from data
                    strVal = strVal.Replace("\"", string.Empty);
                    // The completed step is queued and the pending flag cleared, ready for the
                    // next keyword.
                    m_CurrentCommandObject.CommandData = strVal;
                    //endofcmd parsing
                    m_bfoundCommand = false;
                    m_listCommandObject.Enqueue(m_CurrentCommandObject);
                }
                else if (strVal.StartsWith("#"))
                {
                    // A comment may follow a complete step, but a comment straight after a keyword
                    // leaves its data missing and is an error.
                    if (!m_bfoundCommand)
                    {
                        break;
                    }
                    else
                    {
                        throw new Exception("Error Reading AutoLogin File for Session " + (m_objTelnetConnection.SessionIndex + 1) + " at line: " + m_LineCount);
                    }
                }
                else
                {
                    // Reached by any other token: a bare word, a quoted token with no keyword
                    // before it, or a quote left open at the line end.
                    throw new Exception("Error Reading AutoLogin File for Session " + (m_objTelnetConnection.SessionIndex + 1) + " at line: " + m_LineCount);
                }
            }
            return true;
        }

        /// <summary>
        /// SSH scripts queue no steps: only lines starting with Send are read and the text between
        /// the first and last quote is taken. Text starting with &lt; is skipped; the first other
        /// value fills an empty user name and the next an empty password, and later values change
        /// nothing. A Send line with fewer than two quotes gives Substring a negative length and
        /// throws.
        /// </summary>
        private bool ParseSSHProtocolData(string strLineToParse)
        {
            if (strLineToParse.StartsWith("Send"))
            {
                int nEnd = strLineToParse.LastIndexOf("\"");
                int nFirst = strLineToParse.IndexOf("\"") + 1;

                string strData = strLineToParse.Substring(nFirst, nEnd - nFirst);
                if (strData.StartsWith("<")) return true;

                if (m_objTelnetConnection.m_ConnectionParameters.m_UserName == string.Empty)
                {
                    m_objTelnetConnection.m_ConnectionParameters.m_UserName = strData;
                    Log.Debug("AutoLog-ParseSSHProtocolData", strData);
                }
                else if (m_objTelnetConnection.m_ConnectionParameters.m_Password == string.Empty)
                {
                    m_objTelnetConnection.m_ConnectionParameters.m_Password = strData;
                    Log.Debug("AutoLog-ParseSSHProtocolData", "Password set from script");
                }
            }
            return true;
        }

        /// <summary>
        /// 1-based number of the last line read, blank lines included; used only in error messages.
        /// </summary>
        private int m_LineCount = 0;
        /// <summary>
        /// True while a keyword waits for its quoted text; kept between calls to ParseDataFile.
        /// </summary>
        private bool m_bfoundCommand = false;
        /// <summary>
        /// Set by TEWait and ExeTEWaitFor when the text is on screen; ExecuteAutologinCommands
        /// stops while it is false.
        /// </summary>
        public bool m_bMatched = false;

        /// <summary>
        /// Counts every line but parses only non-blank ones; a keyword still pending at end of file
        /// is reported at the last line. On any exception the reader is closed before rethrowing,
        /// so a parse error does not leave the file open.
        /// </summary>
        private bool OpenScriptFile()
        {
            bool ret = true;
            string readData = "";

            try
            {
                m_objFileStream = new StreamReader(m_strAutoLogPath);
                if (m_objFileStream != null)
                {
                    while (m_objFileStream.Peek() >= 0)
                    {
                        m_LineCount++;
                        readData = m_objFileStream.ReadLine();
                        if (readData.Trim() != "")
                        {
                            ParseDataFile(readData);
                        }
                    }
                    m_objFileStream.Close();
                    if (m_bfoundCommand)
                    {
                        throw new Exception("Error Reading AutoLogin File for Session " + (m_objTelnetConnection.SessionIndex + 1) + " at line: " + m_LineCount);
                    }
                }
                else
                {
                    throw new Exception("Error Openning AutoLogin File for Session " + (m_objTelnetConnection.SessionIndex + 1));
                }
            }
            catch (Exception e)
            {
                if (m_objFileStream != null)
                {
                    m_objFileStream.Close();
                }
                throw e;
            }
            return ret;
        }

        /// <summary>
        /// Builds one SCRParseData per line: a CMNDS name sets the command, quoted tokens are
        /// checked by ValidateStrData and split by CheckForCmdInString, # ends the line, and
        /// PromptSessionStart or a token with = is stored as a variable before stopping. A bare
        /// token before any command returns false, though the partly filled item is still queued;
        /// an empty line queues nothing.
        /// </summary>
        private bool ParseString(string strLineToParse)
        {
            bool ret = true;
            string strData = string.Empty;
            MatchCollection m = Regex.Matches(strLineToParse, @"[^\""\s]+|\""[^\""]+(?:\""|$)");
            SCRParseData objParseData = new SCRParseData();
            Stack<string> s1 = new Stack<string>();
            if (strLineToParse.Trim() == string.Empty)
                return false;
            foreach (Match v in m)
            {
                strData = v.Value;
                strData.Trim();
                if (strData.StartsWith(",") && strData.EndsWith(","))
                    continue;
                if (strData.StartsWith("\""))
                {
                    string strTmp = strData.Replace("\"", string.Empty);

                    if (strData.EndsWith(",") || strData.StartsWith(","))
                        strData.Replace(",", string.Empty);
                    if (!ValidateStrData(objParseData, strData))
                        break;
                    CheckForCmdInString(ref objParseData, strTmp);
                    s1.Push(strData);
                    continue;

                }
                else if (strData.StartsWith("#"))
                {
                    break;
                }
                else if (strData.Equals("PromptSessionStart", StringComparison.Ordinal) || strData.Contains('='))
                {
                    CheckForVarInString(ref objParseData, strData);
                    break;
                }
                else if (!m_lstCmd.Any(s => strData.Equals(s, StringComparison.Ordinal)) 
                    && string.IsNullOrEmpty(objParseData.strCMD))
                {
                    ret = false;
                    break;
                }

                CMNDS enumCommand;
                // IsDefined rejects numeric tokens such as 99 that TryParse accepts but that name
                // no member; such tokens become TEXT data counted as a variable.
                if ((Enum.TryParse(strData, out enumCommand)) && ((Enum.IsDefined(typeof(CMNDS), enumCommand))))
                {
                    objParseData.enumCMDType = enumCommand;
                    objParseData.strCMD = strData;
                }
                else
                {
                    ValidateStrData(objParseData, strData);
                    CMDData cmdData = new CMDData();
                    cmdData.enumOPRType = OPERATINGTYPE.TEXT;
                    cmdData.DataString = strData;
                    objParseData.m_nVariableCount += 1;
                    objParseData.arrCtrlData.Add(cmdData);
                }
                
                s1.Push (strData);
            }
            m_objParseQueue.Enqueue(objParseData);
            return ret;
        }

        /// <summary>
        /// WaitFor text longer than Constants.MAX_WAITFOR_SIZE fails, and Send fails once more than
        /// one text value has been counted; other commands always pass.
        /// </summary>
        private bool ValidateStrData(SCRParseData objParseData, string strData)
        {
            bool ret = true;
            switch (objParseData.enumCMDType)
            {
                case CMNDS.WaitFor:
                    {
                        //check for length
                        if (strData.Length > Constants.MAX_WAITFOR_SIZE)
                        {
                            ret = false;
                            Log.Error("ParseString:", "WaitFor strings cannot exceed 20 characters in length");
                        }
                        //check for other control characters is not required for auto login
                    }
                    break;
                case CMNDS.Send:
                    {
                        if (objParseData.m_nVariableCount > 1)
                        {
                            ret = false;
                            Log.Error("ParseString:", "Send can have only one variable parameter");
                        }
                    }
                    break;
            }
            return ret;
        }
        
        /// <summary>
        /// Splits on &lt; so each part ending in &gt; is a key: abc&lt;ENTER&gt; gives COMMAND abc
        /// and CTRLKEY ENTER. A part counts as a key when removing &gt; changes it; empty parts,
        /// like the one before a leading &lt;, are skipped.
        /// </summary>
        private void CheckForCmdInString(ref SCRParseData objParseData, string str)
        {
            string[] names = str.Split('<');

            foreach (object ctrlString in names)
            {
                CMDData cmdD = new CMDData();
                string strTmp = ctrlString.ToString();
                strTmp.Trim();
                string data1 = strTmp.Replace(">",string.Empty);
                data1.Trim();
                if(string.IsNullOrEmpty(strTmp))
                    continue;

                if(strTmp.Equals(data1))
                {
                    cmdD.enumOPRType = OPERATINGTYPE.COMMAND;
                    cmdD.DataString = strTmp;
                }
                else
                {
                    cmdD.enumOPRType = OPERATINGTYPE.CTRLKEY;
                    cmdD.DataString = data1;
                }
                objParseData.arrCtrlData.Add(cmdD);
            }
        }
        
        /// <summary>
        /// The first part of name=value becomes TEXT data and each later part a TEXT_OPR operand,
        /// so a=b=c gives a with operands b and c.
        /// </summary>
        private void CheckForVarInString(ref SCRParseData objParseData, string str)
        {
            CMDData cmdD = new CMDData();
            string[] names = str.Split('=');
            int count = 0;
            foreach (object variable in names)
            {
                if (count == 0)
                {
                    cmdD.enumOPRType = OPERATINGTYPE.TEXT;
                    cmdD.DataString = variable.ToString();
                }
                else
                {
                    VariableInfo varInfo = new VariableInfo();
                    varInfo.enumOperandType = OPERANDTYPES.TEXT_OPR;
                    varInfo.operValue = variable.ToString();
                    cmdD.lstVarInfo.Add(varInfo);
                }
                count++;
            }
            objParseData.arrCtrlData.Add(cmdD);
        }

        /// <summary>
        /// Splits on spaces outside double quotes, keeping the quotes: Send "a b" gives Send and "a
        /// b". Each quote toggles the inside flag; consecutive or trailing spaces yield empty
        /// pieces, and empty input yields an empty array.
        /// </summary>
        private string[] splitString(string stringToSplit)
        {
            char[] charArr = stringToSplit.ToCharArray();
            List<string> strLst = new List<string>();

            string strTmp = "";

            bool isSpaceFound = false;
            int nCt = 0;
            foreach (char var in charArr)
            {
                nCt++;

                if (var == '"')
                {
                    if (isSpaceFound == false)
                        isSpaceFound = true;
                    else if (isSpaceFound == true)
                        isSpaceFound = false;
                }

                if (var != ' ')
                    strTmp += var;
                else if (var == ' ' && isSpaceFound != false)
                    strTmp += var;
                else
                {
                    strLst.Add(strTmp);
                    strTmp = "";
                }

                if (nCt == charArr.Length)
                {
                    strLst.Add(strTmp);
                    strTmp = "";
                }
            }
            return strLst.ToArray();
        }

        public void AutoLogin()
        {
            ParseScriptFile();
            ExecuteCommands();
        }

        public void ExecuteCommands()
        {
            bool isCommandMatched;
            do
            {
                isCommandMatched = false;
                m_bMatched = false;

                for (int i = 0; i < m_objParseQueue.Count; i++)
                {
                    CMNDS enumCmd = m_objParseQueue.ElementAt(i).enumCMDType;
                    if (!m_bMatched || isCommandMatched)
                        break;
                }
            } while (isCommandMatched);
        }

        /// <summary>
        /// The last integer among the data strings wins; non-numeric entries are ignored.
        /// </summary>
        private void ExeTEKeyboard(SCRParseData objParseData)
        {
            foreach (CMDData cmdD in objParseData.arrCtrlData)
            {
                string strTmp = cmdD.DataString;
                int nVal=0;
                if(int.TryParse(strTmp, out nVal))
                {
                    m_nLockKeyboard = nVal;
                }
            }
        }

        /// <summary>
        /// Sleeps for each numeric entry in milliseconds, blocking the calling thread; several
        /// entries add up.
        /// </summary>
        private void ExeTEPause(SCRParseData objParseData)
        {
            foreach (CMDData cmdD in objParseData.arrCtrlData)
            {
                string strTmp = cmdD.DataString;
                int nVal = 0;
                if(int.TryParse(strTmp, out nVal))
                {
                    Thread.Sleep(nVal);
                }
                else
                {
                    Log.Error("ParseString:", "Entered pause time is invalid!");
                }
            }
        }

        /// <summary>
        /// Searches the shared display terminal's rows for each data string; any match sets
        /// m_bMatched and the cursor data, and later entries do not clear it. The head of
        /// m_objParseQueue is removed only on a match; errors are logged, not thrown.
        /// </summary>
        private void ExeTEWaitFor(SCRParseData objParseData)
        {
            m_bMatched = false;
            try
            {
                foreach (CMDData cmdD in objParseData.arrCtrlData)
                {
                    string strTmp = cmdD.DataString;

                    if (SharedVirtualTerminal.DisplayVirtualTerminal != null)
                    {
                        if (SharedVirtualTerminal.DisplayVirtualTerminal.Scripting != null)
                        {

                            int nScreenColumns = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns;
                            int nScreenRows = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows;
                            string[] lines = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.GetRegionText(0,0,nScreenColumns,nScreenRows);
                            int count = 0;
                            foreach (String line in lines)
                            {
                                if (line.Contains(strTmp))
                                {
                                    m_bMatched = true;
                                    m_objCData.CursorTop = count;
                                    m_objCData.CursorLeft = line.IndexOf(strTmp) + strTmp.Length;
                                    break;
                                }
                                count++;
                            }
                        }
                    }
                }
                if (m_bMatched)
                {
                    m_objParseQueue.Dequeue();
                }
            }
            catch (Exception ex)
            {
                Log.Error("ParseString:", ex.Message);
            }
        }

        private bool CheckforStringInDisplayScreen()
        {
            int rowsValue = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows;
            int columnsValue = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns;
            int columnRight = 80;
            int rowTop = 20;

            SharedVirtualTerminal.DisplayVirtualTerminal.Screen.GetRegionText(columnsValue, rowsValue, rowTop, columnRight);

            return false;
        }

        /// <summary>
        /// CTRLKEY names are looked up with the indexer, which throws KeyNotFoundException for a
        /// name missing from m_CtrlKeyList and leaves the item queued; otherwise the head is
        /// removed after all parts are sent.
        /// </summary>
        private void ExeTESendCmd(SCRParseData objParseData)
        {
            foreach (CMDData cmdD in objParseData.arrCtrlData)
            {
                string strTmp = cmdD.DataString;
                {
                    switch (cmdD.enumOPRType)
                    {
                        case OPERATINGTYPE.CTRLKEY:
                            {
                                string ctrlKeyAscii = m_CtrlKeyList[strTmp];
                                if (!string.IsNullOrEmpty(ctrlKeyAscii))
                                {
                                    strTmp = ctrlKeyAscii;
                                }
                                m_objTelnetConnection.SendAndProcessData(strTmp);
                                break;
                            }
                        case OPERATINGTYPE.COMMAND:
                            {
                                m_objTelnetConnection.SendAndProcessData(strTmp);
                                break;
                            }
                        case OPERATINGTYPE.TEXT:
                            {
                                m_objTelnetConnection.SendAndProcessData(strTmp);
                                break;
                            }
                    }
                }
            }
            m_objParseQueue.Dequeue();
        }

        private void ExeTEHostCmd(SCRParseData objParseData)
        {

        }

        ///SCRIPTING CODE FOR AUTO LOG STARTS HERE
        ///

        public int GetScriptDataSize()
        {
            // Steps not yet executed; stays 0 for SSH scripts, which queue nothing.
            return m_listCommandObject.Count;
        }

        public void Dispose()
        {
            m_lstCmd.GetEnumerator().Dispose();
            m_objParseQueue.GetEnumerator().Dispose();
            m_objParseQueue = null;
            m_lstCmd = null;
        }

        #region New TelnetSession Implementation

        /// <summary>
        /// Each executed step dequeues itself and i-- undoes the increment, so i stays 0 and
        /// ElementAt always reads the new head. m_bMatched is cleared on entry, so a Send is
        /// followed by more steps only after a WaitFor in this call matched; a Send at the head is
        /// sent and the call stops.
        /// </summary>
        public void ExecuteAutologinCommands(ITerminal ts)
        {
            m_bMatched = false;

            for (int i = 0; i < m_listCommandObject.Count; i++)
            {
                Command objCommand = m_listCommandObject.ElementAt(i);
                CMNDS enumCmd = objCommand.ECommand;                
                switch (enumCmd)
                {
                    case CMNDS.Send:
                        TESend(objCommand.CommandData);
                        i--;
                        break;

                    case CMNDS.WaitFor:
                        TEWait(objCommand.CommandData, ts);
                        if (m_bMatched)
                        {
                            i--;
                        }
                        break;
                }
                // With WaitFor login:, Send user<ENTER>, WaitFor Password: queued and only login:
                // on screen, the first two run and the third stays queued for the next call.
                if (!m_bMatched)
                    break;
            }
        }

        /// <summary>
        /// Sends one character per SendAndProcessData call, except that a name between &lt; and
        /// &gt; found in m_CtrlKeyList is sent as its mapped value and an unknown bracketed name
        /// sends nothing. A &lt; with no closing &gt; is sent as is: ab&lt;c sends a, b, &lt; and
        /// c. The step is dequeued after all text is sent.
        /// </summary>
        private void TESend(string strData)
        {
            char[] buf = strData.ToCharArray(); ;
            int max = buf.Length;
            char[] tmp = new char[6];
            char[] ctrlData = new char[21];
            int nCurrentIndex = 0;
            int tch;
            for (int i = 0; i < buf.Length; i++)
            {
                if (buf[i] == '<')
                {
                    nCurrentIndex = i;
                    for (tch = 0; ((++i < max) && (buf[i] != '>')); tch++)
                    {
                        ctrlData[tch] = buf[i];
                    }
                    if (i < max && buf[i] == '>')
                    {
                        ctrlData[tch] = '\0';
                        string ctrlKeyValue = new String(ctrlData, 0, tch);
                        if (m_CtrlKeyList.ContainsKey(ctrlKeyValue))
                        {
                            m_objTelnetConnection.SendAndProcessData(m_CtrlKeyList[ctrlKeyValue]);
                        }
                    }
                    //if no control key is found send the value as it is
                    else
                    {
                        m_objTelnetConnection.SendAndProcessData(buf[nCurrentIndex].ToString());
                        // Returning to the < position lets the loop's increment resume with the
                        // characters only scanned so far.
                        i = nCurrentIndex;
                    }

                }
                else
                    m_objTelnetConnection.SendAndProcessData(buf[i].ToString());
            }
            m_listCommandObject.Dequeue();
        }

        /// <summary>
        /// Checks the screen once per call with no waiting or retry. A null terminal or Scripting
        /// leaves m_bMatched false and the step queued; on a match the head of m_listCommandObject,
        /// this step, is dequeued.
        /// </summary>
        private void TEWait(String strVal, ITerminal objTerminal)
        {
            m_bMatched = false;

            string strData = strVal;
            if (objTerminal != null)
            {
                if (objTerminal.Scripting != null)
                {
                    int nScreenColumns = objTerminal.Screen.Columns;
                    int nScreenRows = objTerminal.Screen.Rows;
                    string[] lines = objTerminal.Screen.GetRegionText(0, 0, nScreenColumns, nScreenRows);
                    int count = 0;
                    foreach (String line in lines)
                    {
                        if (line.Contains(strData))
                        {
                            m_bMatched = true;
                            m_objCData.CursorTop = count;
                            m_objCData.CursorLeft = line.IndexOf(strData) + strData.Length;
                            break;
                        }
                        count++;
                    }
                    if (m_bMatched)
                    {
                        m_listCommandObject.Dequeue();
                    }
                }
            }
        }
        #endregion
    }
}
