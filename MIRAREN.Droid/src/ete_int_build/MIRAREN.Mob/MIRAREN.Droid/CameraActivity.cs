/*
 * Runs a portrait camera screen that shows a live preview, saves each shot to a temporary file in
 * the external cache and shows it for review. The user can add a caption below the shot, redo it,
 * discard it, or accept it with OK. On OK a worker thread rotates and re-encodes the image into a
 * configured folder under external storage, asks the media scanner to index it, and may upload it.
 * The file name is built in two stages: PrepareImageFileName fills in the device placeholders for
 * each shot, and the OK handler fills in the counter and the time. The activity's fields hold the
 * state between these steps. m_image_tempFilePath and m_isRotatedAlready pass a capture from
 * OnPictureTaken and the caption dialog to OK and cancel. The surface callbacks open and release
 * the camera.
 */
using System;
using ClientHostCommLayerPCL;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Views.InputMethods;
using Android.Content.Res;
using Android.Graphics;
using Android.Net;

using IOPath = System.IO.Path;
using File = Java.IO.File;
using Environment = Android.OS.Environment;

using Java.IO;
using Java.Net;

using System.IO;
using System.Collections;
using System.Collections.Generic;
using Android.Hardware;
using System.Net;
using Android.Media;

namespace MIRAREN.Droid
{
    /// <summary>
    /// The screen is locked to portrait, and the fixed 90-degree display and bitmap rotations below
    /// are applied on top of that orientation.
    /// </summary>
    [Activity(Label = "Take Snapshot", ScreenOrientation = ScreenOrientation.Portrait)]
    public class CameraActivity : Activity, Android.Hardware.Camera.IPictureCallback, Android.Hardware.Camera.IPreviewCallback, ISurfaceHolderCallback
    {
        /// <summary>
        /// Taken from the Forms context when the activity is built; CreateFolderToSaveFiles uses it
        /// for the media scanner and the warning dialog.
        /// </summary>
        Android.Content.Context context = global::Xamarin.Forms.Forms.Context;
        /// <summary>
        /// Controls both the preview display rotation in showCameraInstance and the bitmap rotation
        /// in rotateImageBmp; no shown code sets it to false.
        /// </summary>
        private bool m_orientationRequired = true;

        private string m_image_fileName_prefix = string.Empty;
        /// <summary>
        /// The raw name template from config. Each placeholder test reads this template, not the
        /// partly filled m_image_fileName, so the order of the replacements below matters.
        /// </summary>
        private string m_image_fileName_Original = string.Empty;
        /// <summary>
        /// The name after device placeholders and the prefix are filled in; %C and %T may still be
        /// in it until the OK handler fills them.
        /// </summary>
        private string m_image_fileName = string.Empty;
        private string m_image_fileExtension = string.Empty;
        /// <summary>
        /// Set by CreateFolderToSaveFiles and left empty if that method throws before its last
        /// step.
        /// </summary>
        private string m_image_fileLocation = string.Empty;
        /// <summary>
        /// Cache path of the latest capture; the OK, cancel and caption handlers all read and
        /// rewrite this one file.
        /// </summary>
        private string m_image_tempFilePath = string.Empty;

        private string m_serialNumber = string.Empty;
        private string m_ipAddress = string.Empty;
        private string m_macAddress = string.Empty;

        private Android.Hardware.Camera m_camera;
        /// <summary>
        /// Used as a shared counter by the save threads; each save takes the value from before its
        /// increment, so the first saved image gets 0.
        /// </summary>
        private int m_counter;

        /// <summary>
        /// Cycles 0, 1, 2 through the flash menu item, and is read again each time
        /// showCameraInstance opens the camera.
        /// </summary>
        private int m_flashState;
        /// <summary>
        /// Set once from the height of the first bitmap that gets a caption, then reused, so an
        /// edit crops exactly the strip that was added earlier.
        /// </summary>
        private int m_TextSize;
        private int m_TextGap;

        /// <summary>
        /// Picked the first time the camera opens, then cached for every later reopen.
        /// </summary>
        private Android.Hardware.Camera.Size m_optimalSize;
        /// <summary>
        /// True once the caption dialog has written an already rotated bitmap to the temp file; it
        /// tells the OK save to skip its own rotation.
        /// </summary>
        private bool m_isRotatedAlready;

        private SurfaceView m_surface;
        private ImageButton m_backButton, m_cancelButton, m_clickButton;
        private ImageButton m_menuButton, m_okButton;
        private ImageButton m_addTextButton, m_editTextButton;
        private ImageView m_previewImage;
        private LinearLayout m_layout_camera;

        private ISurfaceHolder m_holder;

