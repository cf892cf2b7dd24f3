/*
 * Shows a user's goods request in a popup, with content hidden behind a no-data view when the
 * request is pending or cancelled; tapping the background or OK pops all open popups.
 */
using System;
using IxteVan.ViewModels;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestDetailPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public RequestDetailPopupPage(Model.RequestGoodsDetailOfUser requestGoodsDetailOfUser)
        {
            InitializeComponent();
            // The view model gets this page's Navigation, so it works on the same stack.
            BindingContext = new RequestDetailPopupViewModel(Navigation);
            requestGoodsID.Text = requestGoodsDetailOfUser.RequestGoodsCode.ToString();

            // Status enum values are cast to int to match the numeric status ID.
            if (requestGoodsDetailOfUser.RequestGoodsStatusID == (int)StatusRequestUser.Pending || requestGoodsDetailOfUser.RequestGoodsStatusID == (int)StatusRequestUser.Cancel)
            {
                st_layout_content.IsVisible = false;
                nodata.IsVisible = true;
            }
            else
            {
                st_layout_content.IsVisible = true;
            }

        }
        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // False keeps the base page from closing itself, since CloseAllPopup already does it.
            return false;
        }

        /// <summary>
        /// As async void, callers return before the popups finish closing.
        /// </summary>
        private async void CloseAllPopup()
        {
            await Navigation.PopAllPopupAsync();
        }
        private void ok_Click(object sender, EventArgs e)
        {
            CloseAllPopup();
        }
    }
}
