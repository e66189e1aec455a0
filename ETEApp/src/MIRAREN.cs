/*
 * Hosts the terminal-emulation app's single page and exposes that page's controls and settings
 * through the Application object. The constructor loads the configuration through
 * ConfigClassFactory with the Android application context, stores it in a static field, then
 * builds one BasicLayout and wraps it in a NavigationPage as the main page. Nearly every property
 * and method afterwards forwards straight to that static layout, so the constructor must have run
 * before any of them is used; until then m_objBasicLayout is null and every forwarding call except
 * OnExitCall throws NullReferenceException. ActiveSession is the one piece of state kept on App
 * itself, and changing it notifies subscribers.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Android.Runtime;
using TEConfigReader;

namespace MIRAREN
{
    public class App : Application
    {
        /// <summary>
        /// Static, so the configuration is shared process-wide and reachable as
        /// App.m_objConfigReader without an App instance; constructing a second App overwrites it
        /// with a freshly loaded configuration.
        /// </summary>
        public static TEConfigReader.TEConfiguration m_objConfigReader;
        /// <summary>
        /// Static reference to the only page this class builds; all control properties below read
        /// and write through it, so they act on the same layout whichever App instance is used.
        /// </summary>
        public static BasicLayout m_objBasicLayout;

        public App()
        {
            // Loading happens synchronously inside the constructor with no error handling here, so
            // any exception from loading escapes App construction and no page is created. The
            // factory returns a new reader on every call, and only the returned configuration is
            // kept.
            m_objConfigReader = ConfigClassFactory.GetObject().LoadTEConfiguration(Android.App.Application.Context);
            // Runs after the configuration field is assigned, so any read of App.m_objConfigReader
            // during layout construction sees the loaded configuration rather than null.
            m_objBasicLayout = new BasicLayout();
            // Wrapping the layout in a NavigationPage gives it a navigation bar, the place
            // Xamarin.Forms renders a page's toolbar items.
            MainPage = new NavigationPage(m_objBasicLayout);
        }

        /// <summary>
        /// The start, sleep and resume lifecycle hooks are left empty, so App itself saves and
        /// restores nothing when Android pauses or restores the app.
        /// </summary>
        protected override void OnStart()
        {

        }

        protected override void OnSleep()
        {

        }

        protected override void OnResume()
        {

        }

        /// <summary>
        /// Both accessors dereference m_objBasicLayout and therefore need the constructor to have
        /// run.
        /// </summary>
        public EmulationControl TEScreen
        {
            get { return m_objBasicLayout.EmulationScreen; }
            set { m_objBasicLayout.EmulationScreen = value; }
        }

        /// <summary>
        /// Button1 through Button32 each map to the same-numbered lowercase member on the layout,
        /// with no checks or side effects added by App; the getter returns whatever the layout
        /// currently holds.
        /// </summary>
        public Button Button1
        {
            get
            {
                return m_objBasicLayout.button1;
            }
            set
            {
                m_objBasicLayout.button1 = value;
            }
        }
        public Button Button2
        {
            get
            {
                return m_objBasicLayout.button2;
            }
            set
            {
                m_objBasicLayout.button2 = value;
            }
        }
        public Button Button3
        {
            get
            {
                return m_objBasicLayout.button3;
            }
            set
            {
                m_objBasicLayout.button3 = value;
            }
        }
        public Button Button4
        {
            get
            {
                return m_objBasicLayout.button4;
            }
            set
            {
                m_objBasicLayout.button4 = value;
            }
        }
        public Button Button5
        {
            get
            {
                return m_objBasicLayout.button5;
            }
            set
            {
                m_objBasicLayout.button5 = value;
            }
        }
        public Button Button6
        {
            get
            {
                return m_objBasicLayout.button6;
            }
            set
            {
                m_objBasicLayout.button6 = value;
            }
        }
        public Button Button7
        {
            get
            {
                return m_objBasicLayout.button7;
            }
            set
            {
                m_objBasicLayout.button7 = value;
            }
        }
        public Button Button8
        {
            get
            {
                return m_objBasicLayout.button8;
            }
            set
            {
                m_objBasicLayout.button8 = value;
            }
        }
        public Button Button9
        {
            get
            {
                return m_objBasicLayout.button9;
            }
            set
            {
                m_objBasicLayout.button9 = value;
            }
        }
        public Button Button10
        {
            get
            {
                return m_objBasicLayout.button10;
            }
            set
            {
                m_objBasicLayout.button10 = value;
            }
        }
        public Button Button11
        {
            get
            {
                return m_objBasicLayout.button11;
            }
            set
            {
                m_objBasicLayout.button11 = value;
            }
        }
        public Button Button12
        {
            get
            {
                return m_objBasicLayout.button12;
            }
            set
            {
                m_objBasicLayout.button12 = value;
            }
        }
        public Button Button13
        {
            get
            {
                return m_objBasicLayout.button13;
            }
            set
            {
                m_objBasicLayout.button13 = value;
            }
        }
        public Button Button14
        {
            get
            {
                return m_objBasicLayout.button14;
            }
            set
            {
                m_objBasicLayout.button14 = value;
            }
        }
        public Button Button15
        {
            get
            {
                return m_objBasicLayout.button15;
            }
            set
            {
                m_objBasicLayout.button15 = value;
            }
        }
        public Button Button16
        {
            get
            {
                return m_objBasicLayout.button16;
            }
            set
            {
                m_objBasicLayout.button16 = value;
            }
        }
        public Button Button17
        {
            get
            {
                return m_objBasicLayout.button17;
            }
            set
            {
                m_objBasicLayout.button17 = value;
            }
        }
        public Button Button18
        {
            get
            {
                return m_objBasicLayout.button18;
            }
            set
            {
                m_objBasicLayout.button18 = value;
            }
        }

        public Button Button21
        {
            get
            {
                return m_objBasicLayout.button21;
            }
            set
            {
                m_objBasicLayout.button21 = value;
            }
        }

        public Button Button22
        {
            get
            {
                return m_objBasicLayout.button22;
            }
            set
            {
                m_objBasicLayout.button22 = value;
            }
        }


        public Button Button23
        {
            get
            {
                return m_objBasicLayout.button23;
            }
            set
            {
                m_objBasicLayout.button23 = value;
            }
        }


        public Button Button24
        {
            get
            {
                return m_objBasicLayout.button24;
            }
            set
            {
                m_objBasicLayout.button24 = value;
            }
        }


        public Button Button25
        {
            get
            {
                return m_objBasicLayout.button25;
            }
            set
            {
                m_objBasicLayout.button25 = value;
            }
        }


        public Button Button26
        {
            get
            {
                return m_objBasicLayout.button26;
            }
            set
            {
                m_objBasicLayout.button26 = value;
            }
        }


        public Button Button27
        {
            get
            {
                return m_objBasicLayout.button27;
            }
            set
            {
                m_objBasicLayout.button27 = value;
            }
        }

        public Button Button19
        {
            get
            {
                return m_objBasicLayout.button19;
            }
            set
            {
                m_objBasicLayout.button19 = value;
            }
        }


        public Button Button20
        {
            get
            {
                return m_objBasicLayout.button20;
            }
            set
            {
                m_objBasicLayout.button20 = value;
            }
        }


        public Button Button28
        {
            get
            {
                return m_objBasicLayout.button28;
            }
            set
            {
                m_objBasicLayout.button28 = value;
            }
        }


        public Button Button29
        {
            get
            {
                return m_objBasicLayout.button29;
            }
            set
            {
                m_objBasicLayout.button29 = value;
            }
        }


        public Button Button30
        {
            get
            {
                return m_objBasicLayout.button30;
            }
            set
            {
                m_objBasicLayout.button30 = value;
            }
        }
        public Button Button31
        {
            get
            {
                return m_objBasicLayout.button31;
            }
            set
            {
                m_objBasicLayout.button31 = value;
            }
        }
        public Button Button32
        {
            get
            {
                return m_objBasicLayout.button32;
            }
            set
            {
                m_objBasicLayout.button32 = value;
            }
        }

        /// <summary>
        /// The connection icon, connection status label, status-line grid, emulation text and host
        /// IP label below are forwarded the same way, giving callers outside the layout direct
        /// access to these display controls.
        /// </summary>
        public Image ConnectionIcon
        {
            get
            {
                return m_objBasicLayout.ConnectionIcon;
            }
            set
            {
                m_objBasicLayout.ConnectionIcon = value;
            }

        }
        public Label ConnectionStatus
        {
            get
            {
                return m_objBasicLayout.ConnectionStatus;
            }
            set
            {
                m_objBasicLayout.ConnectionStatus = value;
            }
        }
        public Grid StatusLine
        {
            get { return m_objBasicLayout.StatusLine; }
            set { m_objBasicLayout.StatusLine = value; }
        }
        public Label EmulationText
        {
            get { return m_objBasicLayout.EmulationText; }
            set { m_objBasicLayout.EmulationText = value; }
        }
        public Label HostIP
        {
            get { return m_objBasicLayout.HostIP; }
            set { m_objBasicLayout.HostIP = value; }
        }
        /// <summary>
        /// Toolbar items forward to differently spelled layout members: LogoutToolBar to
        /// LogoutToolbar, TerminalIP to TermIP and fullScreen to FullSCreen; those names must stay
        /// exactly as written to compile against the layout.
        /// </summary>
        public ToolbarItem LogoutToolBar
        {
            get { return m_objBasicLayout.LogoutToolbar; }
            set { m_objBasicLayout.LogoutToolbar = value; }
        }
        public ToolbarItem TerminalIP
        {
            get { return m_objBasicLayout.TermIP; }
            set { m_objBasicLayout.TermIP = value; }
        }
        public ToolbarItem fullScreen
        {
            get { return m_objBasicLayout.FullSCreen; }
            set { m_objBasicLayout.FullSCreen = value; }
        }
        /// <summary>
        /// Despite the field-style prefix this is a property; it stores nothing on App and reads or
        /// writes the layout's own m_basicAbout flag.
        /// </summary>
        public Boolean m_basicAbout
        {
            get { return m_objBasicLayout.m_basicAbout; }
            set { m_objBasicLayout.m_basicAbout = value; }
        }
        /// <summary>
        /// Static screen size and key-release flag, shared process-wide; the sizes read 0 and the
        /// flag false until something assigns them.
        /// </summary>
        public static int ScreenWidth;
        public static int ScreenHeight;
        public static bool isCntrlReleased = false;

        /// <summary>
        /// The only forwarding member that tolerates a missing layout: when m_objBasicLayout is
        /// still null the call does nothing instead of throwing.
        /// </summary>
        public void OnExitCall()
        {
            if (m_objBasicLayout != null)
            {
                m_objBasicLayout.OnExitCall();
            }
        }
        /// <summary>
        /// Instance accessor over the static field, so setting it through any App object replaces
        /// the configuration seen by every reader of App.m_objConfigReader.
        /// </summary>
        public TEConfigReader.TEConfiguration TEConfigReader
        {
            set { m_objConfigReader = value; }
            get { return m_objConfigReader; }
        }        
        public Dictionary<int, object> m_genericDict = new Dictionary<int, object>();
        /// <summary>
        /// Static and null at start; being static, a single player is shared by all code that uses
        /// App.mediaPlayer.
        /// </summary>
        public static Android.Media.MediaPlayer mediaPlayer  = null;
        /// <summary>
        /// Backing value for ActiveSession; starts at 0 and within this class is only changed by
        /// the property setter.
        /// </summary>
        int m_ActiveSession;
        /// <summary>
        /// Passes the string and emulation number straight to the layout; App adds no validation,
        /// so their meaning and accepted ranges are decided by BasicLayout.
        /// </summary>
        public void UpdateKeyLayout( string str , int emulation)
        {
            m_objBasicLayout.UpdateKeyLayout( str, emulation);

        }
        /// <summary>
        /// Looks the key up through the layout and returns its result unchanged.
        /// </summary>
        public string GetValueForKey( string keyGuid )
        {
            return m_objBasicLayout.GetValueForKey(keyGuid);
            
        }
        /// <summary>
        /// The setter stores the value before raising the event, so handlers that read
        /// ActiveSession see the new number. It fires on every assignment, even an unchanged one:
        /// setting 2 and then 2 again calls handlers twice with 2. With no subscribers the
        /// null-conditional call skips invocation.
        /// </summary>
        public int ActiveSession {
            set {
                m_ActiveSession = value;
                eventActiveSessionChanged?.Invoke( m_ActiveSession);
            }
            get
            {
                return m_ActiveSession;
            }
        }
        /// <summary>
        /// Handlers receive the new session number as an int; subscribe before assigning
        /// ActiveSession, since earlier changes are not replayed.
        /// </summary>
        public event ActiveSessionChanged eventActiveSessionChanged ;
       
    }
}
