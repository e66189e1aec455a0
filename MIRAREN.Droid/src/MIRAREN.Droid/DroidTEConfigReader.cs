/*
 * Implements the Android side of several shared interfaces: it creates the script and SSH key
 * folders on external storage, reports network, version and launcher state, and closes the app
 * behind an exit-password dialog. It also holds a class of app-wide constants. Many of these
 * members reach Android through Forms.Context and cast it to MainActivity. When the context is not
 * that activity, the MainActivity flags read as false and the launcher broadcast is skipped. The
 * exit dialog takes its labels from Constants and ends the process through CloseTEAPP.
 */
using System;
using System.IO;

using Android.Content;
using Android.Util;
using Android.OS;
using Android.Media;

using Xamarin.Forms;
using System.Collections.Generic;

using MIRAREN;
using MIRAREN.Types;

namespace MIRAREN.Droid
{
	/// <summary>
	/// Droid te config reader.
	/// </summary>
	public class DroidTEConfigReader : ITEConfigReader
	{
		public const string TAG = "DroidTEConfigReader";
		public DroidTEConfigReader ()
		{
		}

		/// <summary>
		/// Creates the Scripts folder and then the SSH folder under the external storage root, each
		/// only if it is absent. A newly created folder gets an empty placeholder file (a.te or
		/// b.te), which is then handed to the media scanner. A folder that already exists is left
		/// untouched and gets no placeholder.
		/// </summary>
		public void CreateFolderStructure ()
		{
			//Note in api level 24. use Android.Support.V4.Content.FileProvider.GetUriForFile instead
			// We are not handling that as of now.
			Context objContext = Forms.Context;
			try {
				//Re create the folder -- As we could have uninstalled the app and 
				/*****************************************************/
				// Creation of folder structure for Message Prompt File
				/*****************************************************/
				String objExternalStorage = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
				String strFolderPath = Path.Combine (objExternalStorage, "honeywell/ETE/Scripts");

				Log.Info(TAG, "Creating folder : " + objExternalStorage);

				if (!Directory.Exists (strFolderPath)) {
					Directory.CreateDirectory (strFolderPath);
					string strJunkFile = Path.Combine (strFolderPath, "a.te");
					String[] jfiles = { strJunkFile };
					//Create the file so that when scanned
					using (BinaryWriter writer = new BinaryWriter (new FileStream (strJunkFile, FileMode.Create))) {
						//Write a junk file. To avoid no files error
					}
					// ScanFile is asynchronous and gets no MIME types or completion callback here,
					// so the method goes on without waiting for the file to be indexed.
					MediaScannerConnection.ScanFile (objContext, jfiles, null, null);
					Log.Info(TAG, "Created and deleted junk file A");
				}

				// The same path variable is reused for the SSH folder, and this block repeats the
				// one above with b.te as its placeholder.
				strFolderPath = Path.Combine (objExternalStorage, "honeywell/ETE/SSH");

				Log.Info(TAG, "CReating folder : " + objExternalStorage);

				if (!Directory.Exists (strFolderPath)) {
					Directory.CreateDirectory (strFolderPath);
					string strJunkFile = Path.Combine (strFolderPath, "b.te");
					String[] jfiles = { strJunkFile };
					//Create the file so that when scanned
					using (BinaryWriter writer = new BinaryWriter (new FileStream (strJunkFile, FileMode.Create))) {
						//Write a junk file. To avoid no files error
					}
					MediaScannerConnection.ScanFile (objContext, jfiles, null, null);
					Log.Info(TAG, "Created and deleted junk file B");
				}
			} catch (Exception ex) {
				// One catch covers both blocks. A failure while creating the Scripts folder or its
				// file therefore skips the SSH folder entirely, and errors are logged and never
				// rethrown.
				Log.Error(TAG, "Directory creation failed: " + ex.Message);
				//Handling Provisioning Mode ON - No permission error - STARTS
				if (ex is UnauthorizedAccessException
						|| ex.Message.Contains("Access to the path/storage/emulated/0/honeywellis denied.")) {
					Log.Debug(TAG, "Provisioning Mode not turned ON");
					//Show the warning by calling method written in Utilities.cs
					Utilities.ShowWarningDialog(objContext);
				}
				//Handling Provisioning Mode ON - No permission error - ENDS
			}

		}
	}

