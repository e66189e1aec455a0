/*
 * Defines the in-memory model of the emulator configuration and the factory that hands out a
 * reader for it. ConfigClassFactory.GetObject creates a new ConfigReader on every call and returns
 * it as IConfigReader, on which App calls LoadTEConfiguration to obtain a TEConfiguration.
 * TEConfiguration is the root: a list of SessionConfiguration entries plus scan, snapshot and
 * remote-host settings; each session holds LCD, display, host, VT/ANSI, 5250 and barcode settings,
 * with SSH details under each host. Nested objects and lists declared with initializers are
 * created eagerly, while unset strings stay null, numbers 0 and flags false.
 */
using System.Collections.Generic;
using System.Xml.XPath;
using MIRAREN;

namespace TEConfigReader
{
    /// <summary>
    /// Returns a fresh reader on each call; no instance is cached or shared, so any state a reader
    /// keeps lives only as long as its caller holds it.
    /// </summary>
    public class ConfigClassFactory
    {
        public static IConfigReader GetObject()
        {
            return new ConfigReader();
        }
    }
    
    /// <summary>
    /// Root configuration object; App keeps the loaded instance in a static field, so changes to it
    /// are visible to all code reading App.m_objConfigReader.
    /// </summary>
    public class TEConfiguration
    {
        /// <summary>
        /// Starts empty rather than null, so iterating it before sessions are added yields nothing
        /// instead of throwing.
        /// </summary>
        public List<SessionConfiguration> m_ListOfSessions = new List<SessionConfiguration>();
        public ScanControl m_ScanControl = new ScanControl();
        public SnapshotSettings m_SnapShotSettings = new SnapshotSettings();
        /// <summary>
        /// This top-level remote-host block is a separate object from the one inside
        /// SnapshotSettings; writing to one does not change the other.
        /// </summary>
        public RemoteHostOptions m_RemoteHostOptions = new RemoteHostOptions();

        /// <summary>
        /// The scalar settings below are private fields exposed only through the matching
        /// properties; until assigned, strings are null, integers 0 and flags false.
        /// </summary>
        string m_LANLETIXReserved;
        bool m_AllowHardKeyExit;
        bool m_AllowInstantExit;
        string m_ProgramVersion;
        bool m_bCheckInLicense;
        bool m_bNoLockDown;
        PanViaTouch m_PanViaTouch;
        bool m_EnableExitPassword;
        bool m_EnableFullScreenMode;
        string m_ExitPassword;
        bool m_WirelessPrinting;
        bool m_ScreenWake;
        int  m_orientation ;
        bool m_hardwareEscape;
        bool m_FocusviaTouchPanel;
        bool m_PanviaTouchPanel;
        bool m_ZoomviaTouchPanel;
        bool m_KeyMappingPreference;
        string m_DataEditorPlugin;

        public bool AllowHardKeyExit { get { return m_AllowHardKeyExit; } set { m_AllowHardKeyExit = value; } }
        public bool AllowInstantExit { get { return m_AllowInstantExit; } set { m_AllowInstantExit = value; } }
        public string ProgramVersion { get { return m_ProgramVersion; } set { m_ProgramVersion = value; } }
        public bool CheckInLicense { get { return m_bCheckInLicense; } set { m_bCheckInLicense = value; } }
        public bool NoLockDown { get { return m_bNoLockDown; } set { m_bNoLockDown = value; } }
        public PanViaTouch PanViaTouch { get { return m_PanViaTouch; } set { m_PanViaTouch = value; } }
        public bool EnableExitPassword { get { return m_EnableExitPassword; } set { m_EnableExitPassword = value; } }
        public bool EnableFullScreenMode { get { return m_EnableFullScreenMode; } set { m_EnableFullScreenMode = value; } }
        public string ExitPassword { get { return m_ExitPassword; } set { m_ExitPassword = value; } }
        public bool WirelessPrinting { get { return m_WirelessPrinting; } set { m_WirelessPrinting = value; } }
        public bool ScreenWake { get { return m_ScreenWake; } set { m_ScreenWake = value; } }
        /// <summary>
        /// Properties prefixed Get, such as GetOrientation, still have setters and are read-write
        /// like the others; orientation is a plain int whose values are not restricted here.
        /// </summary>
        public int GetOrientation { get { return m_orientation; } set { m_orientation = value; } }
        public bool GetHardwareEscapeFunc { get { return m_hardwareEscape; } set { m_hardwareEscape = value; } }
        public string LANLETIXReserved { get { return m_LANLETIXReserved; } set { m_LANLETIXReserved = value; } }
        public bool GetFocusviaTouchPanel { get { return m_FocusviaTouchPanel; } set { m_FocusviaTouchPanel = value; } }
        public bool GetPanviaTouchPanel { get { return m_PanviaTouchPanel; } set { m_PanviaTouchPanel = value; } }
        public bool GetZoomviaTouchPanel { get { return m_ZoomviaTouchPanel; } set { m_ZoomviaTouchPanel = value; } }
        public bool GetKeyMappingPreference { get { return m_KeyMappingPreference; } set { m_KeyMappingPreference = value; } }
        public string DataEditorPlugin { get { return m_DataEditorPlugin; } set { m_DataEditorPlugin = value; } }
    }

