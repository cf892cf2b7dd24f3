/*
 * Page where the user enters a PIN: it builds a CheckPINViewModel with its own Navigation, keeps
 * focus on the PIN entry while shown, blocks the back button, and calls Login once four characters
 * are typed.
 */
namespace IxteVan.View {
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using IxteVan.ViewModels;

    [XamlCompilation(XamlCompilationOptions.Compile)]

    public partial class CheckPINPage : ContentPage {

        public CheckPINPage() {
            InitializeComponent();
            BindingContext = new CheckPINViewModel(Navigation);
        }

        /// <summary>
        /// Returning true consumes the press, so the back button cannot leave this page.
        /// </summary>
        protected override bool OnBackButtonPressed() {
            return true;
        }
        protected override void OnAppearing() {
            base.OnAppearing();
            entry_PINCode.Focus();
        }

        protected override void OnDisappearing() {
            base.OnDisappearing();
            entry_PINCode.Unfocus();
        }

        /// <summary>
        /// Login runs whenever the length reaches exactly 4; a fifth character does not call it
        /// again.
        /// </summary>
        private void Entry_TextChanged(object sender, TextChangedEventArgs e) {
            if ((sender as Entry).Text.Length == 4) {
                (BindingContext as CheckPINViewModel)?.Login();
            }
        }

        protected override void OnSizeAllocated(double width, double height) {
            base.OnSizeAllocated(width, height);

            // Wider than tall places the controls side by side; square or taller stacks them.
            if (width > height) {
                LoginLayout.Orientation = StackOrientation.Horizontal;
            } else {
                LoginLayout.Orientation = StackOrientation.Vertical;
            }
        }
    }
}
