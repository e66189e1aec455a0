/*
 * Declares one operation that creates a folder structure.
 */
namespace MIRAREN
{
	public interface ITEConfigReader
	{
		void CreateFolderStructure();
	}
}
