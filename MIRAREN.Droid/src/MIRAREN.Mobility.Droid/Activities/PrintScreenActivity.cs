/*
 * Lets the user pick a paired Bluetooth printer and print a sample text. On start, the screen
 * reads the saved printer name from the default shared preferences and shows it in a label. The
 * add button lists the bonded Bluetooth devices through the adapter class below. Tapping a row
 * opens a confirm dialog. Confirming stores the name and MAC address in the same preferences and
 * rewrites the label.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using PrintingModule;
using Android.Bluetooth;
using Android.Preferences;

namespace MIRAREN.Droid
{
    [Activity(Label = "Printer Settings", Theme = "@style/ActivityThemeLight")]
    public class PrintScreenActivity:Activity
    {
        ListView m_deviceList;
        private MyCustomListAdapter mAdapter;
        TextView m_txtName;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.PrintScreen);

            ISharedPreferences preferences = PreferenceManager.GetDefaultSharedPreferences(this);
            // If no printer has been saved yet, the empty default leaves the label as "Current
            // Printer: " with nothing after it.
            var printerName = preferences.GetString("printerName", string.Empty);
            // Register click events
            Button printuButton = FindViewById<Button>(Resource.Id.printButton);
            Button addNewButton = FindViewById<Button>(Resource.Id.addButton);
            TextView currentPrinter = FindViewById<TextView>(Resource.Id.currentPrinterTxt);
            currentPrinter.Text =  "Current Printer: " + printerName;
            m_deviceList = FindViewById<ListView>(Resource.Id.list_devices);

            printuButton.Click += (sender, args) =>
            {
                Print();
            };

            addNewButton.Click += (sender, args) =>
            {
                AddNewDevice();
            };
        }


        public void Print()
        {
            PrintingHelper.Instance.Print("This is sample text...");
        }
        /// <summary>
        /// Only devices that are already paired are listed; no discovery is started. If there is no
        /// adapter or Bluetooth is off, the method returns without touching the list.
        /// </summary>
        public void AddNewDevice()
        {
            // BluetoothAdapter.DefaultAdapter will return default Bluetooth Adapter   

            if (BluetoothAdapter.DefaultAdapter != null)
            {
                if (BluetoothAdapter.DefaultAdapter.IsEnabled)
                {
                    List<Devices> bluetoothDevices = new List<Devices>();

                    foreach (BluetoothDevice device in BluetoothAdapter.DefaultAdapter.BondedDevices)
                    {
                        Console.WriteLine("Found device with name: " + device.Name + " and MAC address: " + device.Address);
                        Devices newItem = new Devices();
                        newItem.Name = device.Name;
                        newItem.macid = device.Address;
                        bluetoothDevices.Add(newItem);
                    }

                    // Each call builds a new adapter from a fresh list, so earlier results are
                    // replaced, not appended to.
                    mAdapter = new MyCustomListAdapter(bluetoothDevices, this);
                    m_deviceList.Adapter = mAdapter;
                }
            }
        }
    }

    /// <summary>
    /// Holds one paired device's display name and its Bluetooth address, which is stored later as
    /// the printer MAC.
    /// </summary>
    public class Devices
    {
        public string Name { get; set; }
        public string macid { get; set; }
    }

    public class MyCustomListAdapter : BaseAdapter<Devices>
    {

        private List<Devices> devices;
        private Context context;
        /// <summary>
        /// Label on the activity, found the first time a row is inflated. SetText is reached only
        /// through a row click, so a row, and with it this lookup, always exists by then.
        /// </summary>
        TextView textView;

        public MyCustomListAdapter(List<Devices> _devices, Context _context)
        {
            devices = _devices;
            context = _context;

        }
        public override Devices this[int position]
        {
            get { return devices[position]; }
        }

        public override int Count
        {
            get { return devices.Count; }
        }

        public override long GetItemId(int position)
        {
            // Items have no stable ids, so the position serves as the id.
            return position;
        }

        public void SetText(string text)
        {
            textView.Text = "Current Printer: " + text;
        }
        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            View view = convertView;
            ViewHolder1 holder;

            if (view == null)
            {
                view = LayoutInflater.From(parent.Context).Inflate(Resource.Layout.device_name, parent, false);
                TextView name = view.FindViewById<TextView>(Resource.Id.lstName);
                view.Tag = new ViewHolder1() { Name = name };
                // Climbs three levels above the ListView's parent to reach a container holding the
                // current-printer label. This depends on the nesting in the PrintScreen layout,
                // and changing that layout breaks the lookup.
                var linear = (ViewGroup)((ViewGroup)((ViewGroup)parent.Parent).Parent).Parent;
                textView = linear.FindViewById<TextView>(Resource.Id.currentPrinterTxt);
            }
            holder = (ViewHolder1)view.Tag;
            holder.Name.Text = devices[position].Name;
            // Recycled views keep their old holder, so the current position is stored for the
            // click handler to read at click time.
            holder.Position = position;


            // Stops a recycled view from collecting a second click handler, which would open the
            // dialog twice.
            if (!holder.Name.HasOnClickListeners)
            {
                holder.Name.Click += delegate
                {
                    showConfirmPopup(devices[holder.Position].Name, devices[holder.Position].macid);
                };
            }
            return view;
        }

        public void showConfirmPopup(string printerName, string printerMac)
        {
            // Declared before the callbacks so the button lambdas can capture it; it is assigned
            // when Create runs further down.
            AlertDialog dialog = null;

            AlertDialog.Builder builder = new AlertDialog.Builder(context);
            builder.SetTitle("Select Printer?");
            builder.SetMessage(printerName);
            builder.SetNegativeButton(Resource.String.cancel, (senderAlert, args) =>
            {
                builder = null;
                dialog.Cancel();
            });
            builder.SetPositiveButton(Resource.String.ok, (senderAlert, args) =>
            {
                // Uses the same "printerName" key that OnCreate reads, so the choice shows again
                // on the next start. Apply saves asynchronously.
                ISharedPreferencesEditor editor = PreferenceManager.GetDefaultSharedPreferences(context).Edit();
                editor.PutString("printerName", printerName);
                editor.PutString("printerMac", printerMac);
                SetText(printerName);
                editor.Apply();
                builder = null;
                dialog.Cancel();
            });
            dialog = builder.Create();
            dialog.Show();
        }
    }
    /// <summary>
    /// Derives from Java.Lang.Object so it can be stored in View.Tag.
    /// </summary>
    public class ViewHolder1 : Java.Lang.Object
    {
        public TextView Name { get; set; }
        public int Position { get; set; }

    }
}
