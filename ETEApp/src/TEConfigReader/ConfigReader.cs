/*
 * Turns a settings XML document into Android shared preferences and a TEConfiguration built from
 * them. UpdateTEConfiguration flattens every Key element, at any depth, into a name-to-text map
 * and passes it with the preferences to PrefValues. BuildConfiguration then reads each setting
 * once, walking four sessions through BuildSession and BuildBarcodeOptions. During an import, each
 * read also writes the chosen value to one preferences editor, which is committed only after the
 * whole configuration has been built. LoadTEConfiguration imports the bundled asset on first run;
 * otherwise it builds from the stored preferences alone and writes nothing.
 */
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Xml.Linq;
using Android.Content;
using Android.Preferences;
using TransactorPlugIn;

namespace TEConfigReader
{
    // Reads te_settings.xml (EZConfig: ConfigDoc, nested Section, Key name=..) into the preferences
    // and builds the TEConfiguration from the preferences. Key names, types and defaults are those
    // EZConfigAdapter exports the preferences with; per-session keys end in the session number 1..4.
    public class ConfigReader : IConfigReader
    {
        /// <summary>
        /// Sessions are numbered 1 to MAX_SESSIONS in key names, and session n sits at index n - 1
        /// of m_ListOfSessions.
        /// </summary>
        const int MAX_SESSIONS = 4;
        // The host section of a session in te_settings.xml; MainActivity looks for it by name.
        const string HOST_SECTION_NAME = "Host A";

        /// <summary>
        /// Non-empty xmldata wins over strFilePath. Parse and load errors are not caught here but
        /// reach the caller, and nothing is written to the preferences when they occur.
        /// </summary>
        public TEConfiguration UpdateTEConfiguration(string xmldata, string strFilePath, ISharedPreferences mPrefs)
        {
            XDocument objDoc;
            if (!string.IsNullOrEmpty(xmldata))
            {
                // Parse takes the document text itself, not a path.
                objDoc = XDocument.Parse(xmldata);
            }
            else
            {
                // The EZConfig receiver may hand over the folder that holds te_settings.xml.
                if (Directory.Exists(strFilePath))
                {
                    // Only a directory gets the settings file name appended; any other path is
                    // loaded as given.
                    strFilePath = Path.Combine(strFilePath, MIRAREN.Constants.ETE_SETTINGS_XML);
                }
                objDoc = XDocument.Load(strFilePath);
            }

            Dictionary<string, string> objXmlValues = new Dictionary<string, string>();
            // Sections are ignored and Keys are matched by name wherever they sit, so if two
            // sections use the same name, the later one in document order wins.
            foreach (XElement objKey in objDoc.Root.Descendants("Key"))
            {
                string strName = (string)objKey.Attribute("name");
                // A Key element without a name attribute is skipped.
                if (strName != null)
                {
                    // Takes the element's whole text content, untrimmed. GetInt and GetBoolean
                    // trim it, but GetString uses it as is.
                    objXmlValues[strName] = objKey.Value;
                }
            }

            // Passing a map opens the editor that every read in BuildConfiguration writes to.
            PrefValues objValues = new PrefValues(mPrefs, objXmlValues);
            TEConfiguration objConfig = BuildConfiguration(objValues);
            // Committed only after every key has been read, so if building throws, none of the
            // imported values are stored.
            objValues.m_Editor.Commit();
            return objConfig;
        }

        public TEConfiguration LoadTEConfiguration(Context mContext)
        {
            // The same store that UpdateTEConfiguration writes into during an import.
            ISharedPreferences objPrefs = PreferenceManager.GetDefaultSharedPreferences(mContext);
            // An import stores every key, so without this one the app has no settings yet.
            if (!objPrefs.Contains(Session.Session_Name + 1))
            {
                using (StreamReader objReader = new StreamReader(mContext.Assets.Open(MIRAREN.Constants.ETE_SETTINGS_XML)))
                {
                    // The asset is read whole and imported as text. This stores every key, so
                    // later starts take the read-only branch below.
                    return UpdateTEConfiguration(objReader.ReadToEnd(), null, objPrefs);
                }
            }
            // No map means no editor: values come from the stored preferences or from the
            // defaults, and nothing is written.
            return BuildConfiguration(new PrefValues(objPrefs, null));
        }

