/*
 * Drives an on-screen terminal keyboard for the Android side of a Xamarin.Forms app, alongside the
 * system soft keyboard, and also supplies orientation, screen width, custom-keyboard file access,
 * XML schema validation and error logging. ShowCustomKeyboard picks the 5250 or ANSI keyboard set,
 * builds a CustomKeyboardView inside a full-screen RelativeLayout anchored to the bottom, and adds
 * it over the current activity's content. Key events go to a CustomKeyboardActionListener that is
 * given this object. Layout changes go through SwitchKeyboardLayout, which records the choice per
 * active session in sessionLayout so a later show restores it. The Keyboard fields, mKeyboardView
 * and lContainerLayout are shared by all these methods, so a Show method must run before any
 * switch.
 */
using Android.App;
using Android.Content;
using Android.InputMethodServices;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using System;
using System.Xml;
using Xamarin.Forms.Platform.Android;
using System.Xml.Schema;

namespace MIRAREN.Droid
{
    public class DroidKeyboardHelper : IKeyboardHelper, ISaveDefaultStateForKeyboard , IDeviceOrientation,IFileReader, IValidateXML, ILogMessages
    {
        /// <summary>
        /// Set by ShowCustomKeyboard from the emulation type and read by SwitchKeyboardLayout to
        /// choose between the 5250 and ANSI keyboard sets.
        /// </summary>
        bool is5250Flag = false;
        /// <summary>
        /// The one keyboard view in use; null means none is shown or it was discarded, and several
        /// methods dispose and replace it, so an outside reference to it can go stale.
        /// </summary>
        CustomKeyboardView mKeyboardView = null;
        /// <summary>
        /// Full-screen container holding mKeyboardView; SetCustomKeyboard empties it and replaces
        /// it with a new one on each call.
        /// </summary>
        RelativeLayout lContainerLayout = null;
        /// <summary>
        /// Keyboard layouts built by ShowCustomKeyboard (ANSI) or ShowCustomKeyboard5250 (5250)
        /// each time a new view is created; they stay null until the matching Show method has built
        /// them.
        /// </summary>
        Keyboard mFuncKeyboardLayoutANSI = null, mAIDKeyboardLayoutANSI = null, mNumKeyboardLayoutANSI = null;
        Keyboard mFuncKeyboardLayout5250 = null, mQwertyLCKeyboardLayout5250 = null, mQwertyUCKeyboardLayout5250 = null; //IKeyboardManager
        Keyboard mQwertyLCKeyboardLayoutANSI = null, mQwertyUCKeyboardLayoutANSI = null;
        Keyboard mAIDKeyboardLayout5250_1 = null, mNumKeyboardLayout5250 = null;
        /// <summary>
        /// Context the view was built against; it is only assigned when an existing view is
        /// discarded for a context change, so it stays null after the very first build.
        /// </summary>
        Context m_PreContext = null;
        /// <summary>
        /// Resource id of the layout last put on screen, -1 before any keyboard has been shown;
        /// GetKeyboardState returns it.
        /// </summary>
        int m_nKeyboardState = -1;
        /// <summary>
        /// Last layout code chosen per session, indexed by the app's ActiveSession, so each session
        /// gets its own layout back when the keyboard is shown again; entries start at 0.
        /// </summary>
        int[] sessionLayout = new int[Constants.MAX_SESSIONS];
        /// <summary>
        /// Holds the latest schema validation message while ValidateXml runs; ValidationError
        /// writes it.
        /// </summary>
        string validationMessage = string.Empty;

