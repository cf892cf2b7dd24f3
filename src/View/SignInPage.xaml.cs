/*
 * Creates the XAML-defined controls, then sets a SignInViewModel, built with this page's
 * Navigation, as the binding source.
 */
using IxteVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SignInPage : ContentPage
    {
        public SignInPage()
        {
            InitializeComponent();
            BindingContext = new SignInViewModel(Navigation);
        }
    }
}