        protected override void OnCreate(Bundle bundle)
        {
            base.OnCreate(bundle);
            
            // Config is read before the folder and file-name helpers run, because both depend on
            // these values.
            m_image_fileName_Original = App.m_objConfigReader.m_SnapShotSettings.m_SnapShotFileName;
            m_image_fileExtension = GetFileExtenstion();
            m_image_fileName_prefix = App.m_objConfigReader.m_SnapShotSettings.m_FileNamePrefix;
            
            // Fills m_image_fileLocation, which the OK save and the gallery button need.
            CreateFolderToSaveFiles();
            
            // Set our view from the "camera" layout resource
            SetContentView(Resource.Layout.camera);
            
            m_backButton = FindViewById<ImageButton>(Resource.Id.backButton);
            m_cancelButton = FindViewById<ImageButton>(Resource.Id.cancelButton);
            m_clickButton = FindViewById<ImageButton>(Resource.Id.clickButton);
            m_menuButton = FindViewById<ImageButton>(Resource.Id.menuButton);
            m_okButton = FindViewById<ImageButton>(Resource.Id.okButton);
            m_addTextButton = FindViewById<ImageButton>(Resource.Id.textButton);
            m_editTextButton = FindViewById<ImageButton>(Resource.Id.edittextButton);
            m_previewImage = FindViewById<ImageView>(Resource.Id.imgPreview);
            m_surface = FindViewById<SurfaceView>(Resource.Id.surfaceView);
            m_layout_camera = FindViewById<LinearLayout>(Resource.Id.layout_camera);
            
            m_holder = m_surface.Holder;
            // Registering this activity lets SurfaceCreated and SurfaceChanged open the camera
            // once the preview surface exists.
            m_holder.AddCallback(this);
            // Older platform versions need push buffers for a camera preview surface; newer ones
            // ignore this setting.
            m_holder.SetType(SurfaceType.PushBuffers);
            
            // Builds the name for the first shot; the OK handler builds it again after each save.
            PrepareImageFileName();

            m_okButton.Click += (b, c) =>
            {
                // The button only becomes Invisible when a caption is mandatory and none has been
                // added yet, and in that state the click does nothing.
                if (m_okButton.Visibility != ViewStates.Invisible)
                {
                    // The fields are copied on the UI thread before the worker starts, because
                    // right after it the rotation flag is cleared and PrepareImageFileName
                    // replaces the name for the next shot.
                    string image_fileName_thread = m_image_fileName;
                    string image_tempFilePath_thread = m_image_tempFilePath;
                    string image_FilePath_thread = string.Empty;
                    bool isRotatedAlready_thread = m_isRotatedAlready;
                    m_isRotatedAlready = false;

                    // Decoding, rotating and writing the bitmap run off the UI thread, so the
                    // preview can restart at once.
                    new System.Threading.Thread(new System.Threading.ThreadStart(() =>
                    {
                        Bitmap decodedBitmap = BitmapFactory.DecodeFile(image_tempFilePath_thread);
                        Bitmap rotatedBitmap = decodedBitmap;

                        try
                        {
                            DateTime fsTimeStamp = DateTime.Now;
                            // Gives a stamp of the form YYYY_MM_DD_HHMMSS; for example 09:05:07
                            // gives the tail _090507.
                            string dateStr = fsTimeStamp.Year.ToString("D4") + "_" + fsTimeStamp.Month.ToString("D2") + "_" + fsTimeStamp.Day.ToString("D2") + "_" + fsTimeStamp.Hour.ToString("D2") + fsTimeStamp.Minute.ToString("D2") + fsTimeStamp.Second.ToString("D2");

                            if (m_image_fileName_Original.Contains("%C"))
                            {
                                // Interlocked.Increment returns the new value, so subtracting 1
                                // gives each thread its own earlier value, even when saves
                                // overlap.
                                image_fileName_thread = image_fileName_thread.Replace("%C", (System.Threading.Interlocked.Increment(ref m_counter) - 1).ToString());
                            }

                            // With %T the stamp goes where the placeholder is; without it, it is
                            // added after an underscore. For example, a name "IMG" becomes
                            // "IMG_<stamp>.jpeg".
                            if (m_image_fileName_Original.Contains("%T"))
                            {
                                image_fileName_thread = image_fileName_thread.Replace("%T", dateStr);
                                image_FilePath_thread = m_image_fileLocation + "/" + image_fileName_thread + "." + m_image_fileExtension;
                            }
                            else
                                image_FilePath_thread = m_image_fileLocation + "/" + image_fileName_thread + "_" + dateStr + "." + m_image_fileExtension;

                            // A fresh capture is still in sensor orientation and is turned 90
                            // degrees here; a captioned one was already turned by the caption
                            // dialog.
                            if (!isRotatedAlready_thread)
                            {
                                rotatedBitmap = rotateImageBmp(decodedBitmap, 90);
                            }

                            Android.Graphics.Bitmap.CompressFormat compressFormat = null;
                            // Only "png" gives PNG and any other extension gives JPEG;
                            // GetFileExtenstion returns only png or jpeg.
                            switch (m_image_fileExtension.ToLower())
                            {
                                case "png":
                                    compressFormat = Android.Graphics.Bitmap.CompressFormat.Png;
                                    break;
                                default:
                                    compressFormat = Android.Graphics.Bitmap.CompressFormat.Jpeg;
                                    break;
                            }
                            using (FileStream fs = new FileStream(image_FilePath_thread, FileMode.Create))
                            {
                                // Quality 100 is the highest JPEG quality, and PNG ignores the
                                // quality setting.
                                rotatedBitmap.Compress(compressFormat, 100, fs);
                            }

                            Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                            Android.Net.Uri contentURI = Android.Net.Uri.FromFile(new File(image_FilePath_thread));
                            mediaScanIntent.SetData(contentURI);
                            // The media scan broadcast lets the gallery and other apps see the new
                            // file.
                            SendBroadcast(mediaScanIntent);

                            // The temp file is only deleted when every step before it succeeded;
                            // if an exception is thrown, the temp file is left in place.
                            System.IO.File.Delete(image_tempFilePath_thread);

                            // Uploads right away unless the send method in config is set to manual
                            // (value 1).
                            if (!App.m_objConfigReader.m_SnapShotSettings.m_IsImageSendMethodManual.Equals(1))
                            {
                                Utilities.UploadFilesOnThread(new string[] { image_FilePath_thread });
                            }
                        }
                        catch (Exception ex)
                        {
                            // The exception is logged and not rethrown, so the worker thread
                            // simply ends.
                            Logger.WriteToLog("Ok Click, Exception On Saving Image file message:" + ex.Message);
                        }
                        finally
                        {
                            // Both bitmaps are released whether or not the save worked.
                            // rotatedBitmap is the same object as decodedBitmap when no rotation
                            // ran.
                            decodedBitmap.Dispose();
                            decodedBitmap = null;
                            
                            rotatedBitmap.Dispose();
                            rotatedBitmap = null;
                        }
                    })).Start();
                    
                    // The camera is reopened and the view switched back at once, without waiting
                    // for the worker thread to finish.
                    showCameraInstance();
                    showCameraView();
                    m_camera.StartPreview();

                    // Rebuilds the device part of the name for the next capture.
                    PrepareImageFileName();
                }
                else
                {
                    Logger.WriteToLog("Nothing will happen as the button is not visible");
                }
            };

            m_addTextButton.Click += (b, c) =>
            {
                // false means a new caption: the dialog rotates the raw capture before drawing on
                // it.
                ShowAddTextPrompt(false);
            };

            m_editTextButton.Click += (b, c) =>
            {
                // true means an edit: the bitmap is already rotated and has a caption strip, which
                // is cropped off before the new text is drawn.
                ShowAddTextPrompt(true);
            };

            m_cancelButton.Click += (b, c) =>
            {
                // Discards the capture, and clearing the flag makes the next capture get rotated
                // on save.
                System.IO.File.Delete(m_image_tempFilePath);
                m_isRotatedAlready = false;

                showCameraInstance();
                showCameraView();
                m_camera.StartPreview();
            };

            m_clickButton.Click += (b, c) => {
				try
				{
					// TakePicture gets this activity as its JPEG callback, so the compressed bytes
					// arrive in OnPictureTaken. Any exception is discarded, so a press while the
					// camera is unavailable does nothing.
					m_camera.GetParameters().PictureFormat = ImageFormatType.Jpeg;
					m_camera.TakePicture(null, null, this);
				}
				catch (Exception) { }
            };

            m_backButton.Click += (b, c) =>
            {
                Finish();
            };

            //View gallery to show files/subfolders in folder
            m_menuButton.Click += (b, c) => {
                // The gallery gets the save folder, so it lists the images this screen has
                // written.
                Intent intent = new Intent(this, typeof(CustomPhotoGalleryActivity));
                intent.PutExtra("ImageFilePath", m_image_fileLocation);
                this.StartActivity(intent);
            };
        }

