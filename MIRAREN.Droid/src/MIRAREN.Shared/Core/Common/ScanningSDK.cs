/*
 * Finds Honeywell barcode readers, opens them and forwards each scan to a caller-supplied
 * delegate. The constructor stores per-session prefix, suffix and settings arrays and starts
 * discovery, which records each connected reader's name, or default when none are reported, then
 * opens every named reader. Readers are cached by name so later opens reuse them, and scans from
 * cached readers pass through Barcode_BarcodeDataReady to m_delForBarCode. UpdateScanValues picks
 * which session's arrays apply and reapplies them to the last reader opened.
 */
using System;
using System.Collections.Generic;
using Android.Util;
using Honeywell.AIDC.CrossPlatform;
using Xamarin.Forms;

namespace ScanningModule
{
    public class ScanningSDK
    {
        // Barcode reader instance
        BarcodeReader mBarcodeReader;
        // Barcode reader opened status
        bool mReaderOpened;

        public delegate void del_BarcodeDataReady(object sender, BarcodeDataArgs e);
        /// <summary>
        /// Receives every scan from any reader this class created.
        /// </summary>
        public del_BarcodeDataReady m_delForBarCode;
        /// <summary>
        /// Readers reported by discovery; null until it finishes, and the list the close method
        /// walks.
        /// </summary>
        IList<BarcodeReaderInfo> m_bardcodeDataSource = null;
        /// <summary>
        /// Created readers keyed by scanner name, or default for the reader created with a null
        /// name.
        /// </summary>
        Dictionary<string, BarcodeReader> m_BarcodeReaderDictionary = null;
        const string DEFAULT_READER_KEY = "default";
        List<string> m_ListOfReaderName;
        bool m_ReaderOpen = false;
        /// <summary>
        /// Set once discovery has filled m_ListOfReaderName; the open method does nothing before
        /// then.
        /// </summary>
        bool bReadingBarcodeDone;

        /// <summary>
        /// The arrays are indexed by session, starting at 0 until UpdateScanValues changes it, so
        /// each needs an entry for every index used. Discovery is started here but not awaited,
        /// since it is async void.
        /// </summary>
        public ScanningSDK(del_BarcodeDataReady delForBarCode,string[] prefix,string[] suffix,Dictionary<string,object>[] settings,string DataEditorPlugin)
        {
            m_prefix = prefix;
            m_suffix = suffix;
            m_settings = settings;
            m_DataEditorPlugin = DataEditorPlugin;

            Android.Content.Context context = Xamarin.Forms.Forms.Context;
            m_ListOfReaderName = new List<string>();

            GetBarcodeReaderSource();
            m_BarcodeReaderDictionary = new Dictionary<string, BarcodeReader>();
            m_delForBarCode = delForBarCode;
        }