	public class DroidTECommonReader:ITECommonHelper
	{
		public string GetTerminalIPAddress()
		{
			// Resolves this device's own host name and keeps only the first address returned.
			// Exceptions from the DNS calls are not caught here and reach the caller.
			System.Net.IPAddress[] ipAddresses = System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName());
			String getIPAddress = string.Empty;

			if ((ipAddresses != null) && (ipAddresses.Length > 0) && (ipAddresses[0] !=null))
			{
				getIPAddress = ipAddresses[0].ToString();
			}
			else
			{
				// An empty or missing result yields null rather than the empty string the variable
				// started with, so callers have to check for null.
				getIPAddress = null;
			}
			return getIPAddress;
		}

		public bool IsSingleUserMode()
		{
			// The cast uses as, so a null context or one that is not MainActivity gives the
			// default false instead of throwing.
			MainActivity activity = Forms.Context as MainActivity;
			bool bSingleUser = false;
			if (activity != null)
			{
				bSingleUser = activity.m_bSingleUserMode;
			}

			return bSingleUser;
		}

		public bool IsSingleAppMode()
		{
			MainActivity activity = Forms.Context as MainActivity;
			bool bSingleAppMode = false;
			if (activity != null)
			{
				bSingleAppMode = activity.m_bSingleAppMode;
			}

			return bSingleAppMode;
		}

		public void SendIntentToLauncher()
		{
			//send a broadcast to the launcher
			MainActivity activity = Forms.Context as MainActivity;
			if (activity != null)
			{
				Intent objIntent =new Intent();//Android.OS
				// The broadcast carries only this action string with no extras, and it is sent
				// only when the current context is MainActivity.
				objIntent.SetAction("android.intent.action.switch_user_activity");
				activity.SendBroadcast(objIntent);
			}
		}

		public bool IsLaunchedFromLauncher()
		{
			MainActivity activity = Forms.Context as MainActivity;
			bool bISLaunchedFromLauncher = false;
			if (activity != null)
			{
				bISLaunchedFromLauncher = activity.m_bIsLaunchedFromLauncher;
			}
			return bISLaunchedFromLauncher;
		}

		public String GetAppVersionInformation()
		{
            try
            {
                // Reads this package's own PackageInfo with no flags and returns its VersionName.
                // Any failure is logged and becomes an empty string.
                return Android.App.Application.Context.PackageManager.GetPackageInfo(Android.App.Application.Context.PackageName, 0).VersionName;
            }
            catch(Exception ex)
            {
                Android.Util.Log.Error("DroidTECommonReader : ", ex.Message);
                return "";
            }
        }