        public override bool OnKeyUp([GeneratedEnum] Keycode keyCode, KeyEvent e)
        {
            // The Enter key works as a hardware shutter and confirm key, and the base handler is
            // still called afterwards.
            if (keyCode == Keycode.Enter)
            {
                // A Gone surface means showImageView is showing a capture for review, not the live
                // preview.
                if (m_surface.Visibility == ViewStates.Gone)
                {
                    if (m_okButton.Visibility != ViewStates.Invisible)
                    {
                        // Acts like a tap on OK. When OK is hidden because a caption is mandatory,
                        // only the focus moves.
                        m_okButton.PerformClick();
                        m_okButton.RequestFocus();
                        m_okButton.RequestFocusFromTouch();
                    }
                    else
                    {
                        m_layout_camera.RequestFocus();
                        m_layout_camera.RequestFocusFromTouch();
                    }
                }
                else
                {
                    // In preview mode Enter takes a picture.
                    m_clickButton.PerformClick();
                    m_clickButton.RequestFocus();
                    m_clickButton.RequestFocusFromTouch();
                }
            }
            
            return base.OnKeyUp(keyCode, e);
        }

        /// <summary>
        /// Image type 1 in config selects PNG, and any other value selects JPEG.
        /// </summary>
        String GetFileExtenstion()
        {
            string ext = "";

            if (App.m_objConfigReader.m_SnapShotSettings.m_ImageType == 1)
            {
                ext = "png";
            }
            else
            {
                ext = "jpeg";
            }

            return ext;
        }

