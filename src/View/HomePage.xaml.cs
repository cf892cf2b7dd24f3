/*
 * Loads the XAML layout, then makes a HomeViewModel, given this page's Navigation, the source for
 * every binding.
 */
using IxteVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class HomePage : ContentPage
    {
        public HomePage()
        {
            InitializeComponent();
            BindingContext = new HomeViewModel(Navigation);
        }
    }
}