    /// <summary>
    /// Snapshot settings are public fields with no validation; m_IsImageSendMethodManual and
    /// m_IsImageUploadTypeNetworkShare are ints rather than bools, so they can hold any integer and
    /// are not limited to two states here.
    /// </summary>
    public class SnapshotSettings
    {
        public string m_LocalImageFolder;
        public int m_ImageType;
        public string m_SnapShotFileName;
        public bool m_IsFileNameNoExtension;
        public string m_FileNamePrefix;
        public int m_IsImageSendMethodManual;
        public int m_IsImageUploadTypeNetworkShare;
        /// <summary>
        /// Created per SnapshotSettings instance and distinct from
        /// TEConfiguration.m_RemoteHostOptions.
        /// </summary>
        public RemoteHostOptions m_RemoteHostOptions = new RemoteHostOptions();
        public bool m_IsAddTextMandate;
    }

    /// <summary>
    /// Plain holder for host, user name, password and folder strings, each null until assigned.
    /// </summary>
    public class RemoteHostOptions
    {
        public string m_RemoteHost;
        public string m_RemoteHostUserName;
        public string m_RemoteHostPwd;
        public string m_RemoteHostImageFolder;
    }
    /// <summary>
    /// Three scan flags, all false on a new instance.
    /// </summary>
    public class ScanControl
    {
        public bool m_ParmsBySession;
        public bool m_UseWedgeMode;
        public bool m_NoScanAhead;
    }

    /// <summary>
    /// One named session; every nested options object and the host list are created with the
    /// session, so a newly constructed session has them all non-null.
    /// </summary>
    public class SessionConfiguration
    {
        public string m_SessionName;
        public LCDParameter m_LCDParameter = new LCDParameter();
        /// <summary>
        /// The field name carries a double underscore and must be referenced exactly as written.
        /// </summary>
        public DisplayOptions m__DisplayOptions = new DisplayOptions();
        /// <summary>
        /// A session can hold several hosts; the list starts empty and places no limit on count or
        /// duplicate entries.
        /// </summary>
        public List<HostInformation> m_listHostInformation = new List<HostInformation>();
        public ProtocolVTAnsiOptions m_VTAnsiOptions = new ProtocolVTAnsiOptions();
        public Protocol5250Options m_5250Options = new Protocol5250Options();
        public string m_SessionStatus;
        public BarcodeOptions m_BarcodeOptions = new BarcodeOptions();
    }

    /// <summary>
    /// Connection details for one host. m_CodePage here and DisplayOptions.CodePage are independent
    /// fields; nothing in these classes ties one to the other.
    /// </summary>
    public class HostInformation
    {
        public string m_HostName;
        public string m_HostIP;
        public int m_CodePage;
        public int m_PortNumber;
        public PROTOCOL m_Protocol;
        public int m_CharacterSet;
        public EMULATION m_Emulation;
        public SSHParameter m_SshParameter = new SSHParameter();

