/*
 * Backs a shipment tracking screen: an airway bill number, set through binding or read from a
 * barcode, is sent to App.clientService, and the returned JSON checkpoints are listed newest
 * first. Scan pushes a camera page whose result sets AirwayBill and starts GetTrackingDRAVARIO.
 * The lookup starts the service call and then polls fields that
 * ClientService_ForwarderTrackingCompleted fills on the main thread, so resultDRAVARIOTracking,
 * DoneThread and ErrorWBVisible act as the handshake between them. IsBusy disables all three
 * commands while a lookup runs.
 */
using Newtonsoft.Json;
using IxteVan.Model;
using IxteVan.RESX;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;
using ZXing;

namespace IxteVan.ViewModels
{
    public class TrackingDRAVARIOViewModel : System.ComponentModel.INotifyPropertyChanged
    {
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        INavigation _navigation;

        /// <summary>
        /// Raw JSON from the latest completed lookup; string.Empty means nothing has arrived yet,
        /// and the wait loop relies on that.
        /// </summary>
        string resultDRAVARIOTracking;
        bool isBusy;
        /// <summary>
        /// Set by the completion handler on success and by the parse failure path, so the wait can
        /// end even when the returned text is empty.
        /// </summary>
        bool doneThread;
        string airwayBill;
        String errorWB;
        /// <summary>
        /// Shown as the error flag in the view, and also read by the wait loop as the signal that
        /// the service call failed.
        /// </summary>
        bool errorWBVisible;
        ObservableCollection<TrackingDRAVARIOModel> listTrackingDRAVARIOModel = new ObservableCollection<TrackingDRAVARIOModel>();

        void OnPropertyChanged([CallerMemberName] string name = "") =>
            PropertyChanged?.Invoke(this, new System.ComponentModel.PropertyChangedEventArgs(name));

        public TrackingDRAVARIOViewModel(INavigation navigation)
        {
            _navigation = navigation;
            // Each command can run only while IsBusy is false, and that predicate is read again
            // whenever IsBusy changes.
            ScanCommand = new Command(async () => await Scan(), () => !IsBusy);
            GetTrackingDRAVARIOCommand = new Command(async () => await GetTrackingDRAVARIO(), () => !IsBusy);
            RefreshCommand = new Command(async () => await Refresh(), () => !IsBusy);
        }

        public bool IsBusy
        {
            get => isBusy;
            set
            {
                isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
                // Command re-evaluates its predicate only on ChangeCanExecute, so without these
                // calls bound buttons would keep their previous enabled state.
                ScanCommand.ChangeCanExecute();
                GetTrackingDRAVARIOCommand.ChangeCanExecute();
                RefreshCommand.ChangeCanExecute();
            }
        }

        public bool DoneThread
        {
            get => doneThread;
            set
            {
                doneThread = value;
                OnPropertyChanged(nameof(DoneThread));
            }
        }

        public string AirwayBill
        {
            get => airwayBill;
            set
            {
                airwayBill = value;
                OnPropertyChanged(nameof(AirwayBill));
            }
        }

        public string ErrorWB
        {
            get => errorWB;
            set
            {
                errorWB = value;
                OnPropertyChanged(nameof(ErrorWB));
            }
        }

        public bool ErrorWBVisible
        {
            get => errorWBVisible;
            set
            {
                errorWBVisible = value;
                OnPropertyChanged(nameof(ErrorWBVisible));
            }
        }

        public ObservableCollection<TrackingDRAVARIOModel> ListTrackingDRAVARIOModel
        {
            get => listTrackingDRAVARIOModel;
            set
            {
                // The lookup assigns a new collection here instead of refilling the old one, so
                // this notification is what makes the view show the new rows.
                listTrackingDRAVARIOModel = value;
                OnPropertyChanged(nameof(ListTrackingDRAVARIOModel));
            }
        }

