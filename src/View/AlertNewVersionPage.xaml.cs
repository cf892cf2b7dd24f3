/*
 * Shows a page asking the user to get a newer version, whose button opens the app's store listing
 * on Android and does nothing on other platforms.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class AlertNewVersionPage : ContentPage
    {
        public AlertNewVersionPage()
        {
            InitializeComponent();
        }

        private void btn_goToStore_clicked(object sender, EventArgs e)
        {
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                    // Device.OpenUri hands the address to the system, which opens the listing
                    // outside the app.
                    Device.OpenUri(new Uri("https://play.google.com/store/apps/details?id=com.daldenix.vehicle"));
                    break;
                case Device.iOS:
                    break;
                default:
                    break;
            }
        }
    }
}
