/*
 * Popup page for one request ID; tapping the background or the ok button closes every open popup.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IxteVan.ViewModels;
using Rg.Plugins.Popup.Extensions;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmationDetailPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public ConfirmationDetailPopupPage(int requestDHLID)
        {
            InitializeComponent();
            // The view model gets this page's Navigation along with the ID.
            BindingContext = new ConfirmationDetailPopupViewModel(Navigation,requestDHLID);
        }

        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returning false leaves dismissal to CloseAllPopup instead of the plugin's own close.
            return false;
        }

        async void CloseAllPopup()
        {
            await Navigation.PopAllPopupAsync();
        }

        void ok_Click(System.Object sender, System.EventArgs e)
        {
            CloseAllPopup();
        }
    }
}
