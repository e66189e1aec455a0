using Xamarin.Forms;
namespace MIRAREN.Types
{
}
