/*
 * Sends text to a Bluetooth line printer through Honeywell's LinePrinter API, using a printer name
 * and MAC address taken from the app's default shared preferences. A lazily created singleton
 * starts a one-shot 500 ms timer that re-arms itself after each tick and prints at most one
 * dequeued string per tick, while Print sends its text directly. Each print runs on a thread-pool
 * task, but the caller blocks until that task ends. The printer profile JSON is loaded from app
 * assets once and kept in a static field shared by every print.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime;
using Android.App;
using Android.Content;
using Android.Preferences;
using Android.Util;
using Honeywell.AIDC.CrossPlatform.Print;
using Java.Lang;
using Environment = System.Environment;
using Exception = System.Exception;
using String = System.String;
using Task = System.Threading.Tasks.Task;

namespace PrintingModule
{
    public sealed class PrintingHelper
    {
        private static PrintingHelper instance;
        static string profiles;
        static System.Timers.Timer _timer;
        Queue taskQueue = new Queue();

        PrintingHelper()
        {
            _timer = new System.Timers.Timer(500);
            _timer.Elapsed += new System.Timers.ElapsedEventHandler(TimerCallback);
            _timer.Interval = 500;
            // With AutoReset off, the callback restarts the timer itself, so ticks cannot overlap
            // even when a print takes longer than 500 ms.
            _timer.AutoReset = false;
            _timer.Enabled = true;
            _timer.Start();
        }
        public static PrintingHelper Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new PrintingHelper();
                }
                return instance;
            }
        }

        public void TimerCallback(object o, System.Timers.ElapsedEventArgs e)
        {
            if (taskQueue.Count > 0)
            {
                // PrintTask blocks until the print ends, so the next tick is scheduled only after
                // this one finishes.
                PrintTask((string)taskQueue.Dequeue());
            }
            System.GC.Collect();
            _timer.Start();
        }
        public  void Print(String printData)
        {
                PrintTask(printData);
        }

        void PrintTask(String printData)
        {
            Context _context = global::Android.App.Application.Context;
            // GetAwaiter().GetResult() makes the call synchronous, and errors are caught inside
            // the task, so nothing propagates to the caller.
            Task.Run(() =>
           {
               string printerName = PreferenceManager.GetDefaultSharedPreferences(_context).GetString("printerName", string.Empty);
               // With no stored printer name, nothing is printed and nothing is logged.
               if (!string.IsNullOrEmpty(printerName))
               {
                   try
                   {
                       // Colons are removed and the 12 hex digits are regrouped in pairs, for
                       // example "001122AABBCC" becomes "00:11:22:AA:BB:CC". A stored value
                       // shorter than 12 characters makes Substring throw, which is logged by the
                       // catch below.
                       var printerMacDigits = PreferenceManager.GetDefaultSharedPreferences(_context).GetString("printerMac", string.Empty).Replace(":", "");

                       //Splitting Mac address and printername whichever is saved in preference.
                       var printerMac = String.Join(":", Enumerable.Range(0, 6).Select(i => printerMacDigits.Substring(i * 2, 2)).ToArray());
                       var isPrintSucesss = DoLinePrint(printerName, "bt://" + printerMac, false, printData);
                       if (!isPrintSucesss)
                           Log.Debug("PRINT", "Error while printng..");
                   }
                   catch (Exception ex)
                   {
                       Log.Debug("PRINT", "Error while printng..");
                       Log.Debug("PRINT", "Exception while printng " + ex.Message);
                   }
               }
           }).GetAwaiter().GetResult();
        }
        private bool DoLinePrint(String printerID, String printerURI, bool isPrintGraphic, String printData)
        {
            Log.Debug("PRINTDATA", "PRINTDATA : " + printData);

            bool isPrintedSucesss = true;
            // readProFile returns an empty string rather than null on failure, so a failed read is
            // cached too and never retried.
            if (profiles == null)
            {
                profiles = readProFile("printer_profiles.JSON");
            }

            LinePrinter linePrinter = new LinePrinter(profiles, printerID, printerURI);
            try
            {
                linePrinter.Connect();
                linePrinter.NewLine(1);
                // The extra leading and trailing newlines add blank space around the payload in
                // addition to the NewLine calls.
                linePrinter.Write(Environment.NewLine + printData + Environment.NewLine + Environment.NewLine);
                linePrinter.NewLine(2);
                linePrinter.FormFeed();

                string bytesWrite = "Number of bytes sent to printer: " + linePrinter.BytesWritten;
                Log.Debug("PRINTDATA", "Number of bytes sent to printer: " + linePrinter.BytesWritten);
            }
            catch (Exception)
            {
                // Any failure while connecting or writing yields false. The finally block still
                // disconnects and disposes the printer.
                return false;
            }
            finally
            {
                if (linePrinter != null)
                {
                    linePrinter.Disconnect();
                    linePrinter.Dispose();
                    linePrinter = null;
                }
            }
            return isPrintedSucesss;
        }

        private String readProFile(String fileName)
        {
            // Stays empty if the asset cannot be opened or read, because the exception is
            // swallowed.
            string content = "";
            try
            {
                using (var reader = new StreamReader(global::Android.App.Application.Context.Assets.Open(fileName)))
                {
                    content = reader.ReadToEnd();
                }
            }
            catch (Exception)
            {
            }
            return content;
        }

        private string ReadImgToBase64String(String fileName)
        {
            string imageFile = string.Empty;
            var assemblyName = "ETE.Droid.";
            var assembly = typeof(PrintingHelper).Assembly;
            // The resource name is the fixed prefix followed by fileName. The whole stream is read
            // into a buffer sized by its length and returned as Base64.
            var stream = assembly.GetManifestResourceStream(assemblyName + fileName);
            byte[] bytes = new byte[stream.Length];
            stream.Read(bytes, 0, (int)stream.Length);
           return Convert.ToBase64String(bytes);
        }
    }
}
