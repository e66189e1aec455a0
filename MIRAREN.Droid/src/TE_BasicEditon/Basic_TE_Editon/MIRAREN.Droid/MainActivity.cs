/*
 * Runs a terminal-emulation front end on Android. It builds the shared Xamarin.Forms App, turns
 * each session's configuration into barcode-scanner settings and connection parameters, and starts
 * one background thread per session that connects, retries and asks the user before reconnecting.
 * Hardware keys, on-screen keyboard buttons and scanned barcodes all become named key strings or
 * text, which are pushed into QueueForKeyListener. StartSessions links that queue to each
 * session's input event. The UI thread, the timers, the session threads and the network-change
 * receiver share state through fields such as the static reconnect flags and retry counters.
 * OnCreate must build the App and the scanner before it calls StartSessions, and every exit path
 * calls CleanUpTheSessionThreads before the process is killed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Media;
using Android.Net.Wifi;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.InputMethods;
using Android.Widget;
using ClientHostCommLayerPCL;
using Honeywell.AIDC.CrossPlatform;
using MIRAREN;
using MIRAREN.Types;
using Rebex.TerminalEmulation;
using Xamarin.Forms;
using Color = Xamarin.Forms.Color;
using Button = Xamarin.Forms.Button;
using View = Android.Views.View;
using Exception = System.Exception;
using TelnetConnection = MIRAREN.SessionManagement.TelnetConnection;
using MIRAREN.SessionManagement;
using String = System.String;
using Timer = System.Timers.Timer;
using System.Timers;
using Debug = Android.Util.Log;
using File = System.IO.File;
using Path = System.IO.Path;
using Directory = System.IO.Directory;
using Java.IO;
using ScanningModule;

namespace MIRAREN.Droid
{

    /// <summary>
    /// Orientation, UI-mode and screen-size changes are listed in ConfigurationChanges, so rotating
    /// the device does not recreate the activity. The session threads, timers and static lists set
    /// up in OnCreate therefore keep running through a rotation. MainLauncher plus the intent
    /// filter make this the entry point from the home screen.
    /// </summary>
    [Activity(Label = "Basic TE",
        Icon = "@drawable/icon", MainLauncher = true, ConfigurationChanges = ConfigChanges.Orientation | ConfigChanges.UiMode | ConfigChanges.ScreenSize, Theme = "@style/CustomTheme")]
    [IntentFilter(new[] { Android.Content.Intent.ActionMain, }, Categories = new[] { Android.Content.Intent.CategoryLauncher }, Label = "Basic TE",
        Icon = "@drawable/icon")]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsApplicationActivity
    {
        // Holds one thread per session that has at least one host address. Its index counts
        // started threads, not session positions. StartSessions replaces the list, and
        // CleanUpTheSessionThreads clears it and sets it to null.
        List<Thread> mObjThreadList = new List<Thread>();
        // Holds only the sessions whose first host has a non-blank IP, in configuration order.
        // GetHostIP, GetSessionName, GetEmulationText and the barcode handler all index into this
        // filtered list, so a skipped session shifts the positions of the sessions after it.
        List<TEConfigReader.SessionConfiguration> mlstOfSessionConfiguration = new List<TEConfigReader.SessionConfiguration>();
        // StartSessions adds one entry per host: a full parameter set for an SSH host named "Host
        // A", and an object holding only the IP for a non-SSH host. Other SSH hosts add nothing.
        List<TelnetConnectionParameters> lstofConnectionParameters = new List<TelnetConnectionParameters>();

        // Static so that the nested NetworkChangeReceiver, which has no reference to the activity
        // instance, can reach the connection icon and status label. OnCreate replaces it each time
        // it runs.
        static App m_objApp = null;

        // OnCreate requests all four permissions together. OnRequestPermissionsResult turns on
        // file logging only when every one of them is granted.
        static readonly string[] RUNTIME_PERMISSIONS = { Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.Camera, Android.Manifest.Permission.AccessWifiState, Android.Manifest.Permission.ReadPhoneState };

        // Set to this activity in OnCreate. The provisioning-warning dialogs shown from the catch
        // blocks use it as their context.
        Android.Content.Context mContext;

        private const String TAG = "MainActivity";
        // Request code sent with the runtime permission request. OnRequestPermissionsResult does
        // not compare it, so any permission result goes through the same check.
        static readonly int HWVERIFY_PERMISSION_REQUEST = 1;

        // Built near the end of OnCreate from the prefix, suffix and settings arrays. It stays
        // null if OnCreate throws before that point, which is why OnPause and OnResume call it
        // with the null-conditional operator.
        private ScanningSDK objScanningModule;

        // Ticks every 500 ms once StartSessions sets its interval. A session thread starts it
        // after a failed connect, and StopReconnectTimer stops it when no session is reconnecting
        // any more or the app is exiting.
        System.Timers.Timer mobjReconnectionTimer = new System.Timers.Timer();
        // Polls every 3 seconds, from OnCreate onward, to refresh the device IP label. Dispose
        // stops it.
        System.Timers.Timer mobjConCheckTimer = new System.Timers.Timer();
             // Clears a latched on-screen Ctl button after 2 seconds if no other key follows.
             // onButtonClicked sets its interval and starts it.
             System.Timers.Timer mObjResetCtrlPressed = new System.Timers.Timer();

        // Holds the prompt-on-reconnect flag of every configured session, including sessions
        // dropped from mlstOfSessionConfiguration. InitializeSessions indexes it by the
        // connection's SessionIndex.
        List<System.Boolean> mObjListPromptReconnects = new List<bool>();

        // Counts consecutive failed connection attempts per session. InitializeSessions compares
        // it with Constants.MAX_RETRIES. It is reset to 0 on a successful connect, on the
        // Reconnect button, and by the receiver when the network returns. It is static for the
        // receiver's sake and stays null until StartSessions creates it.
        static List<int> miRetryAttempts;
        public int reconnectingSessionIndex = 0;
       
        // Shared by every session thread. Once it is true, each thread's loop ends after its
        // current Connect call. Pressing Reconnect sets it back to false.
        private Boolean mbExitThread = false;

        // Status-icon images, loaded once in OnCreate and reused by the reconnect blink and the
        // state-change handler. Dispose sets them to null.
        ImageSource mObjRedImage, mObjYellowImage, mObjGreenImage;

        // Manual-reset event that a session thread blocks on after it has shown the reconnect
        // prompt. The Reconnect button sets it, and the woken thread resets it so the next prompt
        // blocks again.
        ManualResetEvent mobjWaitForPromptStatus = new ManualResetEvent(false);

        // Scanner prefix and suffix per session, indexed by position in m_ListOfSessions. Each
        // filled entry is the single character from ConvertHexToAscii, or the empty or null value
        // it returned unchanged. Slots past the session count stay null.
        private string[] prefix = new string[Constants.MAX_SESSIONS];
        private string[] suffix = new string[Constants.MAX_SESSIONS];
        // One scanner settings dictionary per session, built in OnCreate and handed to
        // ScanningSDK. It maps SettingKeys names to values, and slots past the session count stay
        // null.
        Dictionary<string, object>[] settings = new Dictionary<string, object>[Constants.MAX_SESSIONS];

        // Launch flags read from the intent extras by LauncheIntegration and OnPostResume.
        // Bundle.GetBoolean returns false for a key that is missing.
        public bool m_IsAdminLoggedIn;
        public bool m_bSingleUserMode;
        public bool m_bSingleAppMode;
	    // True when the activity was started or re-entered with launcher extras. FullScreenMode
	    // does nothing while it is true, and OnPrepareOptionsMenu uses it to decide whether to
	    // show the Logout item.
	    public bool m_bIsLaunchedFromLauncher = false;
        Android.Content.Intent m_objIntent;

        public AutoResetEvent m_SendAndProcess;

        // Name of the data editor plugin from the configuration, passed to ScanningSDK. It stays
        // null when there are no sessions.
        private string DataEditorPlugin;
        // Flips on each reconnection-timer tick so the status icon alternates between red and
        // yellow.
        private bool mbStateToggle = false;

        // Maps each session thread's ManagedThreadId to its connection. CleanUpTheSessionThreads
        // uses it to find the connection to disconnect for each thread.
        public Dictionary<int, TelnetConnection> telnetConnectionPair = new Dictionary<int, TelnetConnection>();
        // Scan code compared against KeyEvent.ScanCode. In the FieldExit test it must appear
        // together with key code SCAN_CODE_KEY_F20.
        private const int SCAN_CODE_KEY_Fld_Exit = 174;
        private const int SCAN_CODE_KEY_F13 = 183; // scan code for F13 key
        private const int SCAN_CODE_KEY_F14 = 184; // scan code for F14 key
        private const int SCAN_CODE_KEY_F15 = 185; // scan code for F15 key
        private const int SCAN_CODE_KEY_F16 = 186; // scan code for F16 key
        private const int SCAN_CODE_KEY_F17 = 187; // scan code for F17 key
        private const int SCAN_CODE_KEY_F18 = 188; // scan code for F18 key
        private const int SCAN_CODE_KEY_F19 = 189; // scan code for F19 key
        private const int SCAN_CODE_KEY_F20 = 190; // scan code for F20 key
        private const int SCAN_CODE_KEY_F21 = 191; // scan code for F21 key
        private const int SCAN_CODE_KEY_F22 = 192; // scan code for F22 key
        private const int SCAN_CODE_KEY_F23 = 193; // scan code for F23 key
        private const int SCAN_CODE_KEY_F24 = 194; // scan code for F24 key
        // Scan code of the physical NewLine key. HandleKeyPress requires both this scan code and
        // NEWLN_PHYSICAL_KEY as the key code.
        private const int SCAN_CODE_NEWLN_PHYSICAL_KEY = 96; // scan code for NEWLN physical key
        // Key codes for model-specific hardware keys. They are not const because OnCreate sets
        // them all to -1 on devices outside the supported models. Android key codes are never
        // negative, so -1 can never match and these branches in HandleKeyPress are switched off.
        private int NEWLN_PHYSICAL_KEY = 160;
        private int FUNCTION_KEY_F13 = 190;
        private int FUNCTION_KEY_F14 = 191;
        private int FUNCTION_KEY_F15 = 192;
        private int FUNCTION_KEY_F16 = 193;
        private int FUNCTION_KEY_F17 = 194;
        private int FUNCTION_KEY_F18 = 195;
        private int FUNCTION_KEY_F19 = 196;
        private int FUNCTION_KEY_F20 = 197;
        private int FUNCTION_KEY_F21 = 198;
        private int FUNCTION_KEY_F22 = 199;
        private int FUNCTION_KEY_F23 = 200;
        private int FUNCTION_KEY_F24 = 201;
        private int FLDEX_KEY = 673;
        private int FLDPLUS_KEY = 157;
        private int FLDMINUS_KEY = 156;
        private int ATTN_KEY = 83;
        private int INSERT_KEY = 124;
        private int DELET_KEY = 112;
        private int ROLLUP_KEY = 106;
        private int ROLLDOWN_KEY = 107;
        private int CLEAR_KEY = 28;
        private int RESET_KEY = 266;
        private int HELP_KEY = 259;
        private int EOF_KEY = 121;
        // Key and scan code pairs for Alt chords. Each chord is accepted only when Alt is held,
        // Utilities.IsCX75Device() is true, and both the key code and the scan code match.
        private int CX75_EEOF_KEYCODE = 33; // Key Code for Erase End of Field ALT + E
        private int CX75_EEOF_SCANCODE = 18; // Scan Code for Erase End of Field ALT + E
        private int CX75_NEWLN_KEYCODE = 11; // Key Code for New Line ALT + 0 (Zero)
        private int CX75_NEWLN_SCANCODE = 5; // Scan Code for New Line ALT + 0 (Zero)
        private int CX75_HELP_KEYCODE = 36; // Key Code for Help ALT + H
        private int CX75_HELP_SCANCODE = 35; // Scan Code for Help ALT + H
        private int CX75_FLDMINUS_KEYCODE = 47; // Key Code for Field Minus ALT + M
        private int CX75_FLDMINUS_SCANCODE = 31; // Scan Code for Field Minus ALT + M
        private int CX75_FLDPLUS_KEYCODE = 54; // Key Code for Field Plus ALT + Z
        private int CX75_FLDPLUS_SCANCODE = 44; // Scan Code for Field Plus ALT + Z
        private int CX75_ROLLUP_KEYCODE = 49; // Key Code for Roll Up ALT + X
        private int CX75_ROLLUP_SCANCODE = 22; // Scan Code for Roll Up ALT + X
        private int CX75_ROLLDOWN_KEYCODE = 42; // Key Code for Roll Down ALT + C
        private int CX75_ROLLDOWN_SCANCODE = 49; // Scan Code for Roll Down ALT + C

        // Static per-session flag for "currently retrying". StartSessions appends one entry per
        // session in mlstOfSessionConfiguration. OnCreate clears it first because static lists
        // outlive an activity instance within the same process.
        private static List<bool> m_isReconnecting = new List<bool>();

        // The on-screen Ctl button while it is latched, or null when no Ctl is pending. The next
        // button press combines with it through CtrlKeyPressed.
        public Button controlButton;
        // The keyboard's normal text color, taken from Button32 after LoadApplication.
        // onButtonClicked compares against it to tell whether Ctl is latched, and uses it to
        // restore the button.
        public Color TextColor_CustomKeyboard;
        // Set when a hardware key arrives with Ctrl held. The next character key is then routed
        // through CtrlKeyPressed, which clears the flag.
        public bool isCntrlPressed = false;
        // One event shared by every connection's parameters. The SSH dialog's OK handler sets it
        // once the credentials entered are accepted.
        System.Threading.AutoResetEvent m_ShowSSHLoginAndProceed = new System.Threading.AutoResetEvent(false);
        // Copy of the full-screen setting from the configuration. FullScreenMode checks it before
        // changing any window flags.
        bool mFSmode = false;

        // Set to true only on a confirmed exit. InitializeSessions then ends its loop instead of
        // retrying, and StopReconnectTimer stops the timer unconditionally.
        private bool m_bExitTE = false;
        // Records whether the pending SSH prompt uses a private key. RunSSHLogin sets it on the UI
        // thread just before the dialog is built.
        bool m_bIsPrivateKeyEnable = false;
        AlertDialog SSHdialog;
        // Set to true when the OK button rejects the input. Dialog_DismissEvent then shows the
        // dialog again, so the user cannot leave the prompt with empty fields.
        bool bCanCancel = false;
        EditText userNameBox, passwordBox;
        public static string isProvisionTurnedON;

        // Gives other code read access to the static App built in OnCreate.
        public App ApplicationObj
        {
            get
            {
                return m_objApp;
            }
        }

        // Listens for connectivity broadcasts. OnCreate registers an instance at runtime with a
        // matching filter.
        [IntentFilter(new[] { Android.Net.ConnectivityManager.ConnectivityAction })]
        public class NetworkChangeReceiver : BroadcastReceiver
        {
            // Applies network changes to every session slot. When a network is up, each session is
            // marked as reconnecting and its retry count is reset. When the broadcast reports no
            // connectivity, reconnecting is cleared and the status shows "No Network".
            public override void OnReceive(Android.Content.Context context, Intent intent)
            {
                Log.Debug(TAG, "Received Intent : " + intent.Action);

                // ActiveNetworkInfo is null when no network is active, so the first block runs
                // only when some network is connected or connecting.
                var ni = ((Android.Net.ConnectivityManager)context.GetSystemService(ConnectivityService)).ActiveNetworkInfo;
                if (ni != null && ni.IsConnectedOrConnecting)
                {
                    Log.Debug(TAG, "There's new network connectivity");
                    // Loops to Constants.MAX_SESSIONS rather than the real session count. Indexes
                    // past the end of the static lists, or a null list before StartSessions has
                    // run, throw inside the try and are only logged.
                    for (int iSessionCount = 0; iSessionCount < Constants.MAX_SESSIONS; iSessionCount++)
                    {
                        try
                        {
                            // With the counter back at 0, InitializeSessions again gets the full
                            // Constants.MAX_RETRIES automatic retries for this session instead of
                            // going straight to the prompt.
                            m_isReconnecting[iSessionCount] = true;
                            miRetryAttempts[iSessionCount] = 0;
                        }
                        catch (Exception ex)
                        {
                            Log.Error(TAG, ex.Message);
                        }
                    }
                }
                // Checked separately rather than as an else, so a broadcast is handled by
                // whichever of the two blocks its data matches.
                if (intent.GetBooleanExtra(Android.Net.ConnectivityManager.ExtraNoConnectivity, false))
                {
                    Log.Debug(TAG, "There's no network connectivity");
                    for (int iSessionCount = 0; iSessionCount < Constants.MAX_SESSIONS; iSessionCount++)
                    {
                        try
                        {
                            m_isReconnecting[iSessionCount] = false;
                            // Sets the session's retry count to 4, together with clearing its
                            // reconnecting flag.
                            miRetryAttempts[iSessionCount] = 4;
                            // A receiver registered with RegisterReceiver runs OnReceive on the
                            // main thread, so the Forms controls are updated directly here. The
                            // update repeats once per session index.
                            m_objApp.ConnectionIcon.Source = ImageSource.FromFile("Red.png");
                            m_objApp.ConnectionStatus.Text = "No Network";
                        }
                        catch (Exception ex)
                        {
                            Log.Error(TAG, ex.Message);
                        }
                    }
                }

            }
        }
        // Called when the running activity is handed a new intent. Marking the activity as
        // launcher-started stops FullScreenMode from hiding the system bars. The intent is kept so
        // OnPostResume can read its extras.
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            m_bIsLaunchedFromLauncher = true;
            m_objIntent = intent;
        }

        // Re-reads the launcher flags from the intent saved by OnNewIntent. On a first launch that
        // field is still null, and LauncheIntegration in OnCreate reads the startup intent
        // instead.
        protected override void OnPostResume()
        {
            base.OnPostResume();
            Logger.WriteToLog("OnPostResume Start:");
			if (m_objIntent != null && m_objIntent.Extras != null)
			{
				Bundle bundle = m_objIntent.Extras;
				if (bundle != null)
				{
                    // The alert is posted to the UI thread and does not block. The flags below are
                    // read straight away, not after the alert is closed.
                    RunOnUiThread(() =>
                    {
                        AlertDialog.Builder alertBox = new AlertDialog.Builder(this);
                        alertBox.SetTitle(Resource.String.permission_error);
                        alertBox.SetMessage("dssdsdgf");
                        alertBox.SetNegativeButton(Resource.String.ok, (senderAlert, args) =>
                        {
                            alertBox = null;
                        });
                        alertBox.Create().Show();
                    });
                    m_IsAdminLoggedIn = bundle.GetBoolean("isAdminLoggedIn");
					Log.Info("OnNewIntent", "Extra: mIsAdminLoggedIn: " + m_IsAdminLoggedIn);

					m_bSingleUserMode = bundle.GetBoolean("mSingleUserMode");
					Log.Info("OnNewIntent", "Extra: mSingleUserMode: " + m_bSingleUserMode);

					m_bSingleAppMode = bundle.GetBoolean("mSingleAppMode");
					Log.Info("OnNewIntent", "Extra: mSingleAppMode: " + m_bSingleAppMode);
				}
			}

            Logger.WriteToLog("OnPostResume End:");
        }

        // Hides the status and navigation bars when full screen is enabled in the configuration
        // and the activity was not opened by the launcher. It runs again on resume, pause, menu
        // preparation and dialog cancels to restore the mode after system UI has shown.
        private void FullScreenMode()
        {
            if (mFSmode && !m_bIsLaunchedFromLauncher)
            {
                this.Window.AddFlags(WindowManagerFlags.Fullscreen);
                View decorView = Window.DecorView;
                // ORs the flags into the current visibility value, so flags that are already set
                // stay set. Immersive keeps the navigation bar hidden until the user swipes it in.
                int uiOptions = (int)decorView.SystemUiVisibility;
                uiOptions |= (int)Android.Views.SystemUiFlags.HideNavigation;
                uiOptions |= (int)Android.Views.SystemUiFlags.LayoutHideNavigation;
                uiOptions |= (int)Android.Views.SystemUiFlags.Immersive;
                decorView.SystemUiVisibility = (StatusBarVisibility)uiOptions;
            }
        }

        // Builds the whole runtime in a fixed order. It sets up Forms, requests permissions,
        // adjusts device-specific keys, builds the App and its configuration, creates scanner
        // settings per session, registers the network receiver, creates the scanner, loads the UI,
        // wires the buttons, starts the IP poll timer, starts the session threads and prepares the
        // alert sound. An exception at any step is only logged, and every later step is skipped.
        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            Xamarin.Forms.Forms.Init(this, bundle);
            // The permission request is asynchronous. OnCreate continues at once, and the outcome
            // arrives later in OnRequestPermissionsResult.
            RequestPermissions(RUNTIME_PERMISSIONS, HWVERIFY_PERMISSION_REQUEST);

            try
            {
                Log.Info(TAG, "Device Model : " + Android.OS.Build.Model);
                mContext = this;
                // Devices whose model name contains neither of the two strings lose every
                // model-specific hardware key mapping. The -1 values keep those key codes from
                // being treated as special keys in HandleKeyPress.
                if (!Android.OS.Build.Model.Contains("CK65")
                        && !Android.OS.Build.Model.Contains("VM1A"))
                {
                    NEWLN_PHYSICAL_KEY = FUNCTION_KEY_F13 = FUNCTION_KEY_F14 = FUNCTION_KEY_F15 = FUNCTION_KEY_F16 = FUNCTION_KEY_F17 =
                       FUNCTION_KEY_F18 = FUNCTION_KEY_F19 =
                    FUNCTION_KEY_F20 = FUNCTION_KEY_F21 = FUNCTION_KEY_F22 = FUNCTION_KEY_F23 = FUNCTION_KEY_F24
                    = FLDEX_KEY = FLDPLUS_KEY = FLDMINUS_KEY = ATTN_KEY = INSERT_KEY = DELET_KEY = ROLLUP_KEY
                    = ROLLDOWN_KEY = CLEAR_KEY = RESET_KEY = HELP_KEY = EOF_KEY = -1;
                }

                // Restores the Delete key code for devices matched by Utilities.IsCX75Device(),
                // after the block above may have set it to -1.
                if (Utilities.IsCX75Device())
                {
                    DELET_KEY = 112;
                }

                mFSmode = false;
                // Reads the launcher extras before the full-screen decision below, because that
                // decision depends on m_bIsLaunchedFromLauncher.
                LauncheIntegration();
                m_objApp = new App();
                // Clears the static flags left by an earlier activity instance, so StartSessions
                // can append exactly one flag per session.
                m_isReconnecting.Clear();
                m_bExitTE = false;
                m_objApp.m_genericDict = new System.Collections.Generic.Dictionary<int, object>();
                SharedVirtualTerminal.UpdateAppObject();
                DependencyService.Get<ITEConfigReader>().CreateFolderStructure();

                // All configuration-driven setup, including the scanner settings, is skipped when
                // the configuration reader is null. The scanner is then created with empty arrays.
                if (App.m_objConfigReader != null)
                {
                    mFSmode = m_objApp.TEConfigReader.EnableFullScreenMode;
                    if (mFSmode && !m_bIsLaunchedFromLauncher)
                    {
                        m_objApp.fullScreen.Icon = "fullscreen.png";
                        // Tapping the toolbar full-screen item re-applies the hidden system bars.
                        m_objApp.fullScreen.Clicked += FullScreen;
                        FullScreenMode();
                    }
                    if (m_objApp.TEConfigReader.ScreenWake)
                    {
                        this.Window.AddFlags(WindowManagerFlags.KeepScreenOn);
                    }
                    SetOrientationOfTE();
                    // Fills prefix, suffix and settings at the same index as the session in
                    // m_ListOfSessions. These arrays hold Constants.MAX_SESSIONS slots, so a
                    // longer session list throws here and the rest of OnCreate is abandoned.
                    if (m_objApp.TEConfigReader.m_ListOfSessions.Count > 0)
                    {
                        // This reader instance is used here only for its SettingKeys and
                        // SettingValues names. It is never opened for scanning.
                        BarcodeReader objBarCodeReader = new BarcodeReader(null, Android.App.Application.Context);
                        DataEditorPlugin = m_objApp.TEConfigReader.DataEditorPlugin;
                        for (int iIndex = 0; iIndex < m_objApp.TEConfigReader.m_ListOfSessions.Count; iIndex++)
                        {
                            // Each side is reduced to one character by ConvertHexToAscii, which
                            // reads the last two hex digits of the configured value.
                            prefix[iIndex] = ConvertHexToAscii(m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_prefix);
                            suffix[iIndex] = ConvertHexToAscii(m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_suffix);

                            // A fresh dictionary per session. Dictionary.Add throws on a duplicate
                            // key, so each setting key may be added only once per session.
                            settings[iIndex] = new Dictionary<string, object>();

                            // The AIM symbology prefix key is added only when enabled. Otherwise
                            // the key is absent and the scanner keeps its own default.
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_SymbologyPrefix)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.DataProcessorSymbologyPrefix, objBarCodeReader.SettingValues.DataProcessorSymbologyPrefix_AIM);
                            }

                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcAEnable, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCAEnabled);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcAAddendaRequiredEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCAAddendRequired);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcAAddendaSeparatorEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCAAddendSeparator);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcACheckDigitTransmitEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCACheckDigitTransmit);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcAFiveCharAddendaEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCAFiveCharAddend);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcANumberSystemTransmitEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCANumberSystemTransmit);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcATranslateEan13, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCATranslateEan13);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcATwoCharAddendaEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCATwoCharAddend);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcEEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCEEnabled);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcEAddendaRequiredEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCEAddendaRequired);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcEAddendaSeparatorEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCEAddendaSeparator);
                            // UPC-E1 is always enabled, whatever the configuration says.
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcE1Enabled, true);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcECheckDigitTransmitEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCECheckDigitTransmit);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcEExpandToUpcA, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCEExpandToUPCA);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcEFiveCharAddendaEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCEFiveCharAddend);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcENumberSystemTransmitEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCENumberSystemTransmit);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.UpcETwoCharAddendaEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_UPCETwoCharAddend);

                            // 1D
                            // Standard 25
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Standard25Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Standard25Enabled);
                            // Length limits are added only when greater than 0. A configured 0
                            // leaves the key out and keeps the scanner default instead of sending
                            // a zero limit.
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Standard25MaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Standard25MaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Standard25MaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Standard25MinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Standard25MinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Standard25MinimumLength);
                            }

                            // Interleaved 25
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Interleaved25Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Interleaved25Enabled);
                            // Config value 1 maps to check, 2 to check-and-strip, and any other
                            // value, including 0, to no check. Codabar and Code 39 below use the
                            // same scheme.
                            switch (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Interleaved25CheckDigitMode)
                            {
                                case 1:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Interleaved25CheckDigitMode,
                                        objBarCodeReader.SettingValues.Interleaved25CheckDigitMode_Check);
                                    break;
                                case 2:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Interleaved25CheckDigitMode,
                                        objBarCodeReader.SettingValues.Interleaved25CheckDigitMode_CheckAndStrip);
                                    break;
                                default:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Interleaved25CheckDigitMode,
                                        objBarCodeReader.SettingValues.Interleaved25CheckDigitMode_NoCheck);
                                    break;
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Interleaved25MinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Interleaved25MinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Interleaved25MinimumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Interleaved25MaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Interleaved25MaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Interleaved25MaximumLength);
                            }
                            //EAN 13
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean13Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean13Enabled);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean13AddendaRequiredEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean13AddendaRequired);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean13AddendaSeparatorEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean13AddendaSeparator);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean13CheckDigitTransmitEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean13CheckDigitTransmit);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean13FiveCharAddendaEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean13FiveCharAddend);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean13TwoCharAddendaEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean13TwoCharAddend);

                            //EAN 8
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean8Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean8Enabled);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean8AddendaRequiredEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean8AddendaRequired);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean8AddendaSeparatorEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean8AddendaSeparator);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean8CheckDigitTransmitEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean8CheckDigitTransmit);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean8FiveCharAddendaEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean8FiveCharAddend);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Ean8TwoCharAddendaEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Ean8TwoCharAddend);

                            // Code 93
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Code93Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code93Enabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code93MaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Code93MaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code93MaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code93MinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Code93MinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code93MinimumLength);
                            }

                            // Code 39
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39Enabled);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39Base32Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39Base32);
                            switch (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39CheckDigitMode)
                            {
                                case 1:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39CheckDigitMode,
                                        objBarCodeReader.SettingValues.Code39CheckDigitMode_Check);
                                    break;
                                case 2:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39CheckDigitMode,
                                        objBarCodeReader.SettingValues.Code39CheckDigitMode_CheckAndStrip);
                                    break;
                                default:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39CheckDigitMode,
                                        objBarCodeReader.SettingValues.Code39CheckDigitMode_NoCheck);
                                    break;
                            }
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39FullAsciiEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39FullAscii);

                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39MaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39MaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39MaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39MinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39MinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39MinimumLength);
                            }
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Code39StartStopTransmitEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code39StartStopTransmit);

                            // Code 128
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Code128Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code128Enabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code128MaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Code128MaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code128MaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code128MinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Code128MinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code128MinimumLength);
                            }
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Isbt128Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Isbt128Enabled);

                            // Code 11
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Code11Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code11Enabled);
                            // Code 11 uses its own scheme. 1 is single-digit check and strip, 2 is
                            // double-digit check, 3 is double-digit check and strip, and any other
                            // value is single-digit check.
                            switch (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code11CheckDigitMode)
                            {
                                case 1:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Code11CheckDigitMode,
                                        objBarCodeReader.SettingValues.Code11CheckDigitMode_SingleDigitCheckAndStrip);
                                    break;
                                case 2:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Code11CheckDigitMode,
                                        objBarCodeReader.SettingValues.Code11CheckDigitMode_DoubleDigitCheck);
                                    break;
                                case 3:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Code11CheckDigitMode,
                                        objBarCodeReader.SettingValues.Code11CheckDigitMode_DoubleDigitCheckAndStrip);
                                    break;
                                default:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.Code11CheckDigitMode,
                                        objBarCodeReader.SettingValues.Code11CheckDigitMode_SingleDigitCheck);
                                    break;
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code11MaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Code11MaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code11MaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code11MinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Code11MinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_Code11MinimumLength);
                            }

                            // Codabar
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.CodabarEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodabarEnabled);
                            switch (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodabarCheckDigitMode)
                            {
                                case 1:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.CodabarCheckDigitMode,
                                        objBarCodeReader.SettingValues.CodabarCheckDigitMode_Check);
                                    break;
                                case 2:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.CodabarCheckDigitMode,
                                        objBarCodeReader.SettingValues.CodabarCheckDigitMode_CheckAndStrip);
                                    break;
                                default:
                                    settings[iIndex].Add(objBarCodeReader.SettingKeys.CodabarCheckDigitMode,
                                        objBarCodeReader.SettingValues.CodabarCheckDigitMode_NoCheck);
                                    break;
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodabarMaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.CodabarMaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodabarMaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodabarMinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.CodabarMinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodabarMinimumLength);
                            }
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.CodabarConcatEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodabarConcat);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.CodabarStartStopTransmitEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodabarStartStopTransmit);

                            // Symbologies
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.Gs1128Enabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GS1128Enabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GS1128MaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Gs1128MaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GS1128MaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GS1128MinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.Gs1128MinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GS1128MinimumLength);
                            }

                            settings[iIndex].Add(objBarCodeReader.SettingKeys.QrCodeEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_QRCodeEnabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_QRCodeMaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.QrCodeMaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_QRCodeMaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_QRCodeMinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.QrCodeMinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_QRCodeMinimumLength);
                            }

                            settings[iIndex].Add(objBarCodeReader.SettingKeys.CodablockAEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockAEnabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockAMaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.CodablockAMaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockAMaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockAMinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.CodablockAMinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockAMinimumLength);
                            }

                            settings[iIndex].Add(objBarCodeReader.SettingKeys.CodablockFEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockFEnabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockFMaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.CodablockFMaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockFMaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockFMinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.CodablockFMinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CodaBlockFMinimumLength);
                            }

                            settings[iIndex].Add(objBarCodeReader.SettingKeys.GridMatrixEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GridMatrixEnabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GridMatrixMaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.GridMatrixMaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GridMatrixMaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GridMatrixMinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.GridMatrixMinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_GridMatrixMinimumLength);
                            }

                            settings[iIndex].Add(objBarCodeReader.SettingKeys.DatamatrixEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DataMatrixEnabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DataMatrixMaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.DatamatrixMaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DataMatrixMaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DataMatrixMinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.DatamatrixMinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DataMatrixMinimumLength);
                            }

                            settings[iIndex].Add(objBarCodeReader.SettingKeys.RssEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_RSSEnabled);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.RssExpandedEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_RSSExpandEnabled);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.RssLimitedEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_RSSLimitEnabled);
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_RSSExpandMaximumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.RssExpandedMaximumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_RSSExpandMaximumLength);
                            }
                            if (m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_RSSExpandMinimumLength > 0)
                            {
                                settings[iIndex].Add(objBarCodeReader.SettingKeys.RssExpandedMinimumLength, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_RSSExpandMinimumLength);
                            }

                            // Imager Specific Settings
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.CenterDecodeEnabled, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_CenterDecodeEnabled);
                            // The decode-window edges and center decode are always added, with no
                            // greater-than-zero test.
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.DecodeWindowBottom, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DecodeWindowBottom);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.DecodeWindowLeft, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DecodeWindowLeft);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.DecodeWindowRight, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DecodeWindowRight);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.DecodeWindowTop, m_objApp.TEConfigReader.m_ListOfSessions[iIndex].m_BarcodeOptions.m_DecodeWindowTop);

                            // MicroPDF417 and MaxiCode are always enabled, with no configuration
                            // option.
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.MicroPdf417Enabled, true);
                            settings[iIndex].Add(objBarCodeReader.SettingKeys.MaxicodeEnabled, true);

                        }
                    }
                }

                // Manage Network Changes
                var filter = new IntentFilter(Android.Net.ConnectivityManager.ConnectivityAction);
                // Registered for the life of the activity. Connectivity broadcasts now update the
                // static reconnect flags and retry counters.
                RegisterReceiver(new NetworkChangeReceiver(), filter);


                // Barcode_BarcodeDataReady receives every decoded barcode. The per-session arrays
                // let OnActiveSessionChanged later switch the scanner to another session's
                // settings by index.
                objScanningModule = new ScanningSDK(Barcode_BarcodeDataReady, prefix, suffix, settings,
                    DataEditorPlugin);

                // The App must be loaded before Button32's color is read and before StartSessions
                // writes to its status labels.
                LoadApplication(m_objApp);
                mObjRedImage = ImageSource.FromFile("Red.png");
                mObjYellowImage = ImageSource.FromFile("Yellow.png");
                mObjGreenImage = ImageSource.FromFile("Green.png");
                RegisterButtonClick();
                TextColor_CustomKeyboard = m_objApp.Button32.TextColor;
                // Runs a second time after the App is loaded. The result is the same because it
                // reads the same intent.
                LauncheIntegration();
                mobjConCheckTimer.Elapsed += new System.Timers.ElapsedEventHandler(mobjConnectionCheck_Elapsed);
                mobjConCheckTimer.Interval = 3000;
                mobjConCheckTimer.Start();
                // Started last among the connection steps, so the scanner, images and button
                // handlers already exist when the first connection state event arrives.
                StartSessions();
                Utilities.SetCurrentActivity(this);
                Utilities.SetCurrentContext(Android.App.Application.Context);
                PrepareMediaPlayer();
            }
            catch (Exception ex)
            {
                // Any failure in OnCreate is only logged, so the activity can stay on screen with
                // sessions, scanner or sound not set up.
                Logger.WriteToLog("OnCreate exception message:" + ex.Message);
            }
        }

        private void FullScreen(object sender, EventArgs e)
        {
            FullScreenMode();
        }
        // Calls SetUpLogger only if every entry in grantResults is Granted. An empty result array
        // leaves the flag true and also sets up the logger. Any denial shows a toast, and logging
        // stays off.
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {

            bool check = true;
            foreach (Permission grant in grantResults)
            {
                if (grant != Permission.Granted)
                {
                    check = false;
                }
            }
            if (check)
            {
                SetUpLogger();
            }
            else
            {
                Toast.MakeText(global::Android.App.Application.Context, "Some of the functionalities might not work properly due to lack of permissions", ToastLength.Short).Show();
            }
        }

        // Logging setup consists of creating the log folder, scanning the log files and enabling
        // writes, all done by RunMediaScannerForLogFile.
        public void SetUpLogger()
        {
            RunMediaScannerForLogFile();
        }
        // Makes sure the log folder exists under external storage. It then asks the media scanner
        // to index log.txt and log_backup.txt so they appear in the device's media store, and only
        // after that points Logger at the storage root and enables writing.
        void RunMediaScannerForLogFile()
        {
            try
            {
                string strLogPath1 = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "honeywell/ETE/log");
                Android.Content.Context context = Xamarin.Forms.Forms.Context;
                Directory.CreateDirectory(strLogPath1);
                string strLogFilePath = Path.Combine(strLogPath1, "log.txt");
                string[] toScan = { strLogFilePath };
                Android.Media.MediaScannerConnection.ScanFile(context, toScan, null, null);
                strLogFilePath = Path.Combine(strLogPath1, "log_backup.txt");
                toScan = new string[] { strLogFilePath };
                Android.Media.MediaScannerConnection.ScanFile(context, toScan, null, null);

                Logger.setLogPath(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath);
                Logger.writePermission = true;
            }
            catch (Exception ex)
            {
                // A storage access error is treated as provisioning mode being off and shows the
                // warning dialog. Other errors are logged, and file logging stays disabled because
                // writePermission is never set.
                if (ex is UnauthorizedAccessException || ex.Message.Contains("Access to the path/storage/emulated/0/honeywellis denied."))
                {
                    Log.Debug(TAG, "Provisioning Mode not turned ON");
                    Utilities.ShowWarningDialog(mContext);
                }
                else
                {
                    Logger.WriteToLog("Error on RunMediaScannerForLogFile " + ex.Message);
                }

            }
        }
        // Sets m_bIsLaunchedFromLauncher when the starting intent carries any of the three
        // launcher keys, then reads all three flags. A missing key reads as false.
        private void LauncheIntegration()
        {
            Bundle extras = Intent.Extras;
            if (extras != null)
            {
                if (extras.ContainsKey("isAdminLoggedIn") || (extras.ContainsKey("mSingleUserMode")) || (extras.ContainsKey("mSingleAppMode")))
                {
                    m_bIsLaunchedFromLauncher = true;
                    m_IsAdminLoggedIn = extras.GetBoolean("isAdminLoggedIn");
                    Log.Info("OnNewIntent", "Extra: mIsAdminLoggedIn: " + m_IsAdminLoggedIn);
                    m_bSingleUserMode = extras.GetBoolean("mSingleUserMode");
                    Log.Info("OnNewIntent", "Extra: mSingleUserMode: " + m_bSingleUserMode);
                    m_bSingleAppMode = extras.GetBoolean("mSingleAppMode");
                    Log.Info("OnNewIntent", "Extra: mSingleAppMode: " + m_bSingleAppMode);
                }
            }
        }
        // Turns a hex string into one character using only its last two characters. For example,
        // "41" and "0x41" both give 'A' (0x41 = 65). A null or empty input is returned unchanged.
        // An input of one character makes Substring throw.
        public string ConvertHexToAscii(string amble)
        {
            string total = string.Empty;
            if (!string.IsNullOrEmpty(amble))
            {
                char parsed = Convert.ToChar(Convert.ToUInt32(amble.Substring(amble.Length - 2, 2), 16));
                total += parsed;
            }
            else
            {
                return amble;
            }
            return total;
        }
        // Maps the configured orientation code: 1 is reverse landscape, 2 is landscape, 3 is
        // portrait, 4 is sensor landscape, and any other value lets the screen rotate freely.
        void SetOrientationOfTE()
        {
            switch(App.m_objConfigReader.GetOrientation)
            {
                case 1:
                    RequestedOrientation=ScreenOrientation.ReverseLandscape;
                    break;

                case 2:
                    RequestedOrientation = ScreenOrientation.Landscape;
                    break;

                case 3:
                    RequestedOrientation=ScreenOrientation.Portrait;
                    break;

                case 4:
                    RequestedOrientation=ScreenOrientation.SensorLandscape;
                    break;

                default: //Auto Rotate
                    RequestedOrientation = ScreenOrientation.Unspecified;
                    break;

            }

        }

        // Sends all 32 on-screen keyboard buttons to one handler. The handler tells them apart by
        // text and Id.
        private void RegisterButtonClick()
        {
            m_objApp.Button1.Clicked += onButtonClicked;
            m_objApp.Button2.Clicked += onButtonClicked;
            m_objApp.Button3.Clicked += onButtonClicked;
            m_objApp.Button4.Clicked += onButtonClicked;
            m_objApp.Button5.Clicked += onButtonClicked;
            m_objApp.Button6.Clicked += onButtonClicked;
            m_objApp.Button7.Clicked += onButtonClicked;
            m_objApp.Button8.Clicked += onButtonClicked;
            m_objApp.Button9.Clicked += onButtonClicked;
            m_objApp.Button10.Clicked += onButtonClicked;
            m_objApp.Button11.Clicked += onButtonClicked;
            m_objApp.Button12.Clicked += onButtonClicked;
            m_objApp.Button13.Clicked += onButtonClicked;
            m_objApp.Button14.Clicked += onButtonClicked;
            m_objApp.Button15.Clicked += onButtonClicked;
            m_objApp.Button16.Clicked += onButtonClicked;
            m_objApp.Button17.Clicked += onButtonClicked;
            m_objApp.Button18.Clicked += onButtonClicked;
            m_objApp.Button19.Clicked += onButtonClicked;
            m_objApp.Button20.Clicked += onButtonClicked;
            m_objApp.Button21.Clicked += onButtonClicked;
            m_objApp.Button22.Clicked += onButtonClicked;
            m_objApp.Button23.Clicked += onButtonClicked;
            m_objApp.Button24.Clicked += onButtonClicked;
            m_objApp.Button25.Clicked += onButtonClicked;
            m_objApp.Button26.Clicked += onButtonClicked;
            m_objApp.Button27.Clicked += onButtonClicked;
            m_objApp.Button28.Clicked += onButtonClicked;
            m_objApp.Button29.Clicked += onButtonClicked;
            m_objApp.Button30.Clicked += onButtonClicked;
            m_objApp.Button31.Clicked += onButtonClicked;
            m_objApp.Button32.Clicked += onButtonClicked;

        }
        // Mirrors RegisterButtonClick exactly. It is called on exit, before the session threads
        // are cleaned up.
        private void UnRegisterButtonClick()
        {
            m_objApp.Button1.Clicked -= onButtonClicked;
            m_objApp.Button2.Clicked -= onButtonClicked;
            m_objApp.Button3.Clicked -= onButtonClicked;
            m_objApp.Button4.Clicked -= onButtonClicked;
            m_objApp.Button5.Clicked -= onButtonClicked;
            m_objApp.Button6.Clicked -= onButtonClicked;
            m_objApp.Button7.Clicked -= onButtonClicked;
            m_objApp.Button8.Clicked -= onButtonClicked;
            m_objApp.Button9.Clicked -= onButtonClicked;
            m_objApp.Button10.Clicked -= onButtonClicked;
            m_objApp.Button11.Clicked -= onButtonClicked;
            m_objApp.Button12.Clicked -= onButtonClicked;
            m_objApp.Button13.Clicked -= onButtonClicked;
            m_objApp.Button14.Clicked -= onButtonClicked;
            m_objApp.Button15.Clicked -= onButtonClicked;
            m_objApp.Button16.Clicked -= onButtonClicked;
            m_objApp.Button17.Clicked -= onButtonClicked;
            m_objApp.Button18.Clicked -= onButtonClicked;
            m_objApp.Button19.Clicked -= onButtonClicked;
            m_objApp.Button20.Clicked -= onButtonClicked;
            m_objApp.Button21.Clicked -= onButtonClicked;
            m_objApp.Button22.Clicked -= onButtonClicked;
            m_objApp.Button23.Clicked -= onButtonClicked;
            m_objApp.Button24.Clicked -= onButtonClicked;
            m_objApp.Button25.Clicked -= onButtonClicked;
            m_objApp.Button26.Clicked -= onButtonClicked;
            m_objApp.Button27.Clicked -= onButtonClicked;
            m_objApp.Button28.Clicked -= onButtonClicked;
            m_objApp.Button29.Clicked -= onButtonClicked;
            m_objApp.Button30.Clicked -= onButtonClicked;
            m_objApp.Button31.Clicked -= onButtonClicked;
            m_objApp.Button32.Clicked -= onButtonClicked;

        }
        // The menu contents come from the Forms toolbar items, so only the base behaviour is kept,
        // and the menu is always shown.
        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            base.OnCreateOptionsMenu(menu);
            return true;
        }

        // Rebuilds the toolbar's Logout item every time the menu is prepared. On the About page
        // the item is only removed. Elsewhere it is removed, set up again and added back only in
        // the cases below.
        public override bool OnPrepareOptionsMenu(IMenu menu)
        {
            base.OnPrepareOptionsMenu(menu);
            if (m_objApp.m_basicAbout)
            {
                if (m_objApp.MainPage.ToolbarItems.Count > 0)
                {
                    m_objApp.MainPage.ToolbarItems.Remove(m_objApp.LogoutToolBar);
                }

                return true;
            }
            if (m_objApp != null)
            {
                // Removing before a possible Add keeps the item from appearing twice across
                // repeated menu preparations.
                m_objApp.MainPage.ToolbarItems.Remove(m_objApp.LogoutToolBar);
                m_objApp.LogoutToolBar.Order = ToolbarItemOrder.Secondary;
                m_objApp.LogoutToolBar.Priority = 3;
                // Unsubscribing before subscribing keeps exactly one click handler attached no
                // matter how often the menu is prepared.
                m_objApp.LogoutToolBar.Clicked -= LogoutToolBar_Clicked;
                m_objApp.LogoutToolBar.Clicked += LogoutToolBar_Clicked;
                String strText = "Logout";
                bool bSingleAppMode = DependencyService.Get<ITECommonHelper>().IsSingleAppMode();
                bool bSingleUserMode = DependencyService.Get<ITECommonHelper>().IsSingleUserMode();
                // The item is shown when the activity was not launcher-started, or when the device
                // is in single-app mode. In single-app mode it reads "SwitchUser" and passes
                // control back to the launcher instead of exiting.
                if (!m_bIsLaunchedFromLauncher || bSingleAppMode)
                {
                    if (bSingleAppMode)
                    {
                        strText = "SwitchUser";
                    }
                    m_objApp.LogoutToolBar.Text = strText;
                    m_objApp.MainPage.ToolbarItems.Add(m_objApp.LogoutToolBar);
                }
            }
            FullScreenMode();
            return true;
        }
        // Handles every on-screen key. "Ctl" toggles a latched Ctrl state that expires after 2
        // seconds. Any other key either combines with a latched Ctl, switches the keyboard page
        // for "<<" and ">>", or queues the key value mapped from the button Id.
        private void onButtonClicked(object sender, EventArgs e)
        {
            Button submit = sender as Button;
            string buttonId = submit.Id.ToString();
            string buttonText = submit.Text.ToString();
			App.isCntrlReleased = false;
            // Adds a handler each time a button is clicked. The timer only fires after Start,
            // which is called only for the Ctl button.
            mObjResetCtrlPressed.Elapsed += new ElapsedEventHandler(mObjResetCtrlPressed_Elapsed);
            mObjResetCtrlPressed.Interval = 2000;
            if (buttonText == "Ctl")
            {
                mObjResetCtrlPressed.Start();
                // The normal text color means Ctl is not latched yet, so the button is latched in
                // red and large type. Otherwise the second tap unlatches it.
                if (submit.TextColor == TextColor_CustomKeyboard)
                {
                    submit.TextColor = Color.Red;
                    submit.Font = Font.SystemFontOfSize(NamedSize.Large);
                    controlButton = submit;
                }
                else
                {
                    submit.TextColor = TextColor_CustomKeyboard;
                    submit.Font = Font.SystemFontOfSize(NamedSize.Default);
                    controlButton = null;
                }
            }
            else
            {
                // A pending Ctl consumes this key: the timeout is cancelled, the Ctl button is
                // restored, and the key's text is turned into a control character.
                if (controlButton != null)
                {
                    mObjResetCtrlPressed.Stop();
                    controlButton.TextColor = TextColor_CustomKeyboard;
                    controlButton.Font = Font.SystemFontOfSize(NamedSize.Default);
                    CtrlKeyPressed(buttonText);
                }
                else
                {
                    if (buttonText == "<<" || buttonText == ">>")
                    {
                        if (m_objApp.TEConfigReader.m_ListOfSessions.Count > 0)
                        {
                            // The layout switch uses the emulation type of the active session's
                            // first host. With no sessions configured, type 0 is passed.
                            int iEmulationType = (int)(m_objApp.TEConfigReader.m_ListOfSessions[m_objApp.ActiveSession].m_listHostInformation[0].m_Emulation);
                            m_objApp.UpdateKeyLayout(buttonText, iEmulationType);
                        }
                        else
                            m_objApp.UpdateKeyLayout(buttonText, 0);
                    }
                    else
                    {
                        // Ordinary keys send the value App maps to the button Id, not the visible
                        // text. The false flag marks this as key input, not scanned data.
                        QueueForKeyListener.Enqueue(m_objApp.GetValueForKey(buttonId), false);
                    }
                }

            }
        }
        // Turns a key label into a control character and queues it. Letters map to 1 to 26 (for
        // example 'C' = 67, minus 64 gives 3). Digits 1 to 4 map to 28 to 31, and 5 maps to 0.
        // Every other label queues nothing. The latched Ctrl state is always cleared afterwards.
        private void CtrlKeyPressed(string s)
        {
            string sOut = s;

            // Upper-casing lets a lowercase letter from a hardware key give the same code as the
            // on-screen capital.
            sOut = sOut.Trim().ToUpper();

            if (sOut.Length == 1)
            {
                int ascii = System.Text.Encoding.ASCII.GetBytes(sOut)[0];
                if (ascii >= (int)'A' && ascii <= (int)'Z')
                {
                    // For example, 'A' (65) becomes character 1 and 'Z' (90) becomes 26.
                    char c = System.Convert.ToChar(ascii - 64);
                    QueueForKeyListener.Enqueue(c.ToString(), false);
                }
                //for 1,2,3,4,5
                else if (ascii >= (int)'1' && ascii <= (int)'5')
                {

                    // '5' gives character 0, since ascii - ascii is 0.
                    if (ascii == (int)'5')
                    {
                        char c = System.Convert.ToChar(ascii - ascii);
                        QueueForKeyListener.Enqueue(c.ToString(), false);
                    }
                    else
                    {
                        // Subtracting 21 turns '1' (49) into 28 and '4' (52) into 31.
                        char c = System.Convert.ToChar(ascii - 21);
                        QueueForKeyListener.Enqueue(c.ToString(), false);
                    }

                }
            }
            controlButton = null;
			// Only Ctrl+J raises App.isCntrlReleased. onButtonClicked lowers the flag again on the
			// next on-screen key.
			if (sOut.Equals("J"))
			{
				App.isCntrlReleased = true;
			}
			isCntrlPressed = false;
        }
        // The toolbar item's current text decides the action. "SwitchUser" sends an intent to the
        // launcher, and anything else runs the App's exit path.
        private void LogoutToolBar_Clicked(object sender, EventArgs e)
        {
            if (m_objApp != null)
            {
                if (string.Compare(m_objApp.LogoutToolBar.Text, "SwitchUser") == 0)
                {
                    DependencyService.Get<ITECommonHelper>().SendIntentToLauncher();
                }
                else
                {
                    m_objApp.OnExitCall();
                }
            }
        }
        // Runs on each 500 ms tick, but only does anything while the active session is marked as
        // reconnecting. It shows the connecting status, may start auto-login again, and alternates
        // the status icon between red and yellow.
        void mobjReconnectionTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (m_isReconnecting[m_objApp.ActiveSession])
                {
                    m_objApp.ConnectionStatus.Text = GetString(Resource.String.connecting);
                    if (m_objApp.TEConfigReader != null && m_objApp.TEConfigReader.m_ListOfSessions.Count > 0)
                    {
                        m_objApp.TEConfigReader.m_ListOfSessions[m_objApp.ActiveSession].m_SessionStatus = GetString(Resource.String.session_reconnecting);
                        // Takes the auto-login entry at the active session's position in
                        // m_genericDict. StartSessions adds these entries in session order, one
                        // per started thread.
                        AutoLog objAutoLog = (AutoLog)m_objApp.m_genericDict.ElementAt(m_objApp.ActiveSession).Value;
                        // The script is run again only when it has content and nothing is left to
                        // send. A script already being replayed is left alone.
                        if (objAutoLog.HasDataInScript && objAutoLog.GetScriptDataSize() <= 0)
                        {
                            InitiateAutoLogin();
                        }

                    }

                    if (mbStateToggle)
                    {
                        mbStateToggle = false;
                        m_objApp.ConnectionIcon.Source = mObjRedImage;
                    }
                    else
                    {
                        mbStateToggle = true;
                        m_objApp.ConnectionIcon.Source = mObjYellowImage;
                    }
                }
            });

        }
        // Runs every 3 seconds on the UI thread. It shows the device IP while Wi-Fi is on, and
        // "Unknown" when Wi-Fi is off or the helper reports only the loopback address.
        void mobjConnectionCheck_Elapsed(object sender, ElapsedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                WifiManager wifii = (WifiManager)GetSystemService(Context.WifiService);
                if (wifii.IsWifiEnabled == true)
                {
                    string strTemp = "Device IP: " + DependencyService.Get<ITECommonHelper>().GetTerminalIPAddress();
                    strTemp = strTemp.Trim();
                    if (strTemp != "Device IP: 127.0.0.1")
                    {
                        m_objApp.TerminalIP.Text = strTemp;
                    }
                    else
                    {
                        m_objApp.TerminalIP.Text = "Device IP : Unknown";
                    }
                }
                else
                {
                    m_objApp.TerminalIP.Text = "Device IP : Unknown";
                }
            });
        }

        // Clears a Ctl latch that was not followed by another key within the interval. Setting
        // AutoReset keeps the timer firing every 2 seconds until onButtonClicked stops it, and
        // extra ticks find controlButton already null.
        void mObjResetCtrlPressed_Elapsed(object sender, ElapsedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                mObjResetCtrlPressed.AutoReset = true;
                if (controlButton != null)
                {
                    controlButton.TextColor = TextColor_CustomKeyboard;
                    controlButton.Font = Font.SystemFontOfSize(NamedSize.Default);
                    controlButton = null;
                }
            });
        }

        // Builds the connection side of every session. It filters out sessions without a first
        // host IP, builds connection parameters for each host, starts one InitializeSessions
        // thread per session that has addresses, and links that thread's connection to auto-login,
        // the input queue and active-session changes. It then selects session 0 and runs
        // auto-login. Any exception is logged and rethrown.
        public void StartSessions()
        {
            try
            {
                Logger.WriteToLog("StartSession Start:");
                m_SendAndProcess = new AutoResetEvent(false);
                // Subscribed once here. The timer itself starts only when a session thread begins
                // retrying.
                mobjReconnectionTimer.Elapsed += new ElapsedEventHandler(mobjReconnectionTimer_Elapsed);
                mobjReconnectionTimer.Interval = 500;
                TelnetConnectionParameters objConn = null;
                if (m_objApp.TEConfigReader != null)
                {
                    foreach (TEConfigReader.SessionConfiguration objSessionConfig in m_objApp.TEConfigReader.m_ListOfSessions)
                    {
                        // A session is kept only if its host list is non-null and the first host's
                        // IP is not blank. Indexes used later refer to this filtered order.
                        if (objSessionConfig.m_listHostInformation != null &&
                            !String.IsNullOrEmpty(objSessionConfig.m_listHostInformation[0].m_HostIP.Trim()))
                        {
                            mlstOfSessionConfiguration.Add(objSessionConfig);
                        }
                        // Added for every configured session, whether or not it passed the filter
                        // above.
                        mObjListPromptReconnects.Add(objSessionConfig.m__DisplayOptions.m_bPromptOnReconnect);
                    }
                    int iTotalSessions = mlstOfSessionConfiguration.Count;
                    mObjThreadList = new List<Thread>(iTotalSessions);
                    miRetryAttempts = new List<int>(iTotalSessions);

                    int iThreadCount = 0;
                    for (int iSessionCount = 0; iSessionCount < iTotalSessions; iSessionCount++)
                    {
                        TEConfigReader.SessionConfiguration objCurrentSession = mlstOfSessionConfiguration[iSessionCount];
                        List<String> lstOfHostIPAddress = new List<string>();
                        // Every host's IP goes into the address list given to the connection.
                        // objConn is rebuilt for each host, so the connection receives the
                        // parameters of the last host in this loop.
                        foreach (TEConfigReader.HostInformation objHostInformation in objCurrentSession.m_listHostInformation)
                        {
                            lstOfHostIPAddress.Add(objHostInformation.m_HostIP);
                            objConn = new TelnetConnectionParameters();
                            objConn.m_IPAddress = objHostInformation.m_HostIP;
                            // The connection layer calls RunSSHLogin when it needs credentials. It
                            // can continue once the shared m_ShowSSHLoginAndProceed event is set.
                            objConn.m_RunSSHLoginDelegate = new RunSSHLoginPrompt(RunSSHLogin);
                            objConn.m_AutoResetEvent = m_ShowSSHLoginAndProceed;
                            objConn.PortNumber = objHostInformation.m_PortNumber;
                            objConn.m_nLineMode = (int)objCurrentSession.m_VTAnsiOptions.m_VT220Mode;
                            objConn.m_bAllowLineMode = objCurrentSession.m_VTAnsiOptions.m_bAllowLineMode;
                            objConn.m_EmulationType = (int)objHostInformation.m_Emulation;
                            objConn.m_Is5250ColorsEnable = objCurrentSession.m_5250Options.m_enableColors;
                            objConn.GetBackSpaceIsDel = objCurrentSession.m_VTAnsiOptions.m_backspaceIsDel;
                            objConn.m_5250LockErrorMsg = objCurrentSession.m_5250Options.m_lockErrorMsg;
                            objConn.m_5250DestructiveBS = objCurrentSession.m_5250Options.m_destructiveBS;
                            if (objCurrentSession.m_5250Options.m_DeviceName != null)
                            {
                                // A non-null device name goes through the same token replacement
                                // as the answer-back string. A blank name becomes an empty string.
                                objConn.m_DeviceName = setDeviceName(objCurrentSession.m_5250Options.m_DeviceName);
                            }
                            objConn.m_IsFieldExitOnScanEnable = objCurrentSession.m_5250Options.m_FieldExitOnScan;
                            objConn.m_IsAutoEnterOnScanEnable = objCurrentSession.m_5250Options.m_AutoEnterOnScan;
                            objConn.m_IsAutoTabOnScanEnable = objCurrentSession.m_5250Options.m_AutoTabOnScan;
                            objConn.m_IsStreamOnScanEnable = objCurrentSession.m_5250Options.m_StreamOnScan;
                            objConn.m_IsScanLengthErrorEnable = objCurrentSession.m_5250Options.m_ScanLengthError;
                            objConn.m_bLocalEchoMode = objCurrentSession.m_VTAnsiOptions.m_bLocalEchoMode;
                            objConn.m_strTermSetup = objCurrentSession.m_VTAnsiOptions.m_strTerminalType;
                            // Expands %-tokens in the configured answer-back with this device's
                            // IP, MAC, serial and model. It also appends the value of the last
                            // recognised control tag.
                            objConn.m_strAnswerBack = setAnswerback(objCurrentSession.m_VTAnsiOptions.m_strAnswerBack);
                            Log.Info(TAG, "StartSessions : mlstOfSessionConfiguration[i].m_VTAnsiOptions.m_strAnswerBack : " + objCurrentSession.m_VTAnsiOptions.m_strAnswerBack);
                            Log.Info(TAG, "StartSessions : objConn.m_strAnswerBack : " + objConn.m_strAnswerBack);
                            // Reads prefix and suffix at the filtered session index, while
                            // OnCreate stored them at the index in m_ListOfSessions. The two agree
                            // when no session was filtered out.
                            objConn.Prefix = prefix[iSessionCount];
                            objConn.Suffix = suffix[iSessionCount];
                            objConn.m_Row = objCurrentSession.m_LCDParameter.m_ScreenRows;
                            objConn.m_Column = objCurrentSession.m_LCDParameter.m_ScreenColumns;
                            objConn.m_AutoAdvance = objCurrentSession.m_VTAnsiOptions.m_bAutoAdvance;
                            objConn.m_AutoTransmit = objCurrentSession.m_VTAnsiOptions.m_bAutoTransmit;
                            objConn.m_ProtocolType = (int)objHostInformation.m_Protocol;

                            if (objHostInformation.m_Protocol == TEConfigReader.PROTOCOL.SSH)
                            {
                                // SSH credentials and a key path are taken only for a host named
                                // exactly "Host A". Other SSH hosts keep empty credential fields
                                // and are not added to lstofConnectionParameters.
                                if (objHostInformation.m_HostName.Equals("Host A"))
                                {
                                    var objSshParameter = objHostInformation.m_SshParameter;
                                    objConn.m_UserName = objSshParameter.strUserName;
                                    objConn.m_Password = objSshParameter.strPassword;
                                    objConn.m_Passphrase = objSshParameter.strPassphrase;
                                    objConn.m_bIsSSH = true;
                                    objConn.m_PrivateKey = "";
                                    // A configured key file name is resolved under the SSH folder
                                    // in external storage. The file is not opened here, so a
                                    // missing file only shows up when the connection uses the key.
                                    if (objSshParameter.strPrivatekey.Trim() != "")
                                    {
                                        try
                                        {
                                            string folderPath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
                                            folderPath = Path.Combine(folderPath, "honeywell/ETE/SSH");

                                            string filePath = null;
                                            if (!String.IsNullOrEmpty(folderPath))
                                            {
                                                filePath = System.IO.Path.Combine(folderPath, objSshParameter.strPrivatekey);
                                                objConn.m_PrivateKey = filePath;
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            if (ex is UnauthorizedAccessException || ex.Message.Contains("Access to the path/storage/emulated/0/honeywellis denied."))
                                            {
                                                Debug.Debug(TAG, "Provisioning Mode not turned ON");
                                                Utilities.ShowWarningDialog(mContext);
                                            }
                                            else
                                            {
                                                Debug.Debug(TAG, ex.Message);
                                            }
                                        }
                                    }
                                    lstofConnectionParameters.Add(objConn);
                                }
                            }
                            else
                            {
                                // Non-SSH hosts get a separate parameter object holding only the
                                // IP for lstofConnectionParameters. The full set in objConn is
                                // what goes to the connection.
                                TelnetConnectionParameters objConn1 = new TelnetConnectionParameters();
                                objConn1.m_IPAddress = objHostInformation.m_HostIP;
                                lstofConnectionParameters.Add(objConn1);
                            }
                        }
                        // Every filtered session gets a retry counter starting at 0, including one
                        // that gets no thread below.
                        miRetryAttempts.Add(0);

                        // Sessions without addresses get no thread, so iThreadCount can fall
                        // behind iSessionCount.
                        if (lstOfHostIPAddress.Count > 0)
                        {
                            m_objApp.ConnectionStatus.Text = GetString(Resource.String.connecting);
                            mObjThreadList.Add(new Thread(InitializeSessions));
                            AutoResetEvent objEvent = new AutoResetEvent(false);
                            AutoResetEvent objReconnectEvent = new AutoResetEvent(false);
                            // The connection carries iSessionCount as its SessionIndex.
                            // InitializeSessions and OnConnectionStateChangedEvent use that index
                            // for every per-session list.
                            TelnetConnection objTelnetCon = new TelnetConnection(objConn, lstOfHostIPAddress, objEvent, iSessionCount);
                            mObjThreadList[iThreadCount].Start(objTelnetCon);
                            // ManagedThreadId is fixed once the thread object exists, so it is a
                            // stable key for both telnetConnectionPair and m_genericDict.
                            telnetConnectionPair.Add(mObjThreadList[iThreadCount].ManagedThreadId, objTelnetCon);

                            string strPath = GetAutoLoginPath(iSessionCount);
                            // Each session's auto-login script is read from the path
                            // GetAutoLoginPath resolves for its index.
                            AutoLog objAutoLog = new AutoLog(strPath, objTelnetCon, objConn.m_ProtocolType);
                            m_objApp.m_genericDict.Add(mObjThreadList[iThreadCount].ManagedThreadId, objAutoLog);

                            // objEvent becomes this session's input event in the key queue.
                            // objReconnectEvent is what a session thread that is not the active
                            // session blocks on before showing its reconnect prompt.
                            QueueForKeyListener.SetInputEventBySession(iSessionCount, objEvent);
                            QueueForKeyListener.m_SessionEventMap[iSessionCount] = objReconnectEvent;
                            // Each connection hears active-session changes directly from the App.
                            m_objApp.eventActiveSessionChanged += new ActiveSessionChanged(objTelnetCon.OnActiveSessionChanged);
                            iThreadCount++;
                        }
                        // Every filtered session starts out not waiting for its turn to prompt.
                        QueueForKeyListener.m_waitingSessions[iSessionCount] = false;
                        m_isReconnecting.Add(false);
                    }

                    // Subscribed after all connections, so on a session change the scanner and
                    // host label update after the connections have been told.
                    m_objApp.eventActiveSessionChanged += new ActiveSessionChanged(OnActiveSessionChanged);
                    if (mlstOfSessionConfiguration.Count > 0)
                        m_objApp.ActiveSession = 0;
                    // Runs once after all threads have started, so each session's script is
                    // checked and parsed at startup.
                    InitiateAutoLogin();
                }
                Logger.WriteToLog("StartSession End:");
            }
            catch (Exception ex)
            {
                Logger.WriteToLog("StartSession:" + ex.Message);
                throw ex;
            }
        }

        // Checks and parses the auto-login script of every started session. A parse failure turns
        // auto-login off for that session only and shows the error in a dialog. Other sessions are
        // still processed.
        public void InitiateAutoLogin()
        {
            foreach (KeyValuePair<int, object> entry in m_objApp.m_genericDict)
            {
                AutoLog objAutoLoginScript = (AutoLog)(entry.Value);
                objAutoLoginScript.AutoLoginFileExist = objAutoLoginScript.CheckAutoLoginFile();
                if (objAutoLoginScript.AutoLoginFileExist)
                {
                    try
                    {
                        objAutoLoginScript.ParseScriptFile();
                    }
                    catch (Exception ex)
                    {
                        {
                            Log.Error("EmulationDisplayScreen", ex.Message);
                            Logger.WriteToLog("InitiateAutoLogin:" + ex.Message);
                            // Marking the file as missing keeps the failed script from being used
                            // until the next successful check.
                            objAutoLoginScript.AutoLoginFileExist = false;
                            AlertDialog.Builder alertBox = null;
                            using (alertBox = new AlertDialog.Builder(Xamarin.Forms.Forms.Context))
                            {
                                alertBox.SetTitle(Resource.String.permission_error);
                                alertBox.SetMessage(ex.Message);
                                alertBox.SetIcon(Resource.Drawable.icon);
                                alertBox.SetPositiveButton("OK", (senderAlert, args) =>
                                {

                                    alertBox = null;
                                });
                                var dialog = alertBox.Create();
                                dialog.SetCanceledOnTouchOutside(false);
                                dialog.Show();
                            }
                        }
                    }
                }
            }
        }

        // Returns the session's own script path under the Scripts folder when that file exists,
        // and the shared autolog.scr path otherwise, whether or not that file exists. Returns an
        // empty string if building the path throws, for example when the index is outside
        // Constants.AUTO_LOGIN_FILE_SESSION.
        private string GetAutoLoginPath(int index)
        {
            try
            {
                string sFilePath = null;
                string folderPath = Path.Combine(Android.OS.Environment.ExternalStorageDirectory.AbsolutePath.ToString(), "honeywell/ETE/Scripts");
                if (!String.IsNullOrEmpty(folderPath))
                {
                    sFilePath = System.IO.Path.Combine(folderPath, Constants.AUTO_LOGIN_FILE_SESSION[index]);
                    if (!File.Exists(sFilePath))
                    {
                        sFilePath = System.IO.Path.Combine(folderPath, "autolog.scr");
                    }
                    return sFilePath;
                }
            }
            catch (Exception ex)
            {
                Log.Error("Autolog:CheckForAutoLoginFile", ex.Message);
            }
            return "";
        }

        // Switches the scanner to the new session's prefix, suffix and settings by index, then
        // updates the host label on the UI thread.
        void OnActiveSessionChanged(int iSessionIndex)
        {
            objScanningModule.UpdateScanValues(iSessionIndex);

            Device.BeginInvokeOnMainThread(() =>
            {
                m_objApp.HostIP.Text = GetHostIP(iSessionIndex);
            });
        }
        // Cuts the name to Constants.MAX_LIMIT_SESSION_NAME characters. For a limit L and a name
        // of L+4 characters, 4 characters are removed starting at index L. Shorter names are shown
        // unchanged.
        public void UpdateSessionText(string strSessionName)
        {
            if (strSessionName.Length > Constants.MAX_LIMIT_SESSION_NAME)
            {
                int nRemoveCount = strSessionName.Length - Constants.MAX_LIMIT_SESSION_NAME;
                strSessionName = strSessionName.Remove(Constants.MAX_LIMIT_SESSION_NAME, nRemoveCount);
            }
            m_objApp.EmulationText.Text = strSessionName;
        }

        // Thread body for one session. It connects repeatedly until exit or until the static
        // m_onFocusLost flag is set. After each disconnect it either retries automatically while
        // the retry count is under Constants.MAX_RETRIES, or, when prompting is on, waits its turn
        // and asks the user before connecting again.
        public void InitializeSessions(object objSession)
        {
            Logger.WriteToLog("InitializeSessions start:");
            try
            {
                TelnetConnection objTelnetCon = (TelnetConnection)objSession;
                // Only the thread of the session that is active at startup fills the host and name
                // labels.
                if (objTelnetCon.SessionIndex == m_objApp.ActiveSession)
                {
                    m_objApp.HostIP.Text = GetHostIP(objTelnetCon.SessionIndex);
                    UpdateSessionText(GetSessionName(objTelnetCon.SessionIndex));
                }
                // Start of the throttling window used by the prompt path below.
                objTelnetCon.m_datetime = DateTime.Now;
                while (mbExitThread == false && TelnetConnection.m_onFocusLost == false)
                {
                    // Subscribed around each Connect call only, so state events reach this
                    // activity just while this thread is connecting.
                    objTelnetCon.OnConnectionStateChangedEvent += OnConnectionStateChangedEvent;
                    objTelnetCon.Connect(m_objApp.ActiveSession);
                    objTelnetCon.OnConnectionStateChangedEvent -= OnConnectionStateChangedEvent;

                    // A confirmed exit sets the shared mbExitThread, which ends the loop of this
                    // thread and of every other session thread at their next check.
                    if (m_bExitTE)
                    {
                        mbExitThread = true;
                    }
                    else if (miRetryAttempts[objTelnetCon.SessionIndex] < Constants.MAX_RETRIES)
                    {
                        // Automatic retry: the session is marked as reconnecting and the blink
                        // timer starts, then the count goes up before the loop calls Connect again
                        // at once. With Constants.MAX_RETRIES = N, attempts 0 to N-1 take this
                        // branch.
                        m_isReconnecting[objTelnetCon.SessionIndex] = true;
                        mobjReconnectionTimer.Start();

                        miRetryAttempts[objTelnetCon.SessionIndex]++;
                    }
                    else if (mObjListPromptReconnects[objTelnetCon.SessionIndex])
                    {
                        // Once retries are used up and prompting is on, each prompt comes at least
                        // Constants.RETRY_INTERVAL ms after the last one. For example, with an
                        // interval of 5000 ms and 1200 ms gone, the thread sleeps 3800 ms. If
                        // prompting is off, no branch runs and Connect is called again without
                        // counting.
                        TimeSpan timeDiff = (DateTime.Now - objTelnetCon.m_datetime);
                        if (timeDiff.TotalMilliseconds < Constants.RETRY_INTERVAL)
                        {
                            Thread.Sleep(Constants.RETRY_INTERVAL - (int)timeDiff.TotalMilliseconds);
                            objTelnetCon.m_datetime = DateTime.Now;
                        }
                        // A session that is not active marks itself as waiting and blocks on its
                        // reconnect event until that event is set, so prompts appear only for the
                        // session the user is looking at.
                        if (m_objApp.ActiveSession != objTelnetCon.SessionIndex)
                        {
                            QueueForKeyListener.m_waitingSessions[objTelnetCon.SessionIndex] = true;
                            QueueForKeyListener.m_SessionEventMap[objTelnetCon.SessionIndex].WaitOne();
                        }

                        // The prompt itself is built on the UI thread. This thread goes on to
                        // block on mobjWaitForPromptStatus until Reconnect is pressed.
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            m_isReconnecting[objTelnetCon.SessionIndex] = false;
                            StopReconnectTimer();
                            m_objApp.ConnectionStatus.Text = GetString(Resource.String.disconnected);
                            m_objApp.TEConfigReader.m_ListOfSessions[objTelnetCon.SessionIndex].m_SessionStatus = GetString(Resource.String.disconnected);
                            m_objApp.ConnectionIcon.Source = mObjRedImage;
                            if (mObjListPromptReconnects[objTelnetCon.SessionIndex])
                            {
                                AlertDialog.Builder alertBox = new AlertDialog.Builder(this);
                                alertBox.SetTitle(Resource.String.sshm_connection_error);
                                // Reconnect resets the count, so the session gets a full set of
                                // automatic retries again, then releases the waiting thread.
                                alertBox.SetPositiveButton(Resource.String.text_reconnect, (senderAlert, args) =>
                                {
                                    miRetryAttempts[objTelnetCon.SessionIndex] = 0;
                                    mbExitThread = false;
                                    m_objApp.ConnectionStatus.Text = GetString(Resource.String.session_reconnecting);
                                    m_objApp.TEConfigReader.m_ListOfSessions[objTelnetCon.SessionIndex].m_SessionStatus = GetString(Resource.String.session_reconnecting);
                                    mobjWaitForPromptStatus.Set();
                                });
                                alertBox.SetCancelable(false);
                                Log.Info("InitializeSession", "IsFinishing Before");
                                // No dialog is shown while the activity is finishing. The thread
                                // then stays blocked on the prompt event.
                                if (!this.IsFinishing)
                                {

                                    Log.Info("InitializeSession", "IsFinishing");
                                    var dialog = alertBox.Create();
                                    dialog.SetCanceledOnTouchOutside(false);
                                    dialog.Show();
                                }
                            }
                        });
                        // A manual-reset event releases every waiter while it is set. A Reconnect
                        // press therefore releases every session thread waiting here at that
                        // moment, and Reset re-arms it for the next prompt.
                        mobjWaitForPromptStatus.WaitOne();
                        mobjWaitForPromptStatus.Reset();
                        objTelnetCon.m_datetime = DateTime.Now;
                    }
                }

                // Stops the blink timer when no session is reconnecting any more or exit is under
                // way.
                StopReconnectTimer();
                objTelnetCon = null;
            }
            catch (Exception ex)
            {
                // Storage access errors raised on this thread show the provisioning warning and
                // end the thread quietly. Other errors are logged and rethrown.
                if (ex is UnauthorizedAccessException || ex.Message.Contains("Access to the path/storage/emulated/0/honeywellis denied."))
                {
                    Debug.Debug(TAG, "Provisioning Mode not turned ON");
                    Utilities.ShowWarningDialog(mContext);
                }
                else
                {
                    Logger.WriteToLog("InitializeSessions:" + ex.Message);
                    throw ex;
                }
            }

        }
        // Stops the 500 ms timer when no session flag is set, or when exit has been confirmed. The
        // loop stops at the shorter of the configured list and the flag list, so a missing flag
        // counts as "not reconnecting".
        private void StopReconnectTimer()
        {
            Boolean bIsReconnecting = false;
            for (int iSessionCount = 0; iSessionCount < m_objApp.TEConfigReader.m_ListOfSessions.Count && iSessionCount < m_isReconnecting.Count; iSessionCount++)
            {
                if (m_isReconnecting[iSessionCount])
                {
                    bIsReconnecting = true;
                }
            }

            if (bIsReconnecting == false || m_bExitTE == true)
            {
                mobjReconnectionTimer.Stop();
            }
        }
        // Returns the display name for the emulation of the filtered session's first host. An
        // unknown type, or an index past the filtered list, gives an empty string.
        private string GetEmulationText(int iSessionIndex)
        {
            string strEmulationText = string.Empty;
            if (mlstOfSessionConfiguration.Count > iSessionIndex)
            {
                switch ((int)mlstOfSessionConfiguration[iSessionIndex].m_listHostInformation[0].m_Emulation)
                {
                    case (int)TEConfigReader.EMULATION.EMU_3270:
                        strEmulationText = GetString(Resource.String.emulation_ibm3270);
                        break;
                    case (int)TEConfigReader.EMULATION.EMU_5250:
                        strEmulationText = GetString(Resource.String.emulation_ibm5250);
                        break;
                    case (int)TEConfigReader.EMULATION.EMU_VT_ANSI:
                        strEmulationText = GetString(Resource.String.emulation_vt220);
                        break;
                    default:
                        strEmulationText = string.Empty;
                        break;
                }
            }
            return strEmulationText;

        }
        // Returns the first host's IP, or its host name when the IP is empty. An index past the
        // filtered list gives an empty string.
        private string GetHostIP(int iSessionIndex)
        {
            string strHostIP = string.Empty;
            if (mlstOfSessionConfiguration.Count > iSessionIndex)
            {
                strHostIP = mlstOfSessionConfiguration[iSessionIndex].m_listHostInformation[0].m_HostIP.ToString();
                if (string.IsNullOrEmpty(strHostIP))
                {
                    strHostIP = mlstOfSessionConfiguration[iSessionIndex].m_listHostInformation[0].m_HostName.ToString();
                }
            }
            return strHostIP;
        }
        // Returns the filtered session's name, or an empty string for an index past the list.
        private string GetSessionName(int iSessionIndex)
        {
            string strSessionName = string.Empty;
            if (mlstOfSessionConfiguration.Count > iSessionIndex)
            {
                strSessionName = mlstOfSessionConfiguration[iSessionIndex].m_SessionName.ToString();
            }
            return strSessionName;
        }
        // Returns the Wi-Fi MAC. Android reports 02:00:00:00:00:00 when the real address is
        // withheld, so in that case the hardware address of network interfaces named with "wlan"
        // is read instead.
        public string GetMacAdress()
        {
            WifiManager wifiManager = (WifiManager)GetSystemService(WifiService);
            string macAddr = wifiManager.ConnectionInfo.MacAddress;

            if (macAddr.Equals(@"02:00:00:00:00:00"))
            {
                // So the built in ones didn't work, lets try another way
                Java.Util.IEnumeration networkInterfaces =
                    Java.Net.NetworkInterface.NetworkInterfaces;

                // If several interfaces match, the last one with a readable address wins. If none
                // matches, the placeholder is returned.
                while (networkInterfaces.HasMoreElements)
                {
                    Java.Net.NetworkInterface netInterface =
                        (Java.Net.NetworkInterface)networkInterfaces.NextElement();

                    if (netInterface.Name.ToLower().Contains(@"wlan"))
                    {
                        byte[] hwAddr = netInterface.GetHardwareAddress();
                        string hexString =
                            hwAddr == null ? null : BitConverter.ToString(hwAddr);
                        if (!string.IsNullOrWhiteSpace(hexString))
                        {
                            // BitConverter writes bytes as "AA-BB-CC-..."; this rewrites them as
                            // upper-case "AA:BB:CC:...".
                            macAddr = hexString.Trim().ToUpper().Replace(@"-", @":");
                        }
                    }
                }

            }

            return macAddr;
        }
        // Expands answer-back tokens. %ix, %mx and %sx stand for the whole IP, MAC and serial (%m
        // and %s come in lower- and upper-case forms). %i1 to %i4 and %m1 to %m6 stand for single
        // parts. %s0 to %s9 and then %sA, %sB and so on stand for single serial characters. A
        // blank template returns model plus serial instead.
        private string setAnswerback(string strAnswerBack)
        {
            // Takes the first address of the DNS entry for this device's own host name, then
            // splits it on dots for the %i1 to %i4 tokens.
            string hostIp = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName()).AddressList[0].ToString();
            string[] ipparts = hostIp.Split(new Char[] { '.' });

			string serialNumber;
			// From Android O on, the serial number comes from Build.GetSerial, which requires the
			// phone-state permission requested in OnCreate. Older versions use the Build.Serial
			// field.
			if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
			{
				serialNumber = Build.GetSerial();
			}
			else
			{
				serialNumber = Build.Serial;
			}
            Log.Info(TAG, "serial = " + serialNumber);
            char[] strserial = serialNumber.ToCharArray();

            String model = Android.OS.Build.Model;
            String macAddr = GetMacAdress();

            String[] macparts = macAddr.Split(new Char[] { ':' });

            Log.Info(TAG, "HostIP : " + hostIp);
            Log.Info(TAG, "MacAddr : " + macAddr);
            Log.Info(TAG, "SerialNumber : " + serialNumber);
            Log.Info(TAG, "Device Model : " + model);

            // Returns before any replacement when the template is blank. The values above have
            // still been collected and logged.
            if (strAnswerBack.Trim().Equals(""))
            {
                return model + serialNumber;
            }

            // The whole-value tokens are replaced before the numbered part tokens below, so %ix is
            // never partly matched as an %i-digit token.
            System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder(strAnswerBack);

            // Replace HostIP
            stringBuilder = stringBuilder.Replace("%ix", hostIp);
            stringBuilder = stringBuilder.Replace("%iX", hostIp);
            stringBuilder = stringBuilder.Replace("%IX", hostIp);
            stringBuilder = stringBuilder.Replace("%Ix", hostIp);

            // Replace MAC Address
            stringBuilder = stringBuilder.Replace("%mx", macAddr.ToLower());
            stringBuilder = stringBuilder.Replace("%mX", macAddr.ToLower());
            stringBuilder = stringBuilder.Replace("%Mx", macAddr.ToUpper());
            stringBuilder = stringBuilder.Replace("%MX", macAddr.ToUpper());

            // Replace Serial Number
            stringBuilder = stringBuilder.Replace("%sx", serialNumber.ToLower());
            stringBuilder = stringBuilder.Replace("%sX", serialNumber.ToLower());
            stringBuilder = stringBuilder.Replace("%Sx", serialNumber.ToUpper());
            stringBuilder = stringBuilder.Replace("%SX", serialNumber.ToUpper());

            for (int x = 0; x < ipparts.Length; x++)
            {
                String lowerString = "%i" + (x + 1);
                String upperString = "%I" + (x + 1);

                stringBuilder = stringBuilder.Replace(lowerString, ipparts[x]);
                stringBuilder = stringBuilder.Replace(upperString, ipparts[x]);
            }

            // Each MAC part is written in the case of the letter in the token. For AA:BB:..., %m1
            // gives "aa" and %M1 gives "AA".
            for (int x = 0; x < macparts.Length; x++)
            {
                String lowerString = "%m" + (x + 1);
                String upperString = "%M" + (x + 1);
                stringBuilder = stringBuilder.Replace(lowerString, macparts[x].ToLower());
                stringBuilder = stringBuilder.Replace(upperString, macparts[x].ToUpper());
            }

            // Serial characters count from 0. Positions 0 to 9 use a digit, and from position 10
            // on a letter is used so that %s1 can never be confused with %s10.
            for (int x = 0; x < strserial.Length; x++)
            {
                String lowerString = "%s" + x;
                String upperString = "%S" + x;
                String lowerStringAB = null;
                String upperStringAB = null;
                if (x < 10)
                {
                    lowerString = "%s" + x;
                    upperString = "%S" + x;
                    stringBuilder = stringBuilder.Replace(lowerString, strserial[x].ToString().ToLower());
                    stringBuilder = stringBuilder.Replace(upperString, strserial[x].ToString().ToUpper());
                }
                else
                {
                    // Position 10 becomes letter 'A' (65 + 0), position 11 becomes 'B', and so on.
                    // The letter may be written in either case.
                    int ascStart = 65 + (x - 10);
                    lowerString = "%s" + System.Convert.ToChar(ascStart).ToString().ToLower();
                    upperString = "%S" + System.Convert.ToChar(ascStart).ToString().ToLower();
                    lowerStringAB = "%s" + System.Convert.ToChar(ascStart).ToString().ToUpper();
                    upperStringAB = "%S" + System.Convert.ToChar(ascStart).ToString().ToUpper();
                    stringBuilder = stringBuilder.Replace(lowerString, strserial[x].ToString().ToLower());
                    stringBuilder = stringBuilder.Replace(upperString, strserial[x].ToString().ToUpper());
                    stringBuilder = stringBuilder.Replace(lowerStringAB, strserial[x].ToString().ToLower());
                    stringBuilder = stringBuilder.Replace(upperStringAB, strserial[x].ToString().ToUpper());
                }
            }

            // The result is the expanded text with every <...> tag removed, followed by the value
            // StripControlChars finds for the tags. When no tag is recognised that value is null,
            // and concatenation adds nothing.
            String purgedAnswerBack = System.Text.RegularExpressions.Regex.Replace(stringBuilder.ToString(), "<.*?>", "");
            String strEscAnswerBack = (StripControlChars(stringBuilder.ToString()));

            return purgedAnswerBack + strEscAnswerBack;
        }

        // Finds every <...> tag, strips the brackets, upper-cases the contents and looks up names
        // of one to three characters in Constants.dictCC. Only the value of the last tag found is
        // returned, and null if none is found. For "AB<xy>" the key tried is "XY".
        public String StripControlChars(String arg)
        {
            String returnValue = null;
            String strCC = null;
            string pattern = "<.*?>";
            foreach (System.Text.RegularExpressions.Match match in System.Text.RegularExpressions.Regex.Matches(arg, pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase))
            {
                if (match.Success)
                {
                    strCC = match.Value.ToUpper();
                    strCC = strCC.TrimStart('<');
                    strCC = strCC.TrimEnd('>');
                    Debug.Info(TAG, "StripControlChars : strCC : " + strCC);
                }
                // Tags that are empty or longer than three characters are skipped without a
                // lookup.
                if ((strCC.Length) > 0 & (strCC.Length <= 3))
                {
                    string value;

                    if (Constants.dictCC.TryGetValue(strCC, out value))
                    {
                        returnValue = value;
                    }
                    else
                    {
                        Debug.Debug("StripControlChars:", "Control Char Key not found");
                    }
                }
            }
            return returnValue;
        }
        // A blank device name is returned as an empty string without expansion. Any other name
        // goes through the same token replacement as the answer-back.
        private String setDeviceName(String strDeviceName)
        {
            if (strDeviceName.Trim().Equals(""))
            {
                return "";
            }
            String strvalue = setAnswerback(strDeviceName);
            Debug.Info(TAG, "setDeviceName : DeviceName : " + strvalue + ", strDeviceName : " + strDeviceName);
            return strvalue;
        }
        // Runs on the session thread while Connect is running. On Connected, the retry count and
        // reconnect flag are cleared. For either state, a session that is not active has only its
        // stored status updated, while the active session's labels and icon are changed on the UI
        // thread.
        void OnConnectionStateChangedEvent(int iSessionIndex, TerminalState objState)
        {
            try
            {
                if (objState == TerminalState.Connected)
                {
                    // Guarded by Count, since the counter list may be shorter than the index while
                    // sessions are still being set up.
                    if (miRetryAttempts.Count > iSessionIndex)
                    {
                        miRetryAttempts[iSessionIndex] = 0;
                    }
                    StopReconnectTimer();
                    m_isReconnecting[iSessionIndex] = false;
                    if (iSessionIndex != m_objApp.ActiveSession)
                    {
                        m_objApp.TEConfigReader.m_ListOfSessions[iSessionIndex].m_SessionStatus = GetString(Resource.String.connected);
                        // Writes back the value GetHostIP returns, which puts the host name into
                        // an empty IP field.
                        mlstOfSessionConfiguration[iSessionIndex].m_listHostInformation[0].m_HostIP = GetHostIP(iSessionIndex);
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            m_objApp.ConnectionStatus.Text = GetString(Resource.String.connected);

                            m_objApp.ConnectionIcon.Source = mObjGreenImage;
                            UpdateSessionText(GetSessionName(iSessionIndex));
                            m_objApp.HostIP.Text = GetHostIP(iSessionIndex);
                            m_objApp.TEConfigReader.m_ListOfSessions[iSessionIndex].m_SessionStatus = GetString(Resource.String.connected);

                        });
                    }
                }
                else if (objState == TerminalState.Disconnected)
                {
                    if (iSessionIndex != m_objApp.ActiveSession)
                    {
                        m_objApp.TEConfigReader.m_ListOfSessions[iSessionIndex].m_SessionStatus = GetString(Resource.String.disconnected);
                        mlstOfSessionConfiguration[iSessionIndex].m_listHostInformation[0].m_HostIP = GetHostIP(iSessionIndex);
                    }
                    else
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            m_objApp.ConnectionStatus.Text = GetString(Resource.String.disconnected);
                            m_objApp.ConnectionIcon.Source = mObjRedImage;
                            UpdateSessionText(GetSessionName(iSessionIndex));
                            m_objApp.HostIP.Text = GetHostIP(iSessionIndex);
                            m_objApp.TEConfigReader.m_ListOfSessions[iSessionIndex].m_SessionStatus = GetString(Resource.String.disconnected);
                        });
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.WriteToLog("OnConnectionStateChangedEvent:" + ex.Message);
            }
        }

        // The delegate the connection layer calls for SSH credentials. It may be called from a
        // session thread, so the dialog is built on the UI thread.
        public void RunSSHLogin(Boolean bIsPrivateKeyEnable, TelnetConnectionParameters connectionParams)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                m_bIsPrivateKeyEnable = bIsPrivateKeyEnable;
                ShowSSHLoginDialog(connectionParams);
            });

        }
        // Lets the password field's Done, Next or Enter key press the dialog's OK button. Because
        // && binds tighter than ||, the key-code test applies only to the Unspecified action, and
        // only a key-down Enter counts.
        void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = false;
            Log.Error("SSH Login Page", $" KeyCode Pressed { e.ActionId }");
            if (SSHdialog != null)
            {
                if (e.ActionId == ImeAction.Done || e.ActionId == ImeAction.Next || e.ActionId == ImeAction.Unspecified && e.Event.KeyCode == Keycode.Enter && e.Event.Action == KeyEventActions.Down)
                {
                    Android.Widget.Button b = SSHdialog.GetButton((int)DialogButtonType.Positive);
                    if (b != null)
                    {
                        b.PerformClick();
                        e.Handled = true;
                    }
                }
            }
        }
        // Builds the SSH login dialog. In private-key mode the secret section is hidden and only a
        // user name is needed. Otherwise a configured user name and password are filled in and
        // locked. OK writes the accepted values into the connection parameters and sets the shared
        // event the connection layer was given.
        private void ShowSSHLoginDialog(TelnetConnectionParameters connectionParameters)
        {
            Android.Content.Context context = Forms.Context;
            bCanCancel = false;
            bool bPasswordAvailable = false;

            var factory = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;

            // Returns without a dialog if no layout inflater is available, so the shared event is
            // not set by this call.
            if (factory == null) return;

            var view = factory.Inflate(Resource.Layout.SSHLoginLayout, null);
            userNameBox = view.FindViewById(Resource.Id.userName) as EditText;
            passwordBox = view.FindViewById(Resource.Id.userPassword) as EditText;
            // Subscribed on the new password field each time the dialog is built.
            passwordBox.EditorAction += HandleEditorAction;
            var secretKey = view.FindViewById(Resource.Id.SecretKeyView) as LinearLayout;

            if (m_bIsPrivateKeyEnable && secretKey != null)
            {
                secretKey.Visibility = ViewStates.Gone;
            }
            else
            {
                if (connectionParameters.m_UserName.Trim() != "" && userNameBox != null)
                {
                    userNameBox.Text = connectionParameters.m_UserName.Trim();
                    userNameBox.SetOnKeyListener(null);
                    userNameBox.Focusable = false;
                }
                // A configured password is shown only as asterisks of the same length.
                // bPasswordAvailable then stops those asterisks from replacing the real password
                // when OK is pressed.
                if (connectionParameters.m_Password.Trim() != "")
                {
                    string stars = "";
                    for (int counter = 0; counter < connectionParameters.m_Password.Trim().Length; counter++)
                    {
                        stars += "*";
                    }
                    if (passwordBox != null)
                    {
                        passwordBox.Text = stars;
                        passwordBox.SetOnKeyListener(null);
                        passwordBox.Focusable = false;
                        bPasswordAvailable = true;
                    }
                }
            }
            using (var dialogBuilder = new AlertDialog.Builder(context))
            {
                dialogBuilder.SetView(view);
                dialogBuilder.SetTitle("SSH Login Page");
                dialogBuilder.SetCancelable(false);
                // AlertDialog closes itself after a button click. When validation fails,
                // bCanCancel is set so that the dismiss handler shows the same dialog again.
                dialogBuilder.SetPositiveButton("OK", (senderAlert, args) =>
                {
                    bCanCancel = false;
                    if (m_bIsPrivateKeyEnable)
                    {
                        if (userNameBox.Text.Trim() != "")
                        {
                            connectionParameters.m_UserName = userNameBox.Text.Trim();
                            bCanCancel = false;
                            m_ShowSSHLoginAndProceed.Set();
                        }
                        else
                        {
                            Toast.MakeText(context, "Please enter valid user name", ToastLength.Long).Show();
                            bCanCancel = true;
                        }
                    }
                    else
                    {
                        if (userNameBox.Text.Trim() != "" && passwordBox.Text.Trim() != "")
                        {
                            connectionParameters.m_UserName = userNameBox.Text.Trim();
                            // The typed password is taken only when none was configured.
                            if (!bPasswordAvailable)
                            {
                                connectionParameters.m_Password = passwordBox.Text.Trim();
                            }
                            bCanCancel = false;
                            m_ShowSSHLoginAndProceed.Set();
                        }
                        else
                        {
                            Toast.MakeText(context, "Please enter valid user name and password", ToastLength.Long).Show();
                            bCanCancel = true;
                        }
                    }
                });
                SSHdialog = dialogBuilder.Create();
                SSHdialog.DismissEvent += Dialog_DismissEvent;
                SSHdialog.SetCanceledOnTouchOutside(false);
                SSHdialog.Show();
            }
        }
        // Shows the dialog again after it closes if the last OK press was rejected.
        private void Dialog_DismissEvent(object sender, EventArgs e)
        {
            if (bCanCancel)
                SSHdialog.Show();
        }

        // Translates a hardware key into a named key string or a typed character in
        // QueueForKeyListener. It returns true for keys that are consumed here, false for keys
        // with no character, and otherwise what the base class returns. The order of the branches
        // matters, since the first match wins.
        bool HandleKeyPress(Keycode keyCode, KeyEvent e, int unicodeChar)
        {
            // Keys are handled here when they produce a character or Shift is not held. Shift on
            // its own goes straight to the base class.
            if (e.UnicodeChar != 0 || !e.IsShiftPressed)
            {
                char cRead = (char)unicodeChar;
                Log.Info(TAG, "KeyCode : " + keyCode);
                // This is where we intercept control keys

                if (e.IsCtrlPressed)
                {
                    // Ctrl chords are not sent now. The flag makes the next character key go
                    // through CtrlKeyPressed.
                    isCntrlPressed = e.IsCtrlPressed;
					return true;
                }
                else if (Keycode.Del == keyCode)  // BackSpace is Delete
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Backspace", false);
                }
                else if (Keycode.DpadRight == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("RightArrow", false);
                }
                else if (Keycode.DpadLeft == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("LeftArrow", false);
                }
                else if (Keycode.DpadUp == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("UpArrow", false);
                }
                else if (Keycode.DpadDown == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("DownArrow", false);
                }
                else if (Keycode.Tab == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Tab", false);
                }
                else if (Keycode.Enter == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Enter", false);
                }
                else if (ATTN_KEY == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Attention", false);
                }
                else if (INSERT_KEY == (int)keyCode || Keycode.Insert == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Insert", false);
                }
                else if (DELET_KEY == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Delete", false);
                }
                else if (ROLLUP_KEY == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("RollUp", false);
                }
                else if (e.IsAltPressed && Utilities.IsCX75Device() && CX75_ROLLUP_KEYCODE == (int)keyCode && e.ScanCode == CX75_ROLLUP_SCANCODE)
                {
                    QueueForKeyListener.Enqueue("RollUp", false);
                }
                else if (ROLLDOWN_KEY == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("RollDown", false);
                }
                else if (e.IsAltPressed && Utilities.IsCX75Device() && CX75_ROLLDOWN_KEYCODE == (int)keyCode && e.ScanCode == CX75_ROLLDOWN_SCANCODE)
                {
                    QueueForKeyListener.Enqueue("RollDown", false);
                }
                else if (CLEAR_KEY == (int)keyCode || Keycode.Clear == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Clear", false);
                }
                else if (RESET_KEY == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Reset", false);
                }
                else if (EOF_KEY == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("EraseEndOfField", false);
                }
                else if (e.IsAltPressed && Utilities.IsCX75Device() && CX75_EEOF_KEYCODE == (int)keyCode && e.ScanCode == CX75_EEOF_SCANCODE)
                {
                    QueueForKeyListener.Enqueue("EraseEndOfField", false);
                }
                else if (e.IsAltPressed && Utilities.IsCX75Device() && CX75_HELP_KEYCODE == (int)keyCode && e.ScanCode == CX75_HELP_SCANCODE)
                {
                    QueueForKeyListener.Enqueue("Help", false);
                }
                else if (HELP_KEY == (int)keyCode || 259 == (int)keyCode)
                {
                    // Key code 259 is matched literally as well as through HELP_KEY, so Help still
                    // works after OnCreate has set HELP_KEY to -1.
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Help", false);
                }
                else if (SCAN_CODE_KEY_F20 == (int)keyCode && e.ScanCode == SCAN_CODE_KEY_Fld_Exit || (FLDEX_KEY == (int)keyCode || FLDPLUS_KEY == (int)keyCode))
                {
                    // FieldExit fires for key code SCAN_CODE_KEY_F20 together with the field-exit
                    // scan code, or for the field-exit or field-plus key code. Field plus
                    // therefore sends FieldExit as well.
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("FieldExit", false);
                }
                else if (e.IsAltPressed && Utilities.IsCX75Device() && CX75_FLDPLUS_KEYCODE == (int)keyCode && e.ScanCode == CX75_FLDPLUS_SCANCODE)
                {
                    QueueForKeyListener.Enqueue("FieldExit", false);
                }
                else if (FLDMINUS_KEY == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("FieldMinus", false);
                }
                else if (e.IsAltPressed && Utilities.IsCX75Device() && CX75_FLDMINUS_KEYCODE == (int)keyCode && e.ScanCode == CX75_FLDMINUS_SCANCODE)
                {
                    QueueForKeyListener.Enqueue("FieldMinus", false);
                }
                else if (Keycode.F1 == keyCode || Keycode.F2 == keyCode || Keycode.F3 == keyCode || Keycode.F4 == keyCode
                        || Keycode.F5 == keyCode || Keycode.F6 == keyCode || Keycode.F7 == keyCode || Keycode.F8 == keyCode
                        || Keycode.F9 == keyCode || Keycode.F10 == keyCode || Keycode.F11 == keyCode || Keycode.F12 == keyCode)
                {
                    // F1 to F12 are sent under their Keycode names, for example "F5".
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue(keyCode.ToString(), false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F13 || FUNCTION_KEY_F13 == (int)keyCode)
                {
                    // F13 to F24 match either the scan code or the model-specific key code. On
                    // other models only the scan code can match.
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F13", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F14 || FUNCTION_KEY_F14 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F14", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F15 || FUNCTION_KEY_F15 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F15", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F16 || FUNCTION_KEY_F16 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F16", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F17 || FUNCTION_KEY_F17 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F17", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F18 || FUNCTION_KEY_F18 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F18", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F19 || FUNCTION_KEY_F19 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F19", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F20 || FUNCTION_KEY_F20 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F20", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F21 || FUNCTION_KEY_F21 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F21", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F22 || FUNCTION_KEY_F22 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F22", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F23 || FUNCTION_KEY_F23 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F23", false);
                }
                else if (e.ScanCode == SCAN_CODE_KEY_F24 || FUNCTION_KEY_F24 == (int)keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("F24", false);
                }
                else if (Keycode.Escape == keyCode)
                {
                    ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("Escape", false);
                }
                else if (Keycode.Back != keyCode)
                {
                    // Back is left to the base class. For other keys, NewLine needs both its scan
                    // code and its key code and is consumed at once.
                    if (e.ScanCode == SCAN_CODE_NEWLN_PHYSICAL_KEY && NEWLN_PHYSICAL_KEY == (int)keyCode)
                    {
                        ClientHostCommLayerPCL.QueueForKeyListener.Enqueue("NewLine", false);
                        return true;
                    }
                    else if (e.IsAltPressed && Utilities.IsCX75Device() && CX75_NEWLN_KEYCODE == (int)keyCode && e.ScanCode == CX75_NEWLN_SCANCODE)
                    {
                        QueueForKeyListener.Enqueue("NewLine", false);
                        return true;
                    }
                    else if (isCntrlPressed)
                    {
                        // A character that follows a hardware Ctrl press becomes a control
                        // character instead of plain text.
                        CtrlKeyPressed(cRead.ToString());
                    }
                    else
                    {
                        if (!cRead.Equals('\0'))
                        {
                            ClientHostCommLayerPCL.QueueForKeyListener.Enqueue(cRead.ToString(), false);
                        }
                        else
                        {
                            Log.WriteLine(LogPriority.Info, "Bad scan", "Bad scan");
                            // A key with no character that matched nothing above is logged and
                            // reported as not handled.
                            return false;
                        }
                    }
                }
            }
            return base.OnKeyDown(keyCode, e);
        }

        // Intercepts Back according to the mode, always consumes Tab and Escape, and passes
        // everything else to HandleKeyPress.
        public override bool OnKeyDown([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            int unicodeChar = e.UnicodeChar;

            // In single-app mode Back is passed to the base class as Keycode.Unknown, so the base
            // class does not treat it as Back.
            if (Keycode.Back == keyCode)
            {
                if (m_bSingleAppMode)
                {
                    return base.OnKeyDown(Keycode.Unknown, e);
                }
                else
                {
                    // With the hardware-escape option on, a Back that does not come from a virtual
                    // key is passed on as Unknown. A Back from a virtual key falls through to
                    // HandleKeyPress and reaches the base class unchanged.
                    if (App.m_objConfigReader.GetHardwareEscapeFunc && (((int)e.Flags & (int)KeyEventFlags.VirtualHardKey) != (int)KeyEventFlags.VirtualHardKey))
                    {
                        return base.OnKeyDown(Keycode.Unknown, e);
                    }
                }
            }
            else if (keyCode == Keycode.Tab)
            {
                Log.Debug(TAG, "Tab Key Handled");
                // Tab and Escape return true whatever HandleKeyPress returns, so the system does
                // not also use them.
                HandleKeyPress(keyCode, e, unicodeChar);
                return true;
            }
            else if (keyCode == Keycode.Escape)
            {
                Log.Debug(TAG, "Escape Key Handled");
                HandleKeyPress(keyCode, e, unicodeChar);
                return true;
            }

            return HandleKeyPress(keyCode, e, unicodeChar);
        }

        // Releases the scanner while the activity is in the background and re-applies full screen.
        protected override void OnPause()
        {
            base.OnPause();
            Logger.WriteToLog("OnPause Start");
            FullScreenMode();
            objScanningModule?.CloseBarcodeReaderForARSAndInternalScan();
            Logger.WriteToLog("OnPause End");

        }
        // Opens the scanner again when the activity comes back and re-applies full screen.
        protected override void OnResume()
        {
            base.OnResume();
            Logger.WriteToLog("OnResume Start");
            FullScreenMode();
            objScanningModule?.OpenBarcodeReaderForARSAndInternalScan();
            Logger.WriteToLog("OnResume End");
        }
        // Sends a scanned barcode to the active session's input queue. The true flag marks it as
        // scanned data, unlike key input. A 5250 session with field-exit-on-scan enabled also gets
        // a FieldExit after the data. The active session index is used directly as an index into
        // the filtered session list.
        void Barcode_BarcodeDataReady(object sender, BarcodeDataArgs e)
        {
            int sessionId = m_objApp.ActiveSession;
            int sessionType = (int)mlstOfSessionConfiguration[sessionId].m_listHostInformation[0].m_Emulation;
            bool IsFieldExitEnabled = mlstOfSessionConfiguration[sessionId].m_5250Options.m_FieldExitOnScan;

            if ((int)TEConfigReader.EMULATION.EMU_5250 == sessionType)
            {
                QueueForKeyListener.Enqueue(e.Data, true);

                if (IsFieldExitEnabled == true)
                {
                    QueueForKeyListener.Enqueue("FieldExit", false);
                }
            }
            else
            {
                QueueForKeyListener.Enqueue(e.Data, true);
            }
            ClientHostCommLayerPCL.Logger.WriteToLog("BarCode scaaned data" + e.Data);
        }
        // Drops the cached images and stops the IP poll timer before the base class disposes the
        // activity.
        protected override void Dispose(bool disposing)
        {
            mObjRedImage = null;
            mObjGreenImage = null;
            mObjYellowImage = null;
            mobjConCheckTimer.Stop();
            base.Dispose(disposing);
        }
        // On the About page, Back simply goes back. Elsewhere it asks for confirmation unless in
        // single-app mode, where nothing happens. Confirming either asks for the exit password or
        // stops every session and kills the process.
        public override void OnBackPressed()
        {
            try
            {
                if (m_objApp.m_basicAbout)
                {
                    base.OnBackPressed();
                    m_objApp.m_basicAbout = false;
                }
                else
                {
                    if (!m_bSingleAppMode)
                    {
                        AlertDialog.Builder alertBox = null;
                        using (alertBox = new AlertDialog.Builder(this))
                        {
                            alertBox.SetTitle(Resource.String.label_logout);
                            alertBox.SetMessage(Resource.String.logout_message);
                            alertBox.SetIcon(Resource.Drawable.icon);
                            alertBox.SetPositiveButton(Resource.String.yes, (senderAlert, args) =>
                            {

                                alertBox = null;

                                // Cleared first so that cancelling the password dialog leaves the
                                // threads free to keep reconnecting.
                                m_bExitTE = false;
                                if (m_objApp.TEConfigReader.EnableExitPassword)
                                {
                                    ShowExitPasswordDialogBox();
                                }
                                else
                                {
                                    // The order matters. The exit flag stops retries, the handlers
                                    // are removed, the threads are cleaned up, and only then is
                                    // the process killed.
                                    m_bExitTE = true;
                                    UnRegisterButtonClick();
                                    CleanUpTheSessionThreads();
                                    base.OnBackPressed();
                                    try
                                    {
                                        Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                                    }
                                    catch (System.Exception ex)
                                    {
                                        Logger.WriteToLog("OnBackPressed: Killing the application" + ex.Message);
                                        throw ex;
                                    }
                                }
                            });
                            alertBox.SetNegativeButton(Resource.String.no, (senderAlert, args) =>
                            {

                                alertBox = null;
                                FullScreenMode();
                            });
                            var dialog = alertBox.Create();
                            dialog.SetCanceledOnTouchOutside(false);
                            dialog.Show();
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                Logger.WriteToLog("OnBackPressed:" + ex.Message);
                throw ex;
            }
        }
        // Shows the exit password dialog and returns at once, before the user answers, so the
        // returned value is the initial false. The actual outcome is handled inside the button
        // callbacks: the matching password runs the same exit sequence as OnBackPressed, and a
        // wrong password or Cancel re-applies full screen.
        public Boolean ShowExitPasswordDialogBox()
        {
            Android.Content.Context context = Forms.Context;
            Boolean bReturn = false;
            if (context != null)
            {
                AlertDialog.Builder alertBox = null;
                try
                {
                    using (alertBox = new AlertDialog.Builder(this))
                    {
                        var factory = context.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;
                        if (factory != null)
                        {
                            View view = factory.Inflate(Resource.Layout.password_text, null);
                            alertBox.SetView(view);
                            alertBox.SetTitle("Logout");
                            EditText objEdtPassword = (EditText)view.FindViewById(Resource.Id.txtExitPassword);
                            alertBox.SetMessage("Enter exit password:");
                            alertBox.SetPositiveButton(Resource.String.ok, (senderAlert, args) =>
                            {

                                // Uses an exact, case-sensitive comparison with the configured
                                // exit password.
                                if (objEdtPassword.Text.CompareTo(m_objApp.TEConfigReader.ExitPassword) == 0)
                                {
                                    bReturn = true;
                                    m_bExitTE = true;
                                    UnRegisterButtonClick();
                                    CleanUpTheSessionThreads();
                                    base.OnBackPressed();
                                    try
                                    {
                                        Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                                    }
                                    catch (System.Exception ex)
                                    {
                                        Logger.WriteToLog("OnBackPressed: Killing the application" + ex.Message);
                                        throw ex;
                                    }
                                }
                                else
                                {
                                    m_bExitTE = false;
                                    Toast.MakeText(context, "Invalid Password!", ToastLength.Short).Show();
                                    bReturn = false;
                                    FullScreenMode();
                                }
                            });
                            alertBox.SetNegativeButton(Resource.String.cancel, (senderAlert, args) =>
                            {

                                bReturn = false;
                                m_bExitTE = false;
                                FullScreenMode();
                            });
                            var dialog = alertBox.Create();
                            dialog.SetCanceledOnTouchOutside(false);
                            dialog.Show();
                            objEdtPassword.RequestFocus();
                        }
                    }
                }
                catch (System.Exception ex)
                {
                    Log.Error("MainActivity: ShowExitPasswordDialog", ex.Message);
                    return bReturn;
                }
            }
            return bReturn;
        }
        // Sets TelnetConnection.m_onFocusLost so no session loop starts another Connect. It aborts
        // threads whose connection is already disconnected, and joins and then disconnects the
        // rest. The maps and thread list are then set to null, so a second call (for example
        // OnDestroy after an exit) skips this block.
        public void CleanUpTheSessionThreads()
        {
            try
            {
                Debug.Debug(TAG, " CleanUpTheSessionThreads()");
                if (mObjThreadList != null)
                {

                    TelnetConnection.m_onFocusLost = true;
                    foreach (Thread objThread in mObjThreadList)
                    {
                        TelnetConnection con = telnetConnectionPair[objThread.ManagedThreadId];
                        // A thread whose connection is disconnected is aborted instead of joined.
                        if(con.m_TerminalState == TerminalState.Disconnected)
                        {
                            con = null;
                            objThread.Abort();
                        }
                        else
                        {
                            objThread.Join();
                            con.Disconnect(con);
                        }
                    }
                    telnetConnectionPair.Clear();
                    // Both collections become null here. Any later code that reads
                    // telnetConnectionPair must expect that.
                    telnetConnectionPair = null;
                    mObjThreadList.Clear();
                    mObjThreadList = null;
                    // The static flag is reset once cleanup is done, so connections created later
                    // are not blocked.
                    TelnetConnection.m_onFocusLost = false;
                    m_objApp.eventActiveSessionChanged -= OnActiveSessionChanged;
                }
            }
            catch (Exception ex)
            {
                string strMsg = ex.Message;
                Logger.WriteToLog("CleanUpTheSessionThreads:" + strMsg);
                Log.Error("CleanUpTheSessionThreads", strMsg);
            }
        }

        // Prepares App.mediaPlayer with critical.wav. It copies the bundled asset into the media
        // folder in external storage if the file is missing, then prefers the file on storage and
        // falls back to the asset itself. If both fail, the player is released and set to null, so
        // callers must check for null.
        private void PrepareMediaPlayer()
        {
            try
            {
                // Sounds
                string folderPath = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
                string strMediaPath = System.IO.Path.Combine("honeywell/ETE/Media", "critical.wav");
                string fileName = System.IO.Path.Combine(folderPath, strMediaPath);
                string strMediaFolder = Path.Combine(folderPath, "honeywell/ETE/Media");

                var file = new Java.IO.File(fileName);
                var context = Forms.Context;

                // A new player is created every time this runs and then stored in the static App
                // field.
                App.mediaPlayer = new MediaPlayer();

                // The asset is copied only when the file is missing, so a file already on storage
                // is kept and used instead of the bundled sound.
                if (!file.Exists())
                {
                    try
                    {
                        if (!Directory.Exists(strMediaFolder))
                        {
                            Directory.CreateDirectory(strMediaFolder);
                        }
                        using (var br = new BinaryReader(context.Assets.Open("critical.wav")))
                        {
                            using (var bw = new BinaryWriter(new FileStream(fileName, FileMode.Create)))
                            {
                                // Copies in 2048-byte chunks until Read returns 0 at the end of
                                // the asset.
                                byte[] buffer = new byte[2048];
                                int length = 0;
                                while ((length = br.Read(buffer, 0, buffer.Length)) > 0)
                                {
                                    bw.Write(buffer, 0, length);
                                }
                            }
                        }
                        file = new Java.IO.File(fileName);
                    }
                    catch (Exception ex)
                    {
                        Log.Error("Prepare Media", ex.Message);
                    }
                }
                // Playing from the storage file returns early. Only a missing file or a failure
                // here goes on to the asset fallback.
                if (file.Exists())
                {
                    try
                    {
                        var inputStream = new FileInputStream(file);
                        App.mediaPlayer.SetDataSource(inputStream.FD);
                        App.mediaPlayer.Prepare();
                        return;
                    }
                    catch (Exception ex)
                    {
                        Log.Error("Prepare Media", ex.Message);
                    }
                }
                // Plays from the file's location inside the app package, using its offset and
                // length.
                try
                {
                    var afd = context.Assets.OpenFd("critical.wav");
                    App.mediaPlayer.SetDataSource(afd.FileDescriptor, afd.StartOffset, afd.Length);
                    afd.Close();
                    App.mediaPlayer.Prepare();
                }
                catch (Exception ex)
                {
                    Log.Error("Prepare Media", ex.Message);
                    Log.Error("Prepare Media", "Not able to play sound");
                    App.mediaPlayer.Release();
                    App.mediaPlayer = null;
                }
            }
            catch (System.Exception ex)
            {
                // Only a storage access error is reported, as a provisioning warning. Other
                // failures at this level are dropped without logging.
                if (ex is UnauthorizedAccessException || ex.Message.Contains("Access to the path/storage/emulated/0/honeywell/ETEis denied."))
                {
                    Debug.Debug(TAG, "Provisioning Mode not turned ON");
                    Utilities.ShowWarningDialog(mContext);
                }
            }

        }

        // Stops all session threads before the base activity is destroyed. The method returns at
        // once if an exit path has already cleaned them up.
        protected override void OnDestroy()
        {
            Logger.WriteToLog("OnDestroy Start");

            CleanUpTheSessionThreads();
            base.OnDestroy();
            Logger.WriteToLog("OnDestroy Finished");
        }
    }
}
