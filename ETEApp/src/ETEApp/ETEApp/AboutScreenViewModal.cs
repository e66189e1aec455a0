/*
 * Returns the program version held by App.m_objConfigReader, or an empty string when that reader
 * is null.
 */
namespace MIRAREN
{
	public class AboutScreenViewModal : DataModal
	{
		public AboutScreenViewModal ()
		{
		}

		public string GetProgramVersion(){
			string strVersion = "";
			if (App.m_objConfigReader != null) {
				strVersion = App.m_objConfigReader.ProgramVersion;
			}
			return strVersion;
		}
	}	
}
