/*
 * Holds the setting labels and starting values for a terminal-emulator plug-in, all as
 * compile-time constants. GenericConstant, Snapshot, RemoteHostOption, SSH and Session hold
 * human-readable label strings. AIDKeyMapConstants and FunctionKeyMapConstants hold a few key-map
 * values. Defaults holds starting values whose names mostly repeat the words of a label, such as
 * General_FullScreenMode and Def_General_FullScreenMode. Nothing here reads or changes these
 * values. Every member except the Defaults constructor and its field is a const, which makes it
 * implicitly static and fixes its value in each assembly that uses it, so changing a value means
 * rebuilding those assemblies.
 */
using System;
using Android.Content.Res;

namespace TransactorPlugIn
{
    /// <summary>
    /// Labels for the general settings page. Most have a Def_General_ entry in Defaults that gives
    /// their starting value and type, e.g. General_ScreenWake with Def_General_ScreenWake = true.
    /// </summary>
    public class GenericConstant
    {
        /// <summary>
        /// Holds the same text as Defaults.LANLETIXReserved_EXMVersion, but the two are separate
        /// constants, so editing one leaves the other unchanged.
        /// </summary>
        public const String LANLETIXReserved_EXMVersion = "EXMVersion";
        //GeneralPage
        public const String General_CheckInLicense = "Check in License";
        /// <summary>
        /// String equality in C# with == or string.Equals is ordinal and case-sensitive, so the
        /// exact spelling, case and spacing of each label matter: "Program Version" does not equal
        /// "Program version".
        /// </summary>
        public const String General_ProgramVersion = "Program Version";
        public const String General_NoLockdown = "No Lockdown";
        public const String General_PanViaTouchPanel = "Pan via Touch Panel";
        /// <summary>
        /// The Defaults entries for these two labels are named Def_General_EnableExitKey and
        /// Def_General_ExitKey, with Key in place of Password, so a search by the label's name will
        /// not find them.
        /// </summary>
        public const String General_EnableExitPassword = "Enable Exit Password";
        public const String General_ExitPassword = "Exit Password";
        public const String General_AllowInstantExit = "Allow Instant Exit";
        public const String General_FocusViaTouchPanel = "Focus via Touch Panel";
        /// <summary>
        /// The text says "Zooming" while the constant name says Zoom; any comparison sees only the
        /// text.
        /// </summary>
        public const String General_ZoomViaTouchPanel = "Zooming via Touch Panel";
        /// <summary>
        /// Starts as true in Defaults (Def_General_HardwareEscapeConfig).
        /// </summary>
        public const String General_HardwareEscapeConfig = "Hardware Escape Key Configuration";
        public const String General_FullScreenMode = "Full Screen Mode";
        public const String General_Orientation = "Orientation";
        public const String General_DataEditorPlugin = "Data Editor Plugin";
        public const String General_WirelessPrinting = "Wireless Printing";
        public const String General_ScreenWake = "Screen Wake";
        public const String General_KeyMapping = "Key Mapping";
    }

    /// <summary>
    /// Labels for image-capture settings; the matching starting values sit in Defaults under
    /// Def_General_, e.g. ImageType with Def_General_ImageType = 0 as an int.
    /// </summary>
    public class Snapshot
    {
        public const String LocalImageFolder = "Local Image Folder";
        public const String ImageType = "Image Type";
        /// <summary>
        /// Its default in Defaults is a template made of literal text and %-prefixed tokens;
        /// nothing in this file expands those tokens.
        /// </summary>
        public const String SnapShotFileName = "Snapshot File Name";
        public const String RemoveFileNameExtension = "Remove File Name Extension";
        public const String FileNamePrefix = "File Name Prefix";
        public const String ImageSendMethod = "Image Send Method";
        public const String ImageUploadType = "Image Upload Type";
        public const String AddText = "Add Text";
    }

    /// <summary>
    /// Labels for the remote image destination; Defaults gives the four matching values as
    /// Def_General_Remote_Host, _Username, _Password and _ImageFolder.
    /// </summary>
    public class RemoteHostOption
    {
        public const String RemoteHost = "Remote Host";
        public const String RemoteUserName = "Remote Username";
        public const String RemotePassword = "Remote Password";
        /// <summary>
        /// The text has no space between "Remote" and "ImageFolder", unlike "Local Image Folder" in
        /// Snapshot, so the two texts differ in form as well as in meaning.
        /// </summary>
        public const String RemoteImageFolder = "Remote ImageFolder";
    }

