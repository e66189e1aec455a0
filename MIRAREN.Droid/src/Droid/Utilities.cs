/*
 * Static helpers for the Android side: they hold the current activity and context set by other
 * code, upload captured files to an FTP server or SMB share on a background thread, show alert
 * dialogs, test the device model and look up the Wi-Fi MAC address. Upload settings come from the
 * snapshot settings of App.m_objConfigReader. Each uploaded local file is deleted and a media-scan
 * broadcast is sent through the stored activity. The activity must be set before uploading and the
 * context before GetMacAdress, since both are read without null checks.
 */
using System;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using System.Net;
using Jcifs.Smb;
using Java.IO;
using ClientHostCommLayerPCL;
using System.Threading;
using System.Net.NetworkInformation;
using Android.Net.Wifi;
using Android.Net;
using System.IO;

namespace MIRAREN.Droid
{
    public static class Utilities
    {
        public static Android.App.AlertDialog mAlertDialog;
  
        /// <summary>
        /// Shared for the whole process; SetCurrentActivity and SetCurrentContext overwrite them,
        /// and nothing here clears them.
        /// </summary>
        public static Android.App.Activity activity;
        public static Android.Content.Context context;

       public static void SetCurrentActivity(Android.App.Activity _activity)
       {
           activity = _activity;
       }
       public static Android.App.Activity GetCurrentActivity()
        {
            return activity;
        }

        public static void SetCurrentContext(Android.Content.Context _context)
        {
            context = _context;
        }
        public static Android.Content.Context GetCurrentContext()
        {
            return context;
        }