        /// <summary>
        /// Each Get call reads a key and, during an import, also stores it, so after an import
        /// every key listed here exists in the preferences, including those left at their default.
        /// </summary>
        TEConfiguration BuildConfiguration(PrefValues v)
        {
            TEConfiguration objConfig = new TEConfiguration();

            //General
            objConfig.EnableExitPassword = v.GetBoolean(GenericConstant.General_EnableExitPassword, true);
            objConfig.EnableFullScreenMode = v.GetBoolean(GenericConstant.General_FullScreenMode, false);
            objConfig.AllowInstantExit = v.GetBoolean(GenericConstant.General_AllowInstantExit, false);
            objConfig.ExitPassword = v.GetString(GenericConstant.General_ExitPassword, "EXIT_PASSWORD_PLACEHOLDER");
            objConfig.GetHardwareEscapeFunc = v.GetBoolean(GenericConstant.General_HardwareEscapeConfig, true);
            objConfig.GetOrientation = v.GetInt(GenericConstant.General_Orientation, 0);
            objConfig.GetPanviaTouchPanel = v.GetBoolean(GenericConstant.General_PanViaTouchPanel, true);
            // Derived rather than stored: true gives VIEW_PORT and false gives DISABLE.
            objConfig.PanViaTouch = objConfig.GetPanviaTouchPanel ? PanViaTouch.VIEW_PORT : PanViaTouch.DISABLE;
            objConfig.GetFocusviaTouchPanel = v.GetBoolean(GenericConstant.General_FocusViaTouchPanel, false);
            objConfig.GetZoomviaTouchPanel = v.GetBoolean(GenericConstant.General_ZoomViaTouchPanel, true);
            objConfig.WirelessPrinting = v.GetBoolean(GenericConstant.General_WirelessPrinting, false);
            objConfig.DataEditorPlugin = v.GetString(GenericConstant.General_DataEditorPlugin, "");
            objConfig.ScreenWake = v.GetBoolean(GenericConstant.General_ScreenWake, true);
            objConfig.GetKeyMappingPreference = v.GetBoolean(GenericConstant.General_KeyMapping, false);

            //Snapshot
            SnapshotSettings objSnapshot = objConfig.m_SnapShotSettings;
            // Snapshot keys are global, with no session suffix.
            objSnapshot.m_LocalImageFolder = v.GetString(Snapshot.LocalImageFolder, "Pictures");
            objSnapshot.m_ImageType = v.GetInt(Snapshot.ImageType, 0);
            objSnapshot.m_SnapShotFileName = v.GetString(Snapshot.SnapShotFileName, "P_%Sx_%I_%T");
            objSnapshot.m_IsFileNameNoExtension = v.GetBoolean(Snapshot.RemoveFileNameExtension, false);
            objSnapshot.m_FileNamePrefix = v.GetString(Snapshot.FileNamePrefix, "");
            objSnapshot.m_IsImageSendMethodManual = v.GetInt(Snapshot.ImageSendMethod, 0);
            objSnapshot.m_IsImageUploadTypeNetworkShare = v.GetInt(Snapshot.ImageUploadType, 0);
            objSnapshot.m_IsAddTextMandate = v.GetBoolean(Snapshot.AddText, false);

            //Snapshot - RemoteHost Options
            RemoteHostOptions objRemoteHost = objSnapshot.m_RemoteHostOptions;
            objRemoteHost.m_RemoteHost = v.GetString(RemoteHostOption.RemoteHost, "");
            objRemoteHost.m_RemoteHostUserName = v.GetString(RemoteHostOption.RemoteUserName, "");
            objRemoteHost.m_RemoteHostPwd = v.GetString(RemoteHostOption.RemotePassword, "");
            objRemoteHost.m_RemoteHostImageFolder = v.GetString(RemoteHostOption.RemoteImageFolder, "");
            objConfig.m_RemoteHostOptions = objRemoteHost;

            //Sessions: all four, indexed by session number - 1, also those without a host
            for (int i = 1; i <= MAX_SESSIONS; i++)
            {
                // Every session gets a full entry, so indexes 0 to 3 always exist, even for
                // sessions with no host IP.
                objConfig.m_ListOfSessions.Add(BuildSession(v, i));
            }
            return objConfig;
        }