    public class FunctionKeyMapConstants
    {
        /// <summary>
        /// The constant is called ChoosePreference but its text is only "Preference".
        /// </summary>
        public const String ChoosePreference = "Preference";
    }

    /// <summary>
    /// These are int values, not labels. PageUp and PageDown are consecutive, 21 and 22, and the
    /// file gives no other meaning for them.
    /// </summary>
    public class AIDKeyMapConstants
    {
        public const int PageUp = 21;
        public const int PageDown = 22;
    }

    //SSH
    public class SSH
    {
        /// <summary>
        /// Labels for SSH credentials; Defaults starts all four as empty strings under
        /// Def_Session_One_SSH_.
        /// </summary>
        public const String SSH_UserName = "SSH UserName";
        public const String SSH_Password = "SSH Password";
        public const String SSH_PrivateKey = "SSH Private Key";
        public const String SSH_Passphrase = "SSH Key Passphrase";
    }


    //session
    public class Session
    {
        // Sesssion Page ( Host )
        public const String Host_Emulation = "Emulation";
        /// <summary>
        /// Host_Code_Page and DisplayOption_CodePage further down both hold "Code Page", so the two
        /// compare equal as strings and cannot be told apart by their text.
        /// </summary>
        public const String Host_Code_Page = "Code Page";
        public const String Host_Character_Set = "Character Set";
        public const String Host_Host = "Host";
        /// <summary>
        /// Starts as the int 23 in Defaults (Def_Session_One_PortNumber), which is the port
        /// registered for Telnet.
        /// </summary>
        public const String Host_Port_Number = "Port Number";
        public const String Host_Protocol = "Protocol";
        public const String Host_Unit_Number = "Unit Number";
        public const String Host_KeyAliveTimer = "KeyAlive Timer";
        public const String Host_KeyAliveKey = "KeyAlive Key";
        /// <summary>
        /// Its starting value, Def_Session_Session_Name, is "Session " with a trailing space, so
        /// appending "2" gives "Session 2".
        /// </summary>
        public const String Session_Name = "Session Name";


        //Profile
        public const String VTANSI_TerminalType = "TerminalType";
        /// <summary>
        /// Label texts in this group are not written in one uniform style: "TerminalType" has no
        /// space and "AnswerBack" uses a capital B, and comparisons must match that exact text.
        /// </summary>
        public const String VTANSI_Answerback = "AnswerBack";
        public const String VTANSI_LocalEcho = "Local Echo";
        public const String VTANSI_AutoAdvance = "Auto Advance";
        public const String VTANSI_AutoTransmit = "Auto Transmit";
        public const String VTANSI_BackspaceConfig = "Backspace Configuration";
        /// <summary>
        /// The _5250_ names begin with an underscore because a C# identifier cannot start with a
        /// digit. The text "EnableColors" has no space, unlike most labels here.
        /// </summary>
        public const String _5250_EnableColors = "EnableColors";
        public const String _5250_LockErrorMessage = "Lock Error Message";
        public const String _5250_Destructive_BS = "Destructive BS";
        public const String _5250_DeviceName = "Device Name";
        public const String _5250_FieldExitonScan = "Field Exit on Scan";
        public const String _5250_AutoEnteronScan = "Auto Enter on Scan";
        public const String _5250_AutoTabonScan = "Auto Tab on Scan";
        public const String _5250_StreamonScan = "Stream on Scan";
        public const String _5250_ScanLengthError = "Scan Length Error";
        /// <summary>
        /// Defaults starts these at 10 rows and 20 columns, which gives 10 × 20 = 200 character
        /// cells.
        /// </summary>
        public const String LCD_ScreenRows = "Screen Rows";
        public const String LCD_ScreenColumns = "Screen Columns";
        public const String LCD_ScreenMode = "Screen Mode";
        public const String LCD_KeyUpperCase = "Key Uppercase";

        /// <summary>
        /// Starts as false in Defaults (Def_Session_One_PromptonReconnect).
        /// </summary>
        public const String DisplayOption_PromptonReconnect = "Prompt on Reconnect";