        /// <summary>
        /// An empty result falls back to one entry named default, so a reader is still created with
        /// a null name. It opens the readers itself once names are recorded; a failure here is only
        /// logged and leaves bReadingBarcodeDone false, so later open calls do nothing.
        /// </summary>
        private async void GetBarcodeReaderSource()
        {
            Object context = null;

            context = Xamarin.Forms.Forms.Context;
            try
            {
                m_bardcodeDataSource = await BarcodeReader.GetConnectedBarcodeReaders(context);
                if (m_bardcodeDataSource.Count == 0)
                {
                    m_ListOfReaderName.Add(DEFAULT_READER_KEY);
                }
                else
                {
                    foreach (BarcodeReaderInfo readerInfo in m_bardcodeDataSource)
                    {
                        m_ListOfReaderName.Add(readerInfo.ScannerName);
                    }
                }
                bReadingBarcodeDone = true;
                OpenBarcodeReaderForARSAndInternalScan();
            }
            catch (Exception ex)
            {
                Android.Util.Log.Error("ScanningSDK : GetBarcodeReaderSource",ex.Message);
            }
        }
        /// <summary>
        /// Last reader handled by the open loop; EnableSymbolgy reapplies settings to this one
        /// only.
        /// </summary>
        BarcodeReader readerSource = null;
        string[] m_prefix;
        string[] m_suffix;
        int m_sessionIndex;
        Dictionary<string, object>[] m_settings;
        string m_DataEditorPlugin;
        /// <summary>
        /// Reuses the cached reader for each name or creates one, subscribing to its scan event
        /// only on creation so repeated calls do not forward a scan twice. A reader not yet open is
        /// opened and, on success, given the current session's settings plus prefix, suffix and
        /// data-edit plugin entries. Each reader has its own try, so one failure is logged and the
        /// loop moves on.
        /// </summary>
        public async void OpenBarcodeReaderForARSAndInternalScan()
        {
            try
            {
                if (bReadingBarcodeDone == true)
                {
                    string readerName = null;
                    foreach (string barcodereader in m_ListOfReaderName)
                    {
                        readerSource = null;
                        readerName = barcodereader;
                        if (readerName == "default")
                        {
                            readerName = null;
                        }
                        if (readerName == null)
                        {
                            if (m_BarcodeReaderDictionary.ContainsKey("default"))
                            {
                                readerSource = m_BarcodeReaderDictionary["default"];
                            }
                        }
                        else
                        {
                            if (m_BarcodeReaderDictionary.ContainsKey(readerName))
                            {
                                readerSource = m_BarcodeReaderDictionary[readerName];
                            }
                        }
                       
                        if (readerSource == null)
                        {

                            Object context = null;

                            context = Xamarin.Forms.Forms.Context;
                            readerSource = new BarcodeReader(readerName, context);
                            readerSource.BarcodeDataReady += Barcode_BarcodeDataReady;
                            if (readerName == null)
                            {
                                m_BarcodeReaderDictionary.Add("default", readerSource);
                            }
                            else
                            {
                                m_BarcodeReaderDictionary.Add(barcodereader, readerSource);
                            }
                        }
                        try
                        {
                            if (readerSource.IsReaderOpened == false)
                            {
                                BarcodeReader.Result result = await readerSource.OpenAsync();
                                if (result.Code == BarcodeReader.Result.Codes.SUCCESS)
                                {
                                    // Copied so the added keys leave the stored per-session
                                    // dictionary unchanged; Add throws if the session settings
                                    // already hold one of these keys, and the catch below logs it.
                                    Dictionary<string, object> settings = new Dictionary<string, object>(m_settings[m_sessionIndex]);
                                    settings.Add("DPR_PREFIX", m_prefix[m_sessionIndex]);
                                    settings.Add("DPR_SUFFIX", m_suffix[m_sessionIndex]);
                                    settings.Add("DPR_EDIT_DATA_PLUGIN", m_DataEditorPlugin);
                                    result = await readerSource.SetAsync(settings);
                                    Log.Info("ScanningSDK", "Open reader is successfull for :" + readerName);
                                }
                                else if (result.Code == BarcodeReader.Result.Codes.READER_ALREADY_OPENED)
                                {
                                    Log.Info("ScanningSDK", "Reader was already in opened state :" + readerName);
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error("ScanningSDK", "Error while opening the scanner:" + ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Log.Error("ScanningSDK:OpenBarcodeReaderForARSAndInternalScan", ex.Message);
            }
        }

        /// <summary>
        /// Walks the readers discovery reported, not the name list, so the fallback default entry
        /// is closed only if discovery listed a scanner of that name. Results and errors are logged
        /// per reader; the cache and event subscriptions are kept.
        /// </summary>
        public async void CloseBarcodeReaderForARSAndInternalScan()
        {
           
            if(m_bardcodeDataSource!=null)
            {
                try
                {
                    BarcodeReader readerSource = null;
                    string readerName = null;
                    foreach (BarcodeReaderInfo barcodereader in m_bardcodeDataSource)
                    {
                        readerName = barcodereader.ScannerName;
                        if (barcodereader.ScannerName == "default")
                        {
                            readerName = null;
                        }
                        if (readerName == null)
                        {
                            if (m_BarcodeReaderDictionary.ContainsKey("default"))
                            {
                                readerSource = m_BarcodeReaderDictionary["default"];
                            }
                        }
                        else
                        {
                            if (m_BarcodeReaderDictionary.ContainsKey(readerName))
                            {
                                readerSource = m_BarcodeReaderDictionary[readerName];
                            }
                        }

                        try
                        {
                            if(readerSource!=null)
                            {
                                BarcodeReader.Result result = await readerSource.CloseAsync();

                                if (result.Code == BarcodeReader.Result.Codes.SUCCESS)
                                {
                                    Log.Info("ScanningSDK", "Succesfully close the reader : " + barcodereader.ScannerName);
                                }
                                else
                                {
                                    Log.Error("ScanningSDK", "Failed to close the reader : " + barcodereader.ScannerName);
                                }
                               
                               
                            }
                        }
                        catch (Exception ex)
                        {
                            Log.Error("ScanningSDK", "Error while closing the reader: " + ex.Message);
                        }
                    }
                }
                catch (Exception ex)
                {
                    Log.Error("ScanningSDK : CloseBarcodeReaderForARSAndInternalScan",ex.Message);
                }
            }
        }
        /// <summary>
        /// Open the barcode reader
        /// </summary>
        public async void OpenBarcodeReader()
        {
            // Check the current status of the barcode reader
            if (mReaderOpened == false)
            {
                // Acts only when mBarcodeReader is set and not marked open; the flag changes only
                // on a SUCCESS result.
                if (mBarcodeReader != null)
                {
                    // Not yet opened, open it
                    BarcodeReader.Result result = await mBarcodeReader.OpenAsync();
                    if (result.Code == BarcodeReader.Result.Codes.SUCCESS)
                    {
                        // Succesully open, now update the opened flag
                        mReaderOpened = true;
                    }
                }
               
            }
        }

        /// <summary>
        /// Close the barcode reader
        /// </summary>
        public async void CloseBarcodeReader()
        {
            // Check the current status of the barcode reader
            if (mReaderOpened == true)
            {
                // Opened, close it
                BarcodeReader.Result result = await mBarcodeReader.CloseAsync();
                // A failed close leaves mReaderOpened true, so a later call tries again.
                if (result.Code == BarcodeReader.Result.Codes.SUCCESS)
                {
                    // Succesully closed, now update the opened flag
                    mReaderOpened = false;
                }
            }
        }

        /// <summary>
        /// Event to receive barcode data was sent from barcode reader
        /// </summary>
        void Barcode_BarcodeDataReady(object sender, BarcodeDataArgs e)
        {
            string symbology = e.SymbologyName;
            m_delForBarCode(sender, e);
        }

        /// <summary>
        /// Later opens use this session's prefix, suffix and settings, and the reapply starts at
        /// once without being awaited.
        /// </summary>
        public void UpdateScanValues( int sessionIndex)
        {
            
            m_sessionIndex = sessionIndex;
            EnableSymbolgy();
        }
        /// <summary>
        /// Only the last reader opened is updated, and only while open; unlike the open path it
        /// sends no DPR_EDIT_DATA_PLUGIN entry, so the plugin set at open time stays.
        /// </summary>
        private async void EnableSymbolgy()
        {
            if (readerSource != null && readerSource.IsReaderOpened)
            {
                Dictionary<string, object> settings = new Dictionary<string, object>(m_settings[m_sessionIndex]);
                settings.Add("DPR_PREFIX", m_prefix[m_sessionIndex]);
                settings.Add("DPR_SUFFIX", m_suffix[m_sessionIndex]);
                BarcodeReader.Result result = await readerSource.SetAsync(settings);
            }
        }
    }
}