        public String GetBuildDate()
        {
            try
            { 
                // A missing build_date resource or any other failure is logged and returns an
                // empty string.
                return Android.App.Application.Context.GetString(Resource.String.build_date);
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("DroidTECommonReader : ", ex.Message);
                return "";
            }
        }
	}

	public class Constants
	{
		public const string PROVISION_STATUS = "false";

		public const string PROVISION_SYSTEM_PROPERTY = "sys.hsm.provisioning";

		public const string LABEL_LOGOUT = "Logout";
		public const string LABEL_ENTER_PASSWORD = "Enter exit password:";
		public const string LABEL_INVALID_PASSWORD = "Invalid Password!";
		public const string LABEL_LOGGING_OUT = "Logging out!";

		public const string AUTO_LOGIN_FILE = "autolog.scr";
		/// <summary>
		/// Four file names indexed 0 to 3. The array length equals MAX_SESSIONS, so a change to one
		/// count should be mirrored in the other.
		/// </summary>
		public static readonly string[] AUTO_LOGIN_FILE_SESSION =
		{"autolog1.scr","autolog2.scr","autolog3.scr","autolog4.scr"};
		public const string ETE_SETTINGS_XML = "te_settings.xml";

		/// <summary>
		/// The Scripts and SSH folder names equal the literals written out in
		/// CreateFolderStructure, which does not read these constants. Renaming a folder means
		/// editing both places.
		/// </summary>
		public const string ETE_HONEYWELL_FOLDER_PATH = "honeywell/ETE/Scripts";
		public const string ETE_HONEYWELL_SSHKEYS_FOLDER_PATH = "honeywell/ETE/SSH";
		public const string ETE_HONEYWELL_CUSTOMKB_FOLDER_PATH = "honeywell/ETE/KB";

        public const string ETE_HONEYWELL_LOG_PATH = "honeywell/ETE/log";
        public const string ETE_HONEYWELL_SNAPSHOT_PATH = "honeywell/ETE";

        public const string ETE_HONEYWELL_SOUND_PATH = "honeywell/ETE/Media";
        public const string ETE_HONEYWELL_SOUND_FILE = "critical.wav";

		public const string FUNCTION_CHECKAUTOLOGIN = "CheckAutoLoginFile";
		public const string AUTOLOGINFILE_NOT_EXISTS = "Autologin file does not exists";
		public const string ETEFOLDER_NOT_EXISTS = "Honeywell ETE folder does not exists";

		public const string OPEN_SCRIPT_FILE = "OpenScriptFile";
		public const string STREAMREADER_NULL = "StreamReader is null";
		public const string PARSE_STRING = "ParseString:";

		/// <summary>
		/// The 20 in this message matches MAX_WAITFOR_SIZE and has to be edited by hand if that
		/// limit changes.
		/// </summary>
		public const string MAX_WAITFOR_TEXT_ERROR = "WaitFor strings cannot exceed 20 characters in length";
		public const string MAX_SEND_VAR_ERROR = "Send can have only one variable parameter";
		public const string PROMPT_SESSION_START= "PromptSessionStart";

        public const int WILD_CARD_SERIAL_NUMBER_LENGTH = 11;

		/// <summary>
		/// Maps control-character names to output strings. It is filled once in the static
		/// constructor, and although the field is readonly, the dictionary itself can still be
		/// modified.
		/// </summary>
		public static readonly Dictionary<string,string> dictCC;

		/// <summary>
		/// Keys use the default case-sensitive comparer. Add throws on a duplicate key, so a
		/// repeated name would make the type initializer fail and leave every static member of
		/// Constants unusable.
		/// </summary>
		static Constants()
		{
			var input = new Dictionary<string,string>();
			input.Add("NUL", "00");
			input.Add("SOH", "01");
			input.Add("STX", "02");
			input.Add("ETX", "03");
			input.Add("EOT", "04");
			input.Add("ENQ", "05");
			input.Add("ACK", "06");
			input.Add("BEL", "07");
			input.Add("BS", "08");
			// TAB/HT, LF and CR/Enter map to real escape characters, while the other entries hold
			// two-character text values. TAB and HT are aliases for the same output, and so are CR
			// and Enter.
			input.Add("TAB", "\t");
            input.Add("HT", "\t");
			input.Add("LF", "\n");
			input.Add("VT", "0B");
			input.Add("FF", "0C");
			input.Add("CR", "\r");
            input.Add("Enter", "\r");
			input.Add("SO", "0E");
			input.Add("SI", "0F");
			input.Add("DLE", "10");
			input.Add("DC1", "11");
			input.Add("DC2", "12");
			input.Add("DC3", "13");
			input.Add("DC4", "14");
			input.Add("NAK", "15");
			input.Add("SYN", "16");
			input.Add("ETB", "17");
			input.Add("CAN", "18");
			input.Add("EM", "19");
			input.Add("SUB", "1A");
			input.Add("ESC", "1B");
			input.Add("FS", "1C");
			input.Add("GS", "1D");
			input.Add("RS", "1E");
			input.Add("US", "1F");
			input.Add("DEL", "7F"); //7F

			dictCC = input;
		}


		public const int CAPS_LC_PRESS = -1;
		public const int CAPS_UC_PRESS = -2;
		public const int AID_LAYOUT = -3;
		public const int NUMERIC_LAYOUT = -4;
		public const int FUNC_LAYOUT = -5;
		public const int QWR_LAYOUT = -6;

		public const float MIN_ZOOM = 1.0f;
		public const float MAX_ZOOM = 5.0f;

		public const int MAX_RETRIES = 3; //DEFAULT MAX_RETRIES
		public const int RETRY_INTERVAL = 30000; //30 SECONDS
		public const int MAX_WAITFOR_SIZE = 20; //WAITFOR STRING MAX SIZE

		public const string INVALID_USERNAME_PASSWORD = "Please enter valid user name and password";
		public const string INVALID_USERNAME = "Please enter valid user name";
		public const string PERMISSION_DENIED_MESSAGE = "Some of the functionalities might not work properly due to lack of permissions";

		public const int MAX_LIMIT_SESSION_NAME = 11;

      //AUTO LOGIN FILE
	public const int MAX_SESSIONS = 4;
	public const int SERIAL_MAX_NUMBER = 10;
    
      //END
//PINCH ZOOM
	public const int PINCH_POINTER_COUNT = 2;
	/// <summary>
	/// SimpleGestureListener compares against its own fields, which are also set to 100, rather
	/// than against this constant.
	/// </summary>
	public const int MIN_FLING_DISTANCE = 100;
	/// <summary>
	/// SimpleScaleGestureListener moves by this many columns, and by PINCH_Y_SCALE rows, on each
	/// scale event. Its hard-coded thresholds 14, 6, 76 and 23 are the MIN and MAX values below
	/// plus or minus one step, so they must change together with these constants.
	/// </summary>
	public const float PINCH_X_SCALE = 4.0f; // 4 Column
	public const float PINCH_Y_SCALE = 1.0f; // 1 Row
	public const int PINCH_X_MAX_ZOOM = 80;
	public const int PINCH_Y_MAX_ZOOM = 24;
	public const int PINCH_X_MIN_ZOOM = 10;
	public const int PINCH_Y_MIN_ZOOM = 5;

	//Barcode Layout value mapping
	public const int DEDUCT_IF_ALPHABET = 64;
	public const int DEDUCT_IF_NUMERIC =  21;

	public const String PRINTER_ERROR = "Error while sending command to printer";
	}

	public class DroidTECloseApp : ITECloseApp
	{
		public void CloseTEAPP() {
			// Kills this process by its own pid, so no activity lifecycle callbacks or pending
			// finally blocks run afterwards.
			Android.OS.Process.KillProcess (Android.OS.Process.MyPid ());
		}

		/// <summary>
		/// A matching password ends the process, a wrong one shows a toast, and Cancel does
		/// nothing. Nothing appears when the context is null or no layout inflater is returned, and
		/// any exception is only logged.
		/// </summary>
		public void ShowExitPasswordDialog(string strExitPassword)
		{
			Android.Content.Context objContext = Forms.Context;
			if (objContext != null)
			{
                Android.App.AlertDialog.Builder objBuilder = null;
				try
				{
				using (objBuilder = new Android.App.AlertDialog.Builder (objContext))
				{
					Android.Views.LayoutInflater objInflater = (objContext.GetSystemService (Android.Content.Context.LayoutInflaterService))
						as Android.Views.LayoutInflater;
					if (objInflater != null)
					{
							Android.Views.View layout = objInflater.Inflate (Resource.Layout.exit_password, null);
							objBuilder.SetView (layout);
							objBuilder.SetTitle (Constants.LABEL_LOGOUT);
							Android.Widget.EditText objEdtPassword =(Android.Widget.EditText) layout.FindViewById (Resource.Id.editText_password); 

							objBuilder.SetMessage (Constants.LABEL_ENTER_PASSWORD);
							objBuilder.SetPositiveButton (Resource.String.ok, (senderAlert, args) => {
								// A CompareTo result of 0 counts as a match. The dialog buttons
								// dismiss the dialog either way, so after a wrong entry the dialog
								// has to be opened again.
								if(objEdtPassword.Text.CompareTo(strExitPassword) != 0){
									Android.Widget.Toast.MakeText(objContext, Constants.LABEL_INVALID_PASSWORD, Android.Widget.ToastLength.Short).Show ();	
								}
								else{
									Android.Widget.Toast.MakeText(objContext, Constants.LABEL_LOGGING_OUT, Android.Widget.ToastLength.Short).Show ();
									CloseTEAPP();
								}
							});

							objBuilder.SetNegativeButton(Resource.String.cancel, (senderAlert, args) => {
								//user cancelled logout request
								return;
							});

							Android.App.AlertDialog objDialog = objBuilder.Create ();
							if (objDialog != null)
							{
								// Showing the dialog is posted to the main thread, so the method
								// returns before the dialog is visible. Taps outside the dialog do
								// not close it.
								Device.BeginInvokeOnMainThread (() => {
									objDialog.SetCanceledOnTouchOutside (false);
									objDialog.Show ();
									objEdtPassword.RequestFocus ();
								});	
							}
					}
				}
				}
                catch (Exception ex)
                {
                    Log.Error("ExitApplication: ShowExitPasswordDialog", ex.Message);
                }
			}
		}
	}
}
