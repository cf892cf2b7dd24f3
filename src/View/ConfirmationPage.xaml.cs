using IxteVan.Model;
using IxteVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmationPage : ContentPage
    {
        public ConfirmationPage()
        {
            InitializeComponent();
            // Passes this page's Navigation so the view model can push detail pages.
            this.BindingContext = new ConfirmationViewModel(this.Navigation);
        }

        void lv_itemtaped(object sender, ItemTappedEventArgs e)
        {
            // Null when the tapped item isn't a RequestDRAVARIO; the view model call then receives
            // null, and the call is skipped if BindingContext isn't a ConfirmationViewModel.
            RequestDRAVARIO collection = e.Item as RequestDRAVARIO;
            (BindingContext as ConfirmationViewModel)?.ShowOrHidePoducts(collection);
        }
    }


}