        /// <summary>
        /// The starting values for Prefix and Suffix are empty strings, and Symbology Prefix starts
        /// as a Boolean false.
        /// </summary>
        public const String Barcode_Prefix = "Prefix";
        public const String Barcode_Suffix = "Suffix";
        public const String Barcode_Symbology_Prefix = "Symbology Prefix";

        // Additional Profile related parameters from Options on existing parameters //
        public const String LCD_XOrigin = "X Origin";
        /// <summary>
        /// These share the LCD_ prefix with the screen-size labels above and follow on from them in
        /// the same Session class.
        /// </summary>
        public const String LCD_YOrigin = "Y Origin";
        public const String LCD_AnnunPosition = "Annun Position";
        // Additional Profile parameters from Options //
        public const String LCD_ScrollWindow = "Scroll Window";		// Actually part of ScreenSize and ScreenMode //
        /// <summary>
        /// Define Height and Define Width are separate labels; this file gives them no starting
        /// values.
        /// </summary>
        public const String LCD_DefineHeight = "Define Height";
        public const String LCD_DefineWidth = "Define Width";
        public const String LCD_ForegroundColor = "Foreground RGB";
        public const String LCD_BackgroundColor = "Background RGB";
        public const String DisplayOption_CursorMode = "Cursor Mode";
        /// <summary>
        /// Holds the same text as Host_Code_Page above; see that note.
        /// </summary>
        public const String DisplayOption_CodePage = "Code Page";


        // Additional Profile parameters from Options //
        public const String DisplayOption_SelectFont = "Select Font";
        /// <summary>
        /// The "Copy/Paste" text below contains a slash, which is part of the label and must be
        /// matched exactly.
        /// </summary>
        public const String DisplayOption_IgnoreBold = "Ignore Bold";
        public const String DisplayOption_Ignore_Corner_Taps = "Ignore Corner Taps";
        public const String DisplayOption_MenuHotspot = "Menu Hotspot";
        public const String DisplayOption_URLHotspot = "URL Hotspot";
        public const String DisplayOption_CopyPaste = "Copy/Paste";
        public const String DisplayOption_FunctionHotspot = "Function Hotspot";





