/*
 * Hosts an in-app web view that opens a fixed start address and gives it home, reload, back and
 * forward controls, with a progress bar shown while a page loads. Back, from the toolbar and from
 * the hardware button alike, first walks the browser history and leaves the page through the
 * navigation stack only when no history remains.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WebPage : ContentPage
    {
        public WebPage()
        {
            InitializeComponent();
            // home_clicked sets the same start address, so the two must be changed together.
            Browser.Source = "https://portal.example/";
        }

        private void home_clicked(object sender, EventArgs e)
        {
            Browser.Source = "https://portal.example/";
        }

        private void reload_clicked(object sender, EventArgs e)
        {
            // Assigning the current URL again as a new source makes the view load the page once
            // more.
            Browser.Source = (Browser.Source as UrlWebViewSource).Url;
        }

        private void backClicked(object sender, EventArgs e)
        {
            if(Browser.CanGoBack)
            {
                Browser.GoBack();
            }
            else
            {
                Navigation.PopAsync();
            }
        }

        private void forwardClicked(object sender, EventArgs e)
        {
            if (Browser.CanGoForward)
            {
                Browser.GoForward();
            }
        }

        private void webOnNavigating(object sender, WebNavigatingEventArgs e)
        {
            // Navigating shows the bar and Navigated hides it, so it is visible only while a page
            // is loading.
            progress.IsVisible = true;
        }

        private void webOnEndNavigating(object sender, WebNavigatedEventArgs e)
        {
            progress.IsVisible = false;
        }

        protected async override void OnAppearing()
        {
            base.OnAppearing();
            // The bar is animated only up to 0.9, over 900 ms, each time the page appears; it
            // never reaches full and is simply hidden when loading ends.
            await progress.ProgressTo(0.9, 900, Easing.SpringIn);
        }

        protected override bool OnBackButtonPressed()
        {
            if (Browser.CanGoBack)
            {
                Browser.GoBack();
            }
            else
            {
                Navigation.PopAsync();
                base.OnBackButtonPressed();
            }
            // Returning true marks the press as handled, so the pop above is the only way this
            // handler leaves the page.
            return true;
        }
    }
}
