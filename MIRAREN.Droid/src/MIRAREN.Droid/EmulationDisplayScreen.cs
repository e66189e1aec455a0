/*
 * Paints a terminal screen held by SharedVirtualTerminal.DisplayVirtualTerminal onto an Android
 * view. It shows a window of MaxRowVisible by MaxCloumnVisible cells, and the active session's
 * screen mode chooses where that window starts. The constructor reads the session layout from the
 * app's TEConfigReader, subscribes to data-received and session-changed events and starts two 500
 * ms blink timers. Those handlers hop to the main thread and call Invalidate, so all painting
 * happens in OnDraw. OnDraw resizes the font through RefitText, works out the window origin and
 * the cursor offset, then lets DrawCursor paint the cells. PanScreen, IsZooming and FocusViaTouch
 * change that shared origin, cursor and flag state between draws, and Dispose removes the
 * subscriptions.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using Xamarin.Forms.Platform.Android;

using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Rebex.TerminalEmulation;
using ClientHostCommLayerPCL;
using Xamarin.Forms;
using System.Timers;
using System.Drawing;
using Android.OS;



namespace MIRAREN.Droid
{
    /// <summary>
    /// A custom-drawn view. Every frame is built in OnDraw from the shared terminal screen with one
    /// Paint that is restyled for each cell, so drawing one cell depends on the paint state the
    /// previous cell left behind.
    /// </summary>
    public class EmulationDisplayScreen : Android.Views.View
    {
        /// <summary>
        /// Blink-phase timer for blinking cell text. Its handler flips m_objBlink and redraws only
        /// when at least one cell on the screen has Blink set.
        /// </summary>
        System.Timers.Timer blinkTimer = new System.Timers.Timer();
        /// <summary>
        /// Cursor blink timer. Its handler flips m_objCursorBlink without invalidating. Only
        /// DrawDefaultMode reads that flag, so the windowed modes draw the cursor block on every
        /// frame.
        /// </summary>
        System.Timers.Timer blinkCursorTimer = new System.Timers.Timer();        

        /// <summary>
        /// Current blink phase. Text of cells with Blink set is drawn only while this is true.
        /// </summary>
        bool m_objBlink = true;

        /// <summary>
        /// Palette index of the base foreground. The first cell's ForeColor replaces it on the
        /// first draw, and DrawDefaultMode uses it to find cells whose colors are the base pair
        /// swapped.
        /// </summary>
        int m_nBaseForeColor = 7;
        bool m_objCursorBlink = true;

        /// <summary>
        /// Shared paint for text and the cursor block. SetAttribute restyles it for each cell,
        /// RefitText sets its TextSize, and DrawCursor leaves it black after redrawing the
        /// character under the cursor.
        /// </summary>
        Android.Graphics.Paint m_ObjPaint;
        /// <summary>
        /// Cell width and height in pixels. RefitText recomputes them on every draw as the control
        /// size divided by the visible column and row counts, and every x/y drawing position is a
        /// multiple of them.
        /// </summary>
        float m_ObjWidht;
        float m_ObjHeight;
        /// <summary>
        /// Rectangle reused for the cursor block and recomputed on each draw.
        /// </summary>
        Android.Graphics.Rect m_rectCursor;

        /// <summary>
        /// Palette index of the base background, taken from the first drawn cell. Cells whose
        /// BackColor differs from it get a filled background rectangle.
        /// </summary>
        int m_nBaseBackColor;
        TerminalPalette m_Palette;
        /// <summary>
        /// Rectangle and paint reused for inverse or colored cell backgrounds instead of allocating
        /// new ones for each cell.
        /// </summary>
        Android.Graphics.Rect m_InverseRect;
        Paint m_PaintInverseBackColor;
        /// <summary>
        /// Dark grey used for cells whose ForeColor equals SCREEN_COLOR_VALUE, in place of a
        /// palette lookup.
        /// </summary>
        Android.Graphics.Color SCREEN_COLOR = Android.Graphics.Color.Argb(255, 48, 48, 48);
        /// <summary>
        /// ForeColor value that makes SetAttribute pick SCREEN_COLOR. DrawCursor also skips
        /// redrawing the character under the cursor when the cell has this value.
        /// </summary>
        int SCREEN_COLOR_VALUE = -1;
        /// <summary>
        /// Guards the one-time capture of the base colors. It is never reset, so the base colors
        /// come from the first cell painted during this view's lifetime.
        /// </summary>
        bool m_OneTimeInitialized = false;

        /// <summary>
        /// Inverse flag. SetAttribute sets it for ConsoleInverse.Yes and clears it for
        /// ConsoleInverse.No. DrawCursor clears it after every cell, while DrawDefaultMode lets it
        /// carry over until a cell sets it again.
        /// </summary>
        bool m_nInverseStartEndToggle = false;

        /// <summary>
        /// Zoom and pan values set from outside through the properties below. OnDraw clamps the
        /// translations against miDisplayWidth and miDisplayHeight, which RefitText computes as the
        /// control size in pixels.
        /// </summary>
        float mfscaleFactor = 1;
        float mftranslateX = 0;
        float mftranslateY = 0;
        float miDisplayWidth = 0;
        float miDisplayHeight = 0;        
        /// <summary>
        /// Control whose Width and Height, in device-independent units, size the drawing area.
        /// While it is null, RefitText leaves cell and font size unchanged.
        /// </summary>
        EmulationControl mObjEmulationControl = null;

        /// <summary>
        /// Index into TEConfigReader.m_ListOfSessions for the session on display. Session changes
        /// refresh it from m_app.ActiveSession.
        /// </summary>
        public int iActiveSession
        {
            get { return (m_iActiveSession); }
        }
        /// <summary>
        /// Cell height in pixels; GetCellPosFromPixels divides by the same value.
        /// </summary>
        public float charHeight
        {
            get { return m_ObjHeight; }
        }
        public float charWidth
        {
            get { return m_ObjWidht; }
        }

        /// <summary>
        /// Chooses how OnDraw places the visible window over the terminal screen. Any value OnDraw
        /// does not handle falls back to drawing the whole screen.
        /// </summary>
        TEConfigReader.CursorMode_Pan m_screenMode;
        TEConfigReader.PanViaTouch m_panviaTouch;
        /// <summary>
        /// Screen column and row shown at the top-left of the view. DrawCursor advances both while
        /// it paints and restores them when done, so between draws they hold the window origin.
        /// </summary>
        int m_forLoopColumnStart;
        /// <summary>
        /// Cursor offset in cells from the window origin, used to place the cursor block. PanScreen
        /// can leave it negative or past the visible count.
        /// </summary>
        int m_cursorxPosition;
        int m_cursoryPosition;
        int m_forLoopRowStart;
        /// <summary>
        /// Visible rows and columns. These defaults are replaced from the active session's LCD
        /// parameters when a config is available.
        /// </summary>
        int m_MaxRowVisible = 24;
        public int MaxRowVisible
        {
            get { return m_MaxRowVisible; }
            set { m_MaxRowVisible = value; }
        }
        int m_MaxCloumnVisible = 26;
        public int MaxCloumnVisible
        {
            get { return m_MaxCloumnVisible; }
            set { m_MaxCloumnVisible = value; }
        }
        /// <summary>
        /// The running Forms App. It supplies the config, the session index, the status widgets and
        /// the per-thread auto-login objects.
        /// </summary>
        App m_app = null;
        int m_iActiveSession;
        /// <summary>
        /// Window origin kept from the last CORNER, LAZY or PAGE draw. LAZY and PAGE modes start
        /// from it, so the view only scrolls when the cursor leaves the window.
        /// </summary>
        int m_forLoopColumnPreviousState;
        int m_forLoopRowPreviousState;
        /// <summary>
        /// Set by PanScreen so the next OnDraw paints with the panned origin instead of recomputing
        /// it from the cursor. That draw clears it.
        /// </summary>
        bool isPanning;
        bool isFromCursor = false;
        /// <summary>
        /// Set through IsZooming so the next OnDraw repaints once with the current origin; that
        /// draw then clears it.
        /// </summary>
        bool isFromZooming = false;
        /// <summary>
        /// One-element buffer reused for each single-character DrawText call.
        /// </summary>
        char[] charTODraw;

        /// <summary>
        /// Reads the active session's screen mode and visible size when the app exposes a config
        /// with at least one session. The active session index must lie within m_ListOfSessions.
        /// </summary>
        public EmulationDisplayScreen(Context context) : base(context)
        {
            SetLayerType(Android.Views.LayerType.Software, null);

            charTODraw = new char[1];
            m_forLoopColumnPreviousState = 0;
            m_forLoopRowPreviousState = 0;

            // Without a Forms App the view keeps its defaults and subscribes to no session events.
            // With an app but an empty session list, mObjEmulationControl stays null and RefitText
            // does nothing.
            m_app = Xamarin.Forms.Application.Current as App;
            if (m_app != null)
            {
                m_iActiveSession = m_app.ActiveSession;                
                // Two handlers on the same event: the first updates the drawing state, the second
                // updates the status widgets on the app.
                m_app.eventActiveSessionChanged += new ActiveSessionChanged(OnActiveSessionChanged);
                m_app.eventActiveSessionChanged += new ActiveSessionChanged(OnActiveSessionChangesOnUI);
                
                if (m_app.TEConfigReader != null)
                {
                    if (m_app.TEConfigReader.m_ListOfSessions.Count > 0)
                    {
                        m_screenMode = m_app.TEConfigReader.m_ListOfSessions[m_iActiveSession].m_LCDParameter.m_ScreenMode;
                        m_panviaTouch = m_app.TEConfigReader.PanViaTouch;
                        mObjEmulationControl = m_app.TEScreen;
                        m_MaxRowVisible = m_app.TEConfigReader.m_ListOfSessions[m_iActiveSession].m_LCDParameter.m_ScreenRows;
                        m_MaxCloumnVisible = m_app.TEConfigReader.m_ListOfSessions[m_iActiveSession].m_LCDParameter.m_ScreenColumns;
                    }
                }
                else
                {
                    // Without a config reader, the window follows the cursor in corner mode.
                    m_screenMode = TEConfigReader.CursorMode_Pan.CORNER_MODE;
                    m_panviaTouch = TEConfigReader.PanViaTouch.VIEW_PORT;
                }
            }
            // Tells Android this view draws itself, so Invalidate leads to OnDraw.
            SetWillNotDraw(false);
            m_ObjPaint   = new Paint();
            m_Palette    = new TerminalPalette();
            m_InverseRect = new Rect();
            m_PaintInverseBackColor = new Paint();
                        
            m_ObjPaint.SetTypeface(Typeface.Monospace);           
            // Needs m_ObjPaint created above, because it sets that paint's TextSize.
            RefitText();
            // This is a static event, so Dispose has to remove the handler or the view stays
            // referenced.
            SharedVirtualTerminal.m_FireDataRecievedEvent += new SharedVirtualTerminal.FireDataRecieved(SharedVirtualTerminal_m_FireDataRecievedEvent);

            // System.Timers fire on pool threads, which is why both handlers marshal their work to
            // the main thread.
            blinkTimer.Elapsed += new ElapsedEventHandler(BlinkTimer_Elapsed);
            blinkTimer.Interval = 500; //500ms
            blinkTimer.Start();

            m_rectCursor = new Rect();
            blinkCursorTimer.Elapsed += new ElapsedEventHandler(BlinkCursorTimer_Elapsed);
            blinkCursorTimer.Interval = 500; //500ms
            blinkCursorTimer.Start();
        }

        /// <summary>
        /// Runs on every session change, but a session without host information only triggers a
        /// redraw. Otherwise it releases a key listener waiting on this session by clearing its
        /// waiting flag and setting its wait handle. It then reloads the screen mode and visible
        /// size using m_app.ActiveSession rather than the passed index.
        /// </summary>
        public void OnActiveSessionChanged(int iSessionIndex)
        {
            if (m_app.TEConfigReader.m_ListOfSessions[iSessionIndex].m_listHostInformation != null)
            {
                // Count > 0 is checked but the index is not, so iSessionIndex must lie within
                // m_waitingSessions.
                if(QueueForKeyListener.m_waitingSessions.Count > 0 && QueueForKeyListener.m_waitingSessions[iSessionIndex])
                {
                    QueueForKeyListener.m_waitingSessions[iSessionIndex] = false;
                    ((EventWaitHandle)(QueueForKeyListener.m_SessionEventMap[iSessionIndex])).Set();
                }
                m_iActiveSession = m_app.ActiveSession;
                m_screenMode = m_app.TEConfigReader.m_ListOfSessions[m_iActiveSession].m_LCDParameter.m_ScreenMode;                
                
                m_MaxRowVisible = m_app.TEConfigReader.m_ListOfSessions[m_iActiveSession].m_LCDParameter.m_ScreenRows;
                m_MaxCloumnVisible = m_app.TEConfigReader.m_ListOfSessions[m_iActiveSession].m_LCDParameter.m_ScreenColumns;
            }            
            // Redraws in every case so the new session's screen and layout are shown.
            Invalidate();
        }

        /// <summary>
        /// Refreshes the app's status label, connection icon, host IP and title for the session.
        /// Status is compared with localized resource strings, so a status that matches none of
        /// them leaves the icon unchanged.
        /// </summary>
        public void OnActiveSessionChangesOnUI(int iSessionIndex)
        {
            if (m_app.TEConfigReader.m_ListOfSessions[iSessionIndex].m_listHostInformation != null)
            {
                string sStatus = "";
                // A null or empty status is shown as the localized disconnected text and gets the
                // red icon.
                if (string.IsNullOrEmpty(m_app.TEConfigReader.m_ListOfSessions[iSessionIndex].m_SessionStatus))
                {
                    sStatus = Context.GetString(Resource.String.disconnected);
                }
                else
                {
                    sStatus = m_app.TEConfigReader.m_ListOfSessions[iSessionIndex].m_SessionStatus;
                }

                m_app.ConnectionStatus.Text = sStatus;
                if (sStatus == Context.GetString(Resource.String.connectionFailed) || sStatus == Context.GetString(Resource.String.disconnected) || sStatus == Context.GetString(Resource.String.connecting))
                {
                    m_app.ConnectionIcon.Source = global::Xamarin.Forms.ImageSource.FromFile("Red.png");
                }
                else if (sStatus == Context.GetString(Resource.String.connected))
                {
                    m_app.ConnectionIcon.Source = global::Xamarin.Forms.ImageSource.FromFile("Green.png");
                }
                // Shows the first host entry's IP, so the host list must hold at least one entry.
                m_app.HostIP.Text = m_app.TEConfigReader.m_ListOfSessions[iSessionIndex].m_listHostInformation[0].m_HostIP;
                string sTitle = m_app.TEConfigReader.m_ListOfSessions[iSessionIndex].m_SessionName;
                // Titles longer than the limit are cut to it. For example, a 25-character name
                // with a limit of 20 drops its last 5 characters.
                if (sTitle.Length > Constants.MAX_LIMIT_SESSION_NAME)
                {
                    int removeChars = sTitle.Length - Constants.MAX_LIMIT_SESSION_NAME;
                    sTitle = sTitle.Remove(Constants.MAX_LIMIT_SESSION_NAME,removeChars);

                } 
                m_app.EmulationText.Text = sTitle;
            }
        }
        /// <summary>
        /// Builds the auto-login script path under external storage. On refused access it shows a
        /// warning dialog on the Forms context, and on any exception it returns an empty string.
        /// </summary>
        private string GetAutoLoginPath()
        {
            Context context = Xamarin.Forms.Forms.Context;

            try
            {
                string providerRootPath = System.IO.Path.Combine(global::Android.OS.Environment.ExternalStorageDirectory.AbsolutePath.ToString(), "examplecorp/ETE/Scripts");
                if (!string.IsNullOrEmpty(providerRootPath))
                {
                    return (System.IO.Path.Combine(providerRootPath, "autolog.scr"));
                }
            }
            catch (Exception ex)
            {
                Log.Error("Autolog:CheckForAutoLoginFile", ex.Message);
                // Access counts as refused either by the exception's type or by a matching message
                // text.
                if((ex is UnauthorizedAccessException) || ex.Message.Contains("Access to the path/storage/emulated/0/examplecorpis denied."))
                {
                    Log.Debug("EmulationDisplayScreen", "Provisioning Mode not turned ONDisplaying Alert");
                    Utilities.ShowWarningDialog(context);
                }
                
            }

            return ("");
        }
        /// <summary>
        /// Zoom factor, where 1 means unzoomed. OnDraw lets the translation range grow as this
        /// rises above 1.
        /// </summary>
        public float ScaleFactor
        {
            get { return (mfscaleFactor); }
            set { mfscaleFactor = value; }
        }
        /// <summary>
        /// Horizontal pan offset, which OnDraw keeps between (1 - ScaleFactor) * width and 0.
        /// </summary>
        public float TranslateX
        {
            get { return (mftranslateX); }
            set { mftranslateX = value; }
        }
        public float TranslateY
        {
            get { return (mftranslateY); }
            set { mftranslateY = value; }
        }

        /// <summary>
        /// Flips the cursor phase on the main thread, but only while a display terminal exists. No
        /// redraw is requested, so the new phase appears on the next draw, whatever triggers it.
        /// </summary>
        void BlinkCursorTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            var td = SharedVirtualTerminal.DisplayVirtualTerminal;
            if (td != null)
            {
                Device.BeginInvokeOnMainThread(
                   new Action(() =>
                   {
                       m_objCursorBlink = !m_objCursorBlink;
                   }));
            }
        }

        /// <summary>
        /// Scans the screen for any blinking cell. Only if one exists does it flip m_objBlink and
        /// redraw on the main thread, so a screen without blinking text gets no redraws from this
        /// timer.
        /// </summary>
        void BlinkTimer_Elapsed(object sender, ElapsedEventArgs e)
        {
            bool blinkAvailable = false;
            for (int r = 0; r < SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows; r++)
            {
                for (int c = 0; c < SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns; c++)
                {
                    if (SharedVirtualTerminal.DisplayVirtualTerminal.Screen.GetCell(c, r).Blink)
                    {
                        blinkAvailable = true;
                        break;
                    }
                }
            }
            if (blinkAvailable)
            {
                Device.BeginInvokeOnMainThread(
                   new Action(() =>
                   {
                       m_objBlink = !m_objBlink;
                       Invalidate();
                   }));
            }
        }
        /// <summary>
        /// Returns the screen's dirty flag, which the data handler uses to skip redraws when
        /// nothing changed.
        /// </summary>
        public bool isReq()
        {
            return (SharedVirtualTerminal.DisplayVirtualTerminal.Screen.GetDirtyFlag());
        }
        /// <summary>
        /// Called as terminal data arrives, possibly off the UI thread. Only data for the session
        /// on display, with a dirty screen, triggers a main-thread redraw. Auto-login is attempted
        /// for every terminal.
        /// </summary>
        void SharedVirtualTerminal_m_FireDataRecievedEvent(ITerminal objTerminal, bool isCurrentSession)
        {
            if (isCurrentSession)
            {
                if (isReq())
                {
                    Device.BeginInvokeOnMainThread(
                   new Action(() =>
                   {
                       isFromCursor = false;
                       Invalidate();
                   }));
                }
            }
            AutoLogin(objTerminal);
        }
        /// <summary>
        /// Looks up the AutoLog registered under the calling thread's managed id, so it must run on
        /// the thread that registered it. A non-empty script is executed against the terminal and
        /// marked as having data. An empty one clears AutoLoginFileExist so later calls skip it.
        /// </summary>
        public void AutoLogin(ITerminal objTerminal)
        {
            int lstThreadID = System.Threading.Thread.CurrentThread.ManagedThreadId;
            AutoLog logScript = ((AutoLog)m_app.m_genericDict[lstThreadID]);

            if (logScript.AutoLoginFileExist)
            {
                if (logScript.GetScriptDataSize() > 0)
                {
                    logScript.ExecuteAutologinCommands(objTerminal);
                    logScript.HasDataInScript = true;
                }
                else
                {
                    logScript.AutoLoginFileExist = false;
                }
            }
        }

        /// <summary>
        /// Measures an "A" at 30 pixels in monospace and uses its glyph bounds, with one extra
        /// pixel of height, as the cell size. RefitText overwrites these values whenever it runs
        /// with a control.
        /// </summary>
        public void ClaculateBounds()
        {
            using (Paint paint = new Paint())
            {                
                paint.SetTypeface(Typeface.Monospace);

                paint.TextSize = 30;
                string measuredText = "A";


                Rect measuredTextBounds = new Rect();
                paint.GetTextBounds(measuredText, 0, measuredText.Length, measuredTextBounds);
                m_ObjWidht = measuredTextBounds.Width();
                m_ObjHeight = (measuredTextBounds.Height()) + 1;
            }
        }

        /// <summary>
        /// Derives the cell size from the control size and the visible counts. It then
        /// binary-searches for the largest text size whose "A" fits inside one cell minus padding.
        /// </summary>
        public void RefitText()
        {
            if (mObjEmulationControl != null)
            {
                // Converts dips to pixels; for example, 360 dip at density 2 gives 720 pixels, and
                // with 80 visible columns each cell is 9 pixels wide.
                miDisplayWidth = (Android.Util.TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)mObjEmulationControl.Width, this.Resources.DisplayMetrics));
                miDisplayHeight = (Android.Util.TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)mObjEmulationControl.Height, this.Resources.DisplayMetrics));

                string MeasureText = "A";
                float nCharWidth = miDisplayWidth / m_MaxCloumnVisible;

                float nCharheight = miDisplayHeight / m_MaxRowVisible;

                m_ObjWidht = nCharWidth;
                m_ObjHeight = nCharheight;

                // Before layout the control width is 0, so the cell size is stored as 0 and the
                // text size stays as it was.
                if (nCharWidth <= 0)
                {
                    return;
                }

                // Padding is subtracted from each cell, not from the whole view.
                float availableWidth = nCharWidth - PaddingLeft - PaddingRight;
                float availableHeight = nCharheight - PaddingTop - PaddingBottom;

                float target_threshold = 1;
                float targetFontSizeMax = availableHeight;
                float targetFontSizeMin = 2;

                using (Rect bounds = new Rect())
                {
                    // The search stops once max - min is at most 1. Example with availableHeight
                    // 20 and an "A" that fits up to 14: it tries 11 (fits), 15.5 (too big), 13.25
                    // (fits), 14.375 (too big) and 13.8125 (fits), which leaves 13.8125.
                    while ((targetFontSizeMax - targetFontSizeMin) > target_threshold)
                    {
                        float tTextSize = (targetFontSizeMax + targetFontSizeMin) / 2;
                        m_ObjPaint.TextSize = tTextSize;

                        m_ObjPaint.GetTextBounds(MeasureText, 0, MeasureText.Length, bounds);
                        // Equality counts as too big, so the glyph must be strictly smaller than
                        // the available area.
                        if ((bounds.Width() >= availableWidth) || (bounds.Height() >= availableHeight))
                        {
                            // too big
                            targetFontSizeMax = tTextSize;
                        }
                        else
                        {
                            // too small
                            targetFontSizeMin = tTextSize;
                        }
                    }

                    // The lower bound is the last size known to fit, or 2 if no size fit.
                    m_ObjPaint.TextSize = targetFontSizeMin;
                }
            }
        }

        /// <summary>
        /// Maps a touch point to a screen cell: it truncates the pixel position, divides by the
        /// cell size and adds the window origin. For example, y 95 with 20-pixel rows and origin
        /// row 10 gives 10 + 4.75, truncated to row 14. Scale and translation are not applied here.
        /// </summary>
        public void GetCellPosFromPixels(float xPixelPos, float yPixelPos, out int xCellPos, out int yCellPos)
        {
            yCellPos = (int)(m_forLoopRowStart + (((int)yPixelPos) / m_ObjHeight));
            xCellPos = (int)(m_forLoopColumnStart + (((int)xPixelPos) / m_ObjWidht));
        }

        public void FocusViaTouch(float xPos, float yPos)
        {
            try
            {
                if (SharedVirtualTerminal.DisplayVirtualTerminal != null)
                {
                    if (SharedVirtualTerminal.DisplayVirtualTerminal.Screen != null)
                    {
                        int yRowCellPos = 0;
                        int xColCellPos = 0;

                        GetCellPosFromPixels(xPos, yPos, out xColCellPos, out yRowCellPos);

                        // Clamps the column to at most 79 and the row to at most 23.
                        if (xColCellPos >= 80)
                        {
                            xColCellPos = 79;
                        }
                        if (yRowCellPos >= 24)
                        {
                            yRowCellPos = 23;
                        }

                        // The cursor moves only to a cell whose Protection differs from the
                        // default value and which IsDAQProtected reports as unprotected. Otherwise
                        // the touch is ignored and nothing is redrawn.
                        CellProtection cursorProps = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.GetCell(xColCellPos, yRowCellPos).Protection;
                        if (cursorProps != default(CellProtection)
                            && SharedVirtualTerminal.DisplayVirtualTerminal.Screen.IsDAQProtected(xColCellPos, yRowCellPos) == false)
                        {
                            SharedVirtualTerminal.DisplayVirtualTerminal.Screen.SetCursorPosition(xColCellPos, yRowCellPos);
                            isPanning = false;
                            isFromZooming = false;
                            Invalidate();
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown.
                Logger.WriteToLog("Error in FocusViaTouch : " + ex.Message);
            }
        }
        /// <summary>
        /// Recomputes the cell and font size on every frame, clamps the pan offsets, then picks the
        /// window origin by mode before painting. The panning and zooming flags skip the mode
        /// logic, so a manual pan or zoom keeps its origin for one frame.
        /// </summary>
        protected override void OnDraw(Canvas canvas)
        {
            RefitText();
            base.OnDraw(canvas);
            canvas.Save();

            // Keeps TranslateX within [(1 - ScaleFactor) * width, 0]. For example, scale 1.5 with
            // a 720-pixel width allows -360 to 0, so -400 becomes -360 and 10 becomes 0.
            if (TranslateX * -1 < 0)
            {
                TranslateX = 0;
            }
            else if ((TranslateX * -1) > (ScaleFactor - 1) * miDisplayWidth)
            {
                TranslateX = (1 - ScaleFactor) * miDisplayWidth;
            }

            // Applies the same clamp vertically against miDisplayHeight.
            if (TranslateY * -1 < 0)
            {
                TranslateY = 0;
            }
            else if ((TranslateY * -1) > (ScaleFactor - 1) * miDisplayHeight)
            {
                TranslateY = (1 - ScaleFactor) * miDisplayHeight;
            }
                        
            // After PanScreen, it draws with the panned origin and skips the mode logic.
            // canvas.Restore is called here because the return skips the Restore at the end.
            if (isPanning)
            {
                DrawCursor(canvas);
                canvas.Restore();
                isPanning = false;
                return;
            }


            if (SharedVirtualTerminal.DisplayVirtualTerminal != null)
            {
                // A zoom repaints once with the existing origin.
                if (isFromZooming)
                {
                    DrawCursor(canvas);
                    isFromZooming = false;
                }
                else
                {
                    switch (m_screenMode)
                    {
                        //Default Mode 
                        case TEConfigReader.CursorMode_Pan.CENTER_CURSOR:
                            {
                                // Keeps the cursor in the middle column once it passes half the
                                // visible width, and pins the window at the right edge. With 80
                                // columns and 26 visible (half 13): cursor 10 gives origin 0 and
                                // offset 10, cursor 40 gives origin 27 and offset 13. Cursor 70 is
                                // past 13 + 54 = 67, so it gets origin 54 and offset 16. This mode
                                // does not update the remembered origin.
                                m_forLoopColumnStart = 0;
                                m_cursorxPosition = 0;
                                m_cursoryPosition = 0;
                                m_forLoopRowStart = 0;

                                if (SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft > m_MaxCloumnVisible / 2)
                                {
                                    m_cursorxPosition = m_MaxCloumnVisible / 2;
                                    m_forLoopColumnStart = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft - m_cursorxPosition;

                                    int maxColumnViewStart = (m_MaxCloumnVisible / 2) + (SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns - m_MaxCloumnVisible);
                                    if (SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft > maxColumnViewStart)
                                    {
                                        m_forLoopColumnStart = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns - m_MaxCloumnVisible;
                                        m_cursorxPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft - m_forLoopColumnStart;
                                    }
                                }
                                else
                                {
                                    m_cursorxPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft;
                                }

                                // Rows follow the same centering rule, using m_MaxRowVisible.
                                if (SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop > m_MaxRowVisible / 2)
                                {
                                    m_cursoryPosition = m_MaxRowVisible / 2;
                                    m_forLoopRowStart = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop - m_cursoryPosition;

                                    int maxRowViewStart = (m_MaxRowVisible / 2) + (SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows - m_MaxRowVisible);
                                    if (SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop > maxRowViewStart)
                                    {
                                        m_forLoopRowStart = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows - m_MaxRowVisible;
                                        m_cursoryPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop - m_forLoopRowStart;
                                    }
                                }
                                else
                                {
                                    m_cursoryPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop;
                                }
                                DrawCursor(canvas);
                            }
                            break;

                        case TEConfigReader.CursorMode_Pan.CORNER_MODE:
                            {
                                // The origin stays 0 until the cursor passes the last visible row
                                // or column, then scrolls so the cursor sits on the last one. For
                                // example, 10 visible rows and cursor row 15 give origin 6 and
                                // cursor offset 9. A negative cursor value is used as the origin
                                // unchanged.
                                int cursorRow = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop;
                                int cursorColumn = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft;

                                m_forLoopRowStart = cursorRow < 0
                                                    ? cursorRow
                                                    : cursorRow < m_MaxRowVisible //If the cursorRow has not reached the cell display limit for row
                                                    ? 0 //Then m_forLoopRowStart = 0
                                                    : cursorRow - m_MaxRowVisible + 1; //Increment the m_forLoopRowStart to display next set of rows 
                                m_forLoopColumnStart = cursorColumn < 0
                                                        ? cursorColumn
                                                        : cursorColumn < m_MaxCloumnVisible
                                                        ? 0
                                                        : cursorColumn - m_MaxCloumnVisible + 1;
                                int currentColumnPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft;
                                int currentRowPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop;



                                // Clamps the origin so the window never runs past the screen's
                                // last column or row; 80 columns with 26 visible allow an origin
                                // of at most 54.
                                if (m_forLoopColumnStart > SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns - m_MaxCloumnVisible)
                                {
                                    m_forLoopColumnStart = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns - m_MaxCloumnVisible;
                                }
                                int noOfRows = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows;
                                if (m_forLoopRowStart > noOfRows - m_MaxRowVisible)
                                {
                                    m_forLoopRowStart = noOfRows - m_MaxRowVisible;
                                }

                                // Remembers this origin so LAZY and PAGE modes start from it if
                                // the mode changes.
                                m_forLoopColumnPreviousState = m_forLoopColumnStart;
                                m_forLoopRowPreviousState = m_forLoopRowStart;


                                m_cursorxPosition = currentColumnPosition;
                                m_cursoryPosition = currentRowPosition;

                                //For showing Cursor outside limits

                                if (currentColumnPosition < m_forLoopColumnPreviousState)
                                {
                                    m_cursorxPosition = m_forLoopColumnPreviousState;
                                }
                                // Together with the check above, a cursor before the origin gets
                                // offset 0 instead of a negative one.
                                m_cursorxPosition -= m_forLoopColumnPreviousState;

                                if (currentRowPosition < m_forLoopRowPreviousState)
                                {
                                    m_cursoryPosition = m_forLoopRowPreviousState;
                                }
                                m_cursoryPosition -= m_forLoopRowPreviousState;
                                DrawCursor(canvas);
                            }
                            break;

                        case TEConfigReader.CursorMode_Pan.LAZY_MODE:
                            {
                                // Starts from the last origin and scrolls only as far as needed to
                                // bring the cursor into view. With origin 0, 26 visible and cursor
                                // column 30, the origin becomes 5 and the offset 25. A later move
                                // to column 28 keeps origin 5 with offset 23.
                                m_forLoopColumnStart = m_forLoopColumnPreviousState;
                                m_forLoopRowStart = m_forLoopRowPreviousState;
                                int columnPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft;
                                if (m_forLoopColumnStart > columnPosition)
                                {
                                    m_forLoopColumnStart = columnPosition;
                                }
                                // Scrolls right only when the cursor is at or past the first
                                // column beyond the window.
                                if (m_forLoopColumnStart + m_MaxCloumnVisible <= columnPosition)
                                {
                                    m_forLoopColumnStart = columnPosition - m_MaxCloumnVisible + 1;
                                }

                                int rowPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop;

                                if (m_forLoopRowStart > rowPosition)
                                {
                                    m_forLoopRowStart = rowPosition;
                                }
                                if (m_forLoopRowStart + m_MaxRowVisible <= rowPosition)
                                {
                                    m_forLoopRowStart = rowPosition - m_MaxRowVisible + 1;
                                }
                                // Then clamps to the screen's last full window, as in corner mode.
                                if (m_forLoopColumnStart > SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns - m_MaxCloumnVisible)
                                {
                                    m_forLoopColumnStart = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns - m_MaxCloumnVisible;
                                }
                                if (m_forLoopRowStart > SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows - m_MaxRowVisible)
                                {
                                    m_forLoopRowStart = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows - m_MaxRowVisible;
                                }

                                m_forLoopColumnPreviousState = m_forLoopColumnStart;
                                m_forLoopRowPreviousState = m_forLoopRowStart;


                                // A cursor still before the origin uses its raw position as the
                                // offset.
                                if (columnPosition >= m_forLoopColumnPreviousState)
                                {
                                    m_cursorxPosition = columnPosition - m_forLoopColumnPreviousState;
                                }
                                else
                                {
                                    m_cursorxPosition = columnPosition;
                                }

                                if (rowPosition >= m_forLoopRowPreviousState)
                                {
                                    m_cursoryPosition = rowPosition - m_forLoopRowPreviousState;
                                }
                                else
                                {
                                    m_cursoryPosition = rowPosition;
                                }

                                DrawCursor(canvas);
                            }
                            break;

                        case (TEConfigReader.CursorMode_Pan.PAGE_MODE):
                            {
                                int currentColumnPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft;
                                int currentRowPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop;

                                m_forLoopColumnStart = m_forLoopColumnPreviousState;
                                m_forLoopRowStart = m_forLoopRowPreviousState;

                                // Moves the origin back one page at a time until it is at or
                                // before the cursor, stopping at 0. For example, with 10 visible
                                // rows, origin 20 and cursor row 5, it steps to 10 and then 0.
                                while (m_forLoopRowStart > SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop)
                                {
                                    m_forLoopRowStart = m_forLoopRowStart < m_MaxRowVisible
                                        ? 0
                                        : m_forLoopRowStart - m_MaxRowVisible;
                                }

                                // Moves forward one page at a time until the cursor fits. With 10
                                // visible rows, origin 0 and cursor row 23, this reaches 20; the
                                // clamp below lowers it to 14 on a 24-row screen, which leaves the
                                // cursor at offset 9.
                                while (m_forLoopRowStart + m_MaxRowVisible <= SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop)
                                {
                                    m_forLoopRowStart += m_MaxRowVisible;
                                }

                                // Columns use the same page stepping, with m_MaxCloumnVisible.
                                while (m_forLoopColumnStart > SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft)
                                {
                                    m_forLoopColumnStart = m_forLoopColumnStart < m_MaxCloumnVisible
                                        ? 0
                                        : m_forLoopColumnStart - m_MaxCloumnVisible;
                                }

                                while (m_forLoopColumnStart + m_MaxCloumnVisible <= SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft)
                                {
                                    m_forLoopColumnStart += m_MaxCloumnVisible;
                                }

                                if (m_forLoopColumnStart > SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns - m_MaxCloumnVisible)
                                {
                                    m_forLoopColumnStart = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Columns - m_MaxCloumnVisible;
                                }

                                int noOfRows = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.Rows;
                                if (m_forLoopRowStart > noOfRows - m_MaxRowVisible)
                                {
                                    m_forLoopRowStart = noOfRows - m_MaxRowVisible;
                                }

                                m_forLoopColumnPreviousState = m_forLoopColumnStart;
                                m_forLoopRowPreviousState = m_forLoopRowStart;


                                m_cursorxPosition = currentColumnPosition;
                                m_cursoryPosition = currentRowPosition;

                                //For showing Cursor outside limits

                                if (currentColumnPosition < m_forLoopColumnPreviousState)
                                {
                                    m_cursorxPosition = m_forLoopColumnPreviousState;
                                }
                                m_cursorxPosition -= m_forLoopColumnPreviousState;

                                if (currentRowPosition < m_forLoopRowPreviousState)
                                {
                                    m_cursoryPosition = m_forLoopRowPreviousState;
                                }
                                m_cursoryPosition -= m_forLoopRowPreviousState;
                                DrawCursor(canvas);
                            }
                            break;
                        // Any other mode paints the whole screen from row and column 0, with no
                        // window.
                        default:
                            DrawDefaultMode(canvas);
                            break;
                    }
                }

            }

            canvas.Restore();
        }
        /// <summary>
        /// Marks the next draw as a zoom repaint that keeps the current window origin.
        /// </summary>
        public void IsZooming(bool bZoom)
        {
            isFromZooming = bZoom;
        }

        /// <summary>
        /// Moves the window one page in the direction of each argument's sign, but only while more
        /// screen lies that way. With 80 columns and 26 visible, the origin goes from 0 to 26, then
        /// 52, then 78 (since 80 &gt; 78), which shows the last 2 columns. Panning left goes back
        /// to 52, and any step below 0 stops at 0.
        /// </summary>
        public void PanScreen(int xmove, int ymove)
        {
            var objTerminal = SharedVirtualTerminal.DisplayVirtualTerminal;
            int rows = objTerminal.Screen.Rows;
            int columns = objTerminal.Screen.Columns;
            // Flags the next OnDraw to keep this new origin.
            isPanning = true;

            // Inclusive window edges before the move.
            int upperRow = m_forLoopRowStart;
            int lowerRow = m_forLoopRowStart + m_MaxRowVisible - 1;
            int leftColumn = m_forLoopColumnStart;
            int rightColumn = m_forLoopColumnStart + m_MaxCloumnVisible - 1;

            if (xmove > 0)
            {
                if (columns > (rightColumn + 1))
                {
                    m_forLoopColumnStart = leftColumn + m_MaxCloumnVisible;
                    // If the step lands at or past the last column, the origin is set to the last
                    // column.
                    if (columns <= m_forLoopColumnStart)
                    {
                        m_forLoopColumnStart = columns - 1;
                    }
                }
            }
            else if (xmove < 0)
            {
                if (0 < leftColumn)
                {
                    m_forLoopColumnStart = leftColumn - m_MaxCloumnVisible;
                    if (0 > m_forLoopColumnStart)
                    {
                        m_forLoopColumnStart = 0;
                    }
                }
            }

            if (ymove > 0)
            {
                if (rows > (lowerRow + 1))
                {
                    m_forLoopRowStart = upperRow + m_MaxRowVisible;
                    if (rows <= m_forLoopRowStart)
                    {
                        m_forLoopRowStart = rows - 1;
                    }
                }
            }
            else if (ymove < 0)
            {
                if (0 < upperRow)
                {
                    m_forLoopRowStart = upperRow - m_MaxRowVisible;
                    if (0 > m_forLoopRowStart)
                    {
                        m_forLoopRowStart = 0;
                    }
                }
            }

            // Cursor offset from the new origin. It can be negative or beyond the visible count
            // when the cursor is off the new page, which places the cursor block outside the
            // visible cells.
            m_cursoryPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorTop - m_forLoopRowStart;
            m_cursorxPosition = SharedVirtualTerminal.DisplayVirtualTerminal.Screen.CursorLeft - m_forLoopColumnStart;
            Invalidate();
        }

        /// <summary>
        /// Paints every visible cell of the window, then the cursor block. It walks the screen with
        /// m_forLoopRowStart and m_forLoopColumnStart as running indices, stops at the screen's
        /// last row or column, and puts the saved origin back at the end.
        /// </summary>
        void DrawCursor(Canvas canvas)
        {
            try
            {
                var td = SharedVirtualTerminal.DisplayVirtualTerminal;
                if (td != null)
                {
                    int forLoopColumnPreviousState = m_forLoopColumnStart;
                    int forLoopRowPreviousState = m_forLoopRowStart;

                    int position = 0;
                    // GetCell fills position, which then serves as the row stride: cell (row,
                    // column) is Cells[row * position + column].
                    TerminalCell[] Cells = td.Screen.GetCell(ref position);
                    TerminalScreen screen = td.Screen;
                    int rows = screen.Rows;
                    int columns = screen.Columns;



                    // Draws at most the visible rows, stopping early at the screen's last row.
                    for (int rRows = 0; rRows < m_MaxRowVisible; rRows++)
                    {
                        if (m_forLoopRowStart >= rows)
                        {
                            break;
                        }
                        // Each row restarts from the window's first column.
                        m_forLoopColumnStart = forLoopColumnPreviousState;
                        for (int cColumns = 0; cColumns < m_MaxCloumnVisible; cColumns++)
                        {
                            if (m_forLoopColumnStart >= columns)
                            {
                                break;
                            }

                            TerminalCell cell = Cells[m_forLoopRowStart * position + m_forLoopColumnStart];
                            float currentXPos = 0;
                            float currentYPos = 0;

                            // The base colors come from the first painted cell and never change
                            // afterwards.
                            if (rRows == 0 && cColumns == 0 && m_OneTimeInitialized == false)
                            {
                                m_nBaseForeColor = cell.ForeColor;
                                m_nBaseBackColor = cell.BackColor;
                                m_OneTimeInitialized = true;
                            }
                           
                            if (cell.Character != ' ') //One cell at a time
                            {

                                SetAttribute(cell);

                                currentXPos = cColumns * m_ObjWidht;
                                // The baseline sits at the bottom of the cell row minus the font
                                // descent.
                                currentYPos = (rRows + 1) * m_ObjHeight - m_ObjPaint.Descent();

                                if (cell.Blink == false)
                                {
                                    charTODraw[0] = cell.Character;
                                    // When not blinking, cells whose DAQProp equals 0x80 have no
                                    // text drawn.
                                    if ((int)cell.DAQProp != 0x80)
                                    {
                                        if (cell.BackColor != m_nBaseBackColor)
                                        {
                                            global::System.Drawing.Color tempColor = m_Palette.GetColor(cell.BackColor);
                                            Android.Graphics.Paint objPaint = new Android.Graphics.Paint();

                                            objPaint.Color = global::Android.Graphics.Color.Argb(tempColor.A, tempColor.R, tempColor.G, tempColor.B);
                                            Rect backGroundRect = new Rect();
                                            // The background block runs from TextSize above the
                                            // row bottom to 2 pixels below it. With 30-pixel rows
                                            // and TextSize 24, row r spans r * 30 + 6 to r * 30 +
                                            // 32.
                                            backGroundRect.Top = (int)((rRows * m_ObjHeight) + (m_ObjHeight - m_ObjPaint.TextSize));
                                            backGroundRect.Bottom = backGroundRect.Top + (int)(m_ObjHeight - (m_ObjHeight - m_ObjPaint.TextSize - 2));
                                            backGroundRect.Left = (int)(cColumns * m_ObjWidht);
                                            backGroundRect.Right = (int)(m_ObjWidht + backGroundRect.Left);
                                            canvas.DrawRect(backGroundRect, objPaint);
                                        }

                                        // Column-separator cells draw the character at 80% size,
                                        // then a "." at that size, shifted right by an eighth and
                                        // down by a fifth of the full size. With TextSize 40 the
                                        // dot lands 5 pixels right and 8 pixels down. The paint
                                        // size and positions are restored afterwards.
                                        if (cell.ColSeparator)
                                        {
                                            //drawning .
                                            float orgTextSize = m_ObjPaint.TextSize;
                                            float orgCurrentXPos = currentXPos;
                                            float orgCurrentYPos = currentYPos;

                                            m_ObjPaint.TextSize = m_ObjPaint.TextSize * 0.8f;
                                            canvas.DrawText(charTODraw, 0, 1, currentXPos, currentYPos, m_ObjPaint);

                                            currentXPos = currentXPos + ((orgTextSize) / 8);
                                            currentYPos = currentYPos + ((orgTextSize) / 5);
                                            canvas.DrawText(".", 0, 1, currentXPos, currentYPos, m_ObjPaint);

                                            m_ObjPaint.TextSize = orgTextSize;
                                            currentXPos = orgCurrentXPos;
                                            currentYPos = orgCurrentYPos;
                                        }
                                        else
                                        {
                                            canvas.DrawText(charTODraw, 0, 1, currentXPos, currentYPos, m_ObjPaint);
                                        }
                                    }
                                }
                                else if (m_objBlink)
                                {
                                    // Blinking text is drawn only in the visible phase. Unlike the
                                    // branch above, it skips the DAQProp check and the background
                                    // block.
                                    charTODraw[0] = cell.Character;
                                    canvas.DrawText(charTODraw, 0, 1, currentXPos, currentYPos, m_ObjPaint);
                                }


                                // Inverse cells get a block in the cell's BackColor drawn over
                                // what was drawn above, then the character again in its ForeColor.
                                if (m_nInverseStartEndToggle || cell.Inverse == ConsoleInverse.Yes)
                                {
                                    currentXPos = cColumns * m_ObjWidht;
                                    currentYPos = (rRows + 1) * m_ObjHeight - m_ObjPaint.Descent();
                                    global::System.Drawing.Color foreColor = m_Palette.GetColor(cell.ForeColor);
                                    m_ObjPaint.Color = global::Android.Graphics.Color.Argb(foreColor.A, foreColor.R, foreColor.G, foreColor.B);

                                    global::System.Drawing.Color backColor = m_Palette.GetColor(cell.BackColor);
                                    m_PaintInverseBackColor.Color = global::Android.Graphics.Color.Argb(backColor.A, backColor.R, backColor.G, backColor.B);

                                    m_InverseRect.Top = (int)((rRows * m_ObjHeight) + (m_ObjHeight - m_ObjPaint.TextSize));
                                    m_InverseRect.Bottom = m_InverseRect.Top + (int)(m_ObjHeight - (m_ObjHeight - m_ObjPaint.TextSize - 2));
                                    m_InverseRect.Left = (int)(cColumns * m_ObjWidht);
                                    m_InverseRect.Right = (int)(m_ObjWidht + m_InverseRect.Left);
                                    charTODraw[0] = cell.Character;
                                    canvas.DrawRect(m_InverseRect, m_PaintInverseBackColor);
                                    canvas.DrawText(charTODraw, 0, 1, currentXPos, currentYPos, m_ObjPaint);
                                }
                            }
                            else
                            {
                                //To draw blank spaces and styles accosiated with it
                                //to show status.
                                if (cell.Bold == true)
                                    m_ObjPaint.FakeBoldText = true;
                                else
                                    m_ObjPaint.FakeBoldText = false;

                                if (cell.Underline == ConsoleUnderline.Yes)
                                    m_ObjPaint.UnderlineText = true;
                                else
                                    m_ObjPaint.UnderlineText = false;

                                if (cell.Italic == true)
                                {
                                    m_ObjPaint.SetTypeface(Typeface.Create(Typeface.Monospace, TypefaceStyle.Italic));
                                }
                                else
                                {
                                    m_ObjPaint.SetTypeface(Typeface.Monospace);
                                }                                

                                // Space cells do not go through SetAttribute, so the paint color
                                // is whatever the previous cell left.
                                currentXPos = cColumns * m_ObjWidht;
                                currentYPos = (rRows + 1) * m_ObjHeight - m_ObjPaint.Descent();


                                // A background block is drawn for inverse cells and for any
                                // background that differs from the base.
                                if (m_nInverseStartEndToggle ||
                                    cell.Inverse == ConsoleInverse.Yes ||
                                    cell.BackColor != m_nBaseBackColor)
                                {
                                    global::System.Drawing.Color backColor = m_Palette.GetColor(cell.BackColor);
                                    m_PaintInverseBackColor.Color = global::Android.Graphics.Color.Argb(backColor.A, backColor.R, backColor.G, backColor.B);

                                    m_InverseRect.Top = (int)((rRows * m_ObjHeight) + (m_ObjHeight - m_ObjPaint.TextSize));
                                    m_InverseRect.Bottom = m_InverseRect.Top + (int)(m_ObjHeight - (m_ObjHeight - m_ObjPaint.TextSize - 2));
                                    m_InverseRect.Left = (int)(cColumns * m_ObjWidht);
                                    m_InverseRect.Right = (int)(m_ObjWidht + m_InverseRect.Left);
                                    canvas.DrawRect(m_InverseRect, m_PaintInverseBackColor);
                                }

                                // Drawing a space lets the underline setting show on blank cells.
                                canvas.DrawText(" ", 0, 1, currentXPos, currentYPos, m_ObjPaint);
                            }

                            // Moves to the next screen column and clears the inverse flag so it
                            // never carries into the next cell.
                            m_forLoopColumnStart = m_forLoopColumnStart + 1;
                            m_nInverseStartEndToggle = false;
                        }

                        m_forLoopRowStart = m_forLoopRowStart + 1;
                        
                    }

                    // The cursor block is a white fill at the cursor offset, sized like a cell
                    // background. It is drawn on every call, whatever the cursor blink phase.
                    if (m_rectCursor != null && m_ObjPaint != null)
                    {
                        m_rectCursor.Top = (int)((m_cursoryPosition * m_ObjHeight) + (m_ObjHeight - m_ObjPaint.TextSize));
                        m_rectCursor.Bottom = m_rectCursor.Top + (int)(m_ObjHeight - (m_ObjHeight - m_ObjPaint.TextSize - 2));
                        m_rectCursor.Left = (int)(m_cursorxPosition * m_ObjWidht);
                        m_rectCursor.Right = (int)(m_ObjWidht + m_rectCursor.Left);
                        m_ObjPaint.SetStyle(Paint.Style.Fill);

                        m_ObjPaint.Color = global::Android.Graphics.Color.White;
                        canvas.DrawRect(m_rectCursor, m_ObjPaint);
                    }
                    // Restores the origin so the value OnDraw chose survives the running indices
                    // above.
                    m_forLoopColumnStart = forLoopColumnPreviousState;
                    m_forLoopRowStart = forLoopRowPreviousState;

                    int currCursorColumn = td.Screen.CursorLeft;
                    int currCursorRow = td.Screen.CursorTop;


                    // Redraws the character under the cursor in black so it stays readable on the
                    // white block. It indexes Cells with the absolute cursor position and converts
                    // to window offsets only for drawing.
                    TerminalCell cell1 = Cells[currCursorRow*position + currCursorColumn];
                    charTODraw[0] = cell1.Character;
                    m_ObjPaint.Color = global::Android.Graphics.Color.Black;

                    // Skipped for spaces, for 0x80 DAQProp cells and for cells using
                    // SCREEN_COLOR_VALUE.
                    if (cell1.Character != ' ' && (int)cell1.DAQProp != 0x80 && cell1.ForeColor != SCREEN_COLOR_VALUE)
                    {//row changes start from zero
                        currCursorColumn = currCursorColumn - m_forLoopColumnStart;
                        currCursorRow = currCursorRow - m_forLoopRowStart;
                        canvas.DrawText(charTODraw, 0, 1, currCursorColumn * m_ObjWidht, (currCursorRow + 1) * m_ObjHeight - m_ObjPaint.Descent(), m_ObjPaint);
                    }
                    Cells = null;
                }
            }
            catch (Exception ex)
            {
                // Logs and rethrows, so a drawing failure still propagates out of OnDraw.
                Logger.WriteToLog("DrawCursor:" + ex.Message);
                throw ex;
            }
        }

        /// <summary>
        /// Paints the whole screen with no window, reading each cell through GetCell(column, row).
        /// It then draws a cursor block at the absolute cursor position.
        /// </summary>
        void DrawDefaultMode(Canvas canvas)
        {
            var td = SharedVirtualTerminal.DisplayVirtualTerminal;
            if (td != null)
            {
                for (int r = 0; r < td.Screen.Rows; r++)
                {
                    for (int c = 0; c < td.Screen.Columns; c++)
                    {
                        TerminalCell cell = td.Screen.GetCell(c, r);

                        SetAttribute(cell);

                        if (r == 0 && c == 0 && m_OneTimeInitialized == false)
                        {
                            m_nBaseForeColor = cell.ForeColor;
                            m_nBaseBackColor = cell.BackColor;
                            m_OneTimeInitialized = true;
                        }

                        // A cell counts as inverse when the flag is set or its colors are exactly
                        // the base pair swapped. Its BackColor block is then drawn before the
                        // text.
                        if (m_nInverseStartEndToggle || (cell.ForeColor == m_nBaseBackColor && cell.BackColor == m_nBaseForeColor))
                        {
                            global::System.Drawing.Color backColor = m_Palette.GetColor(cell.BackColor);
                            m_PaintInverseBackColor.Color = global::Android.Graphics.Color.Argb(backColor.A, backColor.R, backColor.G, backColor.B);

                            m_InverseRect.Top = (int)((r * m_ObjHeight) + (m_ObjHeight - m_ObjPaint.TextSize));
                            m_InverseRect.Bottom = m_InverseRect.Top + (int)(m_ObjHeight - (m_ObjHeight - m_ObjPaint.TextSize - 2));
                            m_InverseRect.Left = (int)(c * m_ObjWidht);
                            m_InverseRect.Right = (int)(m_ObjWidht + m_InverseRect.Left);
                            canvas.DrawRect(m_InverseRect, m_PaintInverseBackColor);
                        }

                        // Blinking text shows only in the visible phase; non-blinking text always
                        // shows.
                        if (cell.Blink == true && m_objBlink == true)
                        {
                            canvas.DrawText(cell.Character.ToString(), c * m_ObjWidht, (r + 1) * m_ObjHeight - m_ObjPaint.Descent(), m_ObjPaint);
                        }
                        else if (cell.Blink == false)
                        {
                            canvas.DrawText(cell.Character.ToString(), c * m_ObjWidht, (r + 1) * m_ObjHeight - m_ObjPaint.Descent(), m_ObjPaint);
                        }

                    }
                }
                // In this mode the cursor blinks with m_objCursorBlink. The block uses the paint
                // color SetAttribute left for the last cell.
                if (m_objCursorBlink == true)
                {
                    if (m_rectCursor != null && m_ObjPaint != null)
                    {
                        m_rectCursor.Top = (int)((td.Screen.CursorTop * m_ObjHeight) + (m_ObjHeight - m_ObjPaint.TextSize));
                        m_rectCursor.Bottom = m_rectCursor.Top + (int)(m_ObjHeight - (m_ObjHeight - m_ObjPaint.TextSize - 2));
                        m_rectCursor.Left = (int)(td.Screen.CursorLeft * m_ObjWidht);
                        m_rectCursor.Right = (int)(m_ObjWidht + m_rectCursor.Left);
                        m_ObjPaint.SetStyle(Paint.Style.Fill);
                        canvas.DrawRect(m_rectCursor, m_ObjPaint);
                    }
                }
            }
        }
                        
        /// <summary>
        /// Applies a cell's bold, underline, italic and foreground color to the shared paint and
        /// updates the inverse flag. An Inverse value other than Yes or No leaves the flag as it
        /// was. Italic creates a new typeface on every call.
        /// </summary>
        void SetAttribute(TerminalCell cell)
        {
            if (cell.Bold == true)
                m_ObjPaint.FakeBoldText = true;
            else
                m_ObjPaint.FakeBoldText = false;

            if (cell.Underline == ConsoleUnderline.Yes)
                m_ObjPaint.UnderlineText = true;
            else
                m_ObjPaint.UnderlineText = false;

            if (cell.Italic == true)
            {
                m_ObjPaint.SetTypeface(Typeface.Create(Typeface.Monospace, TypefaceStyle.Italic));
            }
            else
            {
                m_ObjPaint.SetTypeface(Typeface.Monospace);
            }

            // The foreground either maps to SCREEN_COLOR or is looked up in the terminal palette
            // and copied channel by channel into an Android color.
            if (cell.ForeColor == SCREEN_COLOR_VALUE)
            {
                m_ObjPaint.Color = SCREEN_COLOR;
            }
            else
            {
                global::System.Drawing.Color foreColor = m_Palette.GetColor(cell.ForeColor);
                m_ObjPaint.Color = global::Android.Graphics.Color.Argb(foreColor.A, foreColor.R, foreColor.G, foreColor.B);
            }

            if (cell.Inverse == ConsoleInverse.Yes)
            {
                m_nInverseStartEndToggle = true;
            }

            if (cell.Inverse == ConsoleInverse.No)
            {
                m_nInverseStartEndToggle = false;
            }
        }

        /// <summary>
        /// Uses the default measurement. Cell sizes come from the emulation control in RefitText,
        /// not from this measure pass.
        /// </summary>
        protected override void OnMeasure(int width, int height)
        {
            base.OnMeasure(width, height);
        }

        /// <summary>
        /// Removes the handlers added in the constructor; a new delegate for the same method and
        /// target removes the earlier one. It stops both timers and releases the paints and
        /// rectangles, nulling the paint and the cursor rectangle, so the view must not draw
        /// afterwards.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            SharedVirtualTerminal.m_FireDataRecievedEvent -= new SharedVirtualTerminal.FireDataRecieved(SharedVirtualTerminal_m_FireDataRecievedEvent);
            m_app.eventActiveSessionChanged -= new ActiveSessionChanged(OnActiveSessionChanged);
            m_app.eventActiveSessionChanged -= new ActiveSessionChanged(OnActiveSessionChangesOnUI);
            blinkTimer.Stop();
            blinkCursorTimer.Stop();
            m_ObjPaint.Dispose();
            m_ObjPaint = null;
            m_rectCursor.Dispose();
            m_rectCursor = null;
            m_PaintInverseBackColor.Dispose();
            m_InverseRect.Dispose();
            base.Dispose(disposing);
        }
    }
}