        //SSR Barcode Types - begin
        public const String Barcode_UPCAEnabled = "Enable UPC-A Symbology";
        /// <summary>
        /// Each symbology follows one pattern: an "Enable … Symbology" label, then options named
        /// after it. Defaults mirrors them under Def_Session_One_, e.g. Barcode_UPCAEnabled with
        /// Def_Session_One_Enable_UPCA_Symbology = true.
        /// </summary>
        public const String Barcode_UPCAAddendRequired = "UPC-A Addend Required";
        public const String Barcode_UPCAAddendSeparator = "UPC-A Addend Separator";
        public const String Barcode_UPCACheckDigitTransmit = "UPC-A Check Digit Transmit";
        public const String Barcode_UPCAFiveCharAddend = "UPC-A Five Char Addend";
        public const String Barcode_UPCATwoCharAddend = "UPC-A Two Char Addend";
        public const String Barcode_UPCANumberSystemTransmit = "UPC-A Number System Transmit";
        public const String Barcode_UPCATranslateEan13 = "UPC-A Translate Ean13";
        public const String Barcode_UPCACombineCouponCodeMode = "UPC-A Combine Coupon Code Mode";
        public const String Barcode_UPCACouponCodeMode = "UPC-A Coupon Code Mode";
        public const String Barcode_UPCEEnabled = "Enable UPC-E Symbology";
        /// <summary>
        /// The UPC-E and EAN constant names say Addenda while their text says "Addend"; comparisons
        /// see only the text.
        /// </summary>
        public const String Barcode_UPCEAddendaRequired = "UPC-E Addend Required";
        public const String Barcode_UPCEAddendaSeparator = "UPC-E Addend Separator";
        public const String Barcode_UPCECheckDigitTransmit = "UPC-E Check Digit Transmit";
        public const String Barcode_UPCEExpandToUPCA = "UPC-E Expand To UPC-A";
        public const String Barcode_UPCEFiveCharAddend = "UPC-E Five Char Addend";
        public const String Barcode_UPCENumberSystemTransmit = "UPC-E Number System Transmit";
        public const String Barcode_UPCETwoCharAddend = "UPC-E Two Char Addend";
        public const String Barcode_Standard2Of5Enabled = "Enable Standard 2 of 5 Symbology";
        /// <summary>
        /// The Defaults entries for Standard 2 of 5 drop "Of" and use Standard25_, as the names
        /// here do, while the enable flag uses Standard2Of5.
        /// </summary>
        public const String Barcode_Standard25MaximumLength = "Standard 2 of 5 Maximum Length";
        public const String Barcode_Standard25MinimumLength = "Standard 2 of 5 Minimum Length";
        public const String Barcode_Interleaved2Of5Enabled = "Enable Interleaved 2 of 5 Symbology";
        /// <summary>
        /// Starts as the int 0 in Defaults (Def_Session_One_Interleaved2Of5_CheckDigitMode), so it
        /// is a number, not a Boolean.
        /// </summary>
        public const String Barcode_Interleaved25CheckDigitMode = "Interleaved 2 of 5 Check Digit Mode";
        public const String Barcode_Interleaved25MinimumLength = "Interleaved 2 of 5 Minimum Length";
        public const String Barcode_Interleaved25MaximumLength = "Interleaved 2 of 5 Maximum Length";
        public const String Barcode_EAN13Enabled = "Enable EAN-13 Symbology";
        public const String Barcode_Ean13AddendaRequired = "EAN-13 Addend Required";
        public const String Barcode_Ean13AddendaSeparator = "EAN-13 Addend Separator";
        public const String Barcode_Ean13CheckDigitTransmit = "EAN-13 Check Digit Transmit";
        public const String Barcode_Ean13FiveCharAddend = "EAN-13 Five Char Addend";
        public const String Barcode_Ean13TwoCharAddend = "EAN-13 Two Char Addend";
        public const String Barcode_EAN8Enabled = "Enable EAN-8 Symbology";
        public const String Barcode_Ean8AddendaRequired = "EAN-8 Addend Required";
        public const String Barcode_Ean8AddendaSeparator = "EAN-8 Addend Separator";
        public const String Barcode_Ean8CheckDigitTransmit = "EAN-8 Check Digit Transmit";
        public const String Barcode_Ean8FiveCharAddend = "EAN-8 Five Char Addend";
        public const String Barcode_Ean8TwoCharAddend = "EAN-8 Two Char Addend";
        public const String Barcode_Code93Enabled = "Enable Code 93 Symbology";
        public const String Barcode_Code93MinimumLength = "Code 93 Minimum Length";
        public const String Barcode_Code93MaximumLength = "Code 93 Maximum Length";
        public const String Barcode_Code39Enabled = "Enable Code 39 Symbology";
        public const String Barcode_Code39Base32 = "Code 39 Base 32";
        public const String Barcode_Code39CheckDigitMode = "Code 39 Check Digit Mode";
        public const String Barcode_Code39FullAscii = "Code 39 Full Ascii";
        public const String Barcode_Code39MinimumLength = "Code 39 Minimum Length";
        public const String Barcode_Code39MaximumLength = "Code 39 Maximum Length";
        public const String Barcode_Code39StartStopTransmit = "Code 39 Start Stop Transmit";
        public const String Barcode_Code128Enabled = "Enable Code 128 Symbology";
        public const String Barcode_Code128MinimumLength = "Code 128 Minimum Length";
        public const String Barcode_Code128MaximumLength = "Code 128 Maximum Length";
        /// <summary>
        /// The text is "Isbt 128 Enabled", with no "Enable … Symbology" wording. Its Defaults value
        /// is false, while Code 128 starts as true.
        /// </summary>
        public const String Barcode_Isbt128Enabled = "Isbt 128 Enabled";
        public const String Barcode_Code11Enabled = "Enable Code 11 Symbology";
        public const String Barcode_Code11MinimumLength = "Code 11 Minimum Length";
        public const String Barcode_Code11MaximumLength = "Code 11 Maximum Length";
        /// <summary>
        /// Its Defaults counterpart is named Def_Session_One_Code11_CheckDigitTransmit and is an
        /// int that starts at 0. The same naming holds for Codabar.
        /// </summary>
        public const String Barcode_Code11CheckDigitMode = "Code 11 Check Digit Mode";
        public const String Barcode_CodabarEnabled = "Enable Codabar Symbology";
        public const String Barcode_CodabarMinimumLength = "Codabar Minimum Length";
        public const String Barcode_CodabarMaximumLength = "Codabar Maximum Length";
        public const String Barcode_CodabarCheckDigitMode = "Codabar Check Digit Mode";
        public const String Barcode_CodabarConcat = "Codabar Concat";
        public const String Barcode_CodabarStartStopTransmit = "Codabar Start Stop Transmit";
        public const String Barcode_GS1128Enabled = "Enable GS1128 Symbology";
        public const String Barcode_GS1128MinimumLength = "GS1128 Minimum Length";
        public const String Barcode_GS1128MaximumLength = "GS1128 Maximum Length";
        public const String Barcode_QRCodeEnabled = "Enable QRCode Symbology";
        public const String Barcode_QRCodeMinimumLength = "QRCode Minimum Length";
        public const String Barcode_QRCodeMaximumLength = "QRCode Maximum Length";
        public const String Barcode_CodaBlockAEnabled = "Enable CodaBlock-A Symbology";
        public const String Barcode_CodaBlockAMinimumLength = "CodaBlock-A Minimum Length";
        public const String Barcode_CodaBlockAMaximumLength = "CodaBlock-A Maximum Length";
        public const String Barcode_CodaBlockFEnabled = "Enable CodaBlock-F Symbology";
        public const String Barcode_CodaBlockFMinimumLength = "CodaBlock-F Minimum Length";
        public const String Barcode_CodaBlockFMaximumLength = "CodaBlock-F Maximum Length";
        public const String Barcode_GridMatrixEnabled = "Enable GridMatrix Symbology";
        public const String Barcode_GridMatrixMinimumLength = "GridMatrix Minimum Length";
        public const String Barcode_GridMatrixMaximumLength = "GridMatrix Maximum Length";
        public const String Barcode_DataMatrixEnabled = "Enable DataMatrix Symbology";
        public const String Barcode_DataMatrixMinimumLength = "DataMatrix Minimum Length";
        public const String Barcode_DataMatrixMaximumLength = "DataMatrix Maximum Length";
        public const String Barcode_RSSEnabled = "Enable RSS Symbology";
        /// <summary>
        /// Defaults starts RSS Expanded as true and RSS Limited as false.
        /// </summary>
        public const String Barcode_RSSExpandedEnabled = "RSS Expanded Enabled";
        public const String Barcode_RSSLimitedEnabled = "RSS Limited Enabled";
        /// <summary>
        /// The constant names say Expand while the text says "Expanded".
        /// </summary>
        public const String Barcode_RSSExpandMinimumLength = "RSS Expanded Minimum Length";
        public const String Barcode_RSSExpandMaximumLength = "RSS Expanded Maximum Length";
        //SSR Barcode Types - end

