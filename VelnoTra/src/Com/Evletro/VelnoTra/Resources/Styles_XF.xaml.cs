/*
 * Supplies the app's own style dictionary, loaded from its XAML part.
 */
using Xamarin.Forms;

namespace Com.Evletro.VelnoTra.Resources
{
    public partial class Styles_XF : ResourceDictionary
    {
        public Styles_XF()
        {
            InitializeComponent();
        }
    }
}
