// What XamlG generates for App.xaml: InitializeComponent loads the embedded XAML.
using Xamarin.Forms.Xaml;

namespace VelnoTra
{
    public partial class App
    {
        private void InitializeComponent()
        {
            this.LoadFromXaml(typeof(App));
        }
    }
}
