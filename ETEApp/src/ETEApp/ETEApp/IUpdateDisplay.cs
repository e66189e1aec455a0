/*
 * Declares a single parameterless operation that updates the display.
 */
namespace MIRAREN
{
	public interface IUpdateDisplay
	{
		void UpdateDisplay ();
	}
}