        //DPM - begin
        public const String Barcode_CenterDecodeEnabled = "Enable Center decoding";
        /// <summary>
        /// These four labels begin with "Enable", but their Defaults counterparts are ints that
        /// each start at 50. Only center decoding starts as a Boolean, false.
        /// </summary>
        public const String Barcode_DecodeWindowBottom = "Enable Decode Window Bottom";
        public const String Barcode_DecodeWindowLeft = "Enable Decode Window Left";
        public const String Barcode_DecodeWindowRight = "Enable Decode Window Right";
        public const String Barcode_DecodeWindowTop = "Enable Decode Window Top";
        //DPM - end
    }

    //Defaults
    public class Defaults
    {

        //Host
        public const String LANLETIXReserved_EXMVersion = "EXMVersion";

        //General
        public const String Def_General = "";
        /// <summary>
        /// Starting values for the labels above, typed as Boolean, int or String per setting. A
        /// caller that reads one into a variable of another type will not compile, so changing a
        /// type here affects every use.
        /// </summary>
        public const Boolean Def_General_EnableExitKey = true;
        public const Boolean Def_General_FullScreenMode = false;
        public const Boolean Def_General_AllowInstantExit = false;
        public const String Def_General_ExitKey = "cr52401";
        public const Boolean Def_General_HardwareEscapeConfig = true;
        /// <summary>
        /// Orientation starts as an int, 0, not as a label string.
        /// </summary>
        public const int Def_General_Orientation = 0;
        public const Boolean Def_General_PanViaTouchPanel = true;
        public const Boolean Def_General_FocusViaTouchPanel = false;
        public const Boolean Def_General_ZoomViaTouchPanel = true;
        public const Boolean Def_General_WirelessPrinting = false;
        /// <summary>
        /// Unlike the Boolean flags around it, the plugin setting starts as a string.
        /// </summary>
        public const String Def_General_DataEditorPlugin = "";
        public const Boolean Def_General_ScreenWake = true;
        public const Boolean Def_General_KeyMapping = false;

