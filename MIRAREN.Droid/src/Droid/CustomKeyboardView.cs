/*
 * Provides the on-screen keyboard view and the listener for its keys. CustomKeyboardView only
 * plays an animation on itself. CustomKeyboardActionListener turns each key code either into a
 * layout switch on the DroidKeyboardHelper it was given or into a string queued for the host
 * through QueueForKeyListener.
 */
using Android.Content;
using Android.InputMethodServices;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using ClientHostCommLayerPCL;

namespace MIRAREN.Droid
{
    /// <summary>
    /// The custom Android keyboard that DroidKeyboardHelper shows over the screen.
    /// </summary>
    public class CustomKeyboardView : KeyboardView
    {
        public CustomKeyboardView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        public void ShowWithAnimation(Animation animation)
        {
            StartAnimation(animation);
        }
    }

    /// <summary>
    /// Keys of the custom keyboard: codes -1..-6 switch its layout, the others go to the host
    /// as the on-screen keys do.
    /// </summary>
    public class CustomKeyboardActionListener : Java.Lang.Object, KeyboardView.IOnKeyboardActionListener
    {
        DroidKeyboardHelper m_objKeyboardHelper;

        public CustomKeyboardActionListener(DroidKeyboardHelper objKeyboardHelper)
        {
            m_objKeyboardHelper = objKeyboardHelper;
        }

        public void OnKey(Android.Views.Keycode primaryCode, Android.Views.Keycode[] keyCodes)
        {
            int nCode = (int)primaryCode;
            // Layout keys are matched by range, so their codes must stay between these two
            // constants. This test runs first, so those codes never reach the char cast below.
            if (nCode >= Constants.QWR_LAYOUT && nCode <= Constants.CAPS_LC_PRESS)
            {
                m_objKeyboardHelper.SwitchKeyboardLayout(nCode);
            }
            else if (nCode > 0)
            {
                QueueForKeyListener.Enqueue(((char)nCode).ToString(), false);
            }
        }

        public void OnText(Java.Lang.ICharSequence text)
        {
            // Text from a multi-character key is queued whole, as one string.
            QueueForKeyListener.Enqueue(text.ToString(), false);
        }

        /// <summary>
        /// Presses, releases and swipes are ignored; only OnKey and OnText act.
        /// </summary>
        public void OnPress(Android.Views.Keycode primaryCode) { }
        public void OnRelease(Android.Views.Keycode primaryCode) { }
        public void SwipeDown() { }
        public void SwipeLeft() { }
        public void SwipeRight() { }
        public void SwipeUp() { }
    }
}
