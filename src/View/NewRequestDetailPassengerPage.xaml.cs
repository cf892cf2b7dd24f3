/*
 * Code-behind for a Xamarin.Forms page whose XAML layout is compiled ahead of time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using IxteVan.Model;
using System.Net.Http;

namespace IxteVan.View
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class NewRequestDetailPassengerPage : ContentPage
	{
		public NewRequestDetailPassengerPage ()
		{
			// Builds the XAML-declared controls; named elements are null until this runs.
			InitializeComponent ();
		}
	}
}
