/*
 * Declares one operation that saves a default state for the custom keyboard.
 */
namespace MIRAREN
{
	public interface ISaveDefaultStateForKeyboard
	{
	    void SaveDefaultStateForCustomKeyboard();

	}
}
