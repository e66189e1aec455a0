/*
 * Declares a check for a custom keyboard file and a read that returns a stream.
 */
using System.IO;

namespace MIRAREN
{
	public interface IFileReader
	{
		bool CustomKeyboardFileExists();
		Stream GetFileData();
	}
}
