/*
 * Renders EmulationControl on Android. The first time an element is attached while no native
 * control exists, it builds an EmulationDisplayScreen and creates a scale detector and a gesture
 * detector whose listeners are bound to that screen. It then feeds the screen's Touch events into
 * both detectors and installs the screen as the native control.
 */
using Android.Views;
using MIRAREN;
using MIRAREN.Droid;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

[assembly: ExportRenderer(typeof(EmulationControl), typeof(EmulationControlRenderer))]

namespace MIRAREN.Droid
{
    /// <summary>
    /// Shows the EmulationControl as an EmulationDisplayScreen; its touches feed the gesture
    /// and scale detectors (tap, pan, double tap, pinch).
    /// </summary>
    public class EmulationControlRenderer : ViewRenderer<EmulationControl, EmulationDisplayScreen>
    {
        GestureDetector m_GestureDetector;
        ScaleGestureDetector m_ScaleGestureDetector;

        protected override void OnElementChanged(ElementChangedEventArgs<EmulationControl> e)
        {
            base.OnElementChanged(e);
            // The Control == null test keeps a later element change from building a second screen
            // and detector pair.
            if (e.NewElement != null && Control == null)
            {
                EmulationDisplayScreen objScreen = new EmulationDisplayScreen(Context);
                m_GestureDetector = new GestureDetector(Context, new SimpleGestureListener(objScreen));
                m_ScaleGestureDetector = new ScaleGestureDetector(Context, new SimpleScaleGestureListener(objScreen));
                objScreen.Touch += (sender, args) =>
                {
                    // Every event goes to the scale detector first, then to the gesture detector,
                    // so both see the whole touch stream.
                    m_ScaleGestureDetector.OnTouchEvent(args.Event);
                    m_GestureDetector.OnTouchEvent(args.Event);
                };
                SetNativeControl(objScreen);
            }
        }
    }
}
