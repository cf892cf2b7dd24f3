/*
 * Builds a XAML-compiled page and binds its controls to a new tracking view model created with
 * this page's navigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using IxteVan.Helpers;
using IxteVan.View;
using IxteVan.ViewModels;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TrackingDRAVARIOPage : ContentPage
    {
        public TrackingDRAVARIOPage()
        {
            InitializeComponent();

            // The view model gets this page's own navigation stack.
            BindingContext = new TrackingDRAVARIOViewModel(this.Navigation);
        }
    }
}
