// Stand-in for the Rebex terminal library, written for this project (not Rebex's code).

namespace Rebex.TerminalEmulation.Interop
{
	/// <summary>
	/// A custom screen that the terminal screen tells of its changes (see TerminalScreen.SetCustomScreen).
	/// </summary>
	public interface IScreen
	{
		void Clear(int left, int top, int width, int height);

		void Copy(int sourceLeft, int sourceTop, int targetLeft, int targetTop, int width, int height);

		void Resize(int width, int height);

		void Scroll(int rows);

		void SetColor(int foreground, int background);

		void SetCursorPosition(int x, int y, bool visible);

		void Write(int left, int top, string text);
	}
}