        /// <summary>
        /// Every key is the shared constant followed by the session number; for session 2 the port
        /// is read from Session.Host_Port_Number + "2".
        /// </summary>
        SessionConfiguration BuildSession(PrefValues v, int i)
        {
            SessionConfiguration objSession = new SessionConfiguration();
            // For example, session 3 defaults to the name "Session 3".
            objSession.m_SessionName = v.GetString(Session.Session_Name + i, "Session " + i);

            //TCP IP Options - Host A
            HostInformation objHost = new HostInformation();
            // A fixed name, not read from the preferences.
            objHost.m_HostName = HOST_SECTION_NAME;
            objHost.m_HostIP = v.GetString(Session.Host_Host + i, "");
            // The stored int is cast without a check here; BasicLayout's GetSessionEmulation tests
            // Enum.IsDefined before it uses the value.
            objHost.m_Emulation = (EMULATION)v.GetInt(Session.Host_Emulation + i, 1);
            objHost.m_PortNumber = v.GetInt(Session.Host_Port_Number + i, 23);
            objHost.m_Protocol = (PROTOCOL)v.GetInt(Session.Host_Protocol + i, 0);
            objHost.m_SshParameter.strUserName = v.GetString(SSH.SSH_UserName + i, "");
            objHost.m_SshParameter.strPassword = v.GetString(SSH.SSH_Password + i, "");
            objHost.m_SshParameter.strPrivatekey = v.GetString(SSH.SSH_PrivateKey + i, "");
            objHost.m_SshParameter.strPassphrase = v.GetString(SSH.SSH_Passphrase + i, "");
            // Exactly one host per session, so m_listHostInformation[0] exists in every
            // configuration built here.
            objSession.m_listHostInformation.Add(objHost);

            //Protocol Options - VT-ANSI
            ProtocolVTAnsiOptions objVTAnsi = objSession.m_VTAnsiOptions;
            objVTAnsi.m_strTerminalType = v.GetString(Session.VTANSI_TerminalType + i, "");
            objVTAnsi.m_strAnswerBack = v.GetString(Session.VTANSI_Answerback + i, "%Sx");
            objVTAnsi.m_bLocalEchoMode = v.GetBoolean(Session.VTANSI_LocalEcho + i, false);
            objVTAnsi.m_bAutoAdvance = v.GetBoolean(Session.VTANSI_AutoAdvance + i, false);
            objVTAnsi.m_bAutoTransmit = v.GetBoolean(Session.VTANSI_AutoTransmit + i, false);
            objVTAnsi.m_backspaceIsDel = v.GetBoolean(Session.VTANSI_BackspaceConfig + i, false);

            //Protocol Options - 5250
            Protocol5250Options obj5250 = objSession.m_5250Options;
            obj5250.m_enableColors = v.GetBoolean(Session._5250_EnableColors + i, false);
            obj5250.m_lockErrorMsg = v.GetBoolean(Session._5250_LockErrorMessage + i, false);
            obj5250.m_destructiveBS = v.GetBoolean(Session._5250_Destructive_BS + i, false);
            obj5250.m_DeviceName = v.GetString(Session._5250_DeviceName + i, "");
            obj5250.m_FieldExitOnScan = v.GetBoolean(Session._5250_FieldExitonScan + i, false);
            obj5250.m_AutoEnterOnScan = v.GetBoolean(Session._5250_AutoEnteronScan + i, false);
            obj5250.m_AutoTabOnScan = v.GetBoolean(Session._5250_AutoTabonScan + i, false);
            obj5250.m_StreamOnScan = v.GetBoolean(Session._5250_StreamonScan + i, false);
            obj5250.m_ScanLengthError = v.GetBoolean(Session._5250_ScanLengthError + i, false);

            //LCD Parameters
            LCDParameter objLCD = objSession.m_LCDParameter;
            // The screen defaults to 10 rows by 20 columns.
            objLCD.m_ScreenRows = v.GetInt(Session.LCD_ScreenRows + i, 10);
            objLCD.m_ScreenColumns = v.GetInt(Session.LCD_ScreenColumns + i, 20);
            objLCD.m_ScreenMode = (CursorMode_Pan)v.GetInt(Session.LCD_ScreenMode + i, 1);
            objLCD.m_KeyUpperCase = v.GetBoolean(Session.LCD_KeyUpperCase + i, false);

            //Display Options
            objSession.m__DisplayOptions.m_bPromptOnReconnect = v.GetBoolean(Session.DisplayOption_PromptonReconnect + i, false);

            // Fills the session's own BarcodeOptions object, so each session keeps its own
            // symbology settings.
            BuildBarcodeOptions(v, i, objSession.m_BarcodeOptions);
            return objSession;
        }

