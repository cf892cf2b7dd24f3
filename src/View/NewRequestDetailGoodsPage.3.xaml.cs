using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IxteVan.Model;
using IxteVan.API;
using System.Net.Http;
using IxteVan.Repository;
using ZXing.Net.Mobile.Forms;

namespace IxteVan.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewRequestDetailGoodsPage : ContentPage
    {
        /// <summary>
        /// Builds the controls declared in the paired XAML; the location area, priority switches
        /// and action button exist only after this call.
        /// </summary>
        public NewRequestDetailGoodsPage()
		{
			InitializeComponent();
		}
	}
}