        public Command RefreshCommand { get; }
        /// <summary>
        /// Runs the same lookup again for the current AirwayBill.
        /// </summary>
        async Task Refresh()
        {
            await GetTrackingDRAVARIO();
        }

        public Command ScanCommand { get; }
        async Task Scan()
        {
            // Overlay drawn over the camera view: a torch button at the top, a thin line across
            // the middle and an instruction label below it.
            var topButtonLayout = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand,
            };

            var flashToggleButton = new Button
            {
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.EndAndExpand,
                Image = "ic_flash_on.png"
            };

            var centerLayout = new BoxView()
            {
                HeightRequest = 1,
                WidthRequest = 1000,
                BackgroundColor = Color.Red,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            var bottomButtonLayout = new Label()
            {
                Text = AppResources.BarcodeText,
                TextColor = Color.White,
                Margin = new Thickness(20),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
            };

            topButtonLayout.Children.Add(flashToggleButton);
            topButtonLayout.Children.Add(centerLayout);
            topButtonLayout.Children.Add(bottomButtonLayout);

            var scanPage = new ZXing.Net.Mobile.Forms.ZXingScannerPage(null, topButtonLayout)
            {
                Title = AppResources.Scanning
            };

            // Each tap switches the camera torch between on and off.
            flashToggleButton.Clicked += (a, e) => scanPage.ToggleTorch();

            scanPage.OnScanResult += (result) =>
            {
                // Scanning stops first so that further frames cannot raise more results while the
                // page is closing.
                scanPage.IsScanning = false;

                // Navigation and bound properties are changed on the main thread; popping first
                // returns to this screen before the lookup starts.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await _navigation.PopAsync();
                    AirwayBill = result.Text;
                    await GetTrackingDRAVARIO();
                });
            };

            // Only Android and iOS are handled; on any other platform the scanner page is never
            // shown.
            switch (Device.RuntimePlatform)
            {
                case Device.Android:

                        try
                        {
                            // Android checks the camera permission first, shows a rationale alert
                            // when the platform suggests one, and then asks for the permission.
                            PermissionStatus status = await Permissions.CheckStatusAsync<Permissions.Camera>();

                            if (status != PermissionStatus.Granted)
                            {
                                if (Permissions.ShouldShowRationale<Permissions.Camera>())
                                {
                                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.NeedCameraPermission, "Ok");
                                }

                                status = await Permissions.RequestAsync<Permissions.Camera>();
                            }

                            // Granted opens the scanner, and a definite refusal shows an alert,
                            // while an Unknown status shows nothing.
                            if (status == PermissionStatus.Granted)
                            {
                                await _navigation.PushAsync(scanPage);
                            }
                            else if (status != PermissionStatus.Unknown)
                            {
                                await Application.Current.MainPage.DisplayAlert(AppResources.CameraDenied, AppResources.CannotContinue, "Ok");
                            }


                        }
                        catch (Exception)
                        {

                        }

                    
                    break;