        /// <summary>
        /// Every barcode key carries the session suffix. Enabled flags default to true except
        /// Isbt128 and RSS Limited, and lengths and check-digit modes default to 0.
        /// </summary>
        void BuildBarcodeOptions(PrefValues v, int i, BarcodeOptions b)
        {
            b.m_prefix = v.GetString(Session.Barcode_Prefix + i, "");
            b.m_suffix = v.GetString(Session.Barcode_Suffix + i, "");
            b.m_SymbologyPrefix = v.GetBoolean(Session.Barcode_Symbology_Prefix + i, false);

            //UPC-A
            b.m_UPCAEnabled = v.GetBoolean(Session.Barcode_UPCAEnabled + i, true);
            b.m_UPCAAddendRequired = v.GetBoolean(Session.Barcode_UPCAAddendRequired + i, false);
            b.m_UPCAAddendSeparator = v.GetBoolean(Session.Barcode_UPCAAddendSeparator + i, false);
            b.m_UPCACheckDigitTransmit = v.GetBoolean(Session.Barcode_UPCACheckDigitTransmit + i, false);
            b.m_UPCAFiveCharAddend = v.GetBoolean(Session.Barcode_UPCAFiveCharAddend + i, false);
            b.m_UPCATwoCharAddend = v.GetBoolean(Session.Barcode_UPCATwoCharAddend + i, false);
            b.m_UPCANumberSystemTransmit = v.GetBoolean(Session.Barcode_UPCANumberSystemTransmit + i, false);
            b.m_UPCATranslateEan13 = v.GetBoolean(Session.Barcode_UPCATranslateEan13 + i, false);

            //UPC-E
            b.m_UPCEEnabled = v.GetBoolean(Session.Barcode_UPCEEnabled + i, true);
            b.m_UPCEAddendaRequired = v.GetBoolean(Session.Barcode_UPCEAddendaRequired + i, false);
            b.m_UPCEAddendaSeparator = v.GetBoolean(Session.Barcode_UPCEAddendaSeparator + i, false);
            b.m_UPCECheckDigitTransmit = v.GetBoolean(Session.Barcode_UPCECheckDigitTransmit + i, false);
            b.m_UPCEExpandToUPCA = v.GetBoolean(Session.Barcode_UPCEExpandToUPCA + i, false);
            b.m_UPCEFiveCharAddend = v.GetBoolean(Session.Barcode_UPCEFiveCharAddend + i, false);
            b.m_UPCENumberSystemTransmit = v.GetBoolean(Session.Barcode_UPCENumberSystemTransmit + i, false);
            b.m_UPCETwoCharAddend = v.GetBoolean(Session.Barcode_UPCETwoCharAddend + i, false);

            //Standard 2 of 5
            b.m_Standard25Enabled = v.GetBoolean(Session.Barcode_Standard2Of5Enabled + i, true);
            b.m_Standard25MaximumLength = v.GetInt(Session.Barcode_Standard25MaximumLength + i, 0);
            b.m_Standard25MinimumLength = v.GetInt(Session.Barcode_Standard25MinimumLength + i, 0);

            //Interleaved 2 of 5
            b.m_Interleaved25Enabled = v.GetBoolean(Session.Barcode_Interleaved2Of5Enabled + i, true);
            b.m_Interleaved25CheckDigitMode = v.GetInt(Session.Barcode_Interleaved25CheckDigitMode + i, 0);
            b.m_Interleaved25MaximumLength = v.GetInt(Session.Barcode_Interleaved25MaximumLength + i, 0);
            b.m_Interleaved25MinimumLength = v.GetInt(Session.Barcode_Interleaved25MinimumLength + i, 0);

            //EAN-13
            b.m_Ean13Enabled = v.GetBoolean(Session.Barcode_EAN13Enabled + i, true);
            b.m_Ean13AddendaRequired = v.GetBoolean(Session.Barcode_Ean13AddendaRequired + i, false);
            b.m_Ean13AddendaSeparator = v.GetBoolean(Session.Barcode_Ean13AddendaSeparator + i, false);
            b.m_Ean13CheckDigitTransmit = v.GetBoolean(Session.Barcode_Ean13CheckDigitTransmit + i, false);
            b.m_Ean13FiveCharAddend = v.GetBoolean(Session.Barcode_Ean13FiveCharAddend + i, false);
            b.m_Ean13TwoCharAddend = v.GetBoolean(Session.Barcode_Ean13TwoCharAddend + i, false);

            //EAN-8
            b.m_Ean8Enabled = v.GetBoolean(Session.Barcode_EAN8Enabled + i, true);
            b.m_Ean8AddendaRequired = v.GetBoolean(Session.Barcode_Ean8AddendaRequired + i, false);
            b.m_Ean8AddendaSeparator = v.GetBoolean(Session.Barcode_Ean8AddendaSeparator + i, false);
            b.m_Ean8CheckDigitTransmit = v.GetBoolean(Session.Barcode_Ean8CheckDigitTransmit + i, false);
            b.m_Ean8FiveCharAddend = v.GetBoolean(Session.Barcode_Ean8FiveCharAddend + i, false);
            b.m_Ean8TwoCharAddend = v.GetBoolean(Session.Barcode_Ean8TwoCharAddend + i, false);

            //Code 93
            b.m_Code93Enabled = v.GetBoolean(Session.Barcode_Code93Enabled + i, true);
            b.m_Code93MaximumLength = v.GetInt(Session.Barcode_Code93MaximumLength + i, 0);
            b.m_Code93MinimumLength = v.GetInt(Session.Barcode_Code93MinimumLength + i, 0);

            //Code 39
            b.m_Code39Enabled = v.GetBoolean(Session.Barcode_Code39Enabled + i, true);
            b.m_Code39Base32 = v.GetBoolean(Session.Barcode_Code39Base32 + i, false);
            b.m_Code39CheckDigitMode = v.GetInt(Session.Barcode_Code39CheckDigitMode + i, 0);
            b.m_Code39FullAscii = v.GetBoolean(Session.Barcode_Code39FullAscii + i, false);
            b.m_Code39MaximumLength = v.GetInt(Session.Barcode_Code39MaximumLength + i, 0);
            b.m_Code39MinimumLength = v.GetInt(Session.Barcode_Code39MinimumLength + i, 0);
            b.m_Code39StartStopTransmit = v.GetBoolean(Session.Barcode_Code39StartStopTransmit + i, false);

            //Code 128
            b.m_Code128Enabled = v.GetBoolean(Session.Barcode_Code128Enabled + i, true);
            b.m_Code128MaximumLength = v.GetInt(Session.Barcode_Code128MaximumLength + i, 0);
            b.m_Code128MinimumLength = v.GetInt(Session.Barcode_Code128MinimumLength + i, 0);
            b.m_Isbt128Enabled = v.GetBoolean(Session.Barcode_Isbt128Enabled + i, false);

            //Code 11
            b.m_Code11Enabled = v.GetBoolean(Session.Barcode_Code11Enabled + i, true);
            b.m_Code11MaximumLength = v.GetInt(Session.Barcode_Code11MaximumLength + i, 0);
            b.m_Code11MinimumLength = v.GetInt(Session.Barcode_Code11MinimumLength + i, 0);
            b.m_Code11CheckDigitMode = v.GetInt(Session.Barcode_Code11CheckDigitMode + i, 0);

            //Codabar
            b.m_CodabarEnabled = v.GetBoolean(Session.Barcode_CodabarEnabled + i, true);
            b.m_CodabarMaximumLength = v.GetInt(Session.Barcode_CodabarMaximumLength + i, 0);
            b.m_CodabarMinimumLength = v.GetInt(Session.Barcode_CodabarMinimumLength + i, 0);
            b.m_CodabarCheckDigitMode = v.GetInt(Session.Barcode_CodabarCheckDigitMode + i, 0);
            b.m_CodabarConcat = v.GetBoolean(Session.Barcode_CodabarConcat + i, false);
            b.m_CodabarStartStopTransmit = v.GetBoolean(Session.Barcode_CodabarStartStopTransmit + i, false);

            //GS1128
            b.m_GS1128Enabled = v.GetBoolean(Session.Barcode_GS1128Enabled + i, true);
            b.m_GS1128MaximumLength = v.GetInt(Session.Barcode_GS1128MaximumLength + i, 0);
            b.m_GS1128MinimumLength = v.GetInt(Session.Barcode_GS1128MinimumLength + i, 0);

            //QRCode
            b.m_QRCodeEnabled = v.GetBoolean(Session.Barcode_QRCodeEnabled + i, true);
            b.m_QRCodeMaximumLength = v.GetInt(Session.Barcode_QRCodeMaximumLength + i, 0);
            b.m_QRCodeMinimumLength = v.GetInt(Session.Barcode_QRCodeMinimumLength + i, 0);

            //CodaBlock-A
            b.m_CodaBlockAEnabled = v.GetBoolean(Session.Barcode_CodaBlockAEnabled + i, true);
            b.m_CodaBlockAMaximumLength = v.GetInt(Session.Barcode_CodaBlockAMaximumLength + i, 0);
            b.m_CodaBlockAMinimumLength = v.GetInt(Session.Barcode_CodaBlockAMinimumLength + i, 0);

            //CodaBlock-F
            b.m_CodaBlockFEnabled = v.GetBoolean(Session.Barcode_CodaBlockFEnabled + i, true);
            b.m_CodaBlockFMaximumLength = v.GetInt(Session.Barcode_CodaBlockFMaximumLength + i, 0);
            b.m_CodaBlockFMinimumLength = v.GetInt(Session.Barcode_CodaBlockFMinimumLength + i, 0);

            //GridMatrix
            b.m_GridMatrixEnabled = v.GetBoolean(Session.Barcode_GridMatrixEnabled + i, true);
            b.m_GridMatrixMaximumLength = v.GetInt(Session.Barcode_GridMatrixMaximumLength + i, 0);
            b.m_GridMatrixMinimumLength = v.GetInt(Session.Barcode_GridMatrixMinimumLength + i, 0);

            //DataMatrix
            b.m_DataMatrixEnabled = v.GetBoolean(Session.Barcode_DataMatrixEnabled + i, true);
            b.m_DataMatrixMaximumLength = v.GetInt(Session.Barcode_DataMatrixMaximumLength + i, 0);
            b.m_DataMatrixMinimumLength = v.GetInt(Session.Barcode_DataMatrixMinimumLength + i, 0);

            //RSS
            b.m_RSSEnabled = v.GetBoolean(Session.Barcode_RSSEnabled + i, true);
            b.m_RSSExpandEnabled = v.GetBoolean(Session.Barcode_RSSExpandedEnabled + i, true);
            b.m_RSSLimitEnabled = v.GetBoolean(Session.Barcode_RSSLimitedEnabled + i, false);
            b.m_RSSExpandMaximumLength = v.GetInt(Session.Barcode_RSSExpandMaximumLength + i, 0);
            b.m_RSSExpandMinimumLength = v.GetInt(Session.Barcode_RSSExpandMinimumLength + i, 0);

            //Decoding
            b.m_CenterDecodeEnabled = v.GetBoolean(Session.Barcode_CenterDecodeEnabled + i, false);
            // The four window edges are read as independent ints, each defaulting to 50.
            b.m_DecodeWindowBottom = v.GetInt(Session.Barcode_DecodeWindowBottom + i, 50);
            b.m_DecodeWindowLeft = v.GetInt(Session.Barcode_DecodeWindowLeft + i, 50);
            b.m_DecodeWindowRight = v.GetInt(Session.Barcode_DecodeWindowRight + i, 50);
            b.m_DecodeWindowTop = v.GetInt(Session.Barcode_DecodeWindowTop + i, 50);
        }