        //Snapshot
        public const String Def_General_SnapShot = "";
        /// <summary>
        /// The local folder starts as the plain name "Pictures", with no path separators.
        /// </summary>
        public const String Def_General_LocalImageFolder = "Pictures";
        public const int Def_General_ImageType = 0;
        /// <summary>
        /// The template is kept as literal text; the %-prefixed tokens are not expanded in this
        /// file.
        /// </summary>
        public const String Def_General_SnapshotFileName = "P_%Sx_%I_%T";
        public const Boolean Def_General_Remove_FileNameExtension = false;
        public const String Def_General_FileNamePrefix = "";
        /// <summary>
        /// Send method and upload type both start as int 0, the same as ImageType above.
        /// </summary>
        public const int Def_General_Image_SendMethod = 0;
        public const int Def_General_Image_UploadType = 0;
        public const String Def_General_Remote_Host = "";
        public const String Def_General_Remote_Username = "";
        public const String Def_General_Remote_Password = "";
        public const String Def_General_Remote_ImageFolder = "";
        /// <summary>
        /// Adding text starts as false.
        /// </summary>
        public const Boolean Def_General_Add_Text = false;


        //SSH
        public const String Def_Session_One_SSH_UserName = "";
        public const String Def_Session_One_SSH_Password = "";
        public const String Def_Session_One_SSH_Private_Key = "";
        public const String Def_Session_One_SSH_Key_Passphrase = "";


        //Session

        public const String Def_Session_Session_Name = "Session ";
        /// <summary>
        /// Session starting values, named Def_Session_One_; the host starts as an empty string.
        /// </summary>
        public const String Def_Session_One_Host = "";
        /// <summary>
        /// Emulation starts as 1 and protocol as 0, both ints.
        /// </summary>
        public const int Def_Session_One_Emulation = 1;
        /// <summary>
        /// 23 is an int, so a caller that shows it as text must convert it.
        /// </summary>
        public const int Def_Session_One_PortNumber = 23;	// PortNumber added //
        public const int Def_Session_One_Protocol = 0;
        public const String Def_Session_One_TerminalType = "";
        /// <summary>
        /// "%Sx" also appears inside Def_General_SnapshotFileName; here it is the whole value.
        /// </summary>
        public const String Def_Session_One_AnswerBack = "%Sx";	// AnswerBack added //
        public const Boolean Def_Session_One_Local_Echo = false;
        public const Boolean Def_Session_One_Auto_Advance = false;
        public const Boolean Def_Session_One_Auto_Transmit = false;
        public const Boolean Def_Session_One_BackspaceConfiguration = false;
        public const Boolean Def_Session_One_EnableColors = false;
        public const Boolean Def_Session_One_LockErrorMessage = false;
        public const Boolean Def_Session_One_DestructiveBS = false;
        public const String Def_Session_One_DeviceName = "";

        /// <summary>
        /// All five scan options start as false.
        /// </summary>
        public const Boolean Def_Session_One_FieldExitonScan = false;
        public const Boolean Def_Session_One_AutoEnteronScan = false;
        public const Boolean Def_Session_One_AutoTabonScan = false;
        public const Boolean Def_Session_One_StreamonScan = false;
        public const Boolean Def_Session_One_ScanLengthError = false;
        /// <summary>
        /// 10 rows by 20 columns gives 200 cells in the starting screen.
        /// </summary>
        public const int Def_Session_One_ScreenRows = 10;
        public const int Def_Session_One_ScreenColumns = 20;
        /// <summary>
        /// ScreenMode starts as the int 1.
        /// </summary>
        public const int Def_Session_One_ScreenMode = 1;
        public const Boolean Def_Session_One_KeyUppercase = false;
        public const Boolean Def_Session_One_PromptonReconnect = false;
        public const String Def_Session_One_Prefix = "";
        public const String Def_Session_One_Suffix = "";
        public const Boolean Def_Session_One_SymbologyPrefix = false;


