/*
 * Turns touch gestures on the emulation screen into UI actions. A double tap toggles a full-screen
 * state, a fling pans the screen by one step, and a confirmed single tap moves focus to the tapped
 * point. Panning and focus run only when App.m_objConfigReader exists and its touch-panel setting
 * for that action is on. The full-screen toggle state lives in this listener instance. Every
 * override ends by calling the base implementation and passing on any result.
 */
using System;
using Android.Views;
using Android.Widget;
using Xamarin.Forms;

using static Android.Views.View;
using Android.Content;
using Android.Media;
using Android.Util;
using Android.OS;

namespace MIRAREN.Droid
{
    class SimpleGestureListener : GestureDetector.SimpleOnGestureListener
    {
        /// <summary>
        /// Receives the pan and focus requests; it is set once in the constructor.
        /// </summary>
        private EmulationDisplayScreen mObjElement;
        /// <summary>
        /// Records whether the last double tap hid the bars. It starts false and flips only when
        /// MainPage is a NavigationPage.
        /// </summary>
        private bool mbFullScreen = false;
        public static int SWIPE_UP = 1;
        public static int SWIPE_DOWN = 2;
        public static int SWIPE_LEFT = 3;
        public static int SWIPE_RIGHT = 4;
        /// <summary>
        /// Limit applied in OnFling to the off-axis distance. It is a separate field from
        /// swipe_Min_Distance, although both are 100.
        /// </summary>
        private float flingMin = 100;
        private float velocityMin = 100;

        private int swipe_Min_Distance=100;
        private int swipe_Max_Distance=450;
        private int swipe_Min_Velocity=100;
        public SimpleGestureListener(EmulationDisplayScreen objElement)
        {
            mObjElement=objElement;
        }

        public override void OnLongPress(MotionEvent e)
        {
            base.OnLongPress(e);
        }

        public override bool OnDoubleTap(MotionEvent e)
        {
            // The toggle is posted to the main thread, so the base result is returned before the
            // bars change. The status line is changed only when the current page is a BasicLayout,
            // but the navigation bar is set on any current page.
            Device.BeginInvokeOnMainThread(() =>
            {
                NavigationPage objNav = Application.Current.MainPage as NavigationPage;
                if (objNav != null)
                {
                    if (!mbFullScreen)
                    {
                        BasicLayout objBasicLayout = null;
                        if (objNav != null)
                            objBasicLayout = objNav.CurrentPage as BasicLayout;

                        if (objBasicLayout != null)
                            objBasicLayout.StatusLine.IsVisible = false;
                        
                        NavigationPage.SetHasNavigationBar(objNav.CurrentPage, false);
                        mbFullScreen = true;
                    }
                    else
                    {
                        BasicLayout objBasicLayout = null;
                        if (objNav != null)
                            objBasicLayout = objNav.CurrentPage as BasicLayout;

                        if (objBasicLayout != null)
                            objBasicLayout.StatusLine.IsVisible = true;

                        NavigationPage.SetHasNavigationBar(objNav.CurrentPage, true);
                        mbFullScreen = false;
                    }
                }
            });
            return base.OnDoubleTap(e);
        }

        public override bool OnDoubleTapEvent(MotionEvent e)
        {
            Console.WriteLine("OnDoubleTapEvent");
            return base.OnDoubleTapEvent(e);
        }

        public override bool OnSingleTapUp(MotionEvent e)
        {
            Console.WriteLine("OnSingleTapUp");
            return base.OnSingleTapUp(e);
        }

        public override bool OnDown(MotionEvent e)
        {
            Console.WriteLine("OnDown");
            return base.OnDown(e);
        }

        public override bool OnFling(Android.Views.MotionEvent e1, Android.Views.MotionEvent e2, float velocityX, float velocityY)
        {
            // With no config reader or with the setting off, the fling goes straight to the base
            // class.
            if ((App.m_objConfigReader != null) && (App.m_objConfigReader.GetPanviaTouchPanel))
            {
                try
                {
                    float distanceX = Math.Abs(e1.GetX() - e2.GetX());
                    float distanceY = Math.Abs(e1.GetY() - e2.GetY());
                    velocityX = Math.Abs(velocityX);
                    velocityY = Math.Abs(velocityY);

                    // A pan happens only when one axis moved less than flingMin and the other
                    // moved more than swipe_Min_Distance, with the horizontal axis checked first.
                    // Example: with distanceX 300 and distanceY 40, the first test passes and 300
                    // > 100 picks horizontal. A leftward drag then calls PanScreen(1, 0). A 300 by
                    // 300 diagonal pans nothing.
                    if (distanceX < flingMin || distanceY < flingMin)
                    {
                        if (distanceX > swipe_Min_Distance)
                        {
                            if (e1.GetX() > e2.GetX())
                            {
                                mObjElement.PanScreen(1, 0);

                            }
                            else
                            {
                                mObjElement.PanScreen(-1, 0);
                            }


                        }
                        else if (distanceY > swipe_Min_Distance)
                        {
                            // A drag upward (start Y greater than end Y) sends (0, 1), and a drag
                            // downward sends (0, -1).
                            if (e1.GetY() > e2.GetY())
                            {
                                mObjElement.PanScreen(0, 1);

                            }
                            else
                            {
                                mObjElement.PanScreen(0, -1);
                            }
                        }
                    }
                }
                catch (Exception)
                {
                    // Any exception while panning is swallowed, so a failed pan gives no sign.
                    ;
                }
            }
            return base.OnFling(e1, e2, velocityX, velocityY);

        }

        public override bool OnScroll(MotionEvent e1, MotionEvent e2, float distanceX, float distanceY)
        {
            return base.OnScroll(e1, e2, distanceX, distanceY);
        }

        public override void OnShowPress(MotionEvent e)
        {
            Console.WriteLine("OnShowPress");
            base.OnShowPress(e);
        }

        public override bool OnSingleTapConfirmed(MotionEvent e)
        {
            Console.WriteLine("OnSingleTapConfirmed");
            if ((App.m_objConfigReader != null) && (App.m_objConfigReader.GetFocusviaTouchPanel))
            {
                // Coordinates are relative to the touched view and go to FocusViaTouch unchanged.
                // Android confirms a single tap only after the double-tap timeout, so the first
                // tap of a double tap never moves focus.
                float tapX = e.GetX();
                float tapY = e.GetY();

                mObjElement.FocusViaTouch(tapX, tapY);

                
            }
            return base.OnSingleTapConfirmed(e);
        }
    }
}