        // One value of the preferences. While importing (m_XmlValues set), a key the file gives
        // with a value of the right type replaces the preference, and every key read is stored
        // with the type it is read with; a key the file lacks or gives malformed keeps what the
        // preferences had, else the default.
        class PrefValues
        {
            /// <summary>
            /// Stored values, used when the file gives nothing usable for a key.
            /// </summary>
            ISharedPreferences m_Prefs;
            /// <summary>
            /// Null on a plain load; set only during an import.
            /// </summary>
            Dictionary<string, string> m_XmlValues;
            /// <summary>
            /// Null unless importing, so the Put calls below are skipped on plain loads. The caller
            /// commits it.
            /// </summary>
            public ISharedPreferencesEditor m_Editor;

            public PrefValues(ISharedPreferences prefs, Dictionary<string, string> xmlValues)
            {
                m_Prefs = prefs;
                m_XmlValues = xmlValues;
                if (xmlValues != null)
                {
                    m_Editor = prefs.Edit();
                }
            }

            string XmlValue(string strKey)
            {
                // Null when not importing or when the file lacks the key.
                string strValue = null;
                if (m_XmlValues != null)
                {
                    m_XmlValues.TryGetValue(strKey, out strValue);
                }
                return strValue;
            }

            public string GetString(string strKey, string strDefault)
            {
                // A file value is used even when empty, so an empty Key element replaces the
                // stored string with "". Without a file value, the stored string is used, else the
                // default.
                string strValue = XmlValue(strKey) ?? m_Prefs.GetString(strKey, strDefault);
                if (m_Editor != null)
                {
                    // Stored even when unchanged, so after an import the key always exists.
                    m_Editor.PutString(strKey, strValue);
                }
                return strValue;
            }