        //SSR Barcode Types - begin
        public const Boolean Def_Session_One_Enable_UPCA_Symbology = true;
        /// <summary>
        /// All symbology enable flags in this block start as true except Isbt 128 and RSS Limited,
        /// which start as false.
        /// </summary>
        public const Boolean Def_Session_One_UPCA_Addend_Required = false;
        public const Boolean Def_Session_One_UPCA_Addend_Separator = false;
        public const Boolean Def_Session_One_UPCA_CheckDigitTransmit = false;
        public const Boolean Def_Session_One_UPCA_FiveCharAddend = false;
        public const Boolean Def_Session_One_UPCA_TwoCharAddend = false;
        public const Boolean Def_Session_One_UPCA_NumberSystemTransmit = false;
        public const Boolean Def_Session_One_UPCA_TranslateEan13 = false;

        public const Boolean Def_Session_One_Enable_UPCE_Symbology = true;
        public const Boolean Def_Session_One_UPCE_AddendRequired = false;
        public const Boolean Def_Session_One_UPCE_AddendSeparator = false;
        public const Boolean Def_Session_One_UPCE_CheckDigitTransmit = false;
        public const Boolean Def_Session_One_UPCE_ExpandToUPCA = false;
        public const Boolean Def_Session_One_UPCE_FiveCharAddend = false;
        public const Boolean Def_Session_One_UPCE_NumberSystemTransmit = false;
        public const Boolean Def_Session_One_UPCE_TwoCharAddend = false;

        public const Boolean Def_Session_One_Standard2Of5_Enabled = true;
        /// <summary>
        /// Every minimum and maximum length in this block starts at 0, so the two bounds of each
        /// pair start equal.
        /// </summary>
        public const int Def_Session_One_Standard25_MaximumLength = 0;
        public const int Def_Session_One_Standard25_MinimumLength = 0;

        public const Boolean Def_Session_One_Interleaved2Of5_Enabled = true;
        /// <summary>
        /// Check-digit modes are ints, here 0, not Booleans.
        /// </summary>
        public const int Def_Session_One_Interleaved2Of5_CheckDigitMode = 0;
        public const int Def_Session_One_Interleaved2Of5_MinimumLength = 0;
        public const int Def_Session_One_Interleaved2Of5_MaximumLength = 0;

        public const Boolean DREF_Session_One_EAN13_Enable = true; /*Conflict with transactorPlugin.Def_EAN13_Enable*/
        /// <summary>
        /// The EAN-13 enable flag just above uses the DREF_ prefix instead of Def_, so a search for
        /// Def_Session_One_EAN13 finds these options but not the flag. The same holds for EAN-8
        /// below.
        /// </summary>
        public const Boolean Def_Session_One_EAN13_AddendRequired = false;
        public const Boolean Def_Session_One_EAN13_AddendSeparator = false;
        public const Boolean Def_Session_One_EAN13_CheckDigitTransmit = false;
        public const Boolean Def_Session_One_EAN13_FiveCharAddend = false;
        public const Boolean Def_Session_One_EAN13_TwoCharAddend = false;
        //To avoid runtime compatibility issue between jar and dll - for drremarking
        public const Boolean DREF_Session_One_EAN8_Enable = true; /*Conflict with transactorPlugin.Def_EAN8_Enable*/
        public const Boolean Def_Session_One_EAN8_AddendRequired = false;
        public const Boolean Def_Session_One_EAN8_AddendSeparator = false;
        public const Boolean Def_Session_One_EAN8_CheckDigitTransmit = false;
        public const Boolean Def_Session_One_EAN8_FiveCharAddend = false;
        public const Boolean Def_Session_One_EAN8_TwoCharAddend = false;


        public const Boolean Def_Session_One_Code93_Enabled = true;
        public const int Def_Session_One_Code93_MaximumLength = 0;
        public const int Def_Session_One_Code93_MinimumLength = 0;

        public const Boolean Def_Session_One_Code39_Enabled = true;
        /// <summary>
        /// Base 32 and Full Ascii both start as false.
        /// </summary>
        public const Boolean Def_Session_One_Code39_Base32 = false;
        public const int Def_Session_One_Code39_CheckDigitMode = 0;
        public const Boolean Def_Session_One_Code39_FullAscii = false;
        public const int Def_Session_One_Code39_MaximumLength = 0;
        public const int Def_Session_One_Code39_MinimumLength = 0;
        public const Boolean Def_Session_One_Code39_StartStopTransmit = false;