        void CreateFolderToSaveFiles()
        {
            try
            {
                // The folder is a fixed subpath of the external storage root, with the configured
                // local folder added after it.
                string mydir = global::System.IO.Path.Combine(global::Android.OS.Environment.ExternalStorageDirectory.AbsolutePath, "honeywell/ETE");

                mydir += "/" + App.m_objConfigReader.m_SnapShotSettings.m_LocalImageFolder;

                if (!System.IO.Directory.Exists(mydir))
                {
                    System.IO.Directory.CreateDirectory(mydir);

                    // When the folder is newly created, an empty placeholder file is written into
                    // it and passed to the media scanner.
                    string filepath = global::System.IO.Path.Combine(mydir, "a.te");
                    string[] afilepath = new string[] { filepath };
                    using (new global::System.IO.BinaryWriter(new global::System.IO.FileStream(filepath, System.IO.FileMode.Create))) { }
                    global::Android.Media.MediaScannerConnection.ScanFile(context, afilepath, null, null);
                }
                // Set whether the folder already existed or was just created; an exception skips
                // it.
                m_image_fileLocation = mydir;
            }
            catch (Exception ex)
            {
                // A storage access denial leads to a warning dialog for the user; any other error
                // is only logged.
                if (ex is System.UnauthorizedAccessException || ex.Message.Contains("Access to the path/storage/emulated/0/honeywellis denied."))
                {
                    Log.Debug("CameraActivity", "Provisioning Mode not turned ON");
                    Utilities.ShowWarningDialog(context);
                }
                else
                {
                    Logger.WriteToLog("Error on CreateFolderToSaveFiles " + ex.Message);
                }
                    
            }
        }

        void PrepareImageFileName()
        {
            try
            {
                // GetSerial is used on API 26 and later; older releases read the Build.Serial
                // field.
                if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
                {
                    m_serialNumber = Build.GetSerial();
                }
                else
                {
                    m_serialNumber = Build.Serial;
                }

                // The name is reset from the template first, so if a later step throws, the name
                // stays as the raw template without the prefix.
                m_image_fileName = m_image_fileName_Original;

                IPAddress[] addresseses = Dns.GetHostAddresses(Dns.GetHostName());
                // Takes the first address resolved for the host name, with dots turned into
                // underscores so it can be part of a file name.
                m_ipAddress = addresseses[0].ToString().Replace('.', '_');

                m_macAddress = Utilities.GetMacAdress();
                m_macAddress = m_macAddress.Replace(":", "-");
                // %Sx must be replaced before %S, because %S also matches inside %Sx. For example,
                // "A_%Sx" with serial ABC123 gives "A_ABC123", where the other order would leave a
                // stray "x".
                if (m_image_fileName_Original.Contains("%Sx"))
                {
                    m_image_fileName = m_image_fileName.Replace("%Sx", m_serialNumber);
                }
                if (m_image_fileName_Original.Contains("%S"))
                {
                    // %S takes only the first WILD_CARD_SERIAL_NUMBER_LENGTH characters of a
                    // longer serial; a shorter serial is used whole.
                    if (m_serialNumber.Length >= Constants.WILD_CARD_SERIAL_NUMBER_LENGTH)
                    {
                        m_image_fileName = m_image_fileName.Replace("%S", m_serialNumber.Substring(0, Constants.WILD_CARD_SERIAL_NUMBER_LENGTH));
                    }
                    else
                    {
                        m_image_fileName = m_image_fileName.Replace("%S", m_serialNumber);
                    }
                }
                if (m_image_fileName_Original.Contains("%M"))
                {
                    m_image_fileName = m_image_fileName.Replace("%M", m_macAddress);
                }
                if (m_image_fileName_Original.Contains("%I"))
                {
                    m_image_fileName = m_image_fileName.Replace("%I", m_ipAddress);
                }
                // The prefix is added after the replacements, so any placeholder text inside the
                // prefix stays as written.
                m_image_fileName = m_image_fileName_prefix + m_image_fileName;
            }
            catch (Exception ex)
            {
                Logger.WriteToLog("Error on CreateFolderToSaveFiles " + ex.Message);
            }
        }