                case Device.iOS:
                    // No permission check is made on iOS; the scanner page is pushed directly.
                    await _navigation.PushAsync(scanPage);
                    break;
            }
        }

        public Command GetTrackingDRAVARIOCommand { get; }
        async Task GetTrackingDRAVARIO()
        {
            // Clearing first removes stale checkpoints even when AirwayBill is missing or the
            // lookup fails.
            ListTrackingDRAVARIOModel.Clear();
            // Null and empty both count as missing and only show an alert; any other text,
            // whitespace included, goes to the service.
            if ((AirwayBill != "") && (AirwayBill != null))
            {
                ErrorWBVisible = false;
                IsBusy = true;

                // Resetting both handshake fields makes the loop below wait for this call's result
                // rather than the previous one.
                resultDRAVARIOTracking = string.Empty;
                DoneThread = false;

                // One handler at a time; it removes itself when the lookup completes.
                App.clientService.ForwarderTrackingCompleted -= ClientService_ForwarderTrackingCompleted;
                App.clientService.ForwarderTrackingCompleted += ClientService_ForwarderTrackingCompleted;
                // Not awaited; the result arrives only through the completion event.
                App.clientService.ForwarderTrackingAsync(AirwayBill);
                // Poll every 200 ms until the completion handler stores a result, even an empty
                // one (DoneThread), or flags an error (ErrorWBVisible).
                while (resultDRAVARIOTracking == string.Empty && !DoneThread)
                {
                    // The completion handler sets this on an error or a cancellation, and nothing
                    // else would end the loop in those cases.
                    if (ErrorWBVisible == true)
                        break;

                    IsBusy = true;
                    await Task.Delay(200);
                }

                try
                {
                    // An error result breaks the loop with resultDRAVARIOTracking still empty. The
                    // parse then either throws or returns null, and the catch below keeps the
                    // service message that the handler has shown.
                    TableTrackingDRAVARIOModel trackingDRAVARIO = JsonConvert.DeserializeObject<TableTrackingDRAVARIOModel>(resultDRAVARIOTracking);
                    // An empty Table1 throws here and ends in the catch; a first row with an empty
                    // Checkpoint leaves the list cleared and shows no error.
                    if (trackingDRAVARIO.Table1[0].Checkpoint != "")
                    {
                        ObservableCollection<TrackingDRAVARIOModel> resultTrackingDRAVARIO = new ObservableCollection<TrackingDRAVARIOModel>();
                        resultTrackingDRAVARIO.Clear();
                        // Reverse puts the last row of Table1 first: rows A, B, C are shown as C,
                        // B, A, each given the same muted color.
                        foreach (TrackingDRAVARIOModel item in trackingDRAVARIO.Table1.Reverse())
                        {
                            item.ColorTracking = Color.FromHex("aaaaaa");
                            resultTrackingDRAVARIO.Add(item);
                        }
                        // Only the top row, C in that example, gets the highlight color.
                        resultTrackingDRAVARIO[0].ColorTracking = Color.FromHex("E01A22");
                        ListTrackingDRAVARIOModel = resultTrackingDRAVARIO;
                    }
                }
                catch (Exception)
                {
                    // Keeps a message the completion handler has already shown; otherwise it falls
                    // back to the generic error text.
                    if (!ErrorWBVisible)
                        ErrorWB = AppResources.Error;
                    ErrorWBVisible = true;
                    DoneThread = true;
                }
                IsBusy = false;
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.ScanEnterAwayBill, "OK");
                IsBusy = false;
            }
        }

        /// <summary>
        /// Turns the service completion into either an error message or a stored result, which
        /// GetTrackingDRAVARIO picks up on its next poll.
        /// </summary>
        private void ClientService_ForwarderTrackingCompleted(object sender, ForwarderTrackingCompletedEventArgs e)
        {
            App.clientService.ForwarderTrackingCompleted -= ClientService_ForwarderTrackingCompleted;
            // All updates are posted to the main thread because they change properties bound to
            // the view; the waiting loop sees them within its 200 ms delay.
            Device.BeginInvokeOnMainThread(async () =>
            {
                string messageError = null;

                // An exception takes precedence over cancellation, and either one is shown as the
                // error text and ends the wait through ErrorWBVisible.
                if (e.Error != null)
                    messageError = e.Error.Message;
                else if (e.Cancelled)
                    messageError = AppResources.Cancelled;

                if (!String.IsNullOrEmpty(messageError))
                {
                    ErrorWB = messageError;
                    ErrorWBVisible = true;
                }
                else
                {
                    ErrorWBVisible = false;
                    try
                    {
                        // This value, with DoneThread, ends the wait in GetTrackingDRAVARIO.
                        resultDRAVARIOTracking = e.Result;
                        // A null result also ends the wait, because null is not string.Empty, and
                        // parsing it then falls into the generic error path.
                        DoneThread = true;
                    }
                    catch (Exception)
                    {

                    }
                }
            });
        }
    }
}
