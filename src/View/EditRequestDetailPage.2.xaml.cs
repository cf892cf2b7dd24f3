using Plugin.Fingerprint;
using Plugin.Multilingual;
using IxteVan.ViewModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditRequestDetailPage : ContentPage
    {
        public EditRequestDetailPage()
        {
            // Builds the compiled XAML; its bindings resolve only once a BindingContext is
            // assigned.
            InitializeComponent();

        }
    }
}