        /// <summary>
        /// Unit number and keep-alive timer are short, so values above 32767 cannot be stored;
        /// m_KeyAliveKey is a plain int.
        /// </summary>
        public short m_UnitNumber;
        public short m_KeyAliveTimer;
        public int m_KeyAliveKey;
        public bool m_bUseWWAN ;

    }
    public class LCDParameter
    {

        public int m_ScreenRows;
        public int m_ScreenColumns;
        public int m_XOrigin;
        public int m_YOrigin;
        /// <summary>
        /// Pan mode defaults to CORNER_MODE; the row, column, origin and size values start at 0
        /// until assigned.
        /// </summary>
        public CursorMode_Pan m_ScreenMode = CursorMode_Pan.CORNER_MODE;
        public short m_AnnunPosition;
        public bool m_KeyUpperCase;
        public short m_ScrollWindow;
        public short m_DefineHeight;
        public short m_DefineWidth;
        public RGBColor m_ForegroundColor ;
        public RGBColor m_BackgroundColor;

    }
    public class DisplayOptions
    {

        /// <summary>
        /// Defaults are a block cursor and the Lucida_Console font; the remaining flags start false
        /// and CodePage at 0.
        /// </summary>
        public CursorMode m_CursorMode = CursorMode.Block;
        public SelectFont m_SelectFont = SelectFont.Lucida_Console;
        public int CodePage;
        public bool m_bIgnoreBold;
        public bool m_bIgnoreCornerTaps;
        public bool m_bPromptOnReconnect;
        public bool m_bMenuHotspot;
        public bool m_bURLHotspot;
        public bool m_Copy_Paste;
        public bool m_bFunctionHotspot;
    }
    /// <summary>
    /// Barcode settings as flat public fields grouped by symbology, each group an enable flag plus
    /// options. Minimum and maximum lengths are independent ints starting at 0, with no check here
    /// that a minimum does not exceed its maximum.
    /// </summary>
    public class BarcodeOptions
    {
        public string m_prefix;
        public string m_suffix;
        public bool m_SymbologyPrefix;

        public bool m_UPCAEnabled;
        public bool m_UPCAAddendRequired;
        public bool m_UPCAAddendSeparator;
        public bool m_UPCACheckDigitTransmit;
        public bool m_UPCACombineCouponCodeMode;
        public bool m_UPCACouponCodeMode;
        public bool m_UPCAFiveCharAddend;
        public bool m_UPCANumberSystemTransmit;
        public bool m_UPCATranslateEan13;
        public bool m_UPCATwoCharAddend;

        //UPC-E
        public bool m_UPCEEnabled;
        public bool m_UPCEAddendaRequired;
        public bool m_UPCEAddendaSeparator;
        public bool m_UPCECheckDigitTransmit;
        public bool m_UPCEExpandToUPCA;
        public bool m_UPCEFiveCharAddend;
        public bool m_UPCENumberSystemTransmit;
        public bool m_UPCETwoCharAddend;

        //Standard 2 of 5
        public bool m_Standard25Enabled;
        public int m_Standard25MaximumLength ;
        public int m_Standard25MinimumLength;

        //Interleaved 2 of 5
        public bool m_Interleaved25Enabled;
        public int m_Interleaved25CheckDigitMode;
        public int m_Interleaved25MinimumLength;
        public int m_Interleaved25MaximumLength;

        //EAN-13
        public bool m_Ean13Enabled;
        public bool m_Ean13AddendaRequired;
        public bool m_Ean13AddendaSeparator;
        public bool m_Ean13CheckDigitTransmit;
        public bool m_Ean13FiveCharAddend;
        public bool m_Ean13TwoCharAddend;

        //EAN-8
        public bool m_Ean8Enabled;
        public bool m_Ean8AddendaRequired;
        public bool m_Ean8AddendaSeparator;
        public bool m_Ean8CheckDigitTransmit;
        public bool m_Ean8FiveCharAddend;
        public bool m_Ean8TwoCharAddend;

