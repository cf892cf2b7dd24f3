/*
 * Drives the trip lookup screen and the check-in tab of one trip location. CheckInOutViewModel
 * finds a trip by a typed or scanned trip code: it starts the service call and polls DoneThread
 * every 500 ms until the completed handler has stored the JSON in resultTrip. It then fills the
 * driver fields and ListTripLocation and lets the user open one location's detail page.
 * CheckInTabViewModel receives that page's check-in rows through a MessagingCenter message and
 * pre-ticks some of them. On Confirm it sends one check-in call per ticked row, counts the replies
 * down to zero, then asks the service to mail the checker.
 */
using Newtonsoft.Json;
using Prism.Commands;
using Xamarin.Essentials;
using IxteVan.Model;
using IxteVan.RESX;
using IxteVan.View;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using ZXing.Net.Mobile.Forms;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;

using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    public class CheckInOutViewModel : INotifyPropertyChanged
    {
        private INavigation _navigation;

        public CheckInOutViewModel(INavigation navigation)
        {
            // Waits one second at least once, and keeps waiting while App.PINOpened or
            // App.CheckCheckInOutPage() is true; then it replaces the whole main page with a new
            // master-detail page that shows HomePage.
            Device.BeginInvokeOnMainThread(async () => { do { await Task.Delay(1000); } while (App.PINOpened || App.CheckCheckInOutPage()); Application.Current.MainPage = new MasterDetailPage() { Detail = new NavigationPage(new HomePage()) }; });
            _navigation = navigation;
            ScanCommand = new Command(async () => await Scan());
            GetTripCommand = new Command(async () => await GetTrip());
            // Typed command: the bound view passes the tapped TripInfoLocation as the parameter.
            GotoCheckInOutDetailCommand = new DelegateCommand<TripInfoLocation>(GotoCheckInOutDetail);

            ListTripLocation.Clear();
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string name = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        private bool _isBusy;
        public bool IsBusy
        {
            get
            {
                return _isBusy;
            }
            set
            {
                _isBusy = value;
                OnPropertyChanged("IsBusy");
            }
        }

        /// <summary>
        /// Completion flag for the trip lookup: cleared before the call, set by the completed
        /// handler on every path, and polled by Scan and GetTrip.
        /// </summary>
        private bool _doneThread;
        public bool DoneThread
        {
            get
            {
                return _doneThread;
            }
            set
            {
                _doneThread = value;
                OnPropertyChanged("DoneThread");
            }
        }

        private string _tripCode;
        public string TripCode
        {
            get
            {
                return _tripCode;
            }
            set
            {
                _tripCode = value;
                OnPropertyChanged("TripCode");
            }
        }

        /// <summary>
        /// Selected index in the location list; set to -1 at the start of GetTrip and before a
        /// detail page opens.
        /// </summary>
        private int _locationSelected;
        public int LocationSelected
        {
            get
            {
                return _locationSelected;
            }
            set
            {
                _locationSelected = value;
                OnPropertyChanged("LocationSelected");
            }
        }

        private string _driverName;
        public string DriverName
        {
            get
            {
                return _driverName;
            }
            set
            {
                _driverName = value;
                OnPropertyChanged("DriverName");
            }
        }

        private string _driverPhone1;
        public string DriverPhone1
        {
            get
            {
                return _driverPhone1;
            }
            set
            {
                _driverPhone1 = value;
                OnPropertyChanged("DriverPhone1");
            }
        }
        private string _driverPhone2;
        public string DriverPhone2
        {
            get
            {
                return _driverPhone2;
            }
            set
            {
                _driverPhone2 = value;
                OnPropertyChanged("DriverPhone2");
            }
        }
        private string _licensePlate;
        public string LicensePlate
        {
            get
            {
                return _licensePlate;
            }
            set
            {
                _licensePlate = value;
                OnPropertyChanged("LicensePlate");
            }
        }
        /// <summary>
        /// On the scan path this is set to true before the reply arrives, and only a failed parse
        /// sets it back to false.
        /// </summary>
        private bool _isGotTrip;
        public bool IsGotTrip
        {
            get
            {
                return _isGotTrip;
            }
            set
            {
                _isGotTrip = value;
                OnPropertyChanged("IsGotTrip");
            }
        }
        /// <summary>
        /// JSON text of the last trip reply. The completed handler writes it, Scan or GetTrip
        /// parses it, and each lookup resets it to empty first.
        /// </summary>
        private string resultTrip = string.Empty;

        private ObservableCollection<TripInfoLocation> _listTripLocation = new ObservableCollection<TripInfoLocation>();
        public ObservableCollection<TripInfoLocation> ListTripLocation
        {
            get
            {
                return _listTripLocation;
            }
            set
            {
                _listTripLocation = value;
                OnPropertyChanged("ListTripLocation");
            }
        }

        public Command ScanCommand { get; }
        private async Task Scan()
        {
            resultTrip = string.Empty;
            // Overlay drawn over the camera preview: a torch button on the right, a red guide line
            // across the middle and a prompt label.
            StackLayout stackL = new StackLayout()
            {
                HorizontalOptions = LayoutOptions.FillAndExpand,
                VerticalOptions = LayoutOptions.FillAndExpand
            };

            // Botton flash
            Button flashB = new Button()
            {
                Image = "ic_flash_on.png",
                BackgroundColor = Color.Transparent,
                HorizontalOptions = LayoutOptions.EndAndExpand,
            };

            // Red line
            var lineB = new BoxView()
            {
                HeightRequest = 1,
                WidthRequest = 1000,
                BackgroundColor = Color.Red,
                HorizontalOptions = LayoutOptions.CenterAndExpand,
                VerticalOptions = LayoutOptions.CenterAndExpand
            };

            //Label
            Label labelSC = new Label()
            {
                Text = AppResources.BarcodeText,
                TextColor = Color.White,
                Margin = new Thickness(20),
                HorizontalOptions = LayoutOptions.CenterAndExpand,
            };

            stackL.Children.Add(flashB);
            stackL.Children.Add(lineB);
            stackL.Children.Add(labelSC);

            var overlay = stackL;
            ZXingScannerPage scanPage = new ZXingScannerPage(null, overlay)
            {
                Title = AppResources.Scanning
            };
            flashB.Clicked += (object sender, EventArgs e) =>
            {
                scanPage.ToggleTorch();
            };

            scanPage.OnScanResult += (result) =>
            {
                // Scanning is stopped before any other work, so later frames are not decoded while
                // this result is processed.
                scanPage.IsScanning = false;
                Device.BeginInvokeOnMainThread(async () =>
                {
                    // The scanner page is closed before the lookup, so the alerts that follow
                    // appear over the trip screen.
                    await _navigation.PopAsync();
                    IsGotTrip = true;
                    IsBusy = true;
                    DoneThread = false;
                    // Print Result
                    TripCode = result.Text;
                    // One subscription at a time; the handler removes it when the reply arrives.
                    App.clientService.GettblTripbyTripCodeCompleted -= ClientGetTripByScan_GettblTripbyTripCodeCompleted;
                    App.clientService.GettblTripbyTripCodeCompleted += ClientGetTripByScan_GettblTripbyTripCodeCompleted;
                    App.clientService.GettblTripbyTripCodeAsync(result.Text);
                    // Waits in 500 ms steps until the handler sets DoneThread, whether the call
                    // succeeded or not.
                    while (!DoneThread) { await Task.Delay(500); }
                    try
                    {
                        TableTripInfoLocation table1 = JsonConvert.DeserializeObject<TableTripInfoLocation>(resultTrip);
                        // Only the first row's TripRouteStatusID is checked. Status 1 is refused
                        // with a permission alert and the previous driver and location data stay
                        // shown; any other status accepts the trip.
                        if (table1.table1[0].TripRouteStatusID != 1)
                        {
                            DriverName = table1.table1[0].DriverContactName;
                            DriverPhone1 = table1.table1[0].DriverPhone1;
                            DriverPhone2 = table1.table1[0].DriverPhone2;
                            LicensePlate = table1.table1[0].LicensePlate;
                            // App.TripID is read later by the check-in tab when it asks the
                            // service to mail the checker.
                            App.TripID = table1.table1[0].TripID;
                            IsGotTrip = true;
                            IsBusy = false;
                            // Each row is one TripInfoLocation. The list is cleared first, so a
                            // new trip never mixes with the locations of the previous one.
                            ListTripLocation.Clear();
                            foreach (TripInfoLocation item in table1.table1)
                            {
                                ListTripLocation.Add(item);

                            }
                            DoneThread = true;
                        }
                        else await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.SeeTripPermission, "OK");
                    }
                    catch (Exception ape)
                    {
                        // An empty or malformed reply, or one with no rows (index 0 throws), ends
                        // here.
                        IsGotTrip = false;
                        await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.SeeTripPermission1 + "\n" + AppResources.SeeTripPermission2, "OK");
                    }
                    IsBusy = false;
                });
            };

            // On Android the camera permission is checked at run time before the scanner opens.
            // iOS pushes the page directly, and any other platform does nothing.
            switch (Device.RuntimePlatform)
            {
                case "Android":
                    try
                    {
                        var status = await Permissions.CheckStatusAsync<Permissions.Camera>();
                        if (status != PermissionStatus.Granted)
                        {
                            // The explanation alert is shown only when the system says a rationale
                            // should be given, and it comes before the request.
                            if (Permissions.ShouldShowRationale<Permissions.Camera>())
                            {
                                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.NeedCameraPermission, "Ok");
                            }

                            status = await Permissions.RequestAsync<Permissions.Camera>();
                        }

                        if (status == PermissionStatus.Granted)
                        {
                            await _navigation.PushAsync(scanPage);
                        }
                        else if (status != PermissionStatus.Unknown)
                        {
                            await Application.Current.MainPage.DisplayAlert(AppResources.CameraDenied, AppResources.CannotContinue, "Ok");
                        }
                    }
                    catch (Exception ex)
                    {

                    }
                    break;
                case "iOS":
                    await _navigation.PushAsync(scanPage);
                    break;
            }
        }

        public Command GetTripCommand { get; }
        private async Task GetTrip()
        {
            // Cleared first, so a failed call leaves it empty and the parse below ends in its
            // catch.
            resultTrip = string.Empty;
            LocationSelected = -1;
            // With an empty or null code, only a prompt alert is shown and no service call is
            // made.
            if (TripCode != "" && TripCode != null)
            {
                DoneThread = false;
                IsBusy = true;
                // Removing before adding keeps exactly one subscription, even if an earlier
                // lookup's handler is still attached.
                App.clientService.GettblTripbyTripCodeCompleted -= ClientGetTripByScan_GettblTripbyTripCodeCompleted;
                App.clientService.GettblTripbyTripCodeCompleted += ClientGetTripByScan_GettblTripbyTripCodeCompleted;
                App.clientService.GettblTripbyTripCodeAsync(TripCode);
                while (!DoneThread) { await Task.Delay(500); }
                try
                {
                    TableTripInfoLocation table1 = JsonConvert.DeserializeObject<TableTripInfoLocation>(resultTrip);
                    if (table1.table1[0].TripRouteStatusID != 1)
                    {
                        DriverName = table1.table1[0].DriverContactName;
                        DriverPhone1 = table1.table1[0].DriverPhone1;
                        DriverPhone2 = table1.table1[0].DriverPhone2;
                        LicensePlate = table1.table1[0].LicensePlate;
                        App.TripID = table1.table1[0].TripID;
                        IsGotTrip = true;
                        IsBusy = false;
                        ListTripLocation.Clear();
                        foreach (TripInfoLocation item in table1.table1)
                        {
                            ListTripLocation.Add(item);

                        }
                        DoneThread = true;
                    }
                    else await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.SeeTripPermission, "OK");
                }
                catch (Exception ape)
                {
                    IsGotTrip = false;
                    DoneThread = true;
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.SeeTripPermission1 + "\n" + AppResources.SeeTripPermission2, "OK");
                }
                IsBusy = false;
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.ScanEnterTripCode, "OK");
                IsBusy = false;
            }
        }

        private void ClientGetTripByScan_GettblTripbyTripCodeCompleted(object sender, GettblTripbyTripCodeCompletedEventArgs e)
        {
            // Unsubscribes at once. Scan and GetTrip add the handler again before each call, so
            // each reply is handled once.
            App.clientService.GettblTripbyTripCodeCompleted -= ClientGetTripByScan_GettblTripbyTripCodeCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Keeps the busy indicator on until the waiting caller has parsed the reply and
                // clears it.
                IsBusy = true;
                string error = null;
                if (e.Error != null)
                {
                    error = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    error = AppResources.Cancelled;
                }

                // An error or cancel still sets DoneThread, so the caller resumes. resultTrip
                // keeps the empty value the caller set, and the caller's parse then fails into its
                // catch.
                if (!string.IsNullOrEmpty(error))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                    DoneThread = true;
                }
                else
                {
                    // Result is read inside a try because the getter can throw; DoneThread is set
                    // on both paths, so the caller never waits forever on this reply.
                    try
                    {
                        resultTrip = e.Result;
                        DoneThread = true;
                    }
                    catch (Exception)
                    {
                        DoneThread = true;
                        IsBusy = false;
                    }
                }
            });
        }

        public ICommand GotoCheckInOutDetailCommand { get; set; }
        private void GotoCheckInOutDetail(TripInfoLocation obj)
        {
            LocationSelected = -1;
            Device.BeginInvokeOnMainThread(async () =>
            {
                await _navigation.PushAsync(new CheckInOutDetailPage(obj));
            });
        }
    }

    /// <summary>
    /// Holds the check-in rows of one location and sends the ticked ones to the service; CanCheckIn
    /// gates ConfirmCommand.
    /// </summary>
    public class CheckInTabViewModel : INotifyPropertyChanged
    {
        private INavigation _navigation;
        private ObservableCollection<CheckInOutDetail> _listCheckIn = new ObservableCollection<CheckInOutDetail>();
        /// <summary>
        /// Starts true. It is set to false when the received list is empty or cannot be walked,
        /// which disables ConfirmCommand.
        /// </summary>
        private bool _canCheckIn = true;
        // Check-in replies still awaited, and whether a ticked row failed.
        private int _pendingCheckIns;
        private bool _checkInFailed;

        public CheckInTabViewModel(INavigation navigation)
        {
            _navigation = navigation;
            // The CanExecute lambda reads CanCheckIn, so the setter's ChangeCanExecute call
            // refreshes the button's enabled state.
            ConfirmCommand = new Command(Confirm, () => { return CanCheckIn; });

            // Takes the sent collection as it is, so ticks and quantities edited here change the
            // same row objects the sender holds.
            MessagingCenter.Subscribe<CheckInOutDetailViewModel, ObservableCollection<CheckInOutDetail>>(this, "ListCheckIn", (sender, arg) =>
            {
                ListCheckIn = arg;
                if (ListCheckIn.Count != 0)
                {
                    try
                    {
                        foreach (var item in ListCheckIn)
                        {
                            // Rows with ResponseGoodsStatusID 5 or 6 start ticked, so Confirm
                            // sends them again unless the user unticks them.
                            if (item.ResponseGoodsStatusID == 5 || item.ResponseGoodsStatusID == 6)
                            {
                                item.CheckedInFlg = true;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        CanCheckIn = false;
                    }
                }
                else
                {
                    // An empty list disables Confirm, because there is nothing to send.
                    CanCheckIn = false;
                }
            });
            MessagingCenter.Unsubscribe<ObservableCollection<CheckInOutDetail>>(this, "ListCheckIn");
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string name = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        public ObservableCollection<CheckInOutDetail> ListCheckIn
        {
            get
            {
                return _listCheckIn;
            }
            set
            {
                _listCheckIn = value;
                OnPropertyChanged("ListCheckIn");
            }
        }

        public bool CanCheckIn
        {
            get { return _canCheckIn; }
            set
            {
                _canCheckIn = value;
                OnPropertyChanged("CanCheckIn");
                // Makes bound buttons query CanExecute again; without it a button keeps its old
                // enabled state.
                ConfirmCommand.ChangeCanExecute();
            }
        }

        public Command ConfirmCommand { get; }
        private void Confirm()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Only the Ok answer continues; Cancel closes with no service calls.
                if (await Application.Current.MainPage.DisplayAlert(AppResources.Confirm, AppResources.AreYouSure, "Ok", AppResources.Cancel))
                {
                    // The loading page stays up until every check-in reply has been counted. The
                    // mail reply is not waited for.
                    await _navigation.PushModalAsync(new LoadingPage());
                    await PutCheckInDataAsync();
                    await _navigation.PopModalAsync();
                    // Checked only after PutCheckInDataAsync returns, by which time every check-in
                    // reply has updated the flag.
                    if (_checkInFailed)
                        await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmFail, AppResources.Uncompleted, "Ok");
                    else
                        await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmComplete, AppResources.UpdateCheckIn, "Ok");
                }
            });
        }

        /// <summary>
        /// Sends one check-in call per ticked row, then asks the service to e-mail the checker with
        /// the comma-separated ResponseGoodsIDs, for example "12,15,20". If no row is ticked,
        /// listResponse stays "". A row whose quantity doesn't parse fails and is not sent.
        /// </summary>
        private async Task PutCheckInDataAsync()
        {
            string listResponse = "";
            _pendingCheckIns = 0;
            _checkInFailed = false;
            foreach (var item in ListCheckIn)
            {
                if (item.CheckedInFlg)
                {
                    // An empty or null quantity falls back to the full QuantityOfGoodsUnit and is
                    // written back into the row.
                    if (item.CheckQty == "" || item.CheckQty == null) item.CheckQty = item.QuantityOfGoodsUnit.ToString();
                    string note = "";
                    if (item.Note != "" && item.Note != null) note = item.Note;
                    else note = string.Empty;
                    // Matches the decimal separator to the language before parsing. For example,
                    // "1,5" becomes "1.5" under "en", and "1.5" becomes "1,5" under "vi".
                    // Decimal.TryParse uses the current culture, so a value that does not fit it
                    // fails.
                    if (App.Language == "en") item.CheckQty = item.CheckQty.Replace(",", ".");
                    else if (App.Language == "vi") item.CheckQty = item.CheckQty.Replace(".", ",");
                    // A row that fails to parse is skipped and left out of the mail list, while
                    // the other ticked rows are still sent and counted.
                    if (!Decimal.TryParse(item.CheckQty, out decimal checkQty))
                    {
                        _checkInFailed = true;
                        continue;
                    }
                    // One handler serves every row's reply; it is removed once all have come.
                    App.clientService.AddtblTripRouteGoodsCheckInCompleted -= ClientPutCheckInData_AddtblTripRouteGoodsCheckInCompleted;
                    App.clientService.AddtblTripRouteGoodsCheckInCompleted += ClientPutCheckInData_AddtblTripRouteGoodsCheckInCompleted;
                    // Incremented before the call, so the count is already up when that reply's
                    // decrement arrives.
                    _pendingCheckIns++;
                    // CheckedInFlg is always true at this point, since only ticked rows reach this
                    // call.
                    App.clientService.AddtblTripRouteGoodsCheckInAsync(item.TripRouteID, item.ResponseGoodsID, checkQty, item.CheckedInFlg, note, App.userID);
                    if (listResponse == "") listResponse = item.ResponseGoodsID.ToString();
                    else listResponse += "," + item.ResponseGoodsID.ToString();
                }
            }

            // The mail request waits until every check-in call has been answered.
            while (_pendingCheckIns > 0)
            {
                await Task.Delay(200);
            }
            // Removed once every reply has come in; the reply handler does not remove itself.
            App.clientService.AddtblTripRouteGoodsCheckInCompleted -= ClientPutCheckInData_AddtblTripRouteGoodsCheckInCompleted;

            App.clientService.SendMailToCheckerCompleted -= ClientPutListResponse_SendMailToCheckerCompleted;
            App.clientService.SendMailToCheckerCompleted += ClientPutListResponse_SendMailToCheckerCompleted;
            // Sent even when no row was ticked or every row failed; Confirm shows its final alert
            // without waiting for this reply.
            App.clientService.SendMailToCheckerAsync(listResponse, App.TripID, App.userID, App.fullName);
        }

        private void ClientPutListResponse_SendMailToCheckerCompleted(object sender, SendMailToCheckerCompletedEventArgs e)
        {
            // Removes itself, so each mail request is answered by a single handler call.
            App.clientService.SendMailToCheckerCompleted -= ClientPutListResponse_SendMailToCheckerCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string error = null;
                if (e.Error != null)
                {
                    error = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    error = AppResources.Cancelled;
                }

                // Errors and cancellations are ignored silently here; only a successful reply
                // whose result is 0 shows an alert.
                if (string.IsNullOrEmpty(error))
                {
                    try
                    {
                        if (e.Result == 0)
                        {
                            await Application.Current.MainPage.DisplayAlert(AppResources.ResultMail, e.ToString(), "Ok");
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }

        private void ClientPutCheckInData_AddtblTripRouteGoodsCheckInCompleted(object sender, AddtblTripRouteGoodsCheckInCompletedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Decremented first, so every reply, failed or not, lets PutCheckInDataAsync stop
                // waiting.
                _pendingCheckIns--;
                // Check error
                string error = null;
                if (e.Error != null)
                {
                    error = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    error = AppResources.Cancelled;
                }

                // A network error or cancel marks the whole confirm as failed and shows a
                // connection alert for that row.
                if (!string.IsNullOrEmpty(error))
                {
                    _checkInFailed = true;
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                }
                else
                {
                    try
                    {
                        // A result of 0 from the service counts as a failed check-in in the final
                        // alert.
                        if (e.Result == 0)
                        {
                            _checkInFailed = true;
                            await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmFail, AppResources.ConfirmFail, "Ok");
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }
    }
}