        public const Boolean Def_Session_One_Code128_Enabled = true;
        public const int Def_Session_One_Code128_MaximumLength = 0;
        public const int Def_Session_One_Code128_MinimumLength = 0;
        /// <summary>
        /// Isbt 128 starts as false while Code 128 above starts as true.
        /// </summary>
        public const Boolean Def_Session_One_Isbt128_Enabled = false;

        public const Boolean Def_Session_One_Code11_Enabled = true;
        public const int Def_Session_One_Code11_MaximumLength = 0;
        public const int Def_Session_One_Code11_MinimumLength = 0;
        /// <summary>
        /// An int that starts at 0, like the check-digit modes, though its name ends in Transmit.
        /// </summary>
        public const int Def_Session_One_Code11_CheckDigitTransmit = 0;


        public const Boolean Def_Session_One_Codabar_Enabled = true;
        public const int Def_Session_One_Codabar_MaximumLength = 0;
        public const int Def_Session_One_Codabar_MinimumLength = 0;
        public const int Def_Session_One_Codabar_CheckDigitTransmit = 0;
        /// <summary>
        /// Codabar Concat and Start Stop Transmit both start as false.
        /// </summary>
        public const Boolean Def_Session_One_Codabar_Concat = false;
        public const Boolean Def_Session_One_Codabar_StartStopTransmit = false;

        public const Boolean Def_Session_One_GS1128_Enabled = true;
        public const int Def_Session_One_GS1128_MaximumLength = 0;
        public const int Def_Session_One_GS1128_MinimumLength = 0;

        public const Boolean Def_Session_One_QRCode_Enabled = true;
        public const int Def_Session_One_QRCode_MaximumLength = 0;
        public const int Def_Session_One_QRCode_MinimumLength = 0;

        public const Boolean Def_Session_One_CodaBlockA_Enabled = true;
        public const int Def_Session_One_CodaBlockA_MaximumLength = 0;
        public const int Def_Session_One_CodaBlockA_MinimumLength = 0;

        public const Boolean Def_Session_One_CodaBlockF_Enabled = true;
        public const int Def_Session_One_CodaBlockF_MaximumLength = 0;
        public const int Def_Session_One_CodaBlockF_MinimumLength = 0;

        public const Boolean Def_Session_One_GridMatrix_Enabled = true;
        public const int Def_Session_One_GridMatrix_MaximumLength = 0;
        public const int Def_Session_One_GridMatrix_MinimumLength = 0;

        public const Boolean Def_Session_One_DataMatrix_Enabled = true;
        public const int Def_Session_One_DataMatrix_MaximumLength = 0;
        public const int Def_Session_One_DataMatrix_MinimumLength = 0;

        public const Boolean Def_Session_One_RSS_Enabled = true;
        /// <summary>
        /// RSS Expanded starts as true and RSS Limited as false.
        /// </summary>
        public const Boolean Def_Session_One_RSSExpanded_Enabled = true;
        public const int Def_Session_One_RSSExpanded_MaximumLength = 0;
        public const int Def_Session_One_RSSExpanded_MinimumLength = 0;
        public const Boolean Def_Session_One_RSSLimited_Enabled = false;
        //SSR Barcode Types - end

        //DPM - begin
        public const Boolean Def_Session_One_CenterDecode_Enabled = false;
        /// <summary>
        /// Named _Enabled but typed int; each window edge starts at 50, so all four edges start at
        /// the same value.
        /// </summary>
        public const int Def_Session_One_DecodeWindowBottom_Enabled = 50;
        public const int Def_Session_One_DecodeWindowLeft_Enabled = 50;
        public const int Def_Session_One_DecodeWindowRight_Enabled = 50;
        public const int Def_Session_One_DecodeWindowTop_Enabled = 50;
        //DPM - end
        String data; // Only in C# for class-level //
        /// <summary>
        /// Stores the given text in the private data field, which is the only per-instance state of
        /// Defaults. The const members need no instance and are read as Defaults.Name. Declaring
        /// this constructor removes the implicit parameterless one, so new Defaults() does not
        /// compile.
        /// </summary>
        public Defaults(string data)
        { // Only in C#//
			
            // Assigns without any check; a null or empty argument is stored as given.
            this.data = data;
        }
    }
}
