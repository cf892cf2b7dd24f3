/*
 * Code-behind for the settings page, which binds a SettingViewModel built with the page's
 * navigation. A language picker's selected Language is passed to the view model's
 * ChangeLanguageCommand. Tapping the fingerprint cell flips its switch, and the toggle handler
 * passes the switch's state to the view model.
 */
using System;
using IxteVan.Helpers;
using IxteVan.Model;
using IxteVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Newtonsoft.Json;
using Plugin.Settings;
using Xamarin.Essentials;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SettingPage : ContentPage
    {
        public SettingPage()
        {
            InitializeComponent();
            BindingContext = new SettingViewModel(this.Navigation);
        }

        void indexChanged(object sender, EventArgs e)
        {
            var selected = sender as Picker;
            // SelectedIndex -1 means nothing is selected, so no null language is sent.
            if (selected != null && picker_Language.SelectedIndex != -1)
            {
                Language lang = selected.SelectedItem as Language;
                var vm = BindingContext as SettingViewModel;
                if (vm != null)
                {
                    vm.ChangeLanguageCommand.Execute(lang);
                }
            }
        }

        void sw_cell_loginfingerprint_tapped(object sender, EventArgs e)
        {
            // Inverts the switch, so a tap anywhere on the cell acts like pressing the switch
            // itself.
            if (sw_cell_loginfingerprint.On)
            {
                sw_cell_loginfingerprint.On = false;
            }
            else
            {
                sw_cell_loginfingerprint.On = true;
            }
        }
        void sw_change(object sender, ToggledEventArgs e)
        {
            var vm = BindingContext as SettingViewModel;
            if (vm != null)
            {
                // Reads the switch's On value as it stands after the toggle.
                vm.LoginFingerprintSetting(sw_cell_loginfingerprint.On);
            }
        }
    }
}
