/*
 * Denies a request through a popup whose view model gets this page's Navigation and the request
 * id. Tapping the background closes every open popup. Each size change resets the main frame's
 * margins by orientation and by whether the reason editor has focus.
 */
using IxteVan.ViewModels;
using Rg.Plugins.Popup.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConfirmationDenyPopupPage : Rg.Plugins.Popup.Pages.PopupPage
    {
        public ConfirmationDenyPopupPage(int requestDHLID)
        {
            InitializeComponent();
            BindingContext = new ConfirmationDenyPopupViewModel(Navigation, requestDHLID);
        }

        protected override bool OnBackgroundClicked()
        {
            CloseAllPopup();

            // False keeps the library from closing this popup itself, because CloseAllPopup
            // already pops every popup.
            return false;
        }

        /// <summary>
        /// This is async void, so OnBackgroundClicked returns before the popups are gone.
        /// </summary>
        async void CloseAllPopup()
        {
            await Navigation.PopAllPopupAsync(true);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Landscape gets a uniform 20 margin. In portrait, the top and bottom margins shrink
            // from 170 to 50 while the editor has focus, which gives the frame more height.
            if (width > height)
            {
                frame_main.Margin = new Thickness(20);
            }
            else
            {
                if (editor_Reason.IsFocused)
                {
                    frame_main.Margin = new Thickness(20, 50, 20, 50);
                }
                else
                {
                    frame_main.Margin = new Thickness(20, 170, 20, 170);
                }
            }
        }
    }
}