        /// <summary>
        /// Shows a text dialog. Its OK button draws the caption into the temp file and puts the
        /// screen in edit mode.
        /// </summary>
        void ShowAddTextPrompt(Boolean iseditText)
        {
            string strEnteredTxt = "";
            AlertDialog.Builder alert = null;
            try
            {
                using (alert = new AlertDialog.Builder(this))
                {
                    var Inflater = this.GetSystemService(Context.LayoutInflaterService) as LayoutInflater;

                    if (Inflater != null)
                    {
                        View view = Inflater.Inflate(Resource.Layout.addtext, null);

                        alert.SetView(view);

                        if (iseditText)
                        {
                            alert.SetTitle("Edit Text");
                        }
                        else
                        {
                            alert.SetTitle("Add Text");
                        }

                        EditText objAddText = view.FindViewById<EditText>(Resource.Id.etAddText);

                        alert.SetPositiveButton("OK", (senderAlert, args) =>
                        {
                            // The temp file is read when OK is pressed, so an edit starts from the
                            // captioned image written last time.
                            Bitmap decodedBitmap = BitmapFactory.DecodeFile(m_image_tempFilePath);
                            Bitmap rotatedBitmap = decodedBitmap;
                            try
                            {
                                strEnteredTxt = objAddText.Text;//Rotate bitmap only if it's a new one.

                                // Blank or whitespace-only text leaves the image and the rotation
                                // flag unchanged; the keyboard is still hidden.
                                if (strEnteredTxt.Trim() != "")
                                {
                                    if (!iseditText)
                                    {
                                        rotatedBitmap = rotateImageBmp(decodedBitmap, 90);
                                    }
                                    // drawTextToBitmap returns a new bitmap with the caption strip
                                    // below the image.
                                    Bitmap canvasBitmap = drawTextToBitmap(this, rotatedBitmap, strEnteredTxt, iseditText);

                                    //save the bitmap to file
                                    using (FileStream fs = new FileStream(m_image_tempFilePath, FileMode.Open))
                                    {
                                        // The file is overwritten in place and always encoded as
                                        // JPEG at full quality.
                                        canvasBitmap.Compress(Android.Graphics.Bitmap.CompressFormat.Jpeg, 100, fs);
                                    }

                                    // The temp file is now upright, so the OK save must not rotate
                                    // it again.
                                    m_isRotatedAlready = true;

                                    m_previewImage.SetImageBitmap(canvasBitmap);
                                    // 360 degrees shows the now upright bitmap without the
                                    // 90-degree view rotation that OnPictureTaken set.
                                    m_previewImage.Rotation = 360;
                                    // true shows the edit button and makes OK visible, even when a
                                    // caption is mandatory.
                                    showImageView(true);

                                    canvasBitmap.Dispose();
                                    canvasBitmap = null;
                                }

                                InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                                imm.HideSoftInputFromWindow(objAddText.WindowToken, HideSoftInputFlags.None);
                            }
                            catch (Exception ex)
                            {
                                Logger.WriteToLog("Exception on Ok click for Add Text : " + ex.Message);
                            }
                            finally
                            {
                                decodedBitmap.Dispose();
                                decodedBitmap = null;
                                
                                rotatedBitmap.Dispose();
                                rotatedBitmap = null;

                                // Puts focus back on OK, so the Enter key in OnKeyUp confirms the
                                // save.
                                m_okButton.RequestFocus();
                                m_okButton.RequestFocusFromTouch();
                            }
                        });

                        AlertDialog dialog = alert.Create();
                        if (dialog != null)
                        {
                            InputMethodManager imm = (InputMethodManager)GetSystemService(Context.InputMethodService);
                            // Opens the soft keyboard before the dialog appears, so the user can
                            // type at once.
                            imm.ToggleSoftInput(ShowFlags.Forced, HideSoftInputFlags.None);

                            // A tap outside the dialog does not close it.
                            dialog.SetCanceledOnTouchOutside(false);
                            dialog.Show();
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                String msg = exc.Message;
                Logger.WriteToLog("Error on ShowAddTextPrompt " + exc.Message);
            }
        }

        public Bitmap drawTextToBitmap(Context gContext, Bitmap bitmap, String text, Boolean isedittext)
        {
            // Example: on a first bitmap 1280 pixels high, the text size is 40 and the gap is 5,
            // so padding is 90 and the paint size is 35.
            if (m_TextSize == 0)
            {
                m_TextSize = bitmap.Height / 32;
                m_TextGap = m_TextSize / 8;
            }

            int padding = m_TextSize * 2 + m_TextGap * 2;
            Bitmap overlaidbitmap = null;

            Typeface neueFont = Android.Graphics.Typeface.Create("Helvetica", TypefaceStyle.Normal);

            //remove the existing text
            if (isedittext)
            {
                // For an edit, the bottom padding rows are cropped off, removing the old caption
                // before a new strip is added; this relies on m_TextSize being the same as when
                // the caption was drawn.
                overlaidbitmap = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height - padding);
            }
            else
            {
                overlaidbitmap = bitmap;
            }

            // The new bitmap is padding rows taller. Its extra strip starts as zero pixels, which
            // show as black in RGB_565, so the white text has a dark background.
            Bitmap captionedBitmap = Bitmap.CreateBitmap(overlaidbitmap.Width, overlaidbitmap.Height + padding, Bitmap.Config.Rgb565);

            Paint paint = new Paint();
            paint.Color = Color.White;
            paint.SetTypeface(neueFont);
            paint.TextAlign = Paint.Align.Center;
            paint.TextSize = m_TextSize - m_TextGap;

            Android.Graphics.Rect textsize = new Rect();
            paint.GetTextBounds(text, 0, text.Length, textsize);

            Canvas canvas = new Canvas(captionedBitmap);
            canvas.DrawBitmap(overlaidbitmap, 0f, 0f, paint);

            // With Center alignment, x is the horizontal middle of the canvas, shifted 2 pixels
            // left.
            int x = canvas.Width / 2 - 2;
            float y = canvas.Height / 2 - (paint.Descent() + paint.Ascent()) / 2; //this makes the text vertically centered

            // Places the baseline m_TextSize plus the descent above the bottom edge; in the
            // example above, 1370 - 40 - descent.
            y = (captionedBitmap.Height - m_TextSize - paint.Descent());

            // Text that nearly fills the width is split at its middle character into two lines,
            // the second line one text size lower. For example, 21 characters split into 10 and
            // 11. Each half can still be wider than the canvas.
            if (textsize.Width() >= (canvas.Width - 10))
            {
                string firsthalf = text.Substring(0, text.Length / 2);
                string secondhalf = text.Substring(text.Length / 2);

                canvas.DrawText(firsthalf, (float)x, y, paint);
                canvas.DrawText(secondhalf, (float)x, y + (m_TextSize), paint);
                return captionedBitmap;
            }
            else
            {
                canvas.DrawText(text, x, y, paint);
            }
            return captionedBitmap;
        }

        public static int convertToPixels(Context context, int nDP)
        {
            // Converts density-independent pixels to pixels and rounds by adding 0.5 before
            // truncating. For example, 10 dp at density 2.625 gives 26.75, which becomes 26.
            float conversionScale = context.Resources.DisplayMetrics.Density;
            return (int)((nDP * conversionScale) + 0.5f);
        }

        public override bool OnCreateOptionsMenu(IMenu menu)
        {
            MenuInflater.Inflate(Resource.Menu.actionbarmenu, menu);

            return true;
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Resource.Id.action_flash:
                    // Without a flash, a toast is shown and the state is left unchanged.
                    if (!PackageManager.HasSystemFeature(PackageManager.FeatureCameraFlash))
                    {
                        Toast.MakeText(this, "No camera flash available", ToastLength.Long).Show();
                        return false;
                    }
                    else
                    {
                        Android.Hardware.Camera.Parameters parameter = m_camera.GetParameters();

                        // Each tap moves to the next state: 0 to 1 with torch, 1 to 2 with auto,
                        // and 2 to 0 with off. The icon changes each time and the mode is applied
                        // to the open camera.
                        if (m_flashState == 0)
                        {
                            m_flashState = 1;
                            item.SetIcon(Resource.Drawable.flashon);
                            parameter.FlashMode = "torch";
                            m_camera.SetParameters(parameter);
                        }
                        else if (m_flashState == 1)
                        {
                            m_flashState = 2;
                            item.SetIcon(Resource.Drawable.flashoff);
                            parameter.FlashMode = "auto";
                            m_camera.SetParameters(parameter);
                        }
                        else if (m_flashState == 2)
                        {
                            m_flashState = 0;
                            item.SetIcon(Resource.Drawable.flashauto);
                            parameter.FlashMode = "off";
                            m_camera.SetParameters(parameter);
                        }
                        return true;
                    }
              
                default:
                    return base.OnOptionsItemSelected(item);
            }
        }

        protected override void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
        }

