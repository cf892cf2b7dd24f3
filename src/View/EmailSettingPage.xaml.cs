/*
 * Code-behind for a page that builds its view model from the page's navigation, then forwards
 * picker selections and search-box edits to that view model's commands.
 */
using System;
using IxteVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EmailSettingPage : ContentPage
    {
        public EmailSettingPage()
        {
            InitializeComponent();
            this.BindingContext = new EmailSettingViewModel(Navigation);
        }

        private void indexChanged(object sender, EventArgs e)
        {
            if (sender is Picker p)
            {
                // An index of -1 means nothing is selected, so no command runs.
                if (picker_event.SelectedIndex != -1)
                {
                    // If the item is not a Model.EventUser, the command receives null.
                    var value = p.SelectedItem as Model.EventUser;
                    if (BindingContext is EmailSettingViewModel viewModel)
                    {
                        viewModel.GetEmailContactByEventCommand.Execute(value);
                    }
                }
            }
        }

        private void SearchTextChanged(object sender, TextChangedEventArgs e)
        {
            if (BindingContext is EmailSettingViewModel viewModel)
            {
                // This runs on every text change and passes the search box's full current text.
                viewModel.SearchCommand.Execute(search.Text);
            }
        }
    }
}
