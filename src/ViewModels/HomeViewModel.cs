/*
 * Stores the navigation passed to its constructor and defines no commands, properties or other
 * behaviour.
 */
using Newtonsoft.Json;
using Plugin.Settings;
using IxteVan.Model;
using System.Runtime.CompilerServices;
using IxteVan.View;
using Prism.Commands;
using ZXing.Net.Mobile.Forms;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    class HomeViewModel
    {
        private Xamarin.Forms.INavigation _navigation;
        public HomeViewModel(Xamarin.Forms.INavigation navigation)
        {
            this._navigation = navigation;
        }


    }
}
