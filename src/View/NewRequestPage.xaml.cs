/*
 * Page behind a new request screen: it binds to a view model built with this page's Navigation,
 * sets the two buttons' height by orientation, and hands list deletions to that view model's
 * command.
 */
using IxteVan.Model;
using IxteVan.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewRequestPage : ContentPage
    {
        public NewRequestPage()
        {
            InitializeComponent();
            this.BindingContext = new NewRequestViewModel(this.Navigation);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // A square size (width equal to height) takes the portrait branch.
            if (width > height)//Landscape
            {
                btn_Goods.HeightRequest = 100;
                btn_Passenger.HeightRequest = 100;
            }
            else //Portrait
            {
                btn_Goods.HeightRequest = 50;
                btn_Passenger.HeightRequest = 50;
            }
        }

        private void Delete(object sender, EventArgs e)
        {
            if (sender is ListView v)
            {
                // The item is null when nothing is selected or the selection isn't a
                // RequestGoodsDetail, and it is still passed to the command.
                var item = v.SelectedItem as RequestGoodsDetail;
                if (this.BindingContext is NewRequestViewModel vm)
                {
                    vm.DeleteDetailCommand.Execute(item);
                }
            }
        }
    }
}
