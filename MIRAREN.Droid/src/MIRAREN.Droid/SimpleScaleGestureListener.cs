/*
 * Maps pinch gestures to changes in how many columns and rows the emulation screen shows, then
 * stores the new size in the active session's LCD settings. Each scale event moves one fixed step
 * in the pinch direction (4 columns and 1 row) regardless of how far the fingers moved. Zooming
 * out has floors of 10 columns and 5 rows, and zooming in has ceilings of 80 and 24.
 */
using Android.Views;
using Android.Widget;
using Xamarin.Forms;

using static Android.Views.ScaleGestureDetector;
using Android.Content;
using Android.Media;
using Android.Util;
using Android.OS;
namespace MIRAREN.Droid
{
class SimpleScaleGestureListener : ScaleGestureDetector.SimpleOnScaleGestureListener
    {
private EmulationDisplayScreen mobjDisplayScreen;

        public SimpleScaleGestureListener(EmulationDisplayScreen displayScreen)
        {
            mobjDisplayScreen = displayScreen;
        }

        public override bool OnScale(ScaleGestureDetector detector)
        {
            if ((App.m_objConfigReader!=null) && (App.m_objConfigReader.GetZoomviaTouchPanel))
            {
				// The product of the screen's ScaleFactor and this event's factor decides only the
				// direction. A product of exactly 1 changes nothing.
				float pinchFactor = mobjDisplayScreen.ScaleFactor;
                pinchFactor *= detector.ScaleFactor;
                if (pinchFactor > 1) //ZOOM OUT
                {

                    if (mobjDisplayScreen.MaxCloumnVisible > 14)
                    {
                        // Example: 80 columns become 76, then 72, and so on. 18 gives 14, and from
                        // 14 the next step drops to PINCH_X_MIN_ZOOM (10). Rows fall by 1 until 6,
                        // then go to 5.
                        mobjDisplayScreen.MaxCloumnVisible = (int)(mobjDisplayScreen.MaxCloumnVisible - Constants.PINCH_X_SCALE);
                    }
                    else
                    {
                        mobjDisplayScreen.MaxCloumnVisible = Constants.PINCH_X_MIN_ZOOM;
                    }
                    if (mobjDisplayScreen.MaxRowVisible > 6)
                    {
                        mobjDisplayScreen.MaxRowVisible = (int)(mobjDisplayScreen.MaxRowVisible - Constants.PINCH_Y_SCALE);
                    }
                    else
                    {
                        mobjDisplayScreen.MaxRowVisible = Constants.PINCH_Y_MIN_ZOOM;
                    }
                }
                else if (pinchFactor < 1) //ZOOM IN
                {

                    if (mobjDisplayScreen.MaxCloumnVisible < 76)
                    {
                        // Mirrors zoom out: 72 gives 76, and from 76 upward the value is set to
                        // PINCH_X_MAX_ZOOM (80). Rows go from 23 straight to 24.
                        mobjDisplayScreen.MaxCloumnVisible = (int)(mobjDisplayScreen.MaxCloumnVisible + Constants.PINCH_X_SCALE);
                    }
                    else
                    {
                        mobjDisplayScreen.MaxCloumnVisible = Constants.PINCH_X_MAX_ZOOM;
                    }
                    if (mobjDisplayScreen.MaxRowVisible < 23)
                    {
                        mobjDisplayScreen.MaxRowVisible = (int)(mobjDisplayScreen.MaxRowVisible + Constants.PINCH_Y_SCALE);
                    }
                    else
                    {
                        mobjDisplayScreen.MaxRowVisible = Constants.PINCH_Y_MAX_ZOOM;
                    }
                }
            }

            // This write-back runs even when pinch zoom is off. The active session number is used
            // directly as an index into m_ListOfSessions, so it must be a valid index.
            var iActiveSessionID = mobjDisplayScreen.iActiveSession;

            if (App.m_objConfigReader != null)
            {
                App.m_objConfigReader.m_ListOfSessions[iActiveSessionID].m_LCDParameter.m_ScreenRows = mobjDisplayScreen.MaxRowVisible;
                App.m_objConfigReader.m_ListOfSessions[iActiveSessionID].m_LCDParameter.m_ScreenColumns = mobjDisplayScreen.MaxCloumnVisible;
            }

            return base.OnScale(detector);
        }
    }
}