        /// <summary>
        /// Runs UploadFiles on a new thread so network I/O stays off the caller's thread. An
        /// exception stops the remaining files, and files already uploaded stay deleted locally;
        /// the message is turned into a short user text and shown on the UI thread.
        /// </summary>
        public static void UploadFilesOnThread(string[] paths)
        {
            Thread UploadFilesThread = new Thread(() =>
            {
                try

                {
                    UploadFiles(paths);
                }
                catch (Exception exc)
                {
                    Logger.WriteToLog("Exception while uploading Files:" + exc.Message);
                    String InnerExcMsg = "";
                    // Messages saying the share or file cannot be found become a text naming the
                    // configured folder and host; for example, folder img on host srv gives "img
                    // folder doesnot exist on srv". Every other error gets the generic retry text.
                    string folderName = App.m_objConfigReader.m_SnapShotSettings.m_RemoteHostOptions.m_RemoteHostImageFolder;
                    string remoteHost = App.m_objConfigReader.m_SnapShotSettings.m_RemoteHostOptions.m_RemoteHost;
                    // If Shared folder does not exist.
                    if (exc.Message.Contains("The system cannot find the file specified") || exc.Message.Contains("The network name cannot be found"))
                        InnerExcMsg = folderName + " folder doesnot exist on " + remoteHost;
                    else
                    {
                        InnerExcMsg = "An error has occured while uploading file(s). Please retry.";
                    }
                    Logger.WriteToLog("Inner Exception while uploading Files:" + InnerExcMsg);

                    GetCurrentActivity().RunOnUiThread(() =>
                    {
                        DisplayAlert("Failed", InnerExcMsg);
                        return;
                    });
                }
            });
            UploadFilesThread.Start();
        }
        /// <summary>
        /// Uploads each path in order with the configured host, user, password and folder, using
        /// FTP when the upload type equals the FTP enum value and SMB otherwise. The remote name is
        /// the local file name, optionally without its extension, while the full local path is the
        /// one read and deleted.
        /// </summary>
        public static void UploadFiles(string[] paths)
           {
           string remoteHost = App.m_objConfigReader.m_SnapShotSettings.m_RemoteHostOptions.m_RemoteHost;
           string uName = App.m_objConfigReader.m_SnapShotSettings.m_RemoteHostOptions.m_RemoteHostUserName;
           string password = App.m_objConfigReader.m_SnapShotSettings.m_RemoteHostOptions.m_RemoteHostPwd;
           string remoteHostImageFolder = App.m_objConfigReader.m_SnapShotSettings.m_RemoteHostOptions.m_RemoteHostImageFolder;
            foreach (string _filePath in paths)
            {
                string uploadFilePath = _filePath;
                if (App.m_objConfigReader.m_SnapShotSettings.m_IsFileNameNoExtension)
                {
                    // Strips from the last dot, so /sdcard/img/scan01.jpg becomes
                    // /sdcard/img/scan01 and is uploaded as scan01; a path with no dot gives -1
                    // here and Substring throws.
                    uploadFilePath = uploadFilePath.Substring(0, uploadFilePath.LastIndexOf('.'));
                }
                if (App.m_objConfigReader.m_SnapShotSettings.m_IsImageUploadTypeNetworkShare.Equals((int)TEConfigReader.ImageUploadType.FTP))
                {
                    String FtpIPAddress = "ftp://" + remoteHost+"/";
                    if (!string.IsNullOrEmpty(remoteHostImageFolder))
                    { FtpIPAddress += remoteHostImageFolder +"/" ; }

                    WebClient request = new WebClient();
                    // Credentials are set only when both user name and password are non-empty.
                    if (!string.IsNullOrEmpty(uName) && !string.IsNullOrEmpty(password)) { 
                        NetworkCredential networkCredential = new NetworkCredential(uName, password);
                        request.Credentials = networkCredential;
                    }
                    System.Uri ur = new System.Uri(FtpIPAddress + Path.GetFileName(uploadFilePath));
                    request.UploadFile(ur, _filePath);
                    // After a successful upload, the local file is deleted and the media scanner
                    // is given its path so the media store drops it.
                    System.IO.File.Delete(_filePath);

                    Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                    Android.Net.Uri uriFilePath = Android.Net.Uri.FromFile(new Java.IO.File(_filePath));
                    mediaScanIntent.SetData(uriFilePath);
                    Utilities.GetCurrentActivity().SendBroadcast(mediaScanIntent);
                }
                else
                {
                    // SMB needs a folder name; without one, an alert is queued on the UI thread
                    // and the method returns, skipping this file and every later one.
                    if(!string.IsNullOrEmpty(remoteHostImageFolder))
                    {
                      String  smbPath = "smb://"+remoteHost+"/"+remoteHostImageFolder+"/";
                     NtlmPasswordAuthentication ntlmPasswordAuthentication = null;
                        // With no user name or password, the authentication stays null.
                        if (!string.IsNullOrEmpty(uName) && !string.IsNullOrEmpty(password))
                            ntlmPasswordAuthentication = new NtlmPasswordAuthentication("", uName, password);
                        SmbFile smbFile = new SmbFile(smbPath + "/" + Path.GetFileName(uploadFilePath), ntlmPasswordAuthentication);
                        // The remote file is created when missing; then its content is replaced by
                        // the local bytes, which are read into memory all at once.
                        if (!smbFile.Exists())
                        {
                            smbFile.CreateNewFile();
                           
                        }
                        smbFile.Connect();
                        SmbFileOutputStream smb = new SmbFileOutputStream(smbFile);
                        smb.Write(System.IO.File.ReadAllBytes(_filePath));
                        smb.Close();
                        System.IO.File.Delete(_filePath);

                        Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                        Android.Net.Uri uriFilePath = Android.Net.Uri.FromFile(new Java.IO.File(_filePath));
                        mediaScanIntent.SetData(uriFilePath);
                        Utilities.GetCurrentActivity().SendBroadcast(mediaScanIntent);
                    }
                    else
                    {
                        Utilities.GetCurrentActivity().RunOnUiThread(() =>
                        {
                            Utilities.DisplayAlert("Failed", "Remote ImageFolder name is empty. Cannot Upload file(s).");
                            return;
                        });
                        return;
                    }
                    //code to upload files for network share type
                }


            }
        }
       
