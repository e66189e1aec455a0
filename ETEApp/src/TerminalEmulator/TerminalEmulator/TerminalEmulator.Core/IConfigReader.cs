/*
 * Declares updating a TEConfiguration from XML and shared preferences, or loading one from a
 * Context.
 */
using Android.Content;

namespace TEConfigReader
{
	public interface IConfigReader	
	{
		TEConfiguration UpdateTEConfiguration(string xmldata,string strFilePath,ISharedPreferences mPrefs);
		TEConfiguration LoadTEConfiguration(Context mContext);
	}
}
