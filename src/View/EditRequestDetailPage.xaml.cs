/*
 * Code-behind for a page that edits one user's goods request: it passes the request to a view
 * model, re-lays out the location section on resize, and keeps three priority switches mutually
 * exclusive.
 */
using IxteVan.Model;
using IxteVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditRequestDetailPage : ContentPage
    {
        public EditRequestDetailPage(RequestGoodsDetailOfUser obj)
        {
            InitializeComponent();
            // The view model receives this page's Navigation along with the request.
            BindingContext = new EditRequestDetailViewModel(Navigation, obj);
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            // Landscape lays out the location section side by side; equal width and height counts
            // as vertical.
            if (width > height)
            {
                this.stack_layout_Location.Orientation = StackOrientation.Horizontal;
            }
            else
            {
                this.stack_layout_Location.Orientation = StackOrientation.Vertical;
            }
        }

        /// <summary>
        /// Turning one switch on clears the other two, whose handlers then see an off switch and
        /// return. Turning a switch off changes nothing, so all three can end up off.
        /// </summary>
        void normal_clicked(object sender, ToggledEventArgs e)
        {
            if (sw_normal.IsToggled)
            {
                sw_high.IsToggled = false;
                sw_veryhigh.IsToggled = false;
            }
        }
        void high_clicked(object sender, ToggledEventArgs e)
        {
            if (sw_high.IsToggled)
            {
                sw_normal.IsToggled = false;
                sw_veryhigh.IsToggled = false;
            }
        }
        void veryhigh_clicked(object sender, ToggledEventArgs e)
        {
            if (sw_veryhigh.IsToggled)
            {
                sw_normal.IsToggled = false;
                sw_high.IsToggled = false;
            }
        }    
    }
}