        /// <summary>
        /// Switches to review mode: the still image replaces the preview surface, and only cancel,
        /// OK and one caption button stay active. Hiding the SurfaceView destroys its surface, so
        /// SurfaceDestroyed releases the camera.
        /// </summary>
        void showImageView(Boolean isEditText = false)
        {
            m_previewImage.Visibility = ViewStates.Visible;
            m_surface.Visibility = ViewStates.Gone;
            m_backButton.Visibility = ViewStates.Gone;
            m_cancelButton.Visibility = ViewStates.Visible;
            m_clickButton.Visibility = ViewStates.Gone;
            m_menuButton.Visibility = ViewStates.Gone;
            m_okButton.RequestFocusFromTouch();
            m_okButton.RequestFocus();

            if (isEditText)
            {
                m_editTextButton.Visibility = ViewStates.Visible;
                m_addTextButton.Visibility = ViewStates.Gone;
                m_okButton.Visibility = ViewStates.Visible;
            }
            else
            {
                m_addTextButton.Visibility = ViewStates.Visible;
                m_editTextButton.Visibility = ViewStates.Gone;
                // When a caption is mandatory, OK stays Invisible and keeps its layout space;
                // focus goes to the layout until a caption is added.
                if (!App.m_objConfigReader.m_SnapShotSettings.m_IsAddTextMandate)
                {
                    m_okButton.Visibility = ViewStates.Visible;
                }
                else
                {
                    m_okButton.Visibility = ViewStates.Invisible;
                    m_layout_camera.RequestFocus();
                    m_layout_camera.RequestFocusFromTouch();
                }
            }

            // Hides the action bar with the flash item, because the camera is not in use during
            // review.
            ActionBar.Hide();
        }