        /// <summary>
        /// Shows a plain dialog from the application context; the system-alert window type lets it
        /// appear without an activity, and any failure to create or show it is logged and
        /// swallowed.
        /// </summary>
        public static void DisplayAlert(string title, string message)
        {
            try
            {

                var builder = new Android.App.AlertDialog.Builder(Android.App.Application.Context);
                builder.SetTitle(title);
                builder.SetMessage(message);
                var alertDialog = builder.Create();
                alertDialog.Window.SetType(Android.Views.WindowManagerTypes.SystemAlert);
                alertDialog.Show();
            }
            catch (System.Exception exc)
            {
                Logger.WriteToLog("Error on DisplayAlert " + exc.Message);
            }

        }
        /// <summary>
        /// Shows a non-cancelable warning on the given context; its OK button kills the app's own
        /// process, so nothing runs after the user taps it.
        /// </summary>
        public static void ShowWarningDialog(Android.Content.Context mContext)
        {
            try
            {
                AlertDialog.Builder alert = new AlertDialog.Builder(mContext);
                alert.SetMessage("BasicTE App is not white listed");
                alert.SetCancelable(false);
                alert.SetNegativeButton(Resource.String.ok, new System.EventHandler<DialogClickEventArgs>((object senderAlert, DialogClickEventArgs args) =>
                {
                    Android.Util.Log.Debug("", "BasicTE App is not white listed");
                    Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                }));

                alert.Create().Show();
            }
            catch (System.Exception exc)
            {
                Logger.WriteToLog("Error on DisplayAlert " + exc.Message);
            }

        }

        /// <summary>
        /// True when the build model string contains the literal marker; the match is
        /// case-sensitive.
        /// </summary>
        public static bool IsCX75Device()
        {
            if (Android.OS.Build.Model.Contains("CX75"))
                return true;

            return false;
        }

        /// <summary>
        /// The same substring test with a different marker, logging the model either way.
        /// </summary>
        public static bool IsVM3ADevice()
        {
            if (Android.OS.Build.Model.Contains("VM3A"))
            {
            Logger.WriteToLog("IsVM3ADevice if :" + Android.OS.Build.Model);
                return true;
            }
            Logger.WriteToLog("IsVM3ADevice else :" + Android.OS.Build.Model);
            return false;
        }

        /// <summary>
        /// Returns the Wi-Fi MAC address from WifiManager, falling back to the network interfaces
        /// when the manager reports the fixed placeholder compared below; it needs the stored
        /// context to be set.
        /// </summary>
        public static String GetMacAdress()
        {
            var wifiManager = (WifiManager)GetCurrentContext().GetSystemService(Context.WifiService);
            string macAddr = wifiManager.ConnectionInfo.MacAddress;

            if (macAddr == "02:00:00:00:00:00")
            {
                Java.Util.IEnumeration networkInterfaces = Java.Net.NetworkInterface.NetworkInterfaces;
                while (networkInterfaces.HasMoreElements)
                {
                    Java.Net.NetworkInterface netInterface = (Java.Net.NetworkInterface)networkInterfaces.NextElement();
                    // Every interface whose name contains wlan is checked, and the loop does not
                    // stop at the first match, so the last one with a hardware address wins.
                    if (netInterface.Name.ToLower().Contains("wlan"))
                    {
                        
                        byte[] hwAddr = netInterface.GetHardwareAddress();
                        // BitConverter gives dash-separated upper-case hex, so bytes 0A 1B become
                        // 0A-1B and then 0A:1B; a null hardware address keeps the earlier value.
                        var mac_value = hwAddr == null ? null : BitConverter.ToString(hwAddr);
                        if(!string.IsNullOrWhiteSpace(mac_value)){
                        macAddr = mac_value.Trim().ToUpper().Replace("-", ":");
                        }
                    }
                }


            }

            return macAddr;
        }

    }
}
