/*
 * Receives configuration export and import broadcasts and moves the app's default shared
 * preferences to or from XML through an adapter. Export writes the settings to te_settings.xml
 * inside the folder named by the path extra, replacing any existing file. Import loads either XML
 * text carried in the EXM extra or the file at the path extra. Failures are caught and logged, so
 * the sender gets no error back.
 */
using System;
using System.Text;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;


namespace MIRAREN.Droid
{
    /// <summary>
    /// The receiver is exported so other apps can send it these actions; the meta-data entries give
    /// the plugin name and defaults file name that OnReceive reads back. The last filter action
    /// matches neither branch in OnReceive, so it only causes logging.
    /// </summary>
    [BroadcastReceiverAttribute(Enabled = true, Exported = true)]
    [MetaData("com.honeywell.ezconfig.PLUGIN_NAME", Value = "te_settings")]
    [MetaData("com.honeywell.ezconfig.DEFAULTS_XML", Value = "te_settings.xml")]
    [IntentFilter(new String[] { "com.honeywell.ezconfig.intent.action.EXPORT_XML" })]
    [IntentFilter(new String[] { "com.honeywell.ezconfig.intent.action.EXPORT_INT_XML" })]
    [IntentFilter(new String[] { "com.honeywell.ezconfig.intent.action.IMPORT_XML" })]
    [IntentFilter(new String[] { "com.honeywell.ezconfig.intent.action.IMPORT_INT_XML" })]
    [IntentFilter(new String[] { "com.honeywell.ezconfig.configsuceed" })]
    public class TEBroadCastReceiver : BroadcastReceiver
    {
        public const String TAG = "TEBroadCastReceiver";

        public override void OnReceive(Context context, Intent intent)
        {
           
            try
            {

                // Reads this receiver's own manifest meta-data; the values are only logged.
                ActivityInfo ai = context.PackageManager.GetReceiverInfo(new ComponentName(context, Class), PackageInfoFlags.MetaData);
                // Initialises Forms when its context is still null, as happens when the receiver
                // runs without a Forms activity.
                if (Xamarin.Forms.Forms.Context == null) Xamarin.Forms.Forms.Init(context, null);
                
                ISharedPreferences globalPreferences = PreferenceManager.GetDefaultSharedPreferences(context);
                String pluginName = ai.MetaData.GetString("com.honeywell.ezconfig.PLUGIN_NAME");
                String assetName = ai.MetaData.GetString("com.honeywell.ezconfig.DEFAULTS_XML");
                Log.Debug(TEBroadCastReceiver.TAG, "Name is : " + pluginName);
                Log.Debug(TEBroadCastReceiver.TAG, "Asset is : " + assetName);

                ISharedPreferences teSharedPreferences = PreferenceManager.GetDefaultSharedPreferences(context);
                // The adapter works on the default shared preferences under the te_settings name.
                EZConfigAdapter ezConfigAdapter = new EZConfigAdapter(teSharedPreferences, "te_settings");
                String path = intent.GetStringExtra("path");
                Log.Debug(TEBroadCastReceiver.TAG, "path " + path);

                if ("com.honeywell.ezconfig.intent.action.EXPORT_XML".Equals(intent.Action) || "com.honeywell.ezconfig.intent.action.EXPORT_INT_XML".Equals(intent.Action))
                {

                    Log.Debug(TEBroadCastReceiver.TAG, "EXPORT Intent");

                    // A null path extra makes Combine throw here, before the inner try, so the
                    // exception lands in the outer catch.
                    path = System.IO.Path.Combine(path, "te_settings.xml");
                    try
                    {
                        Java.IO.File file1 = new Java.IO.File(path);
                        string absFile1 = file1.AbsolutePath;
                        // An existing file is deleted first so the export starts from a new file.
                        if (System.IO.File.Exists(path))
                        {
                            System.IO.File.Delete(path);
                            Log.Debug(TEBroadCastReceiver.TAG, "file exist here :" + path);
                        }

                        ezConfigAdapter.SavePerfsToExm(path);
                    }
                    catch (Exception e)
                    {
                        Log.Debug(TEBroadCastReceiver.TAG, e.Message);
                    }
                }
                else if ("com.honeywell.ezconfig.intent.action.IMPORT_XML".Equals(intent.Action) || "com.honeywell.ezconfig.intent.action.IMPORT_INT_XML".Equals(intent.Action))
                {

                    Log.Debug(TEBroadCastReceiver.TAG, "IMPORT intent");

                    String xmlData = intent.GetStringExtra("EXM");
                    // Inline XML wins over the path; only a null or empty EXM extra falls back to
                    // loading from the path extra as given, without adding the file name used for
                    // export.
                    if (xmlData != null && xmlData.Length > 0)
                    {

                        Log.Debug(TEBroadCastReceiver.TAG, "Received xml data through intent");
                        ezConfigAdapter.LoadWithXMlData(xmlData);
                    }
                    else
                    {

                        Log.Debug(TEBroadCastReceiver.TAG, "Loading through filepath only");
                        ezConfigAdapter.LoadFromFile(path);
                    }
                }
            }
            catch (Exception e)
            {
                Log.Debug(TEBroadCastReceiver.TAG, e.Message);
            }
        }
    }
}
