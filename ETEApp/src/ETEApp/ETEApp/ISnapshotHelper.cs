/*
 * Declares a single parameterless operation that takes a snapshot.
 */
namespace MIRAREN
{
	public interface ISnapshotHelper
	{
		void TakeSnapShot ();
	}
}
