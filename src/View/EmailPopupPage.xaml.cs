/*
 * Code-behind for a popup page that creates its own EmailSettingViewModel and hands UI events to
 * that model's commands. Choosing an event loads that event's email contacts, typing in the search
 * box runs a search with the current text, and tapping the background closes every open popup.
 */
using System;
using IxteVan.ViewModels;
using Rg.Plugins.Popup.Extensions;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmailPopupPage : PopupPage
    {
        public EmailPopupPage()
        {
            InitializeComponent();
            BindingContext = new EmailSettingViewModel(Navigation);
        }

        void indexChanged(object sender, EventArgs e)
        {
            if (sender is Picker picker)
            {
                // A SelectedIndex of -1 means nothing is selected, so no contact lookup runs.
                if (picker_event.SelectedIndex != -1)
                {
                    var selectedEvent = picker.SelectedItem as Model.EventUser;
                    if (BindingContext is EmailSettingViewModel vm)
                    {
                        vm.GetEmailContactByEventCommand.Execute(selectedEvent);
                    }
                }
            }
        }

        void SearchTextChanged(System.Object sender, TextChangedEventArgs e)
        {
            if (BindingContext is EmailSettingViewModel vm)
            {
                vm.SearchCommand.Execute(search.Text);
            }
        }

        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();
            // Returning false stops the popup library from closing this page itself, because
            // CloseAllPopup already removes it along with any other popups.
            return false;
        }

        /// <summary>
        /// OnBackgroundClicked does not await this call, so it returns before the popups have
        /// closed.
        /// </summary>
        async void CloseAllPopup()
        {
            await Navigation.PopAllPopupAsync();
        }
    }
}
