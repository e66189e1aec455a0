/*
 * Defines a view with one bindable boolean, ReDrawControl, that defaults to true and binds
 * two-way; its setter stores the value and then raises a property change.
 */
using Xamarin.Forms;
using Rectangle = Xamarin.Forms.Rectangle;

namespace MIRAREN
{
	public class EmulationControl : View
	{
		public static readonly BindableProperty ReDraw = BindableProperty.Create<EmulationControl, bool>(p => p.ReDrawControl, true, BindingMode.TwoWay);

		public EmulationControl ()
		{
		}
		public bool ReDrawControl {
			get {
				return ((bool)GetValue (ReDraw));
			} 
			set{
				SetValue (ReDraw, value);
				OnPropertyChanged ("ReDrawControl");
			}
		}
		protected override void OnPropertyChanged (string propertyName){
			base.OnPropertyChanged (propertyName);
		}
	}
}
