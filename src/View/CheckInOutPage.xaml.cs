/*
 * Wires a check-in/out page to a CheckInOutViewModel created with the page's Navigation, sending
 * scan-image taps and picker selections to its commands. It also stacks two layouts vertically in
 * landscape and horizontally in portrait.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckInOutPage : ContentPage
    {
        public CheckInOutPage()
        {
            InitializeComponent();

            // Both handlers cast BindingContext back to this view model and do nothing if it is
            // another type.
            BindingContext = new ViewModels.CheckInOutViewModel(Navigation);

            var OpenCommandTapGestureRecognizer = new TapGestureRecognizer();
            OpenCommandTapGestureRecognizer.Tapped += Button_Clicked;
            scanImg.GestureRecognizers.Add(OpenCommandTapGestureRecognizer);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);
            // Wider than tall counts as landscape, so an 800x480 allocation stacks vertically.
            if (width > height)
            {
                picker.Orientation = StackOrientation.Vertical;
                stackLayout_0_1.Orientation = StackOrientation.Vertical;

            }
            else
            {
                picker.Orientation = StackOrientation.Horizontal;
                stackLayout_0_1.Orientation = StackOrientation.Horizontal;
            }
        }
        private void indexChanged(object sender, EventArgs e)
        {
            var picker = sender as Picker;
            if (picker != null)
            { 
                // An index of -1 means nothing is selected, so no command runs.
                if (picker_location.SelectedIndex != -1)
                {
                    var itemSelected = picker.SelectedItem as Model.TripInfoLocation;
                    var viewmodel = BindingContext as ViewModels.CheckInOutViewModel;
                    if (viewmodel != null)
                    {
                        viewmodel.GotoCheckInOutDetailCommand.Execute(itemSelected);
                    }
                }
            }
        }
        private void Button_Clicked(object sender, EventArgs e)
        {
            var viewmodel = BindingContext as ViewModels.CheckInOutViewModel;
            if (viewmodel != null)
            {
                // The tap's event arguments become the command parameter.
                viewmodel.ScanCommand.Execute(e);
            }
        }
    }
}
