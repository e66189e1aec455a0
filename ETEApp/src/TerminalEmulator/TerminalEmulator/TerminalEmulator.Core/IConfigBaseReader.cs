/*
 * Declares loading a TEConfiguration from a file path string.
 */
namespace TEConfigReader
{
	public interface IConfigBaseReader
	{
	     TEConfiguration LoadTEConfiguration(string strFilePath);
	}
}
