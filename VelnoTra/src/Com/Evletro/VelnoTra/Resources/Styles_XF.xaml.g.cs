// What XamlG generates for Styles_XF.xaml: InitializeComponent loads the embedded XAML.
using Xamarin.Forms.Xaml;

namespace Com.Evletro.VelnoTra.Resources
{
    public partial class Styles_XF
    {
        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(Styles_XF));
        }
    }
}