        /// <summary>
        /// Shows the live preview controls again; the callers open the camera with
        /// showCameraInstance themselves.
        /// </summary>
        void showCameraView()
        {
            m_previewImage.Visibility = ViewStates.Gone;
            m_surface.Visibility = ViewStates.Visible;
            m_backButton.Visibility = ViewStates.Visible;
            m_cancelButton.Visibility = ViewStates.Gone;
            m_clickButton.Visibility = ViewStates.Visible;
            m_menuButton.Visibility = ViewStates.Visible;
            m_okButton.Visibility = ViewStates.Gone;
            m_addTextButton.Visibility = ViewStates.Gone;
            m_editTextButton.Visibility = ViewStates.Gone;
            m_clickButton.RequestFocusFromTouch();
            m_clickButton.RequestFocus();
            ActionBar.Show();
        }

        private Bitmap rotateImageBmp(Bitmap bitmap, int degree)
        {
            Matrix matrix = new Matrix();

            // Returns a new rotated bitmap, or the input itself when no rotation is needed, so
            // callers may hold the same object twice.
            if (m_orientationRequired)
            {
                matrix.PostRotate(degree);

                return Bitmap.CreateBitmap(bitmap, 0, 0,
                    bitmap.Width, bitmap.Height, matrix, true);
            }

            return bitmap;
        }

        public void OnPictureTaken(byte[] data, Android.Hardware.Camera camera)
        {
            File cachedir = Application.ExternalCacheDir;
            DateTime fsTimeStamp = DateTime.Now;
            // The temp name uses dashes in the date part, unlike the underscore stamp in the final
            // name.
            string dateStr = fsTimeStamp.Year.ToString("D4") + "-" + fsTimeStamp.Month.ToString("D2") + "-" + fsTimeStamp.Day.ToString("D2") + "-" + fsTimeStamp.Hour.ToString("D2") + fsTimeStamp.Minute.ToString("D2") + fsTimeStamp.Second.ToString("D2");
            
            string fileName = m_image_fileName + "_" + dateStr + "." + m_image_fileExtension;

            string tempFileName = cachedir + "/" + fileName;

            if (data != null)
            {
                try
                {
                    Android.Graphics.Bitmap.CompressFormat compressFormat = null;
                    switch (m_image_fileExtension)
                    {
                        case "png":
                            compressFormat = Android.Graphics.Bitmap.CompressFormat.Png;
                            break;
                        default:
                            compressFormat = Android.Graphics.Bitmap.CompressFormat.Jpeg;
                            break;
                    }

                    // The camera's bytes are written to the cache file unchanged.
                    using (System.IO.FileStream fs = System.IO.File.Create(tempFileName))
                    {
                        fs.Write(data, 0, data.Length);
                    }

                    m_previewImage.SetImageURI(Android.Net.Uri.Parse(tempFileName));
                    // The preview view is turned 90 degrees to show the sensor-oriented file
                    // upright; the file itself is rotated later, by the caption dialog or by the
                    // OK save.
                    m_previewImage.Rotation = 90;
                    // The temp path is set only after the write succeeded; when data is null,
                    // nothing changes and the preview stays as it was.
                    m_image_tempFilePath = tempFileName;
                    showImageView();
                }
                catch (Exception ex)
                {
                    Logger.WriteToLog("Error on OnPictureTaken " + ex.Message);
                }
            }
        }

        void Android.Hardware.Camera.IPreviewCallback.OnPreviewFrame(byte[] b, Android.Hardware.Camera c)
        {
        }

