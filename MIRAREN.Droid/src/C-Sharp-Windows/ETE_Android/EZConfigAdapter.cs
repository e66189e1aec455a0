/*
 * Exports the terminal-emulator settings held in an Android ISharedPreferences store to an XML
 * configuration file. It also hands XML text or a file path to a configuration reader for import.
 * On export, SavePerfsToExm reads every setting into a flat map using a typed getter and a default
 * for each. ToTreeFormat regroups that map into nested sections by topic and by session, and
 * WriteMapToXml walks the tree recursively, attaching a description to each leaf from a separate
 * flat map. The XML is built in memory and filtered to printable ASCII before it reaches disk; the
 * import result is kept in a static field shared by every instance.
 */
using System;
using System.Xml;
using System.Linq;
using System.Text;
using System.IO;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Android.Content;
using Android.Util;

using Android.Preferences;

namespace MIRAREN.Droid
{
    /// <summary>
    /// Holds a preference store and a document name, both given at construction. Export reads the
    /// store through mPrefs, and import passes the same store on to the configuration reader, so
    /// one instance serves both directions.
    /// </summary>
    class EZConfigAdapter
    {
        /// <summary>
        /// Log tag passed to every Log call in this class, so filtering logcat on this value shows
        /// the whole export and import trace.
        /// </summary>
        private const string TAG = "EZConfigAdapter";
        /// <summary>
        /// Store that every typed getter in ReadTEPrefsToDict reads from and that LoadFromFile and
        /// LoadWithXMlData pass to the reader; it is assigned only in the constructor.
        /// </summary>
        ISharedPreferences mPrefs;
        /// <summary>
        /// Written as the name attribute of the ConfigDoc root element on export and not used
        /// anywhere else.
        /// </summary>
        readonly string mName;
        Dictionary<string, object> dict = new Dictionary<string, object>();

        /// <summary>
        /// Holds whatever the most recent LoadFromFile or LoadWithXMlData call returned. Because
        /// the field is static, it is shared across all adapters, and the last import made through
        /// any instance replaces it.
        /// </summary>
        public static TEConfigReader.TEConfiguration m_objConfigReader;

        /// <summary>
        /// Stores both arguments without checking them. A null prefs only surfaces later, at the
        /// first getter call during export or when the store is handed to the reader on import.
        /// </summary>
        public EZConfigAdapter(ISharedPreferences prefs, String name)
        {
            mPrefs = prefs;
            mName = name;
        }

        /// <summary>
        /// Builds the complete document in a MemoryStream first and then writes it with a single
        /// File.WriteAllText call, so the target file is created or replaced only once generation
        /// has finished. An exception thrown while reading preferences or building the description
        /// map propagates to the caller before anything is written, whereas errors raised while
        /// walking the tree are caught inside WriteMapToXml. Any existing file at filepath is
        /// overwritten.
        /// </summary>
        public void SavePerfsToExm(string filepath)
        {
            MemoryStream newBuffer = new MemoryStream();
            // Indent adds line breaks and leading spaces to the generated XML; the later ASCII
            // filter keeps the spaces but removes the line breaks.
            XmlWriterSettings writerSetting = new XmlWriterSettings();
            writerSetting.Indent = true;
            // Passing true makes the writer emit a UTF-8 byte order mark at the start of the
            // buffer. When the buffer is decoded below, that mark becomes the character U+FEFF at
            // the front of the string, and the ASCII filter then removes it.
            writerSetting.Encoding = new UTF8Encoding(true);
            // Document conformance requires exactly one root element, and ConfigDoc is that root.
            // Writing a second top-level element would make the writer throw.
            writerSetting.ConformanceLevel = ConformanceLevel.Document;

            // The writer targets newBuffer, so nothing touches the file system until the filtered
            // text is written further down.
            using (XmlWriter writer = XmlWriter.Create(newBuffer, writerSetting))
            {
                // Passing true puts standalone="yes" in the XML declaration that opens the
                // document.
                writer.WriteStartDocument(true);
                // The root takes its name attribute from the constructor argument, while its desc
                // attribute is a fixed text that does not depend on the stored settings.
                writer.WriteStartElement("ConfigDoc");
                writer.WriteAttributeString("name", mName);
                writer.WriteAttributeString("desc", "Configuration Settings for ETE application");

                // This reserved section is written before any preference data, so it is always the
                // first child of ConfigDoc. It holds a single key recording the version number of
                // the export format, and that value is fixed rather than read from the store.
                writer.WriteStartElement("LANLETIXReserved");
                writer.WriteAttributeString("name", "Tool Version");
                writer.WriteStartElement("Key");
                writer.WriteAttributeString("name", "EXMVersion");
                writer.WriteString("1.0.1");
                writer.WriteEndElement(); //Key
                writer.WriteEndElement();   //LANLETIXReserved

                // Both ReadTEPrefsToDict and ReadDesc are evaluated before WriteMapToXml starts,
                // so a getter that throws aborts the export with no file written. The first
                // argument supplies the section structure and the values, and the second is a flat
                // map that is consulted by leaf key only.
                WriteMapToXml(writer, ReadTEPrefsToDict(), ReadDesc());
                // Closes the ConfigDoc root opened at the top, after the reserved section and
                // every preference section have been written.
                writer.WriteEndElement(); //ConfigDoc
                writer.WriteEndDocument();
                // Flush moves whatever the writer still buffers into newBuffer; without it,
                // ToArray could return a truncated document.
                writer.Flush();

                // Decodes the buffered bytes back into a string, and the byte order mark survives
                // as a leading U+FEFF character.
                string exmstring = Encoding.UTF8.GetString(newBuffer.ToArray());
                // Removes every character outside 0x20 to 0x7E, the printable ASCII range. This
                // drops the byte order mark, the newlines produced by Indent (the indent spaces
                // remain), any tabs, and every non-ASCII character inside values. For example, a
                // session name stored as Café is written as Caf, and an indented multi-line
                // document ends up on a single line.
                string temp = new Regex(@"[^\x20-\x7e]").Replace(exmstring, "");

                // File.WriteAllText without an encoding argument writes UTF-8 without a byte order
                // mark, and because the filtered text is pure ASCII, each character becomes
                // exactly one byte on disk.
                File.WriteAllText(filepath, temp);
                newBuffer.Close();
                writer.Close();
            }
        }

