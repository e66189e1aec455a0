/*
 * Declares showing and hiding the standard keyboard and an emulation-specific one.
 */
using TEConfigReader;

namespace MIRAREN
{
	public interface IKeyboardHelper{
		void ShowKeyboard();
		void HideKeyboard();
		   
	    void ShowCustomKeyboard(EMULATION emualtionType);

	    void HideCustomKeyboard();
	}
}
