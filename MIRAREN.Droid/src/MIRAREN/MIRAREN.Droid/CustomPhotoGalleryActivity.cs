/*
 * Shows the device's images whose stored file path contains a folder string from the launching
 * intent as a grid of checkable thumbnails, then uploads or deletes the checked ones. OnCreate
 * queries the media store newest first and fills three parallel arrays indexed by row: file paths,
 * media ids and selection flags. ImageAdapter holds the same flag array, so tapping a thumbnail
 * writes straight into the state the button handlers read. Each grid cell starts a
 * DownloadFilesTask that loads a thumbnail off the UI thread and shows it only if the image view
 * still stands for the position it was started for.
 */
using System;
using System.IO;

using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Android.OS;
using Android.Database;
using MIRAREN.Droid;
using System.Linq;
using System.Threading;
using Android.Provider;
using Android.Graphics;
using ClientHostCommLayerPCL;
using MIRAREN;

namespace MIRAREN.Droid
{
    [Activity(Label = "Select Images")]
    public class CustomPhotoGalleryActivity : Activity
    {
        GridView m_grdImages;
        ImageButton m_btnSelect;
        ImageButton m_btnDelete;
        ImageButton m_btnBack;
        ImageAdapter m_imageAdapter;
        string[] m_arrPath;
        /// <summary>
        /// Shared by reference with ImageAdapter; entry i belongs to m_arrPath[i] and m_ids[i].
        /// </summary>
        public bool[] m_thumbnailsselection;
        int[] m_ids;
        string m_imagesPath = string.Empty;
        int m_count;
       
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.GridMain);
            m_imagesPath = Intent.GetStringExtra("ImageFilePath");
            m_grdImages = FindViewById <GridView>(Resource.Id.grdImages);
            m_btnSelect = FindViewById <ImageButton>(Resource.Id.selectBtn);
            m_btnDelete = FindViewById <ImageButton>(Resource.Id.deleteBtn);
            m_btnBack= FindViewById <ImageButton>(Resource.Id.btnBack);
           
            string[] projection = { MediaStore.Images.Media.InterfaceConsts.Data, MediaStore.Images.Media.InterfaceConsts.Id };

            string orderBy = MediaStore.Images.Media.InterfaceConsts.DateTaken + " DESC";
            string whereClause = MediaStore.Images.Media.InterfaceConsts.Data + " like ?";
            // The folder string is matched anywhere in the path, so "Camera" gives the pattern
            // "%Camera%". If the extra is absent, the null concatenates as empty, giving "%%",
            // which matches every image.
            string[] whereArgs = { "%" + m_imagesPath + "%" };
            ICursor imagecursor = ContentResolver.Query (MediaStore.Images.Media.ExternalContentUri, projection, whereClause, whereArgs, orderBy);
            int image_column_id = imagecursor.GetColumnIndex(MediaStore.Images.Media.InterfaceConsts.Id);

            // All three arrays are sized to the row count, so row i of the cursor (sorted by date
            // taken, newest first) fills index i of each.
            m_count = imagecursor.Count;
            m_arrPath = new string[m_count];
            m_ids = new int[m_count];
            m_thumbnailsselection = new bool[m_count];

            for (int i = 0; i < m_count; i++)
            {
                imagecursor.MoveToPosition(i);
                m_ids[i] = imagecursor.GetInt(image_column_id);
                int dataColumnIndex = imagecursor.GetColumnIndex(MediaStore.Images.Media.InterfaceConsts.Data);
                m_arrPath[i] = imagecursor.GetString(dataColumnIndex);
            }

            // The adapter gets the same flag and id arrays, not copies, so selections made in the
            // grid are visible here.
            m_imageAdapter = new ImageAdapter(this, m_thumbnailsselection, m_ids);
            m_grdImages.Adapter = m_imageAdapter;
            int count = m_imageAdapter.Count;
            imagecursor.Close();


