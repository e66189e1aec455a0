// Stand-in for Mono.Android, written for this project: key and touch events.
using System;
using Android.Runtime;

namespace Android.Views
{
	public enum Keycode
	{
		Unknown = 0, SoftLeft = 1, SoftRight = 2, Home = 3, Back = 4, Call = 5, Endcall = 6,
		Num0 = 7, Num1 = 8, Num2 = 9, Num3 = 10, Num4 = 11, Num5 = 12, Num6 = 13, Num7 = 14, Num8 = 15, Num9 = 16,
		Star = 17, Pound = 18, DpadUp = 19, DpadDown = 20, DpadLeft = 21, DpadRight = 22, DpadCenter = 23,
		VolumeUp = 24, VolumeDown = 25, Power = 26, Camera = 27, Clear = 28,
		A = 29, B = 30, C = 31, D = 32, E = 33, F = 34, G = 35, H = 36, I = 37, J = 38, K = 39, L = 40, M = 41,
		N = 42, O = 43, P = 44, Q = 45, R = 46, S = 47, T = 48, U = 49, V = 50, W = 51, X = 52, Y = 53, Z = 54,
		Comma = 55, Period = 56, AltLeft = 57, AltRight = 58, ShiftLeft = 59, ShiftRight = 60, Tab = 61, Space = 62,
		Enter = 66, Del = 67, Grave = 68, Minus = 69, Equals = 70, LeftBracket = 71, RightBracket = 72, Backslash = 73,
		Semicolon = 74, Apostrophe = 75, Slash = 76, At = 77, Plus = 81, Menu = 82, PageUp = 92, PageDown = 93,
		Escape = 111, ForwardDel = 112, CtrlLeft = 113, CtrlRight = 114, MoveHome = 122, MoveEnd = 123, Insert = 124,
		F1 = 131, F2 = 132, F3 = 133, F4 = 134, F5 = 135, F6 = 136, F7 = 137, F8 = 138, F9 = 139, F10 = 140, F11 = 141, F12 = 142,
		NumpadEnter = 160,
	}

	public enum KeyEventActions
	{
		Down = 0,
		Up = 1,
		Multiple = 2,
	}

	[Flags]
	public enum MetaKeyStates
	{
		None = 0,
		AltOn = 2,
		ShiftOn = 1,
		CtrlOn = 4096,
	}

	[Flags]
	public enum KeyEventFlags
	{
		None = 0,
		SoftKeyboard = 2,
		VirtualHardKey = 64,
	}

	public class KeyEvent : Java.Lang.Object
	{
		internal MetaKeyStates mMeta;
		internal bool mTracking;
		readonly int unicode;

		public KeyEvent (KeyEventActions action, Keycode code)
		{
			Action = action;
			KeyCode = code;
			// The character comes from the fixed table in UnicodeOf, while Android looks it up in
			// the device's key character map.
			unicode = UnicodeOf (code);
		}

		/// <summary>
		/// downTime, eventTime and repeat are dropped here, so RepeatCount stays 0, while Android
		/// keeps them in the event.
		/// </summary>
		public KeyEvent (long downTime, long eventTime, KeyEventActions action, Keycode code, int repeat, MetaKeyStates metaState) : this (action, code)
		{
			mMeta = metaState;
		}

		// A character that has no key of its own.
		public KeyEvent (KeyEventActions action, string characters) : this (action, Keycode.Unknown)
		{
			Characters = characters;
		}

		public KeyEventActions Action { get; }
		public Keycode KeyCode { get; }
		public string Characters { get; }
		public int ScanCode { get; set; }
		public KeyEventFlags Flags { get; set; }
		public int RepeatCount { get { return 0; } }
		public MetaKeyStates MetaState { get { return mMeta; } }
		public bool IsShiftPressed { get { return (mMeta & MetaKeyStates.ShiftOn) != 0; } }
		public bool IsCtrlPressed { get { return (mMeta & MetaKeyStates.CtrlOn) != 0; } }
		public bool IsAltPressed { get { return (mMeta & MetaKeyStates.AltOn) != 0; } }

