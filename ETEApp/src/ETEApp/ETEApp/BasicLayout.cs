/*
 * Builds the terminal app's main page in Xamarin.Forms: a status line, the host screen control,
 * and a pad of buttons whose labels and sent values come from keyboard modes. The constructor runs
 * in a fixed order. It indexes the buttons by Id, builds the page and menu, reads and validates
 * CustomKeyboard.xml into m_objCustomLayout, loads the modes for the first session's emulation,
 * and checks the licence. LoadKeyLayouts fills m_dictKeyLayoutParams from the custom layout or
 * from the built-in tables, and ShowMode writes the current mode's texts onto the buttons.
 * UpdateKeyLayout pages between modes, and GetValueForKey uses the same mode index to map a
 * pressed button back to its value. Platform services are fetched through DependencyService, and
 * the licence answer is shown on the main thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;
using MIRAREN.Types;
using TEConfigReader;
using TransactorPlugIn;
using Xamarin.Forms;

namespace MIRAREN
{
    // One key of the 32-key pad in a mode: what it shows, what it sends, and what it sends after the macro key.
    public class KeyDescription
    {
        /// <summary>
        /// Label shown on the button; it stays empty for any key a custom mode leaves out, so that
        /// button shows no text.
        /// </summary>
        public string m_text = string.Empty;
        /// <summary>
        /// What GetValueForKey returns for this key. It is empty for "&lt;&lt;", "&gt;&gt;" and
        /// "Ctl" in the built-in modes, and for keys a custom mode omits.
        /// </summary>
        public string m_value = string.Empty;
        /// <summary>
        /// Filled only from CustomKeyboard.xml; the built-in modes leave it empty.
        /// </summary>
        public string m_macro = string.Empty;
    }

    // The main page: status line, host screen, the 32-key pad and the menu; it checks the licence.
    public class BasicLayout : ContentPage, IETELicenseCallback
    {
        /// <summary>
        /// Asset name of the schema that CustomKeyboard.xml must pass before it is deserialized.
        /// </summary>
        private const string CUSTOM_KEYBOARD_XSD = "CustomKeyboard.xsd";
        private const string CUSTOM_KEYBOARD_NAMESPACE = "CustomKeyboard";
        /// <summary>
        /// Button texts that UpdateKeyLayout treats as paging keys. The built-in modes place them
        /// on keys 25 and 32, the first and last of the bottom row.
        /// </summary>
        private const string PREVIOUS_MODE = "<<";
        private const string NEXT_MODE = ">>";
        /// <summary>
        /// Column count of the pad: the button at index i goes to column i % 8 and row i / 8.
        /// </summary>
        private const int KEYS_IN_ROW = 8;

        // CustomKeyboard.xml has its root element in the schema's target namespace, Mode and key unqualified.
        private static readonly XmlSerializer s_objLayoutSerializer = new XmlSerializer(typeof(Layout), new XmlRootAttribute("Layout") { Namespace = CUSTOM_KEYBOARD_NAMESPACE });

        // Built-in modes (text, value), used when CustomKeyboard.xml is absent or invalid, or has no mode for the emulation.
        private static readonly string[][,] s_arrDefaultVTModes =
        {
            new string[,]
            {
                { "F1", "F1" }, { "F2", "F2" }, { "F3", "F3" }, { "F4", "F4" }, { "F5", "F5" }, { "F6", "F6" }, { "F7", "F7" }, { "F8", "F8" },
                { "F9", "F9" }, { "F10", "F10" }, { "F11", "F11" }, { "F12", "F12" }, { "Esc", "Escape" }, { "Tab", "Tab" }, { "Del", "Delete" }, { "BS", "Backspace" },
                { "Ctl", "" }, { "Ins", "Insert" }, { "Up", "UpArrow" }, { "Down", "DownArrow" }, { "Left", "LeftArrow" }, { "Right", "RightArrow" }, { "Space", " " }, { "Enter", "Enter" },
                { "<<", "" }, { "F13", "F13" }, { "F14", "F14" }, { "F15", "F15" }, { "F16", "F16" }, { "F17", "F17" }, { "F18", "F18" }, { ">>", "" }
            },
            new string[,]
            {
                { "1", "1" }, { "2", "2" }, { "3", "3" }, { "4", "4" }, { "5", "5" }, { "6", "6" }, { "7", "7" }, { "8", "8" },
                { "9", "9" }, { "0", "0" }, { ".", "." }, { ",", "," }, { "-", "-" }, { "+", "+" }, { "/", "/" }, { "*", "*" },
                { "Ctl", "" }, { "Esc", "Escape" }, { "Tab", "Tab" }, { "BS", "Backspace" }, { "Left", "LeftArrow" }, { "Right", "RightArrow" }, { "Space", " " }, { "Enter", "Enter" },
                { "<<", "" }, { "Up", "UpArrow" }, { "Down", "DownArrow" }, { "Del", "Delete" }, { "=", "=" }, { ":", ":" }, { ";", ";" }, { ">>", "" }
            },
            new string[,]
            {
                { "a", "a" }, { "b", "b" }, { "c", "c" }, { "d", "d" }, { "e", "e" }, { "f", "f" }, { "g", "g" }, { "h", "h" },
                { "i", "i" }, { "j", "j" }, { "k", "k" }, { "l", "l" }, { "m", "m" }, { "n", "n" }, { "o", "o" }, { "p", "p" },
                { "q", "q" }, { "r", "r" }, { "s", "s" }, { "t", "t" }, { "u", "u" }, { "v", "v" }, { "w", "w" }, { "x", "x" },
                { "<<", "" }, { "y", "y" }, { "z", "z" }, { "Ctl", "" }, { "Space", " " }, { "BS", "Backspace" }, { "Enter", "Enter" }, { ">>", "" }
            }
        };

        // Built-in modes of the IBM emulations (5250 and 3270).
        private static readonly string[][,] s_arrDefaultIBMModes =
        {
            new string[,]
            {
                { "F1", "F1" }, { "F2", "F2" }, { "F3", "F3" }, { "F4", "F4" }, { "F5", "F5" }, { "F6", "F6" }, { "F7", "F7" }, { "F8", "F8" },
                { "F9", "F9" }, { "F10", "F10" }, { "F11", "F11" }, { "F12", "F12" }, { "F13", "F13" }, { "F14", "F14" }, { "F15", "F15" }, { "F16", "F16" },
                { "F17", "F17" }, { "F18", "F18" }, { "F19", "F19" }, { "F20", "F20" }, { "F21", "F21" }, { "F22", "F22" }, { "F23", "F23" }, { "F24", "F24" },
                { "<<", "" }, { "Enter", "Enter" }, { "FldExit", "FieldExit" }, { "Reset", "Reset" }, { "RollUp", "RollUp" }, { "RollDn", "RollDown" }, { "Tab", "Tab" }, { ">>", "" }
            },
            new string[,]
            {
                { "1", "1" }, { "2", "2" }, { "3", "3" }, { "4", "4" }, { "5", "5" }, { "6", "6" }, { "7", "7" }, { "8", "8" },
                { "9", "9" }, { "0", "0" }, { ".", "." }, { ",", "," }, { "-", "-" }, { "+", "+" }, { "/", "/" }, { "*", "*" },
                { "Fld-", "FieldMinus" }, { "Attn", "Attention" }, { "Clear", "Clear" }, { "Help", "Help" }, { "Ins", "Insert" }, { "Del", "Delete" }, { "BS", "Backspace" }, { "Enter", "Enter" },
                { "<<", "" }, { "Up", "UpArrow" }, { "Down", "DownArrow" }, { "Left", "LeftArrow" }, { "Right", "RightArrow" }, { "ErEOF", "EraseEndOfField" }, { "NewLn", "NewLine" }, { ">>", "" }
            },
            new string[,]
            {
                { "a", "a" }, { "b", "b" }, { "c", "c" }, { "d", "d" }, { "e", "e" }, { "f", "f" }, { "g", "g" }, { "h", "h" },
                { "i", "i" }, { "j", "j" }, { "k", "k" }, { "l", "l" }, { "m", "m" }, { "n", "n" }, { "o", "o" }, { "p", "p" },
                { "q", "q" }, { "r", "r" }, { "s", "s" }, { "t", "t" }, { "u", "u" }, { "v", "v" }, { "w", "w" }, { "x", "x" },
                { "<<", "" }, { "y", "y" }, { "z", "z" }, { "Space", " " }, { "BS", "Backspace" }, { "FldExit", "FieldExit" }, { "Enter", "Enter" }, { ">>", "" }
            }
        };

        /// <summary>
        /// Placed in the page's star-height middle row, so it takes whatever height the status line
        /// and the pad leave.
        /// </summary>
        public EmulationControl EmulationScreen = new EmulationControl();

        /// <summary>
        /// button1 to button32 are put in this order into m_arrKeyButtons, so a field's number
        /// minus one is its key's index in every mode list.
        /// </summary>
        public Button button1 = new Button();
        public Button button2 = new Button();
        public Button button3 = new Button();
        public Button button4 = new Button();
        public Button button5 = new Button();
        public Button button6 = new Button();
        public Button button7 = new Button();
        public Button button8 = new Button();
        public Button button9 = new Button();
        public Button button10 = new Button();
        public Button button11 = new Button();
        public Button button12 = new Button();
        public Button button13 = new Button();
        public Button button14 = new Button();
        public Button button15 = new Button();
        public Button button16 = new Button();
        public Button button17 = new Button();
        public Button button18 = new Button();
        public Button button19 = new Button();
        public Button button20 = new Button();
        public Button button21 = new Button();
        public Button button22 = new Button();
        public Button button23 = new Button();
        public Button button24 = new Button();
        public Button button25 = new Button();
        public Button button26 = new Button();
        public Button button27 = new Button();
        public Button button28 = new Button();
        public Button button29 = new Button();
        public Button button30 = new Button();
        public Button button31 = new Button();
        public Button button32 = new Button();

        /// <summary>
        /// Four columns: connection icon, connection status (star width, so it takes the remaining
        /// space), session name and host IP.
        /// </summary>
        public Grid StatusLine = new Grid();
        public Image ConnectionIcon = new Image();
        public Label ConnectionStatus = new Label();
        public Label EmulationText = new Label();
        public Label HostIP = new Label();

        /// <summary>
        /// Text, order and priority are set in CreateToolbarItems, but it is not added to
        /// ToolbarItems there.
        /// </summary>
        public ToolbarItem LogoutToolbar = new ToolbarItem();
        public ToolbarItem TermIP = new ToolbarItem();
        /// <summary>
        /// Added to the toolbar only when the configuration enables full-screen mode; this class
        /// sets only its Order.
        /// </summary>
        public ToolbarItem FullSCreen = new ToolbarItem();

        // True while the About box is up.
        public bool m_basicAbout = false;

        // The key (KeyToActivateMacro of CustomKeyboard.xml) after which a mapped key sends its macro.
        public string m_keyToActivateMacro = null;

        // The modes of the emulation on the pad, in order: the 32 keys of each, by keyIndex - 1.
        public Dictionary<int, List<KeyDescription>> m_dictKeyLayoutParams = new Dictionary<int, List<KeyDescription>>();

        /// <summary>
        /// Source of the host IP, session names and indexes, and the exit-password settings.
        /// </summary>
        private BasicLayoutViewModal m_objViewModal = new BasicLayoutViewModal();
        /// <summary>
        /// The pad's buttons in order; index i matches entry i of each mode's key list.
        /// </summary>
        private Button[] m_arrKeyButtons;
        /// <summary>
        /// Maps a button's Id, as a string, to its index in m_arrKeyButtons, so GetValueForKey can
        /// turn a button back into a key position.
        /// </summary>
        private Dictionary<string, int> m_dictButtonIndex = new Dictionary<string, int>();
        /// <summary>
        /// Null until ReadCustomKeyboard accepts the file; while it is null, LoadKeyLayouts uses
        /// only the built-in modes.
        /// </summary>
        private Layout m_objCustomLayout = null;
        /// <summary>
        /// Emulation whose modes are loaded. OnSessionClicked and UpdateKeyLayout compare against
        /// it so they reload only on a real change, since a reload resets the pad to the first
        /// mode.
        /// </summary>
        private int m_iEmulation = 0;
        /// <summary>
        /// Key into m_dictKeyLayoutParams of the mode shown on the buttons; paging wraps with
        /// modulo, so it stays between 0 and the mode count minus one.
        /// </summary>
        private int m_iModeIndex = 0;

        public BasicLayout()
        {
            m_arrKeyButtons = new Button[]
            {
                button1, button2, button3, button4, button5, button6, button7, button8,
                button9, button10, button11, button12, button13, button14, button15, button16,
                button17, button18, button19, button20, button21, button22, button23, button24,
                button25, button26, button27, button28, button29, button30, button31, button32
            };
            for (int iIndex = 0; iIndex < m_arrKeyButtons.Length; iIndex++)
            {
                // Each element gets its own Guid Id, so every button has its own entry.
                m_dictButtonIndex[m_arrKeyButtons[iIndex].Id.ToString()] = iIndex;
            }

            Content = CreateContent();
            CreateToolbarItems();
            // Must run before LoadKeyLayouts; otherwise the first load ignores the custom layout
            // until the emulation changes.
            ReadCustomKeyboard();
            // Session 0 is the first session, the same one whose name CreateToolbarItems puts into
            // EmulationText.
            LoadKeyLayouts(GetSessionEmulation(0));
            CheckLicense();
        }

        private View CreateContent()
        {
            // The icon starts as Red.png; nothing in this class changes it.
            ConnectionIcon.Source = ImageSource.FromFile("Red.png");
            ConnectionStatus.Text = string.Empty;
            // Read once while the page is built; this class does not refresh it later.
            HostIP.Text = m_objViewModal.GetHostIP();

            StatusLine.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            StatusLine.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            StatusLine.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            StatusLine.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Auto });
            StatusLine.Children.Add(ConnectionIcon, 0, 0);
            StatusLine.Children.Add(ConnectionStatus, 1, 0);
            StatusLine.Children.Add(EmulationText, 2, 0);
            StatusLine.Children.Add(HostIP, 3, 0);

            Grid objKeyPad = new Grid();
            for (int iColumn = 0; iColumn < KEYS_IN_ROW; iColumn++)
            {
                objKeyPad.ColumnDefinitions.Add(new ColumnDefinition { Width = GridLength.Star });
            }
            // One auto-height row for every KEYS_IN_ROW keys, i.e. MAX_KEYS / KEYS_IN_ROW rows.
            for (int iRow = 0; iRow < Constants.MAX_KEYS / KEYS_IN_ROW; iRow++)
            {
                objKeyPad.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            }
            for (int iIndex = 0; iIndex < m_arrKeyButtons.Length; iIndex++)
            {
                // Example: button20 has index 19, so it lands in column 19 % 8 = 3 and row 19 / 8
                // = 2.
                objKeyPad.Children.Add(m_arrKeyButtons[iIndex], iIndex % KEYS_IN_ROW, iIndex / KEYS_IN_ROW);
            }

            Grid objPage = new Grid();
            objPage.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            // Only this row is star height, so the emulation screen grows to fill what the
            // auto-sized status line and pad leave.
            objPage.RowDefinitions.Add(new RowDefinition { Height = GridLength.Star });
            objPage.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
            objPage.Children.Add(StatusLine, 0, 0);
            EmulationScreen.BackgroundColor = Color.Black;
            objPage.Children.Add(EmulationScreen, 0, 1);
            objPage.Children.Add(objKeyPad, 0, 2);
            return objPage;
        }

        // The Logout item is put in the menu (or not) by the platform, which also handles its clicks.
        private void CreateToolbarItems()
        {
            TermIP.Text = Constants.IP;
            TermIP.Order = ToolbarItemOrder.Primary;
            ToolbarItems.Add(TermIP);

            FullSCreen.Order = ToolbarItemOrder.Primary;
            // With no configuration reader the item is left out, just as when full-screen mode is
            // off.
            if (App.m_objConfigReader != null && App.m_objConfigReader.EnableFullScreenMode)
            {
                ToolbarItems.Add(FullSCreen);
            }

            LogoutToolbar.Text = Constants.LOGOUT;
            LogoutToolbar.Order = ToolbarItemOrder.Secondary;
            LogoutToolbar.Priority = 3;

            List<string> listSessionNames = m_objViewModal.GetSessionNames();
            if (listSessionNames.Count > 0)
            {
                // Shows the first session's name, which matches the constructor loading the modes
                // of session 0.
                EmulationText.Text = listSessionNames[0];
            }
            foreach (string strSessionName in listSessionNames)
            {
                // Every session item gets priority 0, below the 1 to 4 given to the snapshot,
                // print, keyboard and about items.
                AddMenuItem(strSessionName, 0, OnSessionClicked);
            }
            AddMenuItem(Constants.SNAPSHOT, 1, OnSnapshotClicked);
            AddMenuItem(Constants.PRINT, 2, OnPrintClicked);
            AddMenuItem("Keyboard", 3, OnKeyboardClicked);
            AddMenuItem(Constants.ABOUT, 4, OnAboutClicked);
        }

        /// <summary>
        /// Each item added here goes to the secondary menu, and its handler receives the
        /// ToolbarItem as sender; OnSessionClicked relies on that to read the item's text.
        /// </summary>
        private void AddMenuItem(string strText, int iPriority, EventHandler objHandler)
        {
            ToolbarItem objItem = new ToolbarItem();
            objItem.Text = strText;
            objItem.Order = ToolbarItemOrder.Secondary;
            objItem.Priority = iPriority;
            objItem.Clicked += objHandler;
            ToolbarItems.Add(objItem);
        }

        private void OnSessionClicked(object sender, EventArgs e)
        {
            ToolbarItem objItem = sender as ToolbarItem;
            App objApp = Application.Current as App;
            if (objItem == null || objApp == null)
            {
                return;
            }
            // The session is looked up by the item's text, so the menu label must match the name
            // GetSessionIndexByName knows.
            int iSessionIndex = m_objViewModal.GetSessionIndexByName(objItem.Text);
            EmulationText.Text = objItem.Text;
            objApp.ActiveSession = iSessionIndex;
            int iEmulation = GetSessionEmulation(iSessionIndex);
            // Only a change of emulation reloads the modes, so switching between sessions of the
            // same emulation keeps the current mode page.
            if (iEmulation != m_iEmulation)
            {
                LoadKeyLayouts(iEmulation);
            }
        }

        private void OnSnapshotClicked(object sender, EventArgs e)
        {
            ISnapshotHelper objSnapshotHelper = DependencyService.Get<ISnapshotHelper>();
            if (objSnapshotHelper != null)
            {
                objSnapshotHelper.TakeSnapShot();
            }
        }

        private void OnPrintClicked(object sender, EventArgs e)
        {
            IPrinterHelper objPrinterHelper = DependencyService.Get<IPrinterHelper>();
            if (objPrinterHelper != null)
            {
                objPrinterHelper.LaunchPrintSettings();
            }
        }

        // The custom Android keyboard, for the active session's emulation.
        private void OnKeyboardClicked(object sender, EventArgs e)
        {
            IKeyboardHelper objKeyboardHelper = DependencyService.Get<IKeyboardHelper>();
            App objApp = Application.Current as App;
            if (objKeyboardHelper != null && objApp != null)
            {
                // GetSessionEmulation returns only a defined EMULATION value or EMU_VT_ANSI, so
                // this cast always yields a named value.
                objKeyboardHelper.ShowCustomKeyboard((EMULATION)GetSessionEmulation(objApp.ActiveSession));
            }
        }

        private async void OnAboutClicked(object sender, EventArgs e)
        {
            string strAppVersion = string.Empty;
            string strBuildDate = string.Empty;
            ITECommonHelper objCommonHelper = DependencyService.Get<ITECommonHelper>();
            if (objCommonHelper != null)
            {
                strAppVersion = objCommonHelper.GetAppVersionInformation();
                strBuildDate = objCommonHelper.GetBuildDate();
            }
            // Three lines of text; the version and the build date stay empty when no
            // ITECommonHelper is registered.
            string strMessage = Constants.VERSION + " " + strAppVersion + "\n"
                + Constants.BUILD_DATE + " " + strBuildDate + "\n"
                + GenericConstant.General_ProgramVersion + ": " + new AboutScreenViewModal().GetProgramVersion();

            // True only while the alert is awaited; it is cleared once the user dismisses it.
            m_basicAbout = true;
            await DisplayAlert(Constants.ABOUT, strMessage, Constants.OK);
            m_basicAbout = false;
        }

        // Logout: without a question when instant exit is allowed and no exit password is set; else after
        // "Do you want to logout?", through the exit password dialog when one is set.
        public async void OnExitCall()
        {
            ITECloseApp objCloseApp = DependencyService.Get<ITECloseApp>();
            if (objCloseApp == null)
            {
                return;
            }
            // Read once, so the instant-exit shortcut and the later branch use the same answer.
            bool bExitPassword = m_objViewModal.IsExitPasswordEnabled();
            if (!bExitPassword && m_objViewModal.GetAllowInstantExit())
            {
                objCloseApp.CloseTEAPP();
                return;
            }
            // Cancel leaves the app open and skips the password dialog.
            if (!await DisplayAlert(Constants.LOGOUT, Constants.WANT_TO_LOGOUT, Constants.OK, Constants.CANCEL))
            {
                return;
            }
            if (bExitPassword)
            {
                // The exit password is handed to the platform dialog instead of closing the app
                // here.
                objCloseApp.ShowExitPasswordDialog(m_objViewModal.GetExitPassword());
            }
            else
            {
                objCloseApp.CloseTEAPP();
            }
        }

        // "<<" and ">>" page through the modes of the emulation; on another emulation the pad shows its first mode.
        public void UpdateKeyLayout(string str, int emulation)
        {
            // An unknown emulation number is treated as VT-ANSI, the same fallback
            // GetSessionEmulation uses.
            if (!Enum.IsDefined(typeof(EMULATION), emulation))
            {
                emulation = (int)EMULATION.EMU_VT_ANSI;
            }
            if (emulation != m_iEmulation)
            {
                // A different emulation loads its own modes and shows the first one, and the
                // paging key str is ignored in that case.
                LoadKeyLayouts(emulation);
                return;
            }
            // Never zero after LoadKeyLayouts, because its fallback always adds the three built-in
            // modes, so the modulo below never divides by zero.
            int iModeCount = m_dictKeyLayoutParams.Count;
            if (str == NEXT_MODE)
            {
                // With 3 modes at index 2: (2 + 1) % 3 = 0, which wraps to the first mode.
                m_iModeIndex = (m_iModeIndex + 1) % iModeCount;
            }
            else if (str == PREVIOUS_MODE)
            {
                // Adding iModeCount before subtracting keeps the sum non-negative. From index 0
                // with 3 modes: (0 + 3 - 1) % 3 = 2, the last mode.
                m_iModeIndex = (m_iModeIndex + iModeCount - 1) % iModeCount;
            }
            // Any other str leaves the index unchanged and only redraws the current mode.
            ShowMode();
        }

        // The value to send for the pad key whose button has this Id.
        public string GetValueForKey(string keyGuid)
        {
            int iIndex;
            List<KeyDescription> listKeys;
            // A null Id, an Id that belongs to no pad button, or a missing mode all give
            // string.Empty instead of throwing.
            if (keyGuid != null && m_dictButtonIndex.TryGetValue(keyGuid, out iIndex)
                && m_dictKeyLayoutParams.TryGetValue(m_iModeIndex, out listKeys))
            {
                // Reads from the current mode, so the same button gives a different value after
                // paging.
                return listKeys[iIndex].m_value;
            }
            return string.Empty;
        }

        // CustomKeyboard.xml from the device (IFileReader), checked against the schema in the app's assets (IValidateXML).
        private void ReadCustomKeyboard()
        {
            try
            {
                IFileReader objFileReader = DependencyService.Get<IFileReader>();
                // A missing service or file leaves m_objCustomLayout null, with no log entry, and
                // the built-in modes are used.
                if (objFileReader == null || !objFileReader.CustomKeyboardFileExists())
                {
                    return;
                }
                byte[] arrXmlData;
                using (Stream objFileData = objFileReader.GetFileData())
                {
                    if (objFileData == null)
                    {
                        return;
                    }
                    // Copied into a byte array because the data is read twice, by the validator
                    // and by the serializer, each through a fresh MemoryStream starting at
                    // position 0.
                    MemoryStream objCopy = new MemoryStream();
                    objFileData.CopyTo(objCopy);
                    arrXmlData = objCopy.ToArray();
                }

                IValidateXML objValidator = DependencyService.Get<IValidateXML>();
                if (objValidator == null)
                {
                    LogMessage("CustomKeyboard.xml not used: no validator");
                    return;
                }
                string strMessage;
                using (Stream objSchema = Android.App.Application.Context.Assets.Open(CUSTOM_KEYBOARD_XSD))
                {
                    // A null or empty result means the file passed the schema; any other text is
                    // the reason it was rejected.
                    strMessage = objValidator.ValidateXml(objSchema, new MemoryStream(arrXmlData));
                }
                if (!string.IsNullOrEmpty(strMessage))
                {
                    LogMessage("CustomKeyboard.xml not used: " + strMessage);
                    return;
                }

                // Reached only after validation passed, and both readings use the same bytes.
                Layout objLayout = (Layout)s_objLayoutSerializer.Deserialize(new MemoryStream(arrXmlData));
                m_objCustomLayout = objLayout;
                // Stays null unless the file is accepted.
                m_keyToActivateMacro = objLayout.KeyToActivateMacro;
            }
            catch (Exception ex)
            {
                // Any failure here (reading the file, opening the schema asset, validating or
                // deserializing) is logged and leaves the custom layout unset. XmlSerializer wraps
                // parse errors in an InvalidOperationException, so the inner message, which holds
                // the detail, is preferred.
                LogMessage("CustomKeyboard.xml not used: " + (ex.InnerException != null ? ex.InnerException.Message : ex.Message));
            }
        }

        /// <summary>
        /// Does nothing when no ILogMessages service is registered.
        /// </summary>
        private void LogMessage(string strMessage)
        {
            ILogMessages objLog = DependencyService.Get<ILogMessages>();
            if (objLog != null)
            {
                objLog.LogMessage(strMessage);
            }
        }

        // The modes of an emulation: those of CustomKeyboard.xml, else the built-in ones; the pad shows the first.
        private void LoadKeyLayouts(int iEmulation)
        {
            // Built in a new dictionary and swapped in at the end, so m_dictKeyLayoutParams always
            // holds either the old set or the complete new one.
            Dictionary<int, List<KeyDescription>> dictModes = new Dictionary<int, List<KeyDescription>>();
            if (m_objCustomLayout != null && m_objCustomLayout.Items != null)
            {
                foreach (LayoutMode objMode in m_objCustomLayout.Items)
                {
                    // Emulation is compared as text with the enum's number, so emulation 1 needs
                    // Emulation="1". Matching modes get keys 0, 1, 2 and so on in file order,
                    // because each takes the current Count as its key.
                    if (objMode.Emulation == iEmulation.ToString())
                    {
                        dictModes[dictModes.Count] = GetModeKeys(objMode);
                    }
                }
            }
            if (dictModes.Count == 0)
            {
                // Used when there is no custom file or no custom mode for this emulation. VT-ANSI
                // gets its own table, and every other emulation gets the second table.
                string[][,] arrModes = (iEmulation == (int)EMULATION.EMU_VT_ANSI) ? s_arrDefaultVTModes : s_arrDefaultIBMModes;
                foreach (string[,] arrKeys in arrModes)
                {
                    dictModes[dictModes.Count] = GetModeKeys(arrKeys);
                }
            }
            m_dictKeyLayoutParams = dictModes;
            m_iEmulation = iEmulation;
            // Every reload starts at the first mode.
            m_iModeIndex = 0;
            ShowMode();
        }

        private static List<KeyDescription> GetModeKeys(LayoutMode objMode)
        {
            // Starts from MAX_KEYS blank keys and overwrites only the keys the mode lists, so
            // unlisted buttons stay blank.
            List<KeyDescription> listKeys = GetEmptyKeys();
            if (objMode.key != null)
            {
                foreach (LayoutModeKey objKey in objMode.key)
                {
                    // keyIndex is 1-based: keyIndex 1 fills listKeys[0], the first button. If a
                    // key is listed twice, the later entry's values win.
                    KeyDescription objDesc = listKeys[objKey.keyIndex - 1];
                    // Missing attributes become empty strings, so ShowMode and GetValueForKey
                    // never see null.
                    objDesc.m_text = objKey.text ?? string.Empty;
                    objDesc.m_value = objKey.value ?? string.Empty;
                    objDesc.m_macro = objKey.macro ?? string.Empty;
                }
            }
            return listKeys;
        }

        /// <summary>
        /// Each row gives its text from column 0 and its value from column 1; the table needs at
        /// least MAX_KEYS rows.
        /// </summary>
        private static List<KeyDescription> GetModeKeys(string[,] arrKeys)
        {
            List<KeyDescription> listKeys = GetEmptyKeys();
            for (int iIndex = 0; iIndex < Constants.MAX_KEYS; iIndex++)
            {
                listKeys[iIndex].m_text = arrKeys[iIndex, 0];
                listKeys[iIndex].m_value = arrKeys[iIndex, 1];
            }
            return listKeys;
        }

        private static List<KeyDescription> GetEmptyKeys()
        {
            List<KeyDescription> listKeys = new List<KeyDescription>();
            for (int iIndex = 0; iIndex < Constants.MAX_KEYS; iIndex++)
            {
                listKeys.Add(new KeyDescription());
            }
            return listKeys;
        }

        private void ShowMode()
        {
            // Sets labels only; values are read on demand by GetValueForKey from the same mode.
            List<KeyDescription> listKeys = m_dictKeyLayoutParams[m_iModeIndex];
            for (int iIndex = 0; iIndex < m_arrKeyButtons.Length; iIndex++)
            {
                m_arrKeyButtons[iIndex].Text = listKeys[iIndex].m_text;
            }
        }

        private int GetSessionEmulation(int iSessionIndex)
        {
            // Falls back to VT-ANSI when there is no configuration, the index is past the session
            // list, the session has no host, or the first host's emulation is not a defined
            // EMULATION value. Only the first host of a session is considered.
            if (App.m_objConfigReader != null && iSessionIndex < App.m_objConfigReader.m_ListOfSessions.Count
                && App.m_objConfigReader.m_ListOfSessions[iSessionIndex].m_listHostInformation.Count > 0)
            {
                int iEmulation = (int)App.m_objConfigReader.m_ListOfSessions[iSessionIndex].m_listHostInformation[0].m_Emulation;
                if (Enum.IsDefined(typeof(EMULATION), iEmulation))
                {
                    return iEmulation;
                }
            }
            return (int)EMULATION.EMU_VT_ANSI;
        }

        // The licence: the service answers through OnLicenseCallback; without a licence manager the answer is null.
        private void CheckLicense()
        {
            ILicenseInterface objLicense = DependencyService.Get<ILicenseInterface>();
            // A false return from GetLicense is handled like a missing licence manager, through
            // OnLicenseCallback(null).
            if (objLicense == null || !objLicense.GetLicense(this))
            {
                OnLicenseCallback(null);
            }
        }

        public void OnLicenseCallback(LicenseDetails objLicenseDetails)
        {
            // DisplayAlert needs the UI thread, so the result is marshalled to the main thread
            // whichever thread the service calls back on.
            Device.BeginInvokeOnMainThread(() => ShowLicenseStatus(objLicenseDetails));
        }

        // A refusal ends the app: the alert's only button closes it.
        private async void ShowLicenseStatus(LicenseDetails objLicenseDetails)
        {
            // Null means no licence manager, or GetLicense returned false. A valid licence that is
            // neither expired nor a demo shows no alert.
            if (objLicenseDetails == null)
            {
                await DisplayAlert(Constants.ERROR, Constants.LICENSE_MNGR_NOTAVAILABLE, Constants.OK);
                CloseApp();
            }
            else if (objLicenseDetails.IsExpired)
            {
                await DisplayAlert(Constants.LICENSE_EXPIRED, Constants.TRIAL_ENDED, Constants.OK);
                CloseApp();
            }
            else if (objLicenseDetails.IsDemo)
            {
                // For example, DaysUntilExpiration 5 gives "5" followed by Constants.DAYS_LEFT. A
                // demo licence only warns, and the app keeps running.
                await DisplayAlert(Constants.DEMO_PERIOD, objLicenseDetails.DaysUntilExpiration + Constants.DAYS_LEFT, Constants.OK);
            }
        }

        /// <summary>
        /// When no ITECloseApp is registered, nothing happens and the app stays open.
        /// </summary>
        private void CloseApp()
        {
            ITECloseApp objCloseApp = DependencyService.Get<ITECloseApp>();
            if (objCloseApp != null)
            {
                objCloseApp.CloseTEAPP();
            }
        }
    }
}
