/*
 * Code-behind for a page that sets its localized title, enables the iOS safe area and binds a
 * NewRequestDetailGoodsViewModel built with the page's Navigation. It re-orients
 * stack_layout_Location on every size change. It also keeps the three switches sw_normal, sw_high
 * and sw_veryhigh so that at most one is on.
 */
using System;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using IxteVan.Helpers;
using IxteVan.RESX;
using IxteVan.ViewModels;
using System.Runtime.CompilerServices;
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using Xamarin.Essentials;
using Rg.Plugins.Popup.Pages;
using Rg.Plugins.Popup.Extensions;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Animations;

using Plugin.Multilingual;
using System.Linq.Expressions;
using ZXing.Net.Mobile.Forms;
using IxteVan.Model;
using SuaveControls.MaterialForms;
using System.Resources;
using RoundedBoxView.Forms.Plugin.Abstractions;
using ZXing.Mobile;

namespace IxteVan.View
{    
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class NewRequestDetailGoodsPage : ContentPage
    {
        public NewRequestDetailGoodsPage()
        {
            InitializeComponent();

            this.Title = AppResources.NewDetailGoods;
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetUseSafeArea(this.On<Xamarin.Forms.PlatformConfiguration.iOS>(), true);
            BindingContext = new NewRequestDetailGoodsViewModel(Navigation);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // For example, at 800x400 (landscape) the location items sit side by side, and at
            // 400x800 they stack. A square size counts as vertical.
            if (width > height)
                stack_layout_Location.Orientation = StackOrientation.Horizontal;
            else
                stack_layout_Location.Orientation = StackOrientation.Vertical;
        }

        /// <summary>
        /// Turning a switch on clears the other two. Clearing them fires their Toggled events, but
        /// a handler whose own switch is off does nothing, so no loop arises.
        /// </summary>
        void normal_clicked(System.Object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            if (sw_normal.IsToggled)
            {
                sw_high.IsToggled = false;
                sw_veryhigh.IsToggled = false;
            }
        }

        void high_clicked(System.Object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            if (sw_high.IsToggled)
            {
                sw_normal.IsToggled = false;
                sw_veryhigh.IsToggled = false;
            }
        }

        void veryhigh_clicked(System.Object sender, Xamarin.Forms.ToggledEventArgs e)
        {
            if (sw_veryhigh.IsToggled)
            {
                sw_normal.IsToggled = false;
                sw_high.IsToggled = false;
            }
        }
    }
}
