/*
 * Gathers shared constants: dialog and menu texts, the settings file name, and numeric limits such
 * as four sessions and eleven-character session names.
 */
using System;

namespace MIRAREN
{
	class Constants
	{
		public const string PROVISION_STATUS = "true";
		public const string OK = "OK";
		public const string CANCEL = "Cancel";
		public const string ETE_SETTINGS_XML = "te_settings.xml";
		public const String IP = "Device IP: ";
	    public const String ABOUT = "About";
        public const String SNAPSHOT = "Snapshot";
        public const String PRINT = "Print";
		public const String LOGOUT = "Logout";
		public const String WANT_TO_LOGOUT = "Do you want to logout?";
	    public const String ERROR = "Error";
		public const String ETE_SETTINGS_FILE_NOT_FOUND = "TE settings file not found";
        public const String VERSION = "Version:";
        public const int MAX_SESSIONS = 4;
		public const String DEMO_PERIOD = "Demo Period";
		/// <summary>
		/// Starts with a space, so appending it to a day count gives text like "5 Days Left".
		/// </summary>
		public const String DAYS_LEFT = " Days Left";
		public const String LICENSE_EXPIRED = "License Expired";
		public const String TRIAL_ENDED = "Your free trial has come to an end";
		public const String LICENSE_MNGR_NOTAVAILABLE = "LicenseManager Not Available";
		/// <summary>
		/// BasicLayoutViewModal.GetSessionNames cuts longer session names to this many characters.
		/// </summary>
		public const int MAX_LIMIT_SESSION_NAME = 11;
		public const int ZERO = 0;
		public const String REALLY_WANT_TO_EXIT = "Are you sure you want to Exit!";
		public const int MAX_KEYS = 32;
        public const string BUILD_DATE = "Build Date:";
	}
	
}
