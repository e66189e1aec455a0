using Xamarin.Forms;

namespace MIRAREN.Types
{
    /// <summary>
    /// This class defines the DisplayControl.
    /// </summary>
    public class DisplayControl : ScrollView
    {

        /// <summary>
        /// Null until assigned; this control never sets or runs it.
        /// </summary>
        public IDrawCommand DrawCommand
        {
            get;
            set;
        }


    }
}