        /// <summary>
        /// Hides the system soft keyboard for whichever view has focus in the current Forms
        /// activity; nothing happens when the context is not an Activity or the input method
        /// service is unavailable.
        /// </summary>
        public void HideKeyboard()
        {
            var context = Xamarin.Forms.Forms.Context;
            var inputMethodManager = context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            if (inputMethodManager != null)
            { 
                var activity = context as Activity;
                if (activity != null)
                { 
                    // When nothing has focus, CurrentFocus is null and a null token is passed on.
                    var token = activity.CurrentFocus?.WindowToken;
                    inputMethodManager.HideSoftInputFromWindow(token, HideSoftInputFlags.None);
                }
            }
        }
        /// <summary>
        /// Switches from the custom keyboard to the system soft keyboard; the custom view is hidden
        /// and dropped first so the two do not share the screen.
        /// </summary>
        public void ShowKeyboard()
        {
            HideCustomKeyboard();

            var context = Xamarin.Forms.Forms.Context;
            var inputMethodManager = context.GetSystemService(Context.InputMethodService) as InputMethodManager;
            if (inputMethodManager != null)
            {
                var activity = context as Activity;
                if (activity != null)
                {
                    // ToggleSoftInput flips the current state, so if the soft keyboard is already
                    // visible this call hides it rather than showing it.
                    inputMethodManager.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.ImplicitOnly);
                }
            }
        }
       
