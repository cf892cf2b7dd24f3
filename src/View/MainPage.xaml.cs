/*
 * Code-behind for the main page: it builds the page from its XAML, then subscribes a handler to
 * the Click_Me button's Clicked event.
 */
using System;
using Xamarin.Forms;

using IxteVan.ViewModels;
using IxteVan.Helpers;

namespace IxteVan.View
{
    public partial class MainPage : ContentPage
    {
        public MainPage()
        {
            InitializeComponent();
            Click_Me.Clicked += Click_Me_Clicked;
        }

        private void Click_Me_Clicked(object sender, EventArgs e)
        {
        }
    }
}
