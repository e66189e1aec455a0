/*
 * Implements the Rebex IScreen interface with methods that draw nothing. TelnetConnection installs
 * an instance as the terminal's custom screen. Screen contents are handed on separately: the
 * Terminal object goes to SharedVirtualTerminal whenever host data arrives.
 */
namespace MIRAREN.SessionManagement
{
    using Android.OS;
    using ClientHostCommLayerPCL;
    using Rebex.TerminalEmulation.Interop;
    using System.Runtime.CompilerServices;
    using System.Threading;

    /// <summary>
    /// Screen Adapter for the objRebexScript class
    /// </summary>
    class DisplayScreen : IScreen
    {
        #region public functions
        /// <summary>
        /// clear
        /// </summary>
        public void Clear(int left, int top, int width, int height)
        {
        }
       
        public void Copy(int sourceLeft, int sourceTop, int targetLeft, int targetTop, int width, int height)
        {
        }

        public void Resize(int width, int height)
        {
        }

        public void Scroll(int rows)
        {
        }

        public void SetColor(int foreground, int background)
        {
        }

        public void SetCursorPosition(int x, int y, bool visible)
        {
            int CallingThreadId = Thread.CurrentThread.ManagedThreadId;
        }
        
        /// <summary>
        /// Text written by the emulator is not kept here. Callers read screen cells through
        /// Terminal.Screen, as TelnetConnection does with GetCell.
        /// </summary>
        public void Write(int left, int top, string text)
        {
            int CallingThreadId = Thread.CurrentThread.ManagedThreadId;
        }

        #endregion
    }
}