            public int GetInt(string strKey, int iDefault)
            {
                int iValue;
                string strValue = XmlValue(strKey);
                // Example: " 42 " parses to 42 after Trim, while "4.2" or "abc" fails and the
                // stored int, else iDefault, is used and written back. With invariant culture and
                // NumberStyles.Integer, only an optional leading sign is accepted.
                if (strValue == null || !int.TryParse(strValue.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out iValue))
                {
                    iValue = m_Prefs.GetInt(strKey, iDefault);
                }
                if (m_Editor != null)
                {
                    m_Editor.PutInt(strKey, iValue);
                }
                return iValue;
            }

            public bool GetBoolean(string strKey, bool bDefault)
            {
                bool bValue;
                string strValue = XmlValue(strKey);
                // bool.TryParse accepts "true" or "false" in any letter case. "1" or "yes" fails
                // and falls back to the stored value or bDefault.
                if (strValue == null || !bool.TryParse(strValue.Trim(), out bValue))
                {
                    bValue = m_Prefs.GetBoolean(strKey, bDefault);
                }
                if (m_Editor != null)
                {
                    // Writes whatever value was chosen, so a malformed file entry stores the old
                    // value again instead of removing it.
                    m_Editor.PutBoolean(strKey, bValue);
                }
                return bValue;
            }
        }
    }
}
