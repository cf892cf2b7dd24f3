/*
 * Creates a Xamarin.Forms content page whose layout is loaded from its paired XAML markup.
 */
using Plugin.Fingerprint;
using Plugin.Multilingual;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    public partial class EditRequestDetailPage : ContentPage
    {
        public EditRequestDetailPage()
        {
            InitializeComponent();

        }
    }
}