        void showCameraInstance()
        {
            try
            {
                // The no-argument Open takes the first back-facing camera. It runs from the
                // surface callbacks and from OK and cancel.
                m_camera = Android.Hardware.Camera.Open();
                Android.Hardware.Camera.Parameters parameters = m_camera.GetParameters();
                parameters.PictureFormat = ImageFormatType.Jpeg;

                if (m_camera != null)
                {
                    // The closest-ratio size is searched only on the first open; later opens reuse
                    // the cached size.
                    if (m_optimalSize == null)
                        m_optimalSize = getOptimalSize(parameters.SupportedPreviewSizes, m_surface.LayoutParameters.Width, m_surface.LayoutParameters.Height, m_camera);

                    if (m_optimalSize != null)
                    {
                        parameters.SetPictureSize(m_optimalSize.Width, m_optimalSize.Height);

                        if (m_orientationRequired)
                        {
                            m_camera.SetDisplayOrientation(90);
                        }

                        parameters.FocusMode = Android.Hardware.Camera.Parameters.FocusModeContinuousPicture;

                        // State 0 matches no case, so the camera's default flash mode stays in
                        // effect.
                        switch (m_flashState.ToString())
                        {
                            case "1":
                                parameters.FlashMode = Android.Hardware.Camera.Parameters.FlashModeTorch;
                                break;
                            case "2":
                                parameters.FlashMode = Android.Hardware.Camera.Parameters.FlashModeAuto;
                                break;
                            case "3":
                                parameters.FlashMode = Android.Hardware.Camera.Parameters.FlashModeOff;
                                break;
                        }
                    }
                    else
                    {
                        Logger.WriteToLog("No compatible resolution found for the device");
                    }

                    // The parameters are applied even when no compatible size was found, with only
                    // the format and any earlier settings.
                    m_camera.SetParameters(parameters);

                    m_camera.SetPreviewDisplay(m_holder);

                    m_camera.StartPreview();
                }
            }
            catch (Exception e)
            {
                // Errors are logged; m_camera may still point to a camera opened before the
                // failure.
                Logger.WriteToLog("Error while starting camera on showCameraInstance() : " + e.Message);
            }
        }

        public void SurfaceCreated(ISurfaceHolder holder)
        {
            showCameraInstance();
        }

        /// <summary>
        /// Releases the camera whenever the preview surface goes away, so a later Open can get it
        /// again.
        /// </summary>
        public void SurfaceDestroyed(ISurfaceHolder holder)
        {
            if (m_camera != null)
            {
                m_camera.StopPreview();
                m_camera.SetPreviewCallback(null);
                m_camera.Release();
                m_camera = null;
            }

            // Forces a collection to free the managed wrappers of the released camera and any
            // bitmaps.
            GC.Collect();
        }

        public void SurfaceChanged(ISurfaceHolder holder, Format f, int i, int j)
        {
            // Reapplies the camera setup after the surface changes size or format.
            showCameraInstance();
        }

        /// <summary>
        /// Takes the target ratio from the surface's layout size and picks the camera-accepted
        /// preview size whose ratio is closest to it; when two sizes tie, the first one is kept.
        /// For example, with a target of 1080/1920 = 0.5625, a size of 640x480 (diff 0.771) wins
        /// over 1920x1080 (diff 1.215).
        /// </summary>
        Android.Hardware.Camera.Size getOptimalSize(IList<Android.Hardware.Camera.Size> sizes, int width, int height, Android.Hardware.Camera camera)
        {
            double targetRatio = (double)width / height;
            if (sizes == null) return null;

            Android.Hardware.Camera.Size optimalSize = null;
            double minDiff = double.MaxValue;
            minDiff = double.MaxValue;

            foreach (Android.Hardware.Camera.Size size in sizes)
            {
                if (isSizeCompatible(size, camera))
                {
                    double ratio = (double)size.Width / size.Height;

                    double diff = targetRatio - ratio;
                    if (diff < 0)
                    {
                        diff = diff * -1;
                    }
                    if (diff < minDiff)
                    {
                        minDiff = diff;
                        optimalSize = size;
                    }
                }
            }

            return optimalSize;
        }

        private bool isSizeCompatible(Android.Hardware.Camera.Size size, Android.Hardware.Camera camera)
        {
            // Get Camera parameters
            Android.Hardware.Camera.Parameters parameters = camera.GetParameters();
            try
            {
                // A size counts as compatible when the camera accepts it as a picture size; if
                // SetParameters throws, the size is rejected. An accepted size stays applied to
                // the camera.
                parameters.SetPictureSize(size.Width, size.Height);
                camera.SetParameters(parameters);
                return true;
            }
            catch (Exception) { }

            return false;
        }
    }
}
