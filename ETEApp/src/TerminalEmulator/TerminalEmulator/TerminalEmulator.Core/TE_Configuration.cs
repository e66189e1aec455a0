/*
 * Defines enums for font, VT220 mode, touch panning, upload type, protocol, emulation, cursor
 * style and cursor panning, plus an RGB color struct. Several enums use gapped values, so they
 * cannot be walked as contiguous ranges.
 */
using Android.Graphics;
using Android.Views;
using Android.Widget;

namespace TEConfigReader
{
	public enum SelectFont{
		Lucida_Console = 0,
		Courier_New = 1,
		Courier_New_Bold = 2,
		Courier_New_Bold_Italic = 3
	}
	public enum VT220Mode{
		Character = 128,
		Block = 130,
		Screen = 131
	}
	public enum PanViaTouch{
		DISABLE = 0,
		VIEW_PORT = 1,
		SCREEN_MODE = 2
	}
	public enum ImageUploadType{
		FTP = 0,
		Network_Share = 1
	}
	/// <summary>
	/// TGAP_SSL is 6, which equals TGAP | SSL (4 | 2).
	/// </summary>
	public enum PROTOCOL
	{
		TELNET = 0,
		SSH = 1,
		SSL = 2,
		TGAP = 4,
		TGAP_SSL = 6
	    
	};
	public enum EMULATION
	{
		EMU_VT_ANSI = 1,
		EMU_5250 = 2,
		EMU_3270 = 3
	};
	public enum CursorMode
	{		
		Underline_Blink = 0,
		Underline = 2,
		Block = 3,
		Block_Blink = 9
	}
	public enum CursorMode_Pan
	{		
		CENTER_CURSOR = 0,
		CORNER_MODE = 1,
		PAGE_MODE = 2,
		LAZY_MODE = 3,
		LOCKED_MOE = 4,
	}

	/// <summary>
	/// The fields are declared in red, blue, green order.
	/// </summary>
	public struct RGBColor
	{
		public short Red;
		public short Blue;
		public short Green;	
	}	
}