        /// <summary>
        /// Hides and drops the custom view and detaches its container; the Keyboard objects and
        /// sessionLayout are kept, so the next Show builds a new view but restores the session's
        /// layout.
        /// </summary>
        public void HideCustomKeyboard()
        {
            if (mKeyboardView != null)
            { 
                mKeyboardView.Visibility = ViewStates.Gone;
                mKeyboardView = null;
                // The container was added over the whole activity content with AddContentView, so
                // it is detached here rather than only hidden.
                lContainerLayout?.RemoveFromParent();
            }
        }
        /// <summary>
        /// Shows the custom keyboard for the given emulation: 5250 goes to ShowCustomKeyboard5250
        /// and anything else gets the ANSI set. A new view and layouts are built when none exists
        /// or the Forms context changed; otherwise the existing view is reused and only its layout
        /// is reset.
        /// </summary>
        public void ShowCustomKeyboard(TEConfigReader.EMULATION emualtionType)
        {
            if (TEConfigReader.EMULATION.EMU_5250 == emualtionType)
            {
                is5250Flag = true;
                ShowCustomKeyboard5250();
                return;
            }
            else
            {
                is5250Flag = false;
            }

            // The system soft keyboard is hidden first so it does not cover the custom one.
            HideKeyboard();
            var context = Xamarin.Forms.Forms.Context;
            var activity = context as Activity;
            var app = Xamarin.Forms.Application.Current as App;
            // Rebuild when there is no view yet and an Activity can host it, or when the context
            // differs from m_PreContext; because m_PreContext is only set in the discard branch,
            // the call right after the first build also rebuilds once and records the context.
            if ((mKeyboardView == null && activity != null && context != null) ||  (mKeyboardView !=null && m_PreContext != context))
            {
                if (mKeyboardView != null && m_PreContext != context)
                {
                    mKeyboardView.Dispose();
                    mKeyboardView = null;
                    m_PreContext = context;
                }

                mKeyboardView = new CustomKeyboardView(context, null);
                CustomKeyboardActionListener customKeyboardActionListener = new CustomKeyboardActionListener(this);

                // Each Keyboard reads the shared keyboard XML and passes the second id as the
                // mode, so only rows tagged with that mode are loaded; the ANSI numeric and QWERTY
                // sets reuse the 5250 modes.
                mFuncKeyboardLayoutANSI = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.ansi_abnt_functions);
                mAIDKeyboardLayoutANSI = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.ansi_abnt_aid);
                mNumKeyboardLayoutANSI = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.us_intl_5250_num);
                mQwertyLCKeyboardLayoutANSI = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.us_intl_5250_qwerty_lowercase);
                mQwertyUCKeyboardLayoutANSI = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.us_intl_5250_qwerty_uppercase);

                updateKeyLabel();
                mKeyboardView.Id = Resource.Id.keyboardview;
                // Lowercase QWERTY is the fallback: setKeyboardLayoutANSI replaces it with the
                // session's saved layout, and a saved code that matches no case, such as the
                // initial 0 if no constant has that value, leaves it in place.
                mKeyboardView.Keyboard = mQwertyLCKeyboardLayoutANSI;
                setKeyboardLayoutANSI(sessionLayout[app.ActiveSession]);
                mKeyboardView.OnKeyboardActionListener = customKeyboardActionListener;
                mKeyboardView.Visibility = ViewStates.Visible;
                mKeyboardView.PreviewEnabled = false;

                lContainerLayout = new RelativeLayout(context);

                lContainerLayout.LayoutParameters = new RelativeLayout.LayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        ViewGroup.LayoutParams.MatchParent);

                // Set parameters for keyboard
                RelativeLayout.LayoutParams CKeyboardLayoutParams = new RelativeLayout.LayoutParams(
                        ViewGroup.LayoutParams.WrapContent,
                        ViewGroup.LayoutParams.WrapContent);

                // The keyboard wraps its content and sits at the bottom of the full-screen
                // container, so the page above it stays visible.
                CKeyboardLayoutParams.AddRule(LayoutRules.AlignParentBottom);
                mKeyboardView.LayoutParameters = CKeyboardLayoutParams;

                // Add keyboard to Container
                lContainerLayout.AddView(mKeyboardView);

                m_nKeyboardState = Resource.Xml.us_intl_5250_qwerty_lowercase;
                // AddContentView lays the container over the activity's existing content instead
                // of replacing it.
                activity.AddContentView(lContainerLayout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            }
            else
            {
                // Reuse path: the same view gets the lowercase layout, then the session's saved
                // one, and is made visible again.
                mKeyboardView.Keyboard = mQwertyLCKeyboardLayoutANSI;
                setKeyboardLayoutANSI(sessionLayout[app.ActiveSession]);
                mKeyboardView.Visibility = ViewStates.Visible;
            }
        }

        public void updateKeyLabel()
        {
        }
        /// <summary>
        /// Slides the custom keyboard in, but only when a view exists and is Gone; since
        /// HideCustomKeyboard nulls the view, this only affects a view hidden some other way.
        /// </summary>
        public void ShowKeyboardWithAnimation()
        {
            var context = Xamarin.Forms.Forms.Context;
            if (mKeyboardView == null)
                return;
            Android.Util.Log.Info("keyboardState", mKeyboardView.Visibility.ToString());
            if (mKeyboardView.Visibility == ViewStates.Gone)
            {
                Animation animation = AnimationUtils.LoadAnimation(context, Resource.Animation.slide_up);
                mKeyboardView.ShowWithAnimation(animation);
                mKeyboardView.Visibility = ViewStates.Visible;
            }
            
        }
        /// <summary>
        /// The 5250 counterpart of the ANSI branch of ShowCustomKeyboard, with the same rebuild
        /// rule, building the five 5250 layouts instead and restoring the session's layout through
        /// setKeyboardLayout5250. ShowCustomKeyboard calls it after setting is5250Flag; calling it
        /// directly leaves that flag unchanged.
        /// </summary>
        public void ShowCustomKeyboard5250()
        {
            HideKeyboard();
            var context = Xamarin.Forms.Forms.Context;
            var activity = context as Activity;
            var app = Xamarin.Forms.Application.Current as App;
            if ((mKeyboardView == null && activity != null && context != null) || (mKeyboardView != null && m_PreContext != context))
            {
                if (mKeyboardView != null && m_PreContext != context)
                {
                    mKeyboardView.Dispose();
                    mKeyboardView = null;
                    m_PreContext = context;
                }

                mKeyboardView = new CustomKeyboardView(context, null);
                CustomKeyboardActionListener customKeyboardActionListener = new CustomKeyboardActionListener(this);

                mFuncKeyboardLayout5250 = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.us_intl_5250_functions);
                mQwertyLCKeyboardLayout5250 = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.us_intl_5250_qwerty_lowercase);
                mQwertyUCKeyboardLayout5250 = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.us_intl_5250_qwerty_uppercase);
                mAIDKeyboardLayout5250_1 = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.us_intl_5250_aid);
                mNumKeyboardLayout5250 = new Keyboard(context, Resource.Xml.keyboard, Resource.Xml.us_intl_5250_num);

                mKeyboardView.Id = Resource.Id.keyboardview;
                mKeyboardView.Keyboard = mQwertyLCKeyboardLayout5250; //*****for 5250
                // A saved code that matches no case leaves the lowercase layout set just above.
                setKeyboardLayout5250(sessionLayout[app.ActiveSession]);
                mKeyboardView.OnKeyboardActionListener = customKeyboardActionListener;
                mKeyboardView.Visibility = ViewStates.Visible;
                mKeyboardView.PreviewEnabled = false;

                lContainerLayout = new RelativeLayout(context);

                lContainerLayout.LayoutParameters = new RelativeLayout.LayoutParams(
                        ViewGroup.LayoutParams.MatchParent,
                        ViewGroup.LayoutParams.MatchParent);

                // Set parameters for keyboard
                RelativeLayout.LayoutParams CKeyboardLayoutParams = new RelativeLayout.LayoutParams(
                        ViewGroup.LayoutParams.WrapContent,
                        ViewGroup.LayoutParams.WrapContent);

                CKeyboardLayoutParams.AddRule(LayoutRules.AlignParentBottom);
                mKeyboardView.LayoutParameters = CKeyboardLayoutParams;

                // Add keyboard to Container
                lContainerLayout.AddView(mKeyboardView);

                m_nKeyboardState = Resource.Xml.us_intl_5250_qwerty_lowercase;
                activity.AddContentView(lContainerLayout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
            }
            else
            {
                mKeyboardView.Keyboard = mQwertyLCKeyboardLayout5250;
                setKeyboardLayout5250(sessionLayout[app.ActiveSession]);
                mKeyboardView.Visibility = ViewStates.Visible;
            }
        }

        /// <summary>
        /// Replaces the view with a brand-new one showing keyboardtype, puts it in a fresh
        /// full-screen container added over the activity, then stores keyBoardState for
        /// GetKeyboardState. The switch methods use it for the QWERTY changes and for every 5250
        /// change.
        /// </summary>
        public void SetCustomKeyboard(int keyBoardState, Keyboard keyboardtype)
        {
            Context _context = Xamarin.Forms.Forms.Context;
            Activity activity = _context as Activity;

            // The old view is disposed before its replacement is created; its container is emptied
            // below.
            if (mKeyboardView != null)
            {
                mKeyboardView.Dispose();
            }

            mKeyboardView = null;
            mKeyboardView = new CustomKeyboardView(_context, null);
            CustomKeyboardActionListener customKeyboardActionListener = new CustomKeyboardActionListener(this);
            mKeyboardView.OnKeyboardActionListener = customKeyboardActionListener;
            
            // Expects lContainerLayout to exist from an earlier Show call; with none it is null
            // and this call throws a NullReferenceException.
            lContainerLayout.RemoveAllViews();
            mKeyboardView.RemoveFromParent();
            mKeyboardView.Keyboard = keyboardtype;


            mKeyboardView.Visibility = ViewStates.Visible;
            mKeyboardView.PreviewEnabled = false; // append

            lContainerLayout = new RelativeLayout(_context);

            lContainerLayout.LayoutParameters = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.MatchParent,
                    ViewGroup.LayoutParams.MatchParent);

            // Set parameters for keyboard
            RelativeLayout.LayoutParams CKeyboardLayoutParams = new RelativeLayout.LayoutParams(
                    ViewGroup.LayoutParams.WrapContent,
                    ViewGroup.LayoutParams.WrapContent);

            CKeyboardLayoutParams.AddRule(LayoutRules.AlignParentBottom);
            mKeyboardView.LayoutParameters = CKeyboardLayoutParams;

            // Add keyboard to Container
            lContainerLayout.AddView(mKeyboardView);

            m_nKeyboardState = keyBoardState;
            // Each call adds the new container to the activity's content.
            activity.AddContentView(lContainerLayout, new ViewGroup.LayoutParams(ViewGroup.LayoutParams.MatchParent, ViewGroup.LayoutParams.MatchParent));
        }
        /// <summary>
        /// Stores the code for the active session before switching, so even a code with no matching
        /// case becomes the saved layout. Every 5250 case rebuilds the view via SetCustomKeyboard,
        /// and QWR_LAYOUT is handled the same as lowercase caps.
        /// </summary>
        public void SwitchKeyboardLayout5250(int nSelKeyCode)
        {
            var app = Xamarin.Forms.Application.Current as App;
            sessionLayout[app.ActiveSession] = nSelKeyCode;
            switch (nSelKeyCode)
            {
                case Constants.CAPS_UC_PRESS:
                    SetCustomKeyboard(Resource.Xml.us_intl_5250_qwerty_uppercase, mQwertyUCKeyboardLayout5250);
                    break;

                case Constants.CAPS_LC_PRESS:
                    SetCustomKeyboard(Resource.Xml.us_intl_5250_qwerty_lowercase, mQwertyLCKeyboardLayout5250);
                    break;

                case Constants.AID_LAYOUT:
                    SetCustomKeyboard(Resource.Xml.us_intl_5250_aid, mAIDKeyboardLayout5250_1);
                    break;

                case Constants.NUMERIC_LAYOUT:
                    SetCustomKeyboard(Resource.Xml.us_intl_5250_num, mNumKeyboardLayout5250);
                    break;

                case Constants.FUNC_LAYOUT:
                    SetCustomKeyboard(Resource.Xml.us_intl_5250_functions, mFuncKeyboardLayout5250);
                    break;

                case Constants.QWR_LAYOUT:
                    SetCustomKeyboard(Resource.Xml.us_intl_5250_qwerty_lowercase, mQwertyLCKeyboardLayout5250);
                    break;
            }

        }
        /// <summary>
        /// Routes to the 5250 switch when the last shown keyboard was 5250. For ANSI, the function,
        /// AID and numeric layouts are swapped on the existing view, while the caps and QWERTY
        /// layouts go through SetCustomKeyboard and get a new view.
        /// </summary>
        public void SwitchKeyboardLayout(int nSelKeyCode) //IKeyboardManager
        {
            if (is5250Flag)
            {
                SwitchKeyboardLayout5250(nSelKeyCode);
                return;

            }
            var app = Xamarin.Forms.Application.Current as App;
            sessionLayout[app.ActiveSession] = nSelKeyCode;
            switch (nSelKeyCode)
            {

                case Constants.FUNC_LAYOUT: // Function keyboard
                    mKeyboardView.Keyboard = mFuncKeyboardLayoutANSI;
                    m_nKeyboardState = Resource.Xml.ansi_abnt_functions;
                    break;

                case Constants.AID_LAYOUT: // AID keyboard
                    mKeyboardView.Keyboard = mAIDKeyboardLayoutANSI;
                    m_nKeyboardState = Resource.Xml.ansi_abnt_aid;
                    break;

                case Constants.NUMERIC_LAYOUT: // Num keyboard
                    mKeyboardView.Keyboard = mNumKeyboardLayoutANSI;
                    m_nKeyboardState = Resource.Xml.ansi_16_bit_num;
                    break;

                case Constants.CAPS_UC_PRESS: // UC
                    SetCustomKeyboard(Resource.Xml.us_intl_5250_qwerty_uppercase, mQwertyUCKeyboardLayoutANSI);
                    break;

                case Constants.CAPS_LC_PRESS:   // LC
                     SetCustomKeyboard(Resource.Xml.us_intl_5250_qwerty_lowercase, mQwertyLCKeyboardLayoutANSI);
                    break;

                case Constants.QWR_LAYOUT:   // LC
                    SetCustomKeyboard(Resource.Xml.us_intl_5250_qwerty_lowercase, mQwertyLCKeyboardLayoutANSI);
                    break;
            }
        }
        /// <summary>
        /// Only assigns a prebuilt 5250 layout to the existing view; it neither rebuilds the view
        /// nor updates m_nKeyboardState or sessionLayout, and an unknown code changes nothing. It
        /// needs mKeyboardView and the layouts from ShowCustomKeyboard5250.
        /// </summary>
        public void setKeyboardLayout5250(int layoutLabel)
        {
            switch (layoutLabel)
            {
                case Constants.CAPS_UC_PRESS:
                    mKeyboardView.Keyboard = mQwertyUCKeyboardLayout5250;
                    break;

                case Constants.CAPS_LC_PRESS:
                    mKeyboardView.Keyboard = mQwertyLCKeyboardLayout5250;
                    break;

                case Constants.AID_LAYOUT:
                    mKeyboardView.Keyboard = mAIDKeyboardLayout5250_1;
                    break;

                case Constants.NUMERIC_LAYOUT:
                    mKeyboardView.Keyboard = mNumKeyboardLayout5250;
                    break;

                case Constants.FUNC_LAYOUT:
                    mKeyboardView.Keyboard = mFuncKeyboardLayout5250;
                    break;

                case Constants.QWR_LAYOUT:
                    mKeyboardView.Keyboard = mQwertyLCKeyboardLayout5250;
                    break;
            }
        }

        /// <summary>
        /// The ANSI counterpart of setKeyboardLayout5250, with the same rules, using the layouts
        /// built in ShowCustomKeyboard.
        /// </summary>
        public void setKeyboardLayoutANSI(int layoutLabel)
        {
            switch (layoutLabel)
            {
                case Constants.CAPS_UC_PRESS:
                    mKeyboardView.Keyboard = mQwertyUCKeyboardLayoutANSI;
                    break;

                case Constants.CAPS_LC_PRESS:
                    mKeyboardView.Keyboard = mQwertyLCKeyboardLayoutANSI;
                    break;

                case Constants.AID_LAYOUT:
                    mKeyboardView.Keyboard = mAIDKeyboardLayoutANSI;
                    break;

                case Constants.NUMERIC_LAYOUT:
                    mKeyboardView.Keyboard = mNumKeyboardLayoutANSI;
                    break;

                case Constants.FUNC_LAYOUT:
                    mKeyboardView.Keyboard = mFuncKeyboardLayoutANSI;
                    break;

                case Constants.QWR_LAYOUT:
                    mKeyboardView.Keyboard = mQwertyLCKeyboardLayoutANSI;
                    break;
            }
        }

        public int GetKeyboardState()
        {
            return m_nKeyboardState;
        }
        /// <summary>
        /// Disposes and drops the current view so the next Show builds a new one; the container,
        /// the layouts and the saved session layouts are left as they are.
        /// </summary>
        public void SaveDefaultStateForCustomKeyboard()
        {
            if (mKeyboardView != null)
            {
                mKeyboardView.Dispose();
                mKeyboardView = null;
            }
        }

        /// <summary>
        /// Reports landscape when the default display is rotated 90 or 270 degrees and portrait for
        /// 0 or 180; for example, Rotation270 gives Landscape and Rotation180 gives Portrait.
        /// </summary>
        public DeviceOrientations GetOrientation()
        {
            Context context = Xamarin.Forms.Forms.Context;

             var windowManager = Android.App.Application.Context.GetSystemService(Context.WindowService).JavaCast<IWindowManager>();

            SurfaceOrientation orient = windowManager.DefaultDisplay.Rotation;

            if ((orient == SurfaceOrientation.Rotation90) || (orient == SurfaceOrientation.Rotation270))
            {
                return DeviceOrientations.Landscape;
            }
            else
            {
                return DeviceOrientations.Portrait;
            }


        }

        /// <summary>
        /// Returns whether CustomKeyboard.xml exists in the KB folder under external storage. If
        /// that folder is missing, it is created along with an empty a.te file that is passed to
        /// the media scanner, and the following check then returns false.
        /// </summary>
        public bool CustomKeyboardFileExists()
        {
            bool IsCustomfileExists = false;
            Context context = Xamarin.Forms.Forms.Context;
            try
            {
                String dir = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
                string pathToCheck = System.IO.Path.Combine(dir, "honeywell/ETE/KB");
                if (!System.IO.Directory.Exists(pathToCheck))
                {
                    System.IO.Directory.CreateDirectory(pathToCheck);
                    string filePath = System.IO.Path.Combine(pathToCheck, "a.te");
                    string[] filePaths = { filePath };
                    // The using block only creates or truncates the file and closes it; nothing is
                    // written.
                    using (System.IO.BinaryWriter writer = new System.IO.BinaryWriter(new System.IO.FileStream(filePath, System.IO.FileMode.Create)))
                    {
                    }

                    Android.Media.MediaScannerConnection.ScanFile(context, filePaths, null, null);

                }

                string fileName = System.IO.Path.Combine(dir, "honeywell/ETE/KB") + "/CustomKeyboard.xml";

                IsCustomfileExists = System.IO.File.Exists(fileName);
            }
             catch(System.Exception exc)
            {
                // Denied storage access, recognised by exception type or a fixed message text,
                // shows the warning dialog whose OK button ends the process; other errors are only
                // logged, and either way the method returns false.
                if (exc is System.UnauthorizedAccessException || exc.Message.Contains("Access to the path/storage/emulated/0/honeywellis denied."))
                {
                    Android.Util.Log.Debug("DroidKeyboardHelper", "Provisioning Mode not turned ON");
                    Utilities.ShowWarningDialog(context);
                }
                else
                {
                    Android.Util.Log.Debug("CameraActivity", "Error on CreateFolderToSaveFiles " + exc.Message);
                }
            }
            return IsCustomfileExists;
        }

        /// <summary>
        /// Opens CustomKeyboard.xml for reading and returns the stream, which the caller must
        /// dispose, or returns null when the file is empty. FileInfo.Length throws if the file does
        /// not exist, so CustomKeyboardFileExists is expected to have returned true first.
        /// </summary>
        public System.IO.Stream GetFileData()
        {
            String dir = Android.OS.Environment.ExternalStorageDirectory.AbsolutePath;
            string fileName = System.IO.Path.Combine(dir, "honeywell/ETE/KB") + "/CustomKeyboard.xml";
            System.IO.FileStream fsSource =null;
            System.IO.FileInfo fi = new System.IO.FileInfo(fileName);

            if (fi.Length != 0)
            {
                // Read the source file into a byte array.
                fsSource = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read);
            }

            return fsSource;
        }

        /// <summary>
        /// Width in pixels from the current display metrics, which follows the present orientation.
        /// </summary>
        public int GetWidthOfScreen()
        {
            Context context = Xamarin.Forms.Forms.Context;
            return context.Resources.DisplayMetrics.WidthPixels;
        }

        /// <summary>
        /// Validates the XML stream against the XSD stream and returns the last validation message,
        /// or an empty string when the document is valid. Reading to the end drives the validation;
        /// with a handler attached, schema errors go to ValidationError instead of being thrown,
        /// but malformed XML still throws from Read.
        /// </summary>
        public string ValidateXml(System.IO.Stream XSDFileStream, System.IO.Stream XMLFilePath)
        {
            validationMessage = string.Empty;
            var settings = new XmlReaderSettings();
            XmlReader schemaFile = XmlReader.Create(XSDFileStream);
            // The schema is added for the target namespace CustomKeyboard; elements outside that
            // namespace are not validated against it.
            settings.Schemas.Add("CustomKeyboard", schemaFile);
            settings.ValidationType = ValidationType.Schema;
            settings.ValidationEventHandler += ValidationError;

            var reader = XmlReader.Create(XMLFilePath, settings);
            while (reader.Read()) ;


            return validationMessage;
        }

        /// <summary>
        /// Overwrites on each event, so with several errors only the last one is returned.
        /// </summary>
        void ValidationError(object sender, ValidationEventArgs arguments)
        {
            validationMessage = arguments.Message;
        }

        /// <summary>
        /// Writes to the Android log at error level under a fixed tag.
        /// </summary>
        public void LogMessage(string message)
        {
            Android.Util.Log.Error("CustomKeyboard", message);
        }
    }
}
