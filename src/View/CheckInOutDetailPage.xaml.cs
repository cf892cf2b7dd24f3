using IxteVan.Model;
using IxteVan.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace IxteVan.View
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckInOutDetailPage : TabbedPage
    {
        public CheckInOutDetailPage(TripInfoLocation tripInfoLocation)
        {
            InitializeComponent();
            // The tabs subscribe to the lists before the detail view model asks for them.
            tab_CheckIn.BindingContext = new CheckInTabViewModel(Navigation);
            tab_CheckOut.BindingContext = new CheckOutTabViewModel(Navigation);
            BindingContext = new CheckInOutDetailViewModel(tripInfoLocation, Navigation);
        }
    }
}
