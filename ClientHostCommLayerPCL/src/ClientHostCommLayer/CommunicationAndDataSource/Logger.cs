/*
 * Appends timestamped lines to log.txt in a "honeywell/ETE/log" folder under the path set by
 * setLogPath, but only while writePermission is true. One lock serializes the folder check,
 * rotation and append, and any exception, such as an unset path, is swallowed, so logging never
 * throws.
 */
using System;
using System.IO;

namespace ClientHostCommLayerPCL
{
	/// <summary>
	/// Class containing methods to support logging operations
	/// </summary>
	public static class Logger
	{
		private static readonly object _locker = new Object();
		private static string logPath;
		/// <summary>
		/// 2 * 1048576 = 2,097,152 bytes, and rotation starts only once the file is larger than
		/// this.
		/// </summary>
		private static long maxLogSize = 2*1048576;
		public static bool writePermission = false;

		public static void WriteToLog(string logMessage)
		{
			try {
				if (writePermission) {
					string strFileFolder = Path.Combine (logPath, "honeywell/ETE/log");
					string strFilePath = Path.Combine (strFileFolder, "log.txt");
					string strFilePath_Backup = Path.Combine (strFileFolder, "log_backup.txt");
					lock (_locker) {
						if (!Directory.Exists (strFileFolder)) {
							Directory.CreateDirectory (strFileFolder);
						}

						FileInfo fInfo = new FileInfo (strFilePath);
						if (fInfo.Exists && fInfo.Length > maxLogSize) {

							// Only one backup is kept, so an existing backup is deleted to free
							// its name for the move.
							if (File.Exists (strFilePath_Backup)) {
								File.Delete (strFilePath_Backup);
								File.Move (strFilePath, strFilePath_Backup);
							} else {
								FileInfo fInfo_Backup = new FileInfo (strFilePath_Backup);
								File.Move (strFilePath, strFilePath_Backup);
							}
						}
						File.AppendAllText(strFilePath, DateTime.Now.ToString() + ":" + logMessage+ "\r\n");
					}
				}
			} catch (Exception Ex) {

			}
		}

		public static void setLogPath(string strPath){
			logPath = strPath;
		}
	}
}