        //CODE 93
        public bool m_Code93Enabled;
        public int m_Code93MaximumLength;
        public int m_Code93MinimumLength;

        //CODE 39
        public bool m_Code39Enabled;
        public bool m_Code39Base32;
        public int m_Code39CheckDigitMode;
        public bool m_Code39FullAscii;
        public int m_Code39MaximumLength;
        public int m_Code39MinimumLength;
        public bool m_Code39StartStopTransmit;

        //CODE 128
        public bool m_Code128Enabled;
        public int m_Code128MaximumLength;
        public int m_Code128MinimumLength;

        //ISBT 128
        public bool m_Isbt128Enabled;

        //CODE 11
        public bool m_Code11Enabled;
        public int m_Code11CheckDigitMode;
        public int m_Code11MaximumLength;
        public int m_Code11MinimumLength;

        //CODABAR 
        public bool m_CodabarEnabled;
        public int m_CodabarCheckDigitMode;
        public int m_CodabarMaximumLength;
        public int m_CodabarMinimumLength;
        public bool m_CodabarConcat;
        public bool m_CodabarStartStopTransmit;

        //GS1128
        public bool m_GS1128Enabled;
        public int m_GS1128MaximumLength;
        public int m_GS1128MinimumLength;

        //QRCODE
        public bool m_QRCodeEnabled;
        public int m_QRCodeMaximumLength;
        public int m_QRCodeMinimumLength;

        //CodablockA
        public bool m_CodaBlockAEnabled;
        public int m_CodaBlockAMaximumLength;
        public int m_CodaBlockAMinimumLength;

        //CodablockF
        public bool m_CodaBlockFEnabled;
        public int m_CodaBlockFMaximumLength;
        public int m_CodaBlockFMinimumLength;

        //GridMatrix
        public bool m_GridMatrixEnabled;
        public int m_GridMatrixMaximumLength;
        public int m_GridMatrixMinimumLength;

        //Datamatrix
        public bool m_DataMatrixEnabled;
        public int m_DataMatrixMaximumLength;
        public int m_DataMatrixMinimumLength;

        //RSS(GS1 databar limited)
        public bool m_RSSEnabled;

        //RSS/Expanded
        public int m_RSSExpandMaximumLength;
        public int m_RSSExpandMinimumLength;
        public bool m_RSSExpandEnabled;

        //RSS Limit
        public bool m_RSSLimitEnabled;

        //Center Decode window
        public bool m_CenterDecodeEnabled;
        /// <summary>
        /// Four decode-window edges, each an int starting at 0; no relation between top and bottom
        /// or left and right is enforced here.
        /// </summary>
        public int m_DecodeWindowBottom;
        public int m_DecodeWindowRight;
        public int m_DecodeWindowLeft;
        public int m_DecodeWindowTop;
    }
    /// <summary>
    /// VT/ANSI options; the answer-back and terminal-type strings start null and VT220Mode takes
    /// its type's default value until set.
    /// </summary>
    public class ProtocolVTAnsiOptions
    {
        public bool m_bAllowLineMode;
        public bool m_bLocalEchoMode;
        public bool m_bAutoAdvance;
        public bool m_bAutoTransmit;
        public bool m_backspaceIsDel;
        public VT220Mode m_VT220Mode;
        public string m_strAnswerBack;
        public string m_strTerminalType;

    }

    /// <summary>
    /// 5250 options: a device name string and behaviour flags, null or false on a new instance.
    /// </summary>
    public class Protocol5250Options
    {
        public bool     m_enableColors ;
        public bool     m_lockErrorMsg;
        public bool     m_destructiveBS;
        public string   m_DeviceName ;
        public bool     m_FieldExitOnScan;
        public bool     m_AutoEnterOnScan;
        public bool     m_AutoTabOnScan;
        public bool     m_StreamOnScan;
        public bool     m_ScanLengthError;

    }

    /// <summary>
    /// SSH credentials held as plain public strings, each null until assigned.
    /// </summary>
    public class SSHParameter
    {
        public string strUserName;
        public string strPassword;
        public string strPrivatekey;
        public string strPassphrase;
    }
}