		// The character the key types with the meta keys held, 0 for none (Ctrl types none).
		public int UnicodeChar {
			get {
				if (IsCtrlPressed || IsAltPressed)
					return 0;
				if (IsShiftPressed && unicode >= 'a' && unicode <= 'z')
					return char.ToUpperInvariant ((char) unicode);
				if (IsShiftPressed) {
					int i = "1234567890-=[];',./`\\".IndexOf ((char) unicode);
					if (i >= 0)
						return "!@#$%^&*()_+{}:\"<>?~|" [i];
				}
				return unicode;
			}
		}

		public int GetUnicodeChar (MetaKeyStates meta)
		{
			// The meta argument is ignored and the event's own meta state is used, unlike Android,
			// which applies the given meta state.
			return UnicodeChar;
		}

		static int UnicodeOf (Keycode code)
		{
			if (code >= Keycode.A && code <= Keycode.Z)
				return 'a' + (code - Keycode.A);
			if (code >= Keycode.Num0 && code <= Keycode.Num9)
				return '0' + (code - Keycode.Num0);
			switch (code) {
			case Keycode.Space: return ' ';
			case Keycode.Enter: return '\n';
			case Keycode.Tab: return '\t';
			case Keycode.Comma: return ',';
			case Keycode.Period: return '.';
			case Keycode.Minus: return '-';
			case Keycode.Equals: return '=';
			case Keycode.LeftBracket: return '[';
			case Keycode.RightBracket: return ']';
			case Keycode.Backslash: return '\\';
			case Keycode.Semicolon: return ';';
			case Keycode.Apostrophe: return '\'';
			case Keycode.Slash: return '/';
			case Keycode.Grave: return '`';
			case Keycode.At: return '@';
			case Keycode.Plus: return '+';
			case Keycode.Star: return '*';
			case Keycode.Pound: return '#';
			}
			return 0;
		}

		// The key (and shift) that types a character, for text typed on the device.
		public static (Keycode, MetaKeyStates) KeyOf (char c)
		{
			for (Keycode k = Keycode.Num0; k <= Keycode.NumpadEnter; k++) {
				int u = UnicodeOf (k);
				if (u == 0)
					continue;
				if (u == c)
					return (k, MetaKeyStates.None);
				if (new KeyEvent (KeyEventActions.Down, k) { mMeta = MetaKeyStates.ShiftOn }.UnicodeChar == c)
					return (k, MetaKeyStates.ShiftOn);
			}
			return (Keycode.Unknown, MetaKeyStates.None);
		}
	}

	public enum MotionEventActions
	{
		Down = 0,
		Up = 1,
		Move = 2,
		Cancel = 3,
		PointerDown = 5,
		PointerUp = 6,
		Mask = 255,
	}

	public class MotionEvent : Java.Lang.Object
	{
		readonly float[] xs, ys;

		MotionEvent (long downTime, long eventTime, MotionEventActions action, float[] xs, float[] ys)
		{
			DownTime = downTime;
			EventTime = eventTime;
			Action = action;
			this.xs = xs;
			this.ys = ys;
		}

		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
		{
			return new MotionEvent (downTime, eventTime, action, new [] { x }, new [] { y });
		}

		// A touch with several fingers (for a pinch).
		public static MotionEvent Obtain (long downTime, long eventTime, MotionEventActions action, float[] xs, float[] ys)
		{
			return new MotionEvent (downTime, eventTime, action, xs, ys);
		}

		public MotionEventActions Action { get; }
		public MotionEventActions ActionMasked { get { return Action & MotionEventActions.Mask; } }
		public long DownTime { get; }
		public long EventTime { get; }
		public int PointerCount { get { return xs.Length; } }
		/// <summary>
		/// RawX and RawY equal GetX and GetY here, and Offset shifts both, while in Android the raw
		/// values stay in screen coordinates.
		/// </summary>
		public float RawX { get { return xs [0]; } }
		public float RawY { get { return ys [0]; } }

		public float GetX () { return xs [0]; }
		public float GetY () { return ys [0]; }
		public float GetX (int pointerIndex) { return xs [pointerIndex]; }
		public float GetY (int pointerIndex) { return ys [pointerIndex]; }

		internal MotionEvent Offset (float dx, float dy)
		{
			return new MotionEvent (DownTime, EventTime, Action, Array.ConvertAll (xs, x => x + dx), Array.ConvertAll (ys, y => y + dy));
		}
	}
}
