/*
 * Code-behind for a page that lists request goods details and routes list actions to a
 * RequestViewModel built with this page's Navigation. Tapping a row records its RequestGoodsID in
 * App.RequestID and opens a detail popup. The Delete and Edit handlers pass the sending ListView's
 * selected item to the matching view model command.
 */
using IxteVan.Controls;
using IxteVan.ViewModels;
using Rg.Plugins.Popup.Extensions;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class RequestPage : ContentPage
    {
        public RequestPage()
        {
            InitializeComponent();
            this.BindingContext = new RequestViewModel(Navigation);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
        }

        private void OnSelection(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing SelectedItem at the end of this handler raises the event again with null,
            // so returning here stops a second popup.
            if (e.SelectedItem == null)
            {
                return;
            }

            ListView parent = sender as ListView;
            if(parent != null)
            {
                var selecteddetail = parent.SelectedItem as Model.RequestGoodsDetailOfUser;
                // The lambda runs later, after SelectedItem has been reset, so it must use the
                // captured selecteddetail rather than reading the list again.
                Device.BeginInvokeOnMainThread(async() =>
                {
                    App.RequestID = selecteddetail.RequestGoodsID;
                    await Navigation.PushPopupAsync(new RequestDetailPopupPage(selecteddetail), true);
                });
            }
            ((ListView)sender).SelectedItem = null;
        }

        private void Delete(object sender, EventArgs e)
        {

            ListView parent = sender as ListView;
            if (parent != null)
            {
                var detailselected = parent.SelectedItem as Model.RequestGoodsDetailOfUser;
                var viewModel = BindingContext as RequestViewModel;
                if (viewModel != null)
                {
                    // detailselected is null when nothing is selected or the item is another type,
                    // and it is passed to the command as is.
                    viewModel.DeleteDetailCommand.Execute(detailselected);
                }
            }

        }

        private void Edit(object sender, EventArgs e)
        {
            ListView parent = sender as ListView;
            if (parent != null)
            {
                var detailselected = parent.SelectedItem as Model.RequestGoodsDetailOfUser;
                var viewModel = BindingContext as RequestViewModel;
                if (viewModel != null)
                {
                    viewModel.EditDetailCommand.Execute(detailselected);
                }
            }
        }
    }
}
