/*
 * Describes one screen operation as a value. Command picks the action, and each data field is
 * paired with an Is...Specified flag, so a receiver can tell an unset field from one set to zero.
 */
namespace MIRAREN.Types
{
    /// <summary>
    /// Write is fixed at 0 and the rest follow in order, so SetCursorPos is 1 and Clear is 5.
    /// </summary>
    public enum Actions
    { 
        Write = 0,
        SetCursorPos,
        SetColor,
        Resize,
        Scroll,
        Clear,
    }
    
    /// <summary>
    /// A default struct has every flag false, Command set to Write (0) and Text null, and each
    /// assignment copies the whole value.
    /// </summary>
    public struct ScreenParameters
    {
        public int Left
        {
            get;
            set;
        }

		public bool IsLeftSpecified
		{
			get;
			set;
		}

        public int Top
        {
            get;
            set;
        }
        public bool IsTopSpecified
        {
            get;
            set;
        }

        public int Right
        {
            get;
            set;
        }
        public bool IsRightSpecified
        {
            get;
            set;
        }

        public string Text
        {
            get;
            set;
        }
        public bool IsTextSpecified
        {
            get;
            set;
        }

        public int Width
        {
            get;
            set;
        }
        public bool IsWidthSpecified
        {
            get;
            set;
        }

        public int Height
        {
            get;
            set;
        }
        public bool IsHeightSpecified
        {
            get;
            set;
        }

        public int ForegroundColor
        {
            get;
            set;
        }
        public bool IsForeColorSpecified
        {
            get;
            set;
        }

        public int BackgroundColor
        {
            get;
            set;
        }
        public bool IsBackColorSpecified
        {
            get;
            set;
        }

        public Actions Command
        {
            get;
            set;
        }

    }
}
