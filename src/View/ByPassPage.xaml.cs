/*
 * Builds the page's XAML-defined controls, then binds them to a new ByPassViewModel that receives
 * this page's Navigation.
 */
using IxteVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ByPassPage : ContentPage
    {
        public ByPassPage()
        {
            InitializeComponent();
            BindingContext = new ByPassViewModel(Navigation);
        }
    }
}
