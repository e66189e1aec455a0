/*
 * Declares queries for the terminal IP, mode flags, launcher origin, app version and build date.
 */
using System;

namespace MIRAREN
{
	public interface ITECommonHelper
	{
		String GetTerminalIPAddress();
	    bool IsSingleUserMode();
	    bool IsSingleAppMode();
        void SendIntentToLauncher();
	    bool IsLaunchedFromLauncher();
	    string GetAppVersionInformation();
        string GetBuildDate();
    }
}
