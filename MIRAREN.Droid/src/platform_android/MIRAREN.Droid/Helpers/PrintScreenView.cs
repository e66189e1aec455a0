/*
 * Opens the print settings screen on Android: the constructor captures the current context and
 * activity, and LaunchPrintSettings starts PrintScreenActivity from that activity for a result
 * with request code 3.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

using MIRAREN;

namespace MIRAREN.Droid
{
	public class PrintScreenView : IPrinterHelper
	{
		Android.Content.Context appContext = null;
		Android.App.Activity currActivity = null;

		public PrintScreenView()
		{
			appContext = Utilities.GetCurrentContext();
			currActivity = Utilities.GetCurrentActivity();
		}

		public void LaunchPrintSettings()
		{
			Intent printScreenActivity = new Intent(currActivity, typeof(PrintScreenActivity));
			currActivity.StartActivityForResult(printScreenActivity, 3);
		}
	}
}
