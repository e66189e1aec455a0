/*
 * Holds a screen size as a count of rows and columns.
 */
namespace MIRAREN.Types
{
    public class ScreenRes
    {
        public int rows
        {
            get;
            set;
        }

        public int cols
        {
            get;
            set;
        }
    }
}