            m_btnSelect.Click += (object sender, EventArgs e) =>
            {
                // The array is sized to the number of true flags, and index fills it in grid
                // order. For example, flags [true, false, true] give a two-element array holding
                // paths 0 and 2.
                string[] all_path = new string[m_thumbnailsselection.Count<bool>(x => x)];
                int index = 0;
                for (int i = 0; i < m_thumbnailsselection.Length; i++)
                {
                    if (m_thumbnailsselection[i] == true)
                    {
                        all_path[index] = m_arrPath[i];
                        index++;

                    }
                }
                // Upload starts only when something is checked; the activity finishes either way.
                if (all_path.Count<string>() > 0)
                {
                    // Utilities is given this activity as its current activity and context before
                    // the upload starts.
                    Utilities.SetCurrentActivity(this);
                    Utilities.SetCurrentContext(this);
                    Utilities.UploadFilesOnThread(all_path);
                    
                }
                Finish();
   
            };
            m_btnBack.Click += (object sender, EventArgs e) =>
            {
                Finish();
   
            };
            m_btnDelete.Click += (object sender, EventArgs e) =>
            {
                string[] paths = new string[m_thumbnailsselection.Count<bool>(x => x)];
                int index = 0;
                for (int i = 0; i < m_thumbnailsselection.Length; i++)
                {
                    if (m_thumbnailsselection[i] == true)
                    {
                        paths[index] = m_arrPath[i];
                        index++;

                    }
                }
                // Files are deleted on a new thread. After each delete, a media-scanner broadcast
                // for that file's URI lets the media store update its entry.
                new Thread(new ThreadStart(delegate
                {
                    foreach(string path in paths)
                    {
                        System.IO.File.Delete(path);
                        Intent mediaScanIntent = new Intent(Intent.ActionMediaScannerScanFile);
                        Android.Net.Uri contentUri = Android.Net.Uri.FromFile(new Java.IO.File(path));
                        mediaScanIntent.SetData(contentUri);
                        SendBroadcast(mediaScanIntent);
                    } 
                })).Start();
                
                // Result Ok is set and the activity finishes only when at least one path was
                // selected; with nothing checked the screen stays open. The delete thread may
                // still be running at that point.
                if (index != 0)
                {
                    Intent intent = new Intent();
                    SetResult(Result.Ok, intent);
                    Finish();
                }
            };
        }
    }

    /// <summary>
    /// Adapts the media-id array to the grid. Count is the number of ids, and both GetItem and
    /// GetItemId return the position itself.
    /// </summary>
    public class ImageAdapter : BaseAdapter
    {
        private LayoutInflater mInflater;
        private bool[] thumbnailsselection;
        private Context context;
        private int[] ids;
        public override int Count
        {
            get { return ids.Length; }
        }

        public ImageAdapter(Context _context, bool[] _thumbnailsselection, int[] _ids)
        {
            thumbnailsselection = _thumbnailsselection;
            context = _context;
            ids = _ids;
            mInflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
        }

        public override Java.Lang.Object GetItem(int position)
        {
            return position;
        }

        public override long GetItemId(int position)
        {
            return position;
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            ViewHolder holder;
            if (convertView == null)  // if it's not recycled, initialize some attributes
            {
                holder = new ViewHolder();
                convertView = mInflater.Inflate(Resource.Layout.Gallery_item, null);
                holder.imgThumb = (ImageView)convertView.FindViewById(Resource.Id.thumbImage);
                holder.chkImage = (CheckBox)convertView.FindViewById(Resource.Id.thumbCheckBox);
                convertView.Tag = holder;
            }
            else
            {
                holder = convertView.Tag as ViewHolder;
            }
            // The position is stored in both views' ids. The click handler reads chkImage.Id when
            // the tap happens, so a recycled cell toggles its current position rather than the one
            // it was first created for.
            holder.chkImage.Id = position;
            holder.imgThumb.Id = position;
            // The handler is attached only once per view, so recycled views don't stack several
            // toggles that would cancel each other out.
            if (!holder.imgThumb.HasOnClickListeners)
            {
                holder.imgThumb.Click += (object sender, EventArgs e) =>
                {
                    int id = holder.chkImage.Id;
                    // Flips both the shared flag and the visible checkbox so they stay in step.
                    if (thumbnailsselection[id])
                    {
                        holder.chkImage.Checked = false;
                        thumbnailsselection[id] = false;
                    }
                    else
                    {
                        holder.chkImage.Checked = true;
                        thumbnailsselection[id] = true;
                    }

                };
            }

            try
            {
               // A new thumbnail task starts on every GetView call, including for recycled cells;
               // any exception is logged and the cell is still returned.
               new DownloadFilesTask(context.ContentResolver, ids[position], holder.imgThumb).Execute();
            }
            catch (Exception ex)
            {
                Logger.WriteToLog("GetView(Image Adapter) exception message:" + ex.Message);
            }
            finally
            {
                System.GC.Collect();
            }
            // Recycled cells keep their previous checkbox state, so it is reset from the shared
            // flags for this position.
            holder.chkImage.Checked = thumbnailsselection[position];
            holder.id = position;
            return convertView;
        }
    }

    
    public class ViewHolder : Java.Lang.Object
    {
        public ImageView imgThumb;
        public CheckBox chkImage;
        public int id;
    }


    /// <summary>
    /// Loads the MiniKind thumbnail for one media id in the background and posts it to an image
    /// view on completion.
    /// </summary>
    public class DownloadFilesTask : AsyncTask<int, long, Bitmap>
    {
        private const string TAG = "DownloadFilesTask";
        Android.Content.ContentResolver cn;
        long id;
        private ImageView iv;
        private int viewId;

        public DownloadFilesTask(Android.Content.ContentResolver _cn, long _id , ImageView _iv)
        {
            cn = _cn;
            id = _id;
            iv = _iv;
            // Records the view's id at creation, which GetView has just set to the grid position;
            // it is 0 when no view is given.
            viewId = _iv != null ? _iv.Id : 0;
        }

        protected override Bitmap RunInBackground(params int[] arr)
        {
            Bitmap bitmap = Android.Provider.MediaStore.Images.Thumbnails.GetThumbnail(cn, id, Android.Provider.ThumbnailKind.MiniKind, null);
            return bitmap;
        }

        protected override void OnPostExecute(Bitmap result)
        {
            if (result != null)
            {
                base.OnPostExecute(result);
                if (iv != null)
                {
                    // Skips stale results. For example, a task started for position 3 finds the id
                    // changed to 15 if the view was recycled meanwhile, so the wrong image is not
                    // shown.
                    if (iv.Id == viewId)
                    {
                        iv.SetImageBitmap(result);
                        iv.SetBackgroundDrawable(null);
                    }
                }
                else
                {
                    Android.Util.Log.Info(TAG, "iv is null in OnPostExecute");
                }

                result.Dispose();
                result = null;
            }
            else
            {
                // A null bitmap, such as when no thumbnail could be produced, is only logged and
                // the view is left unchanged.
                Android.Util.Log.Info(TAG, "result is null in OnPostExecute");
            }
        }
    }
}