        /// <summary>
        /// Returns a flat map from setting key to help text, used only to fill the desc attribute
        /// of Key elements. Its keys must match the leaf keys built by ReadTEPrefsToDict character
        /// for character, including the appended session number. A leaf with no entry here is
        /// written without desc, and an entry here that matches no leaf is simply never read. The
        /// map is built fresh on every call.
        /// </summary>
        private Dictionary<string, object> ReadDesc()
        {
            // This local variable shadows the instance field of the same name, so only the local
            // is filled and returned.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            //Global Options
            dict.Add("Enable Exit Password", "Enables or Disables the Exit Password for Basic TE." +
            "When enabled, user need to type the Exit Password to exit from App.");
            // Dictionary.Add throws ArgumentException on a repeated key, so adding an entry under
            // a key that already exists makes the whole export fail before any file is written.
            dict.Add("Full Screen Mode", "Enables or Disables the Full Screen Mode." +
            "When enabled, App will launch in Full Screen Mode and OS status bar will hide AUTOMATICALLY. Default is disabled");
            dict.Add("Allow Instant Exit", "Enables or Disables the Instant Exit for Basic TE." +
            "When enabled, user can instantly exit from App (provided enable exit password is also disabled)." +
            "When disabled, user needs to type the Exit Password(if enable password is enabled in te_settings file to exit Basic TE)" +
            " or select Cancel or OK at the Logout question (if enable password is disabled).");
            dict.Add("Exit Password", "Configures the Exit Password when user press the Exit button in Basic TE.");
            // In ReadTEPrefsToDict this setting is read as a bool with default true, which agrees
            // with the default given in this text.
            dict.Add("Hardware Escape Key Configuration", "Allow the user to configure Hardware Escape Key functionality - False for Escape followed by Back as per OS functionality and True for Only Escape." +
             "Default value is True.");
            // Orientation is read as an int with default 0; the values this text lists are not
            // checked anywhere in this class, and the stored int is exported unchanged.
            dict.Add("Orientation", "Configures Basic TE orientation in one mode i.e either in default or landscape-left or landscape-right or portrait or landscape-sensor (orient only landscape left/right)." +
            " The value for LandscapeLeft is 1 LandscapeRight is 2 Portrait is 3 LandscapeSensor is 4 Default is 0 and any other value is considered to be default");
            dict.Add("Pan via Touch Panel", "Allows you to pan around the Basic TE virtual screen using the touch screen." +
            " The values for Pan via Touch Panel are Viewport Mode (default), and Disabled. In Viewport Mode, the screen moves in the same direction of the direction you drag your finger." +
            " When disabled, the screen does not move in any direction when you drag your finger or stylus. Default Setting Viewport");
            dict.Add("Focus via Touch Panel", "Enables you to tap a field on the screen and move the cursor to the new location." +
            " If you tap in a part of the screen that is not a field, the screen tap will be ignored. When Focus via Touch Panel is disabled, the screen taps will be ignored." +
            " If you are using VT/ANSI emulation, the entire screen is defined to be a field unless you are using VT340+ form commands. Default Setting Disabled");
            dict.Add("Zooming via Touch Panel", "Allows you to zoom in/out the Basic TE virtual screen using the touch screen." +
            " The values for Zoom via Touch Panel are Enabled (default), and Disabled." +
            " If Enable a pinch in action will zoom out of the screen while a pinch out action will zoom in the screen." +
            " When disabled, the screen does not zoom in/out when you pinch with your fingers. Default Setting Enabled");
            // Wireless Printing is read as a bool with default false, which agrees with the
            // default given in this text.
            dict.Add("Wireless Printing", "Allows you to send printing commands via bluetooth. Default Setting Disabled");
            dict.Add("Data Editor Plugin", "Data Editor Plugin will allow user to modify the scan data." +
                      "For example user want to configure Data Editor Plugin, user should define 'AppPackageName/.PluginClassName' in the value field");
            dict.Add("Screen Wake", "Allows the user to keep the screen always ON unless Basic TE application is opened. Default Setting Enabled");
            // Key Mapping is exported only as a bool with default false; the keyboard file
            // mentioned in this text is not read or written by this class.
            dict.Add("Key Mapping","Redefine keys to send arbitrary strings, including control characters. Keys can be remapped using name Eg. Escape or with Ascii Code Eg. 27 or hexa code"+
                                     " By default False - TE maps to default values. True - Choose key Mapping from CustomKeyboard.xml for both Portrait and Landscape.");
			//Snapshot Options
			dict.Add("Local Image Folder", "Folder name to save the snapshot files. Default folder name is Pictures." +
                                            " This folder will be created inside \\Internal storage\\honeywell\\ETE\\ ");
            // Image Type is read as an int with default 0, the value this text assigns to JPEG.
            dict.Add("Image Type", "Type of image format to be used for saving the image.0-JPEG,1-PNG."+
                                     " Default type used is JPEG");
            // The file name pattern is stored and exported verbatim, and the percent codes it
            // contains are not expanded here.
            dict.Add("Snapshot File Name", "File name to be used to save the file. Default name is P_%Sx_%I_%T.");
            dict.Add("Remove File Name Extension", "It tells whether to save the file with extension or not." +
                                                    "False indicates provide extension True indicates no extension." +
                                                    " Default value is False");
            dict.Add("File Name Prefix", "Text to be appended before filename");
            // Image Send Method and Image Upload Type below are both read as ints with default 0,
            // which agrees with the defaults stated in their texts.
            dict.Add("Image Send Method", "Allows the user to send image automatically or manually. 0-Automatic 1-Manual. Default is 0");
            dict.Add("Image Upload Type", "Allows the user to upload image via FTP or Network share. 0-FTP 1-Network Share. Default is 0");
            dict.Add("Add Text", "Configures Add text functionality to be not." +
                                  "False indicates optional,True indicates mandatory");

            //Snapshot-RemoteHost Options
            dict.Add("Remote Host", "Host with which snapshot files can be shared");
            // ToTreeFormat nests the remote host keys in a RemoteHost Options section inside
            // Snapshot. Because the description lookup is flat, that nesting has no effect on
            // which text a key receives.
            dict.Add("Remote Username", "Username of the host with which snapshot files can be shared");
            dict.Add("Remote Password", "Password of the host with which snapshot files can be shared");
            dict.Add("Remote ImageFolder", "Folder name on the host where snapshot files can be saved");


            // Runs for i = 1 through 4 and appends i to each key, so the four sessions get
            // distinct keys such as Host1 to Host4. ReadTEPrefsToDict and ToTreeFormat use the
            // same range and the same suffix scheme; changing it in only one of the three places
            // leaves keys without descriptions, or makes PutKeyValueBatch copy null values.
            for (int i = 1; i < 5; i++)
            {
                // The number is appended without a space, giving keys such as Session Name1,
                // whereas the section names built in ToTreeFormat put a space before the number.
                dict.Add("Session Name" + i, "Use this setting to assign customizable host names (or, friendly names) to each session. Max no of chars can be 11");
                //SSH Options
                dict.Add("SSH UserName" + i, "The Username Basic TE will log in with when an SSH connection is made." +
                     "  If there is no Username configured you will be prompted to enter one when you connect using password authentication.");
                dict.Add("SSH Password" + i, "The Password Basic TE will log in with when an SSH connection is made." +
                               "  If there is no Password configured you will be prompted to enter one when you connect using password authentication.");
                dict.Add("SSH Private Key" + i, "Specifies the key file that SSH shouldd use for private key authentication. The key file can be specified as a relative path from the" +
                               " \\Internal storage\\honeywell\\ETE\\SSH\\ folder or it can be specified as an absolute path if prefixed with a \"\" (backslash)");
                dict.Add("SSH Key Passphrase" + i, "Specifies the passphrase needed to access the file specified in SSH Private Key. You can specify the SSH Key Passphrase when you" +
                            " create the SSH Private Key. If the passphrase is blank, Basic TE assumes that no passphrase was configured.");

                // ToTreeFormat places Host1 to Host4 under Session n, then TCP IP Options, then
                // Host A.
                dict.Add("Host" + i, "The host name can be 64 or fewer characters in length." +
                                      " It is case-sensitive and must be the IP address of the host you want to connect to, match a host name in the list of available hosts defined on the DNS Server, or remain blank.");
                // Emulation is read as an int with default 1; the codes listed in this text are
                // not validated when the value is exported.
                dict.Add("Emulation" + i, "This is the option to configure Terminal Emulation type required, 1 is for VT-ANSI and 2 is for IBM5250. Default value is 1.");
                // Port Number is read as an int with default 23, and the upper limit given in this
                // text is not enforced here.
                dict.Add("Port Number" + i, "Selects the port number you want to use to make a connection to the host computer. The maximum port number is 65535.");
                // Protocol is read as an int with default 0, and it ends up under Host A rather
                // than under the Protocol Options section.
                dict.Add("Protocol" + i, "Defines which security protocol to use for data communication." +
                                       "To configure protocol use following values Telnet=0,SSH=1;Telnet is a well-known, popular protocol that does not have data encryption." +
                                       " It is supported by all terminal servers. SSH (Secure Shell) protocol was developed as an encrypted replacement for Telnet." +
                                       " Telnet is widely supported, but not all implementations support all encryption protocols.");

                //VT-ANSI Options
                dict.Add("TerminalType" + i, "Enables user to enter a character string that will be sent to the Host as part of TermType Host Parameter." +
                                       "This is the client type string that determines the specific client to emulate." +
                                       "User can configure VT200,VT52,VT100,VT340 and ANSI as terminal types.Each host emulation type has its own default type." +
                                       "If nothing is configured xterm will be sent.");
                dict.Add("AnswerBack" + i, "Enables you to enter a character string that is sent to the host in response to an inquiry (hexadecimal 05,ENQ Command).");
                // In the exported tree this key and the other VT-ANSI keys in this group sit under
                // Protocol Options, in the VT-ANSI section.
                dict.Add("Local Echo" + i, "Enables (True) or Disables (False) local echo. When enabled, local echo displays characters from terminal memory but not from host memory.");
                dict.Add("Auto Advance" + i, "Enables (True) or Disables (False),When enabled, a cursor position will move to next unprotected area(Also depends on Block mode).");
                dict.Add("Auto Transmit" + i, " Enables (True) or Disables (False),When enabled, the entire screen to be sent to the host after the user exits the last field" +
                                      "(unprotected) on the screen(Also depends on Block mode).");
                dict.Add("Backspace Configuration" + i, "Allow the user to configure Backspace functionality - False for backspace and True for delete." +
                    " When set as True, Backspace will work as Delete.");

                //5250 Options
                dict.Add("EnableColors" + i, "Enables you to Enable or Disable Colors in 5250 emulation. Enables (True) or Disables (False).Default Value: False");
                // The 5250 keys in this group are placed under Protocol Options, in the 5250
                // section, and all of their getters except Device Name read bools defaulting to
                // false.
                dict.Add("Lock Error Message" + i, "Enables or Disables lock error message. Enabling this option causes a 5250 Write Error Code command error message to be visible by placing the cursor on the error message line." +
                                   " When the RESET key is pressed, the cursor is restored to where it would have been if this option was not enabled (the location specified by a 5250 Insert Cursor command) and the cursor mode option then causes that area of the screen to be visible." +
                                    " Disabling this option causes normal behaviour for the 5250 Write Error Code command error message. Enables (True) or Disables (False).Default Value: False");
                dict.Add("Destructive BS" + i, "Allow the user to configure Backspace to Destructive BS. Enables (True) or Disables (False).Default Value: False");
                dict.Add("Device Name" + i, "Enables user to get the configured Device Name string in response to the host." +
                            "Range is 1 to 30 characters.Default is none.");
                dict.Add("Field Exit on Scan" + i, "Enable to perform a Field Exit automatically if field is being exited due to barcode scan. Enables (True) or Disables (False).Default Value: False");
                dict.Add("Auto Enter on Scan" + i, "Enable to perform a Enter automatically when barcode Scaned in last field. Enables (True) or Disables (False).Default Value: False");
                dict.Add("Auto Tab on Scan" + i, "Enable to perform a Tab automatically when barcode Scaned in field. Enables (True) or Disables (False).Default Value: False");
                dict.Add("Stream on Scan" + i, "Enable to Stream Scan to multiple Field. Enables (True) or Disables (False).Default Value: False");
                dict.Add("Scan Length Error" + i, "Enable Sound and error msg in Scan Length Error. Enables (True) or Disables (False).Default Value: False");

                //LCD Screen Options
                dict.Add("Screen Rows" + i, "Sets the number of rows that display on the screen. The value for Screen Rows can be a number from 1 to 24.");
                // Screen Rows and Screen Columns are read as ints defaulting to 10 and 20, and the
                // ranges stated in these texts are not enforced on export.
                dict.Add("Screen Columns" + i, "Sets the number of columns that display on the screen. The value for Screen Cols can be a number 1 to 80.");
                // Screen Mode is read as an int with default 1, which this text lists as corner
                // mode.
                dict.Add("Screen Mode" + i, "Configures how the cursor positions itself on the display. Options for Screen Mode include center cursor(value 0)," +
            " corner mode (value 1), page mode (value 2) and lazy mode (value 3).");
                dict.Add("Key Uppercase" + i, "Enables (True) or Disables (False).When enabled, letters will display on CAPS LOCK(Uppercase)");

                //Display Option properties
                dict.Add("Prompt on Reconnect" + i, "Enables (True) or Disables (False).When enabled, a screen will appear prompting the user to press a key before TE reconnects" +
                            " to the host.  This reduces network traffic.");

                //Barcode Options
                dict.Add("Prefix" + i, "Prefix value is appended to the barcode scan data.Range of Prefix chars are 00 to FF.Default Value: 00.");
                // Prefix and Suffix are read as strings, so whatever text was stored is exported
                // unchanged.
                dict.Add("Suffix" + i, " Postfix value is appended to the barcode scan data.Range of Suffix chars are 00 to FF.Default Value: 00.");
                dict.Add("Symbology Prefix" + i, "Enables (True) or Disables (False).The Symbology Prefix or AIM ID of barcode symbology.");

                //UPC - A options
                dict.Add("Enable UPC-A Symbology" + i, "Enables (True) or Disables (False) the UPC-A Symbology.");
                // Every key in the UPC-A group below, apart from the enable flag, is read as a
                // bool defaulting to false.
                dict.Add("UPC-A Addend Required" + i, "Enables (True) or Disables (False) the requirement for UPCA add-on 2 or add-on 5 to be enabled." +
                                " If enabled, only codes with add-on enabled will be decoded.");
                dict.Add("UPC-A Addend Separator" + i, "Enables (True) or Disables (False) adding a space separation between the UPCA bar code data and the add-on characters" +
                " in the decode result.");
                dict.Add("UPC-A Check Digit Transmit" + i, "Enables (True) or Disables (False) check digit transmission. When enabled, check digit is transmitted.");
                dict.Add("UPC-A Five Char Addend" + i, "Enables (True) or Disables (False) UPC-A add-on 5. Failure to decode the full add-on will result in an overall decode failure.");
                dict.Add("UPC-A Two Char Addend" + i, "Enables (True) or Disables (False) UPC-A add-on 2. Failure to decode the full add-on will result in an overall decode failure. ");
                dict.Add("UPC-A Number System Transmit" + i, "Enables (True) or Disables (False) UPC-A number system transmission.");
                dict.Add("UPC-A Translate Ean13" + i, "Enables (True) or Disables (False) translate UPC-A to EAN13.");

                //UPC - E options
                dict.Add("Enable UPC-E Symbology" + i, "Enables (True) or Disables (False) the UPC-E Symbology.");
                dict.Add("UPC-E Addend Required" + i, "Enables (True) or Disables (False) the requirement for UPC-E add-on 2 or add-on 5 to be enabled." +
                    " If enabled, only codes with add-on enabled will be decoded.");
                dict.Add("UPC-E Addend Separator" + i, "Enables (True) or Disables (False) adding a space separation between the UPC-E barcode data and the add-on" +
                    " characters in the decode result.");
                dict.Add("UPC-E Check Digit Transmit" + i, "Enables (True) or Disables (False) check digit transmission for UPC-E barcodes.");
                dict.Add("UPC-E Expand To UPC-A" + i, "Enables (True) or Disables (False) expanding a UPC-E barcode into a UPC-A standard code.");
                dict.Add("UPC-E Five Char Addend" + i, "Enables (True) or Disables (False) UPC-E add-on 5. Failure to decode the full add-on will result in an overall decode failure.");
                dict.Add("UPC-E Number System Transmit" + i, "Enables (True) or Disables (False) UPC-E number system transmission. ");
                dict.Add("UPC-E Two Char Addend" + i, "Enables (True) or Disables (False) UPC-E add-on 2. Failure to decode the full add-on will result in an" +
                    " overall decode failure.");

                //Standard 2 of 5 options
                dict.Add("Enable Standard 2 of 5 Symbology" + i, "Enables (True) or Disables (False) the Standard 2 of 5 Symbology.");
                dict.Add("Standard 2 of 5 Maximum Length" + i, "Sets maximum code length for decoding Standard 2 of 5 barcodes. Barcodes exceeding the" +
                    " maximum length will not be decoded.");
                dict.Add("Standard 2 of 5 Minimum Length" + i, "Sets minimum code length for decoding Standard 2 of 5 barcodes. Barcodes that don't meet the" +
                    " minimum length requirement will not be decoded.");

                //Interleaved 2 of 5 options
                dict.Add("Enable Interleaved 2 of 5 Symbology" + i, "Enables (True) or Disables (False) the Interleaved 2 of 5 Symbology.");
                // The check digit mode is read as an int with default 0, the no-check value in
                // this text.
                dict.Add("Interleaved 2 of 5 Check Digit Mode" + i, " Sets the check digit mode for Interleaved 2 of 5 barcodes. The value for this setting should be one of the values below." +
                    " 0 is for no check, 1 is for check and 2 is for check and strip");
                dict.Add("Interleaved 2 of 5 Maximum Length" + i, "Sets maximum code length for decoding Interleaved 2 of 5 barcodes." +
                    " Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("Interleaved 2 of 5 Minimum Length" + i, "Sets minimum code length for decoding Interleaved 2 of 5 barcodes." +
                    " Barcodes that don't meet the minimum length requirement will not be decoded.");

                //EAN - 13 options
                dict.Add("Enable EAN-13 Symbology" + i, "Enables (True) or Disables (False) the EAN-13 Symbology .");
                dict.Add("EAN-13 Addend Required" + i, "Enables (True) or Disables (False) the requirement for EAN-13 add-on 2 or add-on 5 to be enabled." +
                    " If enabled, only codes with add-on enabled will be decoded.");
                dict.Add("EAN-13 Addend Separator" + i, "Enables (True) or Disables (False) adding a space separation between the EAN-13 bar code" +
                    " data and the add-on characters in the decode result.");
                dict.Add("EAN-13 Check Digit Transmit" + i, "Enables (True) or Disables (False) EAN-13 check digit transmission.");
                dict.Add("EAN-13 Five Char Addend" + i, "Enables (True) or Disables (False) reading the 5 chars addendum of EAN-13 barcodes." +
                    " Failure to decode the full add-on will result in an overall decode failure.");
                dict.Add("EAN-13 Two Char Addend" + i, "Enables (True) or Disables (False) reading the 2 chars addendum of EAN-13 barcode." +
                    " Failure to decode the full add-on will result in an overall decode failure.");

                //EAN - 8 options
                dict.Add("Enable EAN-8 Symbology" + i, "Enables (True) or Disables (False) the EAN-8 Symbology.");
                dict.Add("EAN-8 Addend Required" + i, "Enables (True) or Disables (False) the requirement for EAN-8 add-on 2 or add-on 5 to be enabled." +
                    " If enabled, only codes with add-on enabled will be decoded.");
                dict.Add("EAN-8 Addend Separator" + i, "Enables (True) or Disables (False) adding a space separation between the EAN-8 bar code" +
                    " data and the add-on characters in the decode result.");
                dict.Add("EAN-8 Check Digit Transmit" + i, "Enables (True) or Disables (False) EAN-8 check digit transmission.");
                dict.Add("EAN-8 Five Char Addend" + i, "Enables (True) or Disables (False) reading the 5 chars addendum of EAN-8 barcodes." +
                    " Failure to decode the full add-on will result in an overall decode failure.");
                dict.Add("EAN-8 Two Char Addend" + i, "Enables (True) or Disables (False) reading the 2 chars addendum of EAN-8 barcode." +
                    " Failure to decode the full add-on will result in an overall decode failure.");

                //Code 93 options
                dict.Add("Enable Code 93 Symbology" + i, "Enables (True) or Disables (False) the Code 93 Symbology.");
                dict.Add("Code 93 Maximum Length" + i, "Sets maximum code length for decoding Code 93 barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("Code 93 Minimum Length" + i, "Sets minimum code length for decoding Code 93 barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");

                //Code 39 options
                dict.Add("Enable Code 39 Symbology" + i, "Enables (True) or Disables (False) the Code 39 Symbology.");
                dict.Add("Code 39 Base 32" + i, "Enables (True) or Disables (False) base 32 conversion for Code 39. ");
                dict.Add("Code 39 Check Digit Mode" + i, "Sets the check digit mode for Code 39 barcodes. The value for this setting should be one of the values below." +
                    " 0 is for no check, 1 is for check and 2 is for check and strip");
                dict.Add("Code 39 Full Ascii" + i, "Enables (True) or Disables (False) full ASCII Code 39.");
                dict.Add("Code 39 Maximum Length" + i, "Sets maximum code length for decoding Code 39 barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("Code 39 Minimum Length" + i, "Sets minimum code length for decoding Code 39 barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");
                dict.Add("Code 39 Start Stop Transmit" + i, "Enables (True) or Disables (False) the start/stop transmission for Code 39.");

                //Code 128 options
                dict.Add("Enable Code 128 Symbology" + i, "Enables (True) or Disables (False) the Code 128 Symbology.");
                dict.Add("Code 128 Maximum Length" + i, "Sets maximum code length for decoding Code 128 barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("Code 128 Minimum Length" + i, "Sets minimum code length for decoding Code 128 barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");
                dict.Add("Isbt 128 Enabled" + i, "Enables (True) or Disables (False) ISBT 128 symbology.");

                //Code 11 symbology options
                dict.Add("Enable Code 11 Symbology" + i, "Enables (True) or Disables (False) the Code 11 Symbology.");
                dict.Add("Code 11 Maximum Length" + i, "Sets maximum code length for decoding Code 11 barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("Code 11 Minimum Length" + i, "Sets minimum code length for decoding Code 11 barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");
                // For Code 11 the modes are numbered differently from the other symbologies, but
                // the getter still defaults to 0.
                dict.Add("Code 11 Check Digit Mode" + i, "Sets the check digit mode for Code 11 barcodes. The value for this setting should be one of the values below." +
                    " 0 is for single digit check, 1 is for single digit check and strip, 2 is for double digit check, 3 is for double digit check and strip");

                //Codabar options
                dict.Add("Enable Codabar Symbology" + i, "Enables (True) or Disables (False) the Codabar Symbology.");
                dict.Add("Codabar Maximum Length" + i, "Sets maximum code length for decoding Codabar barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("Codabar Minimum Length" + i, "Sets minimum code length for decoding Codabar barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");
                dict.Add("Codabar Check Digit Mode" + i, "Sets the check digit mode for Codabar barcodes. The value for this setting should be one of the values below." +
                    " 0 is for no check, 1 is for check and 2 is for check and strip");
                dict.Add("Codabar Concat" + i, "Enables (True) or Disables (False) Codabar concatenation.");
                dict.Add("Codabar Start Stop Transmit" + i, "Enables (True) or Disables (False) the start/stop transmission for Codabar.");

                //GS1128 symbology options
                dict.Add("Enable GS1128 Symbology" + i, "Enables (True) or Disables (False) the GS1128 Symbology.");
                dict.Add("GS1128 Maximum Length" + i, "Sets maximum code length for decoding GS1128 barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("GS1128 Minimum Length" + i, "Sets minimum code length for decoding GS1128 barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");

                //QRCode symbology options
                dict.Add("Enable QRCode Symbology" + i, "Enables (True) or Disables (False) the QRCode Symbology.");
                dict.Add("QRCode Maximum Length" + i, "Sets maximum code length for decoding QRCode barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("QRCode Minimum Length" + i, "Sets minimum code length for decoding QRCode barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");

                //Codablock - A symbology options
                dict.Add("Enable CodaBlock-A Symbology" + i, "Enables (True) or Disables (False) the CodaBlock-A Symbology.");
                dict.Add("CodaBlock-A Maximum Length" + i, "Sets maximum code length for decoding CodaBlock-A barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("CodaBlock-A Minimum Length" + i, "Sets minimum code length for decoding CodaBlock-A barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");

                //Codablock - F symbology options
                dict.Add("Enable CodaBlock-F Symbology" + i, "Enables (True) or Disables (False) the CodaBlock-F Symbology.");
                dict.Add("CodaBlock-F Maximum Length" + i, "Sets maximum code length for decoding CodaBlock-F barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("CodaBlock-F Minimum Length" + i, "Sets minimum code length for decoding CodaBlock-F barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");

                //Grid Matrix symbology options
                dict.Add("Enable GridMatrix Symbology" + i, "Enables (True) or Disables (False) the GridMatrix Symbology.");
                dict.Add("GridMatrix Maximum Length" + i, "Sets maximum code length for decoding GridMatrix barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("GridMatrix Minimum Length" + i, "Sets minimum code length for decoding GridMatrix barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");

                //Data Matrix symbology options
                dict.Add("Enable DataMatrix Symbology" + i, "Enables (True) or Disables (False) the DataMatrix Symbology.");
                dict.Add("DataMatrix Maximum Length" + i, "Sets maximum code length for decoding DataMatrix barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("DataMatrix Minimum Length" + i, "Sets minimum code length for decoding DataMatrix barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");

                //RSS symbology options
                dict.Add("Enable RSS Symbology" + i, "Enables (True) or Disables (False) the RSS Symbology.");
                // RSS Expanded Enabled is read with default true and RSS Limited Enabled with
                // default false.
                dict.Add("RSS Expanded Enabled" + i, "Enables (True) or Disables (False) the requirement for RSS expanded enabled.");
                dict.Add("RSS Limited Enabled" + i, "Enables (True) or Disables (False) the requirement for RSS Limited enabled.");
                dict.Add("RSS Expanded Maximum Length" + i, "Sets Expanded maximum code length for decoding RSS barcodes. Barcodes that don't meet the maximum length requirement will not be decoded.");
                dict.Add("RSS Expanded Minimum Length" + i, "Sets Expanded minimum code length for decoding RSS barcodes. Barcodes that don't meet the minimum length requirement will not be decoded.");

                //Decoding options
                dict.Add("Enable Center decoding" + i, "Enables (True) or Disables (False) the Center decoding.");
                // All four decode window edges are read as ints with default 50, the default value
                // these texts give.
                dict.Add("Enable Decode Window Bottom" + i, "Enables user to set the bottom edge of the scan window within the scanner's overall image window. A value of 50 is the center of the image window, and 100 is the bottom." +
                    "Default value is 50.");
                dict.Add("Enable Decode Window Left" + i, "Enables user to set the left edge of the scan window within the scanner's overall image window. A value of 0 is the left edge of the image window, and 50 is the center." +
                            "Default value is 50.");
                dict.Add("Enable Decode Window Right" + i, "Enables user to set the right edge of the scan window within the scanner's overall image window. A value of 50 is the center of the image window, and 100 is the right edge.Default value is 50.");
                dict.Add("Enable Decode Window Top" + i, "Enables user to set the top edge of the scan window within the scanner's overall image window. A value of 0 is the top of the image window, and 50 is the center.Default value is 50.");
            }

            // The map stays flat, unlike the preference tree, because WriteMapToXml looks up each
            // description by leaf key at any depth.
            return dict;
        }

        /// <summary>
        /// Reads every exported setting from mPrefs with a typed getter and returns the values
        /// regrouped by ToTreeFormat. A key missing from the store yields the default named in its
        /// call, so an export from an unconfigured device still lists every setting. The Android
        /// getters throw when a key was stored under a different type, for example an Orientation
        /// saved as a string, and nothing here catches that exception, so SavePerfsToExm fails.
        /// </summary>
        private Dictionary<string, object> ReadTEPrefsToDict()
        {
            // A flat map keyed by preference name. Each name is added once, because Add throws on
            // a repeat.
            Dictionary<string, object> dict = new Dictionary<string, object>();
            //Global Options
            dict.Add("Enable Exit Password", mPrefs.GetBoolean("Enable Exit Password", true));
            // Full Screen Mode defaults to false and Allow Instant Exit to false when the store
            // has no value for them.
            dict.Add("Full Screen Mode", mPrefs.GetBoolean("Full Screen Mode", false));
            dict.Add("Allow Instant Exit", mPrefs.GetBoolean("Allow Instant Exit", false));
            dict.Add("Exit Password", mPrefs.GetString("Exit Password", "EXIT_PASSWORD_PLACEHOLDER"));
            dict.Add("Hardware Escape Key Configuration", mPrefs.GetBoolean("Hardware Escape Key Configuration", true));
            // The stored int is exported as it is, with no range check.
            dict.Add("Orientation", mPrefs.GetInt("Orientation", 0));
            dict.Add("Pan via Touch Panel", mPrefs.GetBoolean("Pan via Touch Panel", true));
            dict.Add("Focus via Touch Panel", mPrefs.GetBoolean("Focus via Touch Panel", false));
            dict.Add("Zooming via Touch Panel", mPrefs.GetBoolean("Zooming via Touch Panel", true));
            dict.Add("Wireless Printing", mPrefs.GetBoolean("Wireless Printing", false));
            // An empty default means the plugin key is still exported, with empty text, rather
            // than left out.
            dict.Add("Data Editor Plugin", mPrefs.GetString("Data Editor Plugin", ""));
            dict.Add("Screen Wake", mPrefs.GetBoolean("Screen Wake", true));
            dict.Add("Key Mapping", mPrefs.GetBoolean("Key Mapping", false));
            //Snapshot Options
            dict.Add("Local Image Folder", mPrefs.GetString("Local Image Folder", "Pictures"));
            dict.Add("Image Type", mPrefs.GetInt("Image Type", 0));
            // The default pattern is exported verbatim, and its percent codes are not expanded.
            dict.Add("Snapshot File Name", mPrefs.GetString("Snapshot File Name", "P_%Sx_%I_%T"));
            dict.Add("Remove File Name Extension", mPrefs.GetBoolean("Remove File Name Extension", false));
            dict.Add("File Name Prefix", mPrefs.GetString("File Name Prefix", ""));
            dict.Add("Image Send Method", mPrefs.GetInt("Image Send Method", 0));
            dict.Add("Image Upload Type", mPrefs.GetInt("Image Upload Type", 0));
            // Add Text is read along with the snapshot settings, and ToTreeFormat writes it last
            // in the Snapshot section.
            dict.Add("Add Text", mPrefs.GetBoolean("Add Text", false));

            //Snapshot-RemoteHost Options
            dict.Add("Remote Host", mPrefs.GetString("Remote Host", ""));
            // Each remote host string defaults to empty, so an unset remote host still produces
            // Key elements with empty text.
            dict.Add("Remote Username", mPrefs.GetString("Remote Username", ""));
            dict.Add("Remote Password", mPrefs.GetString("Remote Password", ""));
            dict.Add("Remote ImageFolder", mPrefs.GetString("Remote ImageFolder", ""));

            // Uses the same four-session loop as ReadDesc. The suffix i produces keys such as Port
            // Number1 to Port Number4, and these exact names are what mPrefs is queried with.
            for (int i = 1; i < 5; i++)
            {
                // The default is built from the index, so session 3 with no stored name is
                // exported as Session 3.
                dict.Add("Session Name" + i, mPrefs.GetString("Session Name" + i, "Session "+i));
                //SSH Options
                dict.Add("SSH UserName" + i, mPrefs.GetString("SSH UserName" + i, ""));
                dict.Add("SSH Password" + i, mPrefs.GetString("SSH Password" + i, ""));
                dict.Add("SSH Private Key" + i, mPrefs.GetString("SSH Private Key" + i, ""));
                dict.Add("SSH Key Passphrase" + i, mPrefs.GetString("SSH Key Passphrase" + i, ""));

                dict.Add("Host" + i, mPrefs.GetString("Host" + i, ""));
                // When a session has nothing stored, it exports with Emulation 1, Port Number 23
                // and Protocol 0.
                dict.Add("Emulation" + i, mPrefs.GetInt("Emulation" + i, 1));
                dict.Add("Port Number" + i, mPrefs.GetInt("Port Number" + i, 23));
                dict.Add("Protocol" + i, mPrefs.GetInt("Protocol" + i, 0));

                //VT-ANSI Options
                dict.Add("TerminalType" + i, mPrefs.GetString("TerminalType" + i, ""));
                // This default string is exported verbatim and is not expanded here.
                dict.Add("AnswerBack" + i, mPrefs.GetString("AnswerBack" + i, "%Sx"));
                dict.Add("Local Echo" + i, mPrefs.GetBoolean("Local Echo" + i, false));
                dict.Add("Auto Advance" + i, mPrefs.GetBoolean("Auto Advance" + i, false));
                dict.Add("Auto Transmit" + i, mPrefs.GetBoolean("Auto Transmit" + i, false));
                dict.Add("Backspace Configuration" + i, mPrefs.GetBoolean("Backspace Configuration" + i, false));

                //5250 Options
                dict.Add("EnableColors" + i, mPrefs.GetBoolean("EnableColors" + i, false));
                dict.Add("Lock Error Message" + i, mPrefs.GetBoolean("Lock Error Message" + i, false));
                dict.Add("Destructive BS" + i, mPrefs.GetBoolean("Destructive BS" + i, false));
                dict.Add("Device Name" + i, mPrefs.GetString("Device Name" + i, ""));
                dict.Add("Field Exit on Scan" + i, mPrefs.GetBoolean("Field Exit on Scan" + i, false));
                dict.Add("Auto Enter on Scan" + i, mPrefs.GetBoolean("Auto Enter on Scan" + i, false));
                dict.Add("Auto Tab on Scan" + i, mPrefs.GetBoolean("Auto Tab on Scan" + i, false));
                dict.Add("Stream on Scan" + i, mPrefs.GetBoolean("Stream on Scan" + i, false));
                dict.Add("Scan Length Error" + i, mPrefs.GetBoolean("Scan Length Error" + i, false));

                //LCD Screen Options
                dict.Add("Screen Rows" + i, mPrefs.GetInt("Screen Rows" + i, 10));
                dict.Add("Screen Columns" + i, mPrefs.GetInt("Screen Columns" + i, 20));
                dict.Add("Screen Mode" + i, mPrefs.GetInt("Screen Mode" + i, 1));
                dict.Add("Key Uppercase" + i, mPrefs.GetBoolean("Key Uppercase" + i, false));

                //Display Option properties
                dict.Add("Prompt on Reconnect" + i, mPrefs.GetBoolean("Prompt on Reconnect" + i, false));

                //Barcode Options
                dict.Add("Prefix" + i, mPrefs.GetString("Prefix" + i, ""));
                dict.Add("Suffix" + i, mPrefs.GetString("Suffix" + i, ""));
                dict.Add("Symbology Prefix" + i, mPrefs.GetBoolean("Symbology Prefix" + i, false));

                //UPC - A options
                dict.Add("Enable UPC-A Symbology" + i, mPrefs.GetBoolean("Enable UPC-A Symbology" + i, true));
                dict.Add("UPC-A Addend Required" + i, mPrefs.GetBoolean("UPC-A Addend Required" + i, false));
                dict.Add("UPC-A Addend Separator" + i, mPrefs.GetBoolean("UPC-A Addend Separator" + i, false));
                dict.Add("UPC-A Check Digit Transmit" + i, mPrefs.GetBoolean("UPC-A Check Digit Transmit" + i, false));
                dict.Add("UPC-A Five Char Addend" + i, mPrefs.GetBoolean("UPC-A Five Char Addend" + i, false));
                dict.Add("UPC-A Two Char Addend" + i, mPrefs.GetBoolean("UPC-A Two Char Addend" + i, false));
                dict.Add("UPC-A Number System Transmit" + i, mPrefs.GetBoolean("UPC-A Number System Transmit" + i, false));
                dict.Add("UPC-A Translate Ean13" + i, mPrefs.GetBoolean("UPC-A Translate Ean13" + i, false));

                //UPC - E options
                dict.Add("Enable UPC-E Symbology" + i, mPrefs.GetBoolean("Enable UPC-E Symbology" + i, true));
                dict.Add("UPC-E Addend Required" + i, mPrefs.GetBoolean("UPC-E Addend Required" + i, false));
                dict.Add("UPC-E Addend Separator" + i, mPrefs.GetBoolean("UPC-E Addend Separator" + i, false));
                dict.Add("UPC-E Check Digit Transmit" + i, mPrefs.GetBoolean("UPC-E Check Digit Transmit" + i, false));
                dict.Add("UPC-E Expand To UPC-A" + i, mPrefs.GetBoolean("UPC-E Expand To UPC-A" + i, false));
                dict.Add("UPC-E Five Char Addend" + i, mPrefs.GetBoolean("UPC-E Five Char Addend" + i, false));
                dict.Add("UPC-E Number System Transmit" + i, mPrefs.GetBoolean("UPC-E Number System Transmit" + i, false));
                dict.Add("UPC-E Two Char Addend" + i, mPrefs.GetBoolean("UPC-E Two Char Addend" + i, false));

                //Standard 2 of 5 options
                dict.Add("Enable Standard 2 of 5 Symbology" + i, mPrefs.GetBoolean("Enable Standard 2 of 5 Symbology" + i, true));
                // Every minimum and maximum length in this loop defaults to 0, and the value is
                // exported as stored without interpretation.
                dict.Add("Standard 2 of 5 Maximum Length" + i, mPrefs.GetInt("Standard 2 of 5 Maximum Length" + i, 0));
                dict.Add("Standard 2 of 5 Minimum Length" + i, mPrefs.GetInt("Standard 2 of 5 Minimum Length" + i, 0));

                //Interleaved 2 of 5 options
                dict.Add("Enable Interleaved 2 of 5 Symbology" + i, mPrefs.GetBoolean("Enable Interleaved 2 of 5 Symbology" + i, true));
                // Check digit modes are ints defaulting to 0 for every symbology that has one.
                dict.Add("Interleaved 2 of 5 Check Digit Mode" + i, mPrefs.GetInt("Interleaved 2 of 5 Check Digit Mode" + i, 0));
                dict.Add("Interleaved 2 of 5 Maximum Length" + i, mPrefs.GetInt("Interleaved 2 of 5 Maximum Length" + i, 0));
                dict.Add("Interleaved 2 of 5 Minimum Length" + i, mPrefs.GetInt("Interleaved 2 of 5 Minimum Length" + i, 0));

                //EAN - 13 options
                dict.Add("Enable EAN-13 Symbology" + i, mPrefs.GetBoolean("Enable EAN-13 Symbology" + i, true));
                dict.Add("EAN-13 Addend Required" + i, mPrefs.GetBoolean("EAN-13 Addend Required" + i, false));
                dict.Add("EAN-13 Addend Separator" + i, mPrefs.GetBoolean("EAN-13 Addend Separator" + i, false));
                dict.Add("EAN-13 Check Digit Transmit" + i, mPrefs.GetBoolean("EAN-13 Check Digit Transmit" + i, false));
                dict.Add("EAN-13 Five Char Addend" + i, mPrefs.GetBoolean("EAN-13 Five Char Addend" + i, false));
                dict.Add("EAN-13 Two Char Addend" + i, mPrefs.GetBoolean("EAN-13 Two Char Addend" + i, false));

                //EAN - 8 options
                dict.Add("Enable EAN-8 Symbology" + i, mPrefs.GetBoolean("Enable EAN-8 Symbology" + i, true));
                dict.Add("EAN-8 Addend Required" + i, mPrefs.GetBoolean("EAN-8 Addend Required" + i, false));
                dict.Add("EAN-8 Addend Separator" + i, mPrefs.GetBoolean("EAN-8 Addend Separator" + i, false));
                dict.Add("EAN-8 Check Digit Transmit" + i, mPrefs.GetBoolean("EAN-8 Check Digit Transmit" + i, false));
                dict.Add("EAN-8 Five Char Addend" + i, mPrefs.GetBoolean("EAN-8 Five Char Addend" + i, false));
                dict.Add("EAN-8 Two Char Addend" + i, mPrefs.GetBoolean("EAN-8 Two Char Addend" + i, false));

                //Code 93 options
                dict.Add("Enable Code 93 Symbology" + i, mPrefs.GetBoolean("Enable Code 93 Symbology" + i, true));
                dict.Add("Code 93 Maximum Length" + i, mPrefs.GetInt("Code 93 Maximum Length" + i, 0));
                dict.Add("Code 93 Minimum Length" + i, mPrefs.GetInt("Code 93 Minimum Length" + i, 0));

                //Code 39 options
                dict.Add("Enable Code 39 Symbology" + i, mPrefs.GetBoolean("Enable Code 39 Symbology" + i, true));
                dict.Add("Code 39 Base 32" + i, mPrefs.GetBoolean("Code 39 Base 32" + i, false));
                dict.Add("Code 39 Check Digit Mode" + i, mPrefs.GetInt("Code 39 Check Digit Mode" + i, 0));
                dict.Add("Code 39 Full Ascii" + i, mPrefs.GetBoolean("Code 39 Full Ascii" + i, false));
                dict.Add("Code 39 Maximum Length" + i, mPrefs.GetInt("Code 39 Maximum Length" + i, 0));
                dict.Add("Code 39 Minimum Length" + i, mPrefs.GetInt("Code 39 Minimum Length" + i, 0));
                dict.Add("Code 39 Start Stop Transmit" + i, mPrefs.GetBoolean("Code 39 Start Stop Transmit" + i, false));

                //Code 128 options
                dict.Add("Enable Code 128 Symbology" + i, mPrefs.GetBoolean("Enable Code 128 Symbology" + i, true));
                dict.Add("Code 128 Maximum Length" + i, mPrefs.GetInt("Code 128 Maximum Length" + i, 0));
                dict.Add("Code 128 Minimum Length" + i, mPrefs.GetInt("Code 128 Minimum Length" + i, 0));
                // The ISBT flag is read here and placed in the Code 128 section by ToTreeFormat.
                dict.Add("Isbt 128 Enabled" + i, mPrefs.GetBoolean("Isbt 128 Enabled" + i, false));

                //Code 11 symbology options
                dict.Add("Enable Code 11 Symbology" + i, mPrefs.GetBoolean("Enable Code 11 Symbology" + i, true));
                dict.Add("Code 11 Maximum Length" + i, mPrefs.GetInt("Code 11 Maximum Length" + i, 0));
                dict.Add("Code 11 Minimum Length" + i, mPrefs.GetInt("Code 11 Minimum Length" + i, 0));
                dict.Add("Code 11 Check Digit Mode" + i, mPrefs.GetInt("Code 11 Check Digit Mode" + i, 0));

                //Codabar options
                dict.Add("Enable Codabar Symbology" + i, mPrefs.GetBoolean("Enable Codabar Symbology" + i, true));
                dict.Add("Codabar Maximum Length" + i, mPrefs.GetInt("Codabar Maximum Length" + i, 0));
                dict.Add("Codabar Minimum Length" + i, mPrefs.GetInt("Codabar Minimum Length" + i, 0));
                dict.Add("Codabar Check Digit Mode" + i, mPrefs.GetInt("Codabar Check Digit Mode" + i, 0));
                dict.Add("Codabar Concat" + i, mPrefs.GetBoolean("Codabar Concat" + i, false));
                dict.Add("Codabar Start Stop Transmit" + i, mPrefs.GetBoolean("Codabar Start Stop Transmit" + i, false));

                //GS1128 symbology options
                dict.Add("Enable GS1128 Symbology" + i, mPrefs.GetBoolean("Enable GS1128 Symbology" + i, true));
                dict.Add("GS1128 Maximum Length" + i, mPrefs.GetInt("GS1128 Maximum Length" + i, 0));
                dict.Add("GS1128 Minimum Length" + i, mPrefs.GetInt("GS1128 Minimum Length" + i, 0));

                //QRCode symbology options
                dict.Add("Enable QRCode Symbology" + i, mPrefs.GetBoolean("Enable QRCode Symbology" + i, true));
                dict.Add("QRCode Maximum Length" + i, mPrefs.GetInt("QRCode Maximum Length" + i, 0));
                dict.Add("QRCode Minimum Length" + i, mPrefs.GetInt("QRCode Minimum Length" + i, 0));

                //Codablock - A symbology options
                dict.Add("Enable CodaBlock-A Symbology" + i, mPrefs.GetBoolean("Enable CodaBlock-A Symbology" + i, true));
                dict.Add("CodaBlock-A Maximum Length" + i, mPrefs.GetInt("CodaBlock-A Maximum Length" + i, 0));
                dict.Add("CodaBlock-A Minimum Length" + i, mPrefs.GetInt("CodaBlock-A Minimum Length" + i, 0));

                //Codablock - F symbology options
                dict.Add("Enable CodaBlock-F Symbology" + i, mPrefs.GetBoolean("Enable CodaBlock-F Symbology" + i, true));
                dict.Add("CodaBlock-F Maximum Length" + i, mPrefs.GetInt("CodaBlock-F Maximum Length" + i, 0));
                dict.Add("CodaBlock-F Minimum Length" + i, mPrefs.GetInt("CodaBlock-F Minimum Length" + i, 0));

                //Grid Matrix symbology options
                dict.Add("Enable GridMatrix Symbology" + i, mPrefs.GetBoolean("Enable GridMatrix Symbology" + i, true));
                dict.Add("GridMatrix Maximum Length" + i, mPrefs.GetInt("GridMatrix Maximum Length" + i, 0));
                dict.Add("GridMatrix Minimum Length" + i, mPrefs.GetInt("GridMatrix Minimum Length" + i, 0));

                //Data Matrix symbology options
                dict.Add("Enable DataMatrix Symbology" + i, mPrefs.GetBoolean("Enable DataMatrix Symbology" + i, true));
                dict.Add("DataMatrix Maximum Length" + i, mPrefs.GetInt("DataMatrix Maximum Length" + i, 0));
                dict.Add("DataMatrix Minimum Length" + i, mPrefs.GetInt("DataMatrix Minimum Length" + i, 0));

                //RSS symbology options
                dict.Add("Enable RSS Symbology" + i, mPrefs.GetBoolean("Enable RSS Symbology" + i, true));
                dict.Add("RSS Expanded Enabled" + i, mPrefs.GetBoolean("RSS Expanded Enabled" + i, true));
                dict.Add("RSS Limited Enabled" + i, mPrefs.GetBoolean("RSS Limited Enabled" + i, false));
                dict.Add("RSS Expanded Maximum Length" + i, mPrefs.GetInt("RSS Expanded Maximum Length" + i, 0));
                dict.Add("RSS Expanded Minimum Length" + i, mPrefs.GetInt("RSS Expanded Minimum Length" + i, 0));

                //Decoding options
                dict.Add("Enable Center decoding" + i, mPrefs.GetBoolean("Enable Center decoding" + i, false));
                dict.Add("Enable Decode Window Bottom" + i, mPrefs.GetInt("Enable Decode Window Bottom" + i, 50));
                dict.Add("Enable Decode Window Left" + i, mPrefs.GetInt("Enable Decode Window Left" + i, 50));
                dict.Add("Enable Decode Window Right" + i, mPrefs.GetInt("Enable Decode Window Right" + i, 50));
                dict.Add("Enable Decode Window Top" + i, mPrefs.GetInt("Enable Decode Window Top" + i, 50));
            }

            // Only the grouped tree is returned, so callers never see the flat map built above.
            return ToTreeFormat(dict);
        }

        /// <summary>
        /// Regroups the flat map into the nested shape of the exported file. The result has a
        /// General section containing Snapshot, with RemoteHost Options inside Snapshot, followed
        /// by one Session n section per session. Each session section holds TCP IP Options,
        /// Protocol Options, LCD Parameters, Display Options and Barcode. Every key read by
        /// ReadTEPrefsToDict is copied into exactly one group. The XML follows the enumeration
        /// order of these dictionaries, which for dictionaries filled only by Add matches insertion
        /// order.
        /// </summary>
        private Dictionary<string, object> ToTreeFormat(Dictionary<string, object> sourceDict)
        {
            // Root of the tree: its values are only section dictionaries, so every top-level
            // element written under ConfigDoc is a Section.
            Dictionary<string, object> dictAsTree = new Dictionary<string, object>();
            //Global Options
            Dictionary<string, object> generalOptions = new Dictionary<string, object>();
            // The key order inside General comes from this grouping order and not from the read
            // order; for example, Allow Instant Exit is written before Full Screen Mode.
            PutKeyValueBatch(generalOptions, sourceDict, "Enable Exit Password");
            PutKeyValueBatch(generalOptions, sourceDict, "Allow Instant Exit");
            PutKeyValueBatch(generalOptions, sourceDict, "Full Screen Mode");
            PutKeyValueBatch(generalOptions, sourceDict, "Exit Password");
            PutKeyValueBatch(generalOptions, sourceDict, "Hardware Escape Key Configuration");
            PutKeyValueBatch(generalOptions, sourceDict, "Orientation");
            PutKeyValueBatch(generalOptions, sourceDict, "Pan via Touch Panel");
            PutKeyValueBatch(generalOptions, sourceDict, "Focus via Touch Panel");
            PutKeyValueBatch(generalOptions, sourceDict, "Zooming via Touch Panel");
            PutKeyValueBatch(generalOptions, sourceDict, "Wireless Printing");
            PutKeyValueBatch(generalOptions, sourceDict, "Data Editor Plugin");
            PutKeyValueBatch(generalOptions, sourceDict, "Screen Wake");
                PutKeyValueBatch(generalOptions, sourceDict, "Key Mapping");
            // General is added to the root before its Snapshot child exists. This works because
            // the root holds a reference to the same dictionary object, so entries added to it
            // later still appear in the output.
            dictAsTree.Add("General", generalOptions);
             
			//Snapshot options
			Dictionary<string, object> snapshotOptions = new Dictionary<string, object>();
			// This group is filled from the flat map with the same keys under which the snapshot
			// settings were read.
			PutKeyValueBatch(snapshotOptions, sourceDict, "Local Image Folder");
			PutKeyValueBatch(snapshotOptions, sourceDict, "Image Type");
			PutKeyValueBatch(snapshotOptions, sourceDict, "Snapshot File Name");
			PutKeyValueBatch(snapshotOptions, sourceDict, "Remove File Name Extension");
			PutKeyValueBatch(snapshotOptions, sourceDict, "File Name Prefix");
			PutKeyValueBatch(snapshotOptions, sourceDict, "Image Send Method");
			PutKeyValueBatch(snapshotOptions, sourceDict, "Image Upload Type");
			// Snapshot becomes a nested section inside General rather than a section of its own at
			// the top level.
			generalOptions.Add("Snapshot", snapshotOptions);

			//RemoteHost_option
			Dictionary<string, object> remoteHostOptions = new Dictionary<string, object>();
			PutKeyValueBatch(remoteHostOptions, sourceDict, "Remote Host");
			PutKeyValueBatch(remoteHostOptions, sourceDict, "Remote Username");
			PutKeyValueBatch(remoteHostOptions, sourceDict, "Remote Password");
			PutKeyValueBatch(remoteHostOptions, sourceDict, "Remote ImageFolder");
			// RemoteHost Options ends up two levels below the root, inside General and then
			// Snapshot.
			snapshotOptions.Add("RemoteHost Options", remoteHostOptions);

			// Because Add Text is added after RemoteHost Options, it is written after that nested
			// section, as the last entry in Snapshot.
			PutKeyValueBatch(snapshotOptions, sourceDict, "Add Text");


            //Session Options
            for (int i = 1; i < 5; i++)
            {
                //Ssession options
                Dictionary<string, object> sessionOptions = new Dictionary<string, object>();
                // Session Name is the only key placed directly in each Session section; every
                // other session setting lives in a subsection.
                PutKeyValueBatch(sessionOptions, sourceDict, "Session Name" + i);
                // The section names are Session 1 to Session 4, with a space before the number,
                // while the keys inside them have the number appended with no space.
                dictAsTree.Add("Session " + i, sessionOptions);

                //Protocol(TCP-IP) Options
                Dictionary<string, object> protocolOptions = new Dictionary<string, object>();
                // This subsection is attached while it is still empty and is filled through
                // hostAOptions below, which works because only references are stored.
                sessionOptions.Add("TCP IP Options", protocolOptions);

                //TCP-IP options
                Dictionary<string, object> hostAOptions = new Dictionary<string, object>();

                //TCP-IP - SSH options
                Dictionary<string, object> sshOptions = new Dictionary<string, object>();
                // The SSH keys are grouped one level below Host A.
                PutKeyValueBatch(sshOptions, sourceDict, "SSH UserName" + i);
                PutKeyValueBatch(sshOptions, sourceDict, "SSH Password" + i);
                PutKeyValueBatch(sshOptions, sourceDict, "SSH Private Key" + i);
                PutKeyValueBatch(sshOptions, sourceDict, "SSH Key Passphrase" + i);
                // SSH Options is added to Host A before the Host, Emulation, Port Number and
                // Protocol keys, so it is written first inside Host A.
                hostAOptions.Add("SSH Options", sshOptions);

                PutKeyValueBatch(hostAOptions, sourceDict, "Host" + i);
                PutKeyValueBatch(hostAOptions, sourceDict, "Emulation" + i);
                PutKeyValueBatch(hostAOptions, sourceDict, "Port Number" + i);
                PutKeyValueBatch(hostAOptions, sourceDict, "Protocol" + i);
                // Host A is the only host subsection created under TCP IP Options for each
                // session.
                protocolOptions.Add("Host A", hostAOptions);

                //TERM
                Dictionary<string, object> termOptions = new Dictionary<string, object>();
                // Protocol Options holds the VT-ANSI and 5250 sections, while the Protocol key
                // itself sits under Host A.
                sessionOptions.Add("Protocol Options", termOptions);

                //TERM - VT-ANSI
                Dictionary<string, object> vtAnsiOptions = new Dictionary<string, object>();
                // VT-ANSI settings are grouped here, separately from the 5250 group below,
                // although both sets are exported for every session regardless of its Emulation
                // value.
                PutKeyValueBatch(vtAnsiOptions, sourceDict, "TerminalType" + i);
                PutKeyValueBatch(vtAnsiOptions, sourceDict, "AnswerBack" + i);
                PutKeyValueBatch(vtAnsiOptions, sourceDict, "Local Echo" + i);
                PutKeyValueBatch(vtAnsiOptions, sourceDict, "Auto Advance" + i);
                PutKeyValueBatch(vtAnsiOptions, sourceDict, "Auto Transmit" + i);
                PutKeyValueBatch(vtAnsiOptions, sourceDict, "Backspace Configuration" + i);
                termOptions.Add("VT-ANSI", vtAnsiOptions);

                //TERM - 5250
                Dictionary<string, object> ibm5250Options = new Dictionary<string, object>();
                PutKeyValueBatch(ibm5250Options, sourceDict, "EnableColors" + i);
                PutKeyValueBatch(ibm5250Options, sourceDict, "Lock Error Message" + i);
                PutKeyValueBatch(ibm5250Options, sourceDict, "Destructive BS" + i);
                PutKeyValueBatch(ibm5250Options, sourceDict, "Device Name" + i);
                PutKeyValueBatch(ibm5250Options, sourceDict, "Field Exit on Scan" + i);
                PutKeyValueBatch(ibm5250Options, sourceDict, "Auto Enter on Scan" + i);
                PutKeyValueBatch(ibm5250Options, sourceDict, "Auto Tab on Scan" + i);
                PutKeyValueBatch(ibm5250Options, sourceDict, "Stream on Scan" + i);
                PutKeyValueBatch(ibm5250Options, sourceDict, "Scan Length Error" + i);
                termOptions.Add("5250", ibm5250Options);

                //LCD Parameters
                Dictionary<string, object> lcdOptions = new Dictionary<string, object>();
                // LCD Parameters holds the screen size, the screen mode and the uppercase flag.
                PutKeyValueBatch(lcdOptions, sourceDict, "Screen Rows" + i);
                PutKeyValueBatch(lcdOptions, sourceDict, "Screen Columns" + i);
                PutKeyValueBatch(lcdOptions, sourceDict, "Screen Mode" + i);
                PutKeyValueBatch(lcdOptions, sourceDict, "Key Uppercase" + i);
                sessionOptions.Add("LCD Parameters", lcdOptions);

                //Display option
                Dictionary<string, object> displayOptions = new Dictionary<string, object>();
                // Display Options contains this single key.
                PutKeyValueBatch(displayOptions, sourceDict, "Prompt on Reconnect" + i);
                sessionOptions.Add("Display Options", displayOptions);


                //Barcode options
                Dictionary<string, object> barcodeOptions = new Dictionary<string, object>();

                // Prefix, Suffix and Symbology Prefix are direct keys of Barcode and are written
                // before any symbology subsection.
                PutKeyValueBatch(barcodeOptions, sourceDict, "Prefix" + i);
                PutKeyValueBatch(barcodeOptions, sourceDict, "Suffix" + i);
                PutKeyValueBatch(barcodeOptions, sourceDict, "Symbology Prefix" + i);

                //Barcode - UPC-A
                Dictionary<string, object> upcAOptions = new Dictionary<string, object>();
                // Each symbology gets its own subsection, named by the key passed to
                // barcodeOptions.Add, and holds only the keys listed for it.
                PutKeyValueBatch(upcAOptions, sourceDict, "Enable UPC-A Symbology" + i);
                PutKeyValueBatch(upcAOptions, sourceDict, "UPC-A Addend Required" + i);
                PutKeyValueBatch(upcAOptions, sourceDict, "UPC-A Addend Separator" + i);
                PutKeyValueBatch(upcAOptions, sourceDict, "UPC-A Check Digit Transmit" + i);
                PutKeyValueBatch(upcAOptions, sourceDict, "UPC-A Five Char Addend" + i);
                PutKeyValueBatch(upcAOptions, sourceDict, "UPC-A Number System Transmit" + i);
                PutKeyValueBatch(upcAOptions, sourceDict, "UPC-A Translate Ean13" + i);
                PutKeyValueBatch(upcAOptions, sourceDict, "UPC-A Two Char Addend" + i);
                barcodeOptions.Add("UPC-A", upcAOptions);

                //Barcode - UPC-E
                Dictionary<string, object> upcEOptions = new Dictionary<string, object>();
                PutKeyValueBatch(upcEOptions, sourceDict, "Enable UPC-E Symbology" + i);
                PutKeyValueBatch(upcEOptions, sourceDict, "UPC-E Addend Required" + i);
                PutKeyValueBatch(upcEOptions, sourceDict, "UPC-E Addend Separator" + i);
                PutKeyValueBatch(upcEOptions, sourceDict, "UPC-E Check Digit Transmit" + i);
                PutKeyValueBatch(upcEOptions, sourceDict, "UPC-E Expand To UPC-A" + i);
                PutKeyValueBatch(upcEOptions, sourceDict, "UPC-E Five Char Addend" + i);
                PutKeyValueBatch(upcEOptions, sourceDict, "UPC-E Number System Transmit" + i);
                PutKeyValueBatch(upcEOptions, sourceDict, "UPC-E Two Char Addend" + i);
                barcodeOptions.Add("UPC-E", upcEOptions);

                //Barcode - 2 of 5  - Standard
                Dictionary<string, object> multiElements_Std = new Dictionary<string, object>();
                // Standard 2 of 5 lists its maximum length before its minimum, as do most of the
                // symbologies that follow.
                PutKeyValueBatch(multiElements_Std, sourceDict, "Enable Standard 2 of 5 Symbology" + i);
                PutKeyValueBatch(multiElements_Std, sourceDict, "Standard 2 of 5 Maximum Length" + i);
                PutKeyValueBatch(multiElements_Std, sourceDict, "Standard 2 of 5 Minimum Length" + i);
                barcodeOptions.Add("Standard 2 of 5", multiElements_Std);

                //Barcode - 2 of 5  - Interleaved
                Dictionary<string, object> multiElements_Int = new Dictionary<string, object>();
                PutKeyValueBatch(multiElements_Int, sourceDict, "Enable Interleaved 2 of 5 Symbology" + i);
                PutKeyValueBatch(multiElements_Int, sourceDict, "Interleaved 2 of 5 Check Digit Mode" + i);
                // Minimum Length is added before Maximum Length here, so Interleaved 2 of 5 is the
                // one symbology whose file lists the minimum first.
                PutKeyValueBatch(multiElements_Int, sourceDict, "Interleaved 2 of 5 Minimum Length" + i);
                PutKeyValueBatch(multiElements_Int, sourceDict, "Interleaved 2 of 5 Maximum Length" + i);
                barcodeOptions.Add("Interleaved 2 of 5", multiElements_Int);

                //Barcode - EAN-13
                Dictionary<string, object> ean13_Options = new Dictionary<string, object>();
                PutKeyValueBatch(ean13_Options, sourceDict, "Enable EAN-13 Symbology" + i);
                PutKeyValueBatch(ean13_Options, sourceDict, "EAN-13 Addend Required" + i);
                PutKeyValueBatch(ean13_Options, sourceDict, "EAN-13 Addend Separator" + i);
                PutKeyValueBatch(ean13_Options, sourceDict, "EAN-13 Check Digit Transmit" + i);
                PutKeyValueBatch(ean13_Options, sourceDict, "EAN-13 Five Char Addend" + i);
                PutKeyValueBatch(ean13_Options, sourceDict, "EAN-13 Two Char Addend" + i);
                barcodeOptions.Add("EAN-13", ean13_Options);

                //Barcode - EAN-8
                Dictionary<string, object> ean8_Options = new Dictionary<string, object>();
                PutKeyValueBatch(ean8_Options, sourceDict, "Enable EAN-8 Symbology" + i);
                PutKeyValueBatch(ean8_Options, sourceDict, "EAN-8 Addend Required" + i);
                PutKeyValueBatch(ean8_Options, sourceDict, "EAN-8 Addend Separator" + i);
                PutKeyValueBatch(ean8_Options, sourceDict, "EAN-8 Check Digit Transmit" + i);
                PutKeyValueBatch(ean8_Options, sourceDict, "EAN-8 Five Char Addend" + i);
                PutKeyValueBatch(ean8_Options, sourceDict, "EAN-8 Two Char Addend" + i);
                barcodeOptions.Add("EAN-8", ean8_Options);

                //Barcode - Code 93 
                Dictionary<string, object> code93_Options = new Dictionary<string, object>();
                PutKeyValueBatch(code93_Options, sourceDict, "Enable Code 93 Symbology" + i);
                PutKeyValueBatch(code93_Options, sourceDict, "Code 93 Maximum Length" + i);
                PutKeyValueBatch(code93_Options, sourceDict, "Code 93 Minimum Length" + i);
                barcodeOptions.Add("Code 93", code93_Options);

                //Barcode - Code 39
                Dictionary<string, object> code39_Options = new Dictionary<string, object>();
                PutKeyValueBatch(code39_Options, sourceDict, "Enable Code 39 Symbology" + i);
                PutKeyValueBatch(code39_Options, sourceDict, "Code 39 Base 32" + i);
                PutKeyValueBatch(code39_Options, sourceDict, "Code 39 Check Digit Mode" + i);
                PutKeyValueBatch(code39_Options, sourceDict, "Code 39 Full Ascii" + i);
                PutKeyValueBatch(code39_Options, sourceDict, "Code 39 Maximum Length" + i);
                PutKeyValueBatch(code39_Options, sourceDict, "Code 39 Minimum Length" + i);
                PutKeyValueBatch(code39_Options, sourceDict, "Code 39 Start Stop Transmit" + i);
                barcodeOptions.Add("Code 39", code39_Options);

                //Barcode -Code 128
                Dictionary<string, object> code128_Options = new Dictionary<string, object>();
                PutKeyValueBatch(code128_Options, sourceDict, "Enable Code 128 Symbology" + i);
                PutKeyValueBatch(code128_Options, sourceDict, "Code 128 Maximum Length" + i);
                PutKeyValueBatch(code128_Options, sourceDict, "Code 128 Minimum Length" + i);
                // The ISBT flag belongs to the Code 128 subsection.
                PutKeyValueBatch(code128_Options, sourceDict, "Isbt 128 Enabled" + i);
                barcodeOptions.Add("Code 128", code128_Options);

                //Barcode - Code 11 
                Dictionary<string, object> code11_Options = new Dictionary<string, object>();
                PutKeyValueBatch(code11_Options, sourceDict, "Enable Code 11 Symbology" + i);
                PutKeyValueBatch(code11_Options, sourceDict, "Code 11 Maximum Length" + i);
                PutKeyValueBatch(code11_Options, sourceDict, "Code 11 Minimum Length" + i);
                PutKeyValueBatch(code11_Options, sourceDict, "Code 11 Check Digit Mode" + i);
                barcodeOptions.Add("Code 11", code11_Options);

                //Barcode - Codabar
                Dictionary<string, object> codabar_Options = new Dictionary<string, object>();
                PutKeyValueBatch(codabar_Options, sourceDict, "Enable Codabar Symbology" + i);
                PutKeyValueBatch(codabar_Options, sourceDict, "Codabar Maximum Length" + i);
                PutKeyValueBatch(codabar_Options, sourceDict, "Codabar Minimum Length" + i);
                PutKeyValueBatch(codabar_Options, sourceDict, "Codabar Check Digit Mode" + i);
                PutKeyValueBatch(codabar_Options, sourceDict, "Codabar Concat" + i);
                PutKeyValueBatch(codabar_Options, sourceDict, "Codabar Start Stop Transmit" + i);
                barcodeOptions.Add("Codabar", codabar_Options);

                //Barcode - GS1128
                Dictionary<string, object> gS1128_Options = new Dictionary<string, object>();
                PutKeyValueBatch(gS1128_Options, sourceDict, "Enable GS1128 Symbology" + i);
                PutKeyValueBatch(gS1128_Options, sourceDict, "GS1128 Maximum Length" + i);
                PutKeyValueBatch(gS1128_Options, sourceDict, "GS1128 Minimum Length" + i);
                barcodeOptions.Add("GS1128", gS1128_Options);

                //Barcode - QRCode
                Dictionary<string, object> qRCode_Options = new Dictionary<string, object>();
                PutKeyValueBatch(qRCode_Options, sourceDict, "Enable QRCode Symbology" + i);
                PutKeyValueBatch(qRCode_Options, sourceDict, "QRCode Maximum Length" + i);
                PutKeyValueBatch(qRCode_Options, sourceDict, "QRCode Minimum Length" + i);
                barcodeOptions.Add("QRCode", qRCode_Options);

                //Barcode - Codablock - A
                Dictionary<string, object> codablock_A_Options = new Dictionary<string, object>();
                PutKeyValueBatch(codablock_A_Options, sourceDict, "Enable CodaBlock-A Symbology" + i);
                PutKeyValueBatch(codablock_A_Options, sourceDict, "CodaBlock-A Maximum Length" + i);
                PutKeyValueBatch(codablock_A_Options, sourceDict, "CodaBlock-A Minimum Length" + i);
                barcodeOptions.Add("CodaBlock-A", codablock_A_Options);

                //Barcode - Codablock - F
                Dictionary<string, object> codablock_F_Options = new Dictionary<string, object>();
                PutKeyValueBatch(codablock_F_Options, sourceDict, "Enable CodaBlock-F Symbology" + i);
                PutKeyValueBatch(codablock_F_Options, sourceDict, "CodaBlock-F Maximum Length" + i);
                PutKeyValueBatch(codablock_F_Options, sourceDict, "CodaBlock-F Minimum Length" + i);
                barcodeOptions.Add("CodaBlock-F", codablock_F_Options);

                //Barcode - Grid Matrix
                Dictionary<string, object> gridMatrix_Options = new Dictionary<string, object>();
                PutKeyValueBatch(gridMatrix_Options, sourceDict, "Enable GridMatrix Symbology" + i);
                PutKeyValueBatch(gridMatrix_Options, sourceDict, "GridMatrix Maximum Length" + i);
                PutKeyValueBatch(gridMatrix_Options, sourceDict, "GridMatrix Minimum Length" + i);
                barcodeOptions.Add("GridMatrix", gridMatrix_Options);

                //Barcode - DataMatrix
                Dictionary<string, object> dataMatrix_Options = new Dictionary<string, object>();
                PutKeyValueBatch(dataMatrix_Options, sourceDict, "Enable DataMatrix Symbology" + i);
                PutKeyValueBatch(dataMatrix_Options, sourceDict, "DataMatrix Maximum Length" + i);
                PutKeyValueBatch(dataMatrix_Options, sourceDict, "DataMatrix Minimum Length" + i);
                barcodeOptions.Add("DataMatrix", dataMatrix_Options);

                //Barcode - RSS
                Dictionary<string, object> rss_Options = new Dictionary<string, object>();
                // RSS is the only group that holds both the Expanded and the Limited flags
                // together with the expanded length limits.
                PutKeyValueBatch(rss_Options, sourceDict, "Enable RSS Symbology" + i);
                PutKeyValueBatch(rss_Options, sourceDict, "RSS Expanded Enabled" + i);
                PutKeyValueBatch(rss_Options, sourceDict, "RSS Limited Enabled" + i);
                PutKeyValueBatch(rss_Options, sourceDict, "RSS Expanded Maximum Length" + i);
                PutKeyValueBatch(rss_Options, sourceDict, "RSS Expanded Minimum Length" + i);
                barcodeOptions.Add("RSS", rss_Options);

                //Barcode - Decoding
                Dictionary<string, object> decoding_Options = new Dictionary<string, object>();
                // Decoding holds the center flag and the four window edges and is the last
                // subsection added to Barcode.
                PutKeyValueBatch(decoding_Options, sourceDict, "Enable Center decoding" + i);
                PutKeyValueBatch(decoding_Options, sourceDict, "Enable Decode Window Bottom" + i);
                PutKeyValueBatch(decoding_Options, sourceDict, "Enable Decode Window Left" + i);
                PutKeyValueBatch(decoding_Options, sourceDict, "Enable Decode Window Right" + i);
                PutKeyValueBatch(decoding_Options, sourceDict, "Enable Decode Window Top" + i);
                barcodeOptions.Add("Decoding", decoding_Options);

                // Barcode is attached to the session after all of its subsections are filled,
                // which makes it the last subsection written for each session.
                sessionOptions.Add("Barcode", barcodeOptions);
            }//for

            // The returned tree shares its value objects with sourceDict, since only references
            // are copied.
            return dictAsTree;
        }

        /// <summary>
        /// Copies one entry from sourceMap into temp under the same key. GetValueOrDefault returns
        /// null when the key is absent from sourceMap, so a mistyped key here yields a null value,
        /// which makes WriteMapToXml fail when it calls ToString. Add throws ArgumentException if
        /// temp already holds the key.
        /// </summary>
        private void PutKeyValueBatch(Dictionary<string, object> temp, Dictionary<string, object> sourceMap, string key)
        {
            temp.Add(key, sourceMap.GetValueOrDefault(key));
        }

        /// <summary>
        /// Passes the file path, with null for the XML text, to the reader obtained from the
        /// factory, together with mPrefs, and stores what it returns in the shared static field.
        /// Exceptions thrown by the reader are not caught here.
        /// </summary>
        public void LoadFromFile(string filepath)
        {
            Log.Debug(TAG, "LoadFromFile");
            // The factory is asked for a reader on every call, and the result overwrites
            // m_objConfigReader for all instances.
            m_objConfigReader = TEConfigReader.ConfigClassFactory.GetObject().UpdateTEConfiguration(null, filepath, mPrefs);
        }

        /// <summary>
        /// Does the same as LoadFromFile for XML already held in memory: the text is passed and the
        /// path argument is null.
        /// </summary>
        public void LoadWithXMlData(string xmldata)
        {
            Log.Debug(TAG, "LoadFromXMlData");
            m_objConfigReader = TEConfigReader.ConfigClassFactory.GetObject().UpdateTEConfiguration(xmldata, null, mPrefs);
        }

        /// <summary>
        /// Walks the tree depth first. A dictionary value becomes a Section element named by its
        /// key and is written recursively. Any other value becomes a Key element whose name is its
        /// key, whose desc attribute comes from descDict, and whose text is the value's ToString.
        /// For example, the bool true stored under Local Echo1 is written as True, and the int 23
        /// under Port Number1 as 23. Because descDict is flat, the same lookup is used at every
        /// depth.
        /// </summary>
        void WriteMapToXml(XmlWriter writer, Dictionary<string, object> dict, Dictionary<string, object> descDict)
        {
            Android.Util.Log.Info(TAG, "WriteMapToXml");
            try
            {
                foreach (KeyValuePair<string, object> entry in dict)
                {
                    // A value counts as a section only if it is a dictionary; every nested value
                    // built by ToTreeFormat is a Dictionary instance, so the cast on the recursive
                    // call succeeds for this tree.
                    if (entry.Value is IDictionary<string, object>)
                    {
                        writer.WriteStartElement("Section");
                        // Section elements carry only a name and no desc, since descriptions are
                        // looked up only for leaf keys.
                        writer.WriteAttributeString("name", entry.Key);
                        // The recursive call has its own try block, so a failure inside a section
                        // is logged at that level, and this level still closes the Section element
                        // and moves on to its next entry.
                        WriteMapToXml(writer, (Dictionary<string, object>)entry.Value, descDict);
                        // entry.Value is a dictionary here, so this log line shows its type name
                        // rather than its contents.
                        Log.Debug(TAG, "WriteMapToXml entry.Value : " + entry.Value);
                        writer.WriteEndElement();
                    }
                    else
                    {
                        writer.WriteStartElement("Key");
                        writer.WriteAttributeString("name", entry.Key);
                        // The desc attribute has to be written before the element's text, because
                        // XmlWriter rejects attributes once content has been written.
                        try
                        {
                            // The indexer throws KeyNotFoundException when a key has no
                            // description; the catch below turns that into a log line, so the Key
                            // element is still written, only without desc.
                            writer.WriteAttributeString("desc", descDict[entry.Key].ToString());
                        }
                        catch (Exception)
                        {
                            Log.Debug(TAG, "Description not available for key : " + entry.Key);
                        }
                        Log.Debug(TAG, "WriteMapToXml entry.Key : " + entry.Key);
                        // Bools appear as True or False, the .NET ToString form. A null value,
                        // which PutKeyValueBatch produces for a key missing from the flat map,
                        // throws here; the catch at this recursion level then ends the loop, so
                        // the remaining entries of this section are not written.
                        writer.WriteString(entry.Value.ToString());
                        writer.WriteEndElement();
                    }
                }
            }
            catch (Exception e)
            {
                // The error is logged at debug level and not rethrown, so the caller carries on as
                // if the walk had completed.
                Log.Debug(TAG, e.Message);
            }

        }
    }
}
