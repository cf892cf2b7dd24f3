/*
 * Collects one goods line for a transport request and hands it back to the page that opened it. On
 * creation it loads the location list and then the unit list from App.clientService: each load
 * attaches a one-shot completion handler, fires the async call and polls a shared result string
 * until the handler fills it. The user picks from and to locations, up to four units with
 * quantities, a priority, times and free text. Add checks these, copies them into a new
 * RequestGoodsDetail, publishes it through MessagingCenter under "RequestGoodsDetail" and pops the
 * page. A separate loop started in the constructor also pops the page once App.PINOpened and
 * App.CheckRequestPage() are both false.
 */
using IxteVan.Model;
using Rg.Plugins.Popup.Extensions;
using Newtonsoft.Json;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using Xamarin.Forms;
using IxteVan.RESX;

namespace IxteVan.ViewModels
{
    public class NewRequestDetailGoodsViewModel : INotifyPropertyChanged
    {
        #region Contructor

        private INavigation _navigation;
        /// <summary>
        /// Shared between GetLocation and its completion handler: string.Empty means the reply is
        /// still pending, null means the call failed, and anything else is the JSON to parse.
        /// </summary>
        private string resultLocation = string.Empty;
        /// <summary>
        /// Follows the same protocol as resultLocation, but for GetUnitGoods and its handler.
        /// </summary>
        private string resultUnit = string.Empty;
        /// <summary>
        /// The auto-pop loop below is queued before _navigation is assigned, but it awaits at least
        /// one second before reading the field. By then the assignment further down has run, so
        /// PopAsync does not see a null field.
        /// </summary>
        public NewRequestDetailGoodsViewModel(INavigation navigation)
        {
            // Checks once a second and pops this page as soon as App.PINOpened and
            // App.CheckRequestPage() are both false, whatever the user has entered so far.
            Device.BeginInvokeOnMainThread(async () =>
            {
                do
                {
                    await Task.Delay(1000);
                } while (App.PINOpened || App.CheckRequestPage());
                await _navigation.PopAsync();
            });

            _navigation = navigation;

            AddCommand = new Command(Add);

            CancelCommand = new Command(Cancel);

            GetLocationCommand = new Command(async () => await GetLocation());

            GetUnitGoodsCommand = new Command(async () => await GetUnitGoods());

            EmailPopupCommand = new Command(EmailPopup);


            // Units are requested only after the location load finishes, because each load awaits
            // its own polling loop. A failed location load still lets the unit load run, since
            // GetLocation swallows its parse failure.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetLocation();
                await GetUnitGoods();
            });
        }

        #endregion


        #region Notify

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        private bool isBusy;
        public bool IsBusy
        {
            get => isBusy;
            set
            {
                isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        /// <summary>
        /// Created up front so the view can bind before any data arrives; GetLocation clears and
        /// refills this same instance rather than replacing it.
        /// </summary>
        private ObservableCollection<Model.Location> listLocation = new ObservableCollection<Location>();
        public ObservableCollection<Model.Location> ListLocation
        {
            get => listLocation;
            set
            {
                listLocation = value;
                OnPropertyChanged(nameof(ListLocation));
            }
        }

        /// <summary>
        /// GetUnitGoods appends to this instance and nothing here clears it, so each successful
        /// load adds its rows after any rows already present.
        /// </summary>
        private ObservableCollection<UnitGoods> listUnitGoods = new ObservableCollection<UnitGoods>();
        public ObservableCollection<UnitGoods> ListUnitGoods
        {
            get => listUnitGoods;
            set
            {
                listUnitGoods = value;
                OnPropertyChanged(nameof(ListUnitGoods));
            }
        }

        /// <summary>
        /// Rebuilt as a fresh object at the start of every Add, so a detail already sent is not
        /// changed by a later attempt.
        /// </summary>
        private RequestGoodsDetail detail;
        public RequestGoodsDetail Detail
        {
            get => detail;
            set
            {
                detail = value;
                OnPropertyChanged(nameof(Detail));
            }
        }
        private Location fromLocationSelected;
        public Location FromLocationSelected
        {
            get => fromLocationSelected;
            set
            {
                fromLocationSelected = value;
                OnPropertyChanged(nameof(FromLocationSelected));
            }
        }
        private Location toLocationSelected;
        public Location ToLocationSelected
        {
            get => toLocationSelected;
            set
            {
                toLocationSelected = value;
                OnPropertyChanged(nameof(ToLocationSelected));
            }
        }

        /// <summary>
        /// Add takes the quotation type from the priority flags, not from this value.
        /// </summary>
        private bool quotationType;
        public bool QuotationType
        {
            get => quotationType;
            set
            {
                quotationType = value;
                OnPropertyChanged(nameof(QuotationType));
            }
        }

        /// <summary>
        /// Normal starts selected, so the priority check in Add passes unless the view clears every
        /// flag. When more than one flag is true, Add uses the first of Normal, High, VeryHigh.
        /// </summary>
        private bool normal = true;
        public bool Normal
        {
            get => normal;
            set
            {
                normal = value;
                OnPropertyChanged(nameof(Normal));
            }
        }
        private bool high;
        public bool High
        {
            get => high;
            set
            {
                high = value;
                OnPropertyChanged(nameof(High));
            }
        }
        private bool veryHigh;
        public bool VeryHigh
        {
            get => veryHigh;
            set
            {
                veryHigh = value;
                OnPropertyChanged(nameof(VeryHigh));
            }
        }

        /// <summary>
        /// Unlike the fields above, the unit selections and quantity texts raise no change notice.
        /// Values written from code, such as the separator rewrite in Add, are therefore not pushed
        /// back to the view.
        /// </summary>
        private UnitGoods unitSelected;
        public UnitGoods UnitSelected
        {
            get => unitSelected;
            set
            {
                unitSelected = value;
            }
        }
        private UnitGoods unit1Selected;
        public UnitGoods Unit1Selected
        {
            get => unit1Selected;
            set
            {
                unit1Selected = value;
            }
        }
        private UnitGoods unit2Selected;
        public UnitGoods Unit2Selected
        {
            get => unit2Selected;
            set
            {
                unit2Selected = value;
            }
        }
        private UnitGoods unit3Selected;
        public UnitGoods Unit3Selected
        {
            get => unit3Selected;
            set
            {
                unit3Selected = value;
            }
        }

        /// <summary>
        /// Quantities are kept as text so that Add can check them with decimal.TryParse and rewrite
        /// the decimal separator before the final parse.
        /// </summary>
        private string quantityOfGoodsUnit;
        public string QuantityOfGoodsUnit
        {
            get => quantityOfGoodsUnit;
            set
            {
                quantityOfGoodsUnit = value;
            }
        }
        private string quantityOfGoodsUnit1;
        public string QuantityOfGoodsUnit1
        {
            get => quantityOfGoodsUnit1;
            set
            {
                quantityOfGoodsUnit1 = value;
            }
        }
        private string quantityOfGoodsUnit2;
        public string QuantityOfGoodsUnit2
        { 
            get => quantityOfGoodsUnit2;
            set
            {
                quantityOfGoodsUnit2 = value;
            }
        }
        private string quantityOfGoodsUnit3;
        public string QuantityOfGoodsUnit3
        {
            get => quantityOfGoodsUnit3;
            set
            {
                quantityOfGoodsUnit3 = value;
            }
        }

        /// <summary>
        /// Holds only the day, at midnight; Add adds ExpectedDepartureTime to it to form the full
        /// timestamp.
        /// </summary>
        private DateTime expectedDepartureDate = DateTime.Today;
        public DateTime ExpectedDepartureDate
        {
            get => expectedDepartureDate;
            set
            {
                expectedDepartureDate = value;
                OnPropertyChanged(nameof(ExpectedDepartureDate));
            }
        }
        /// <summary>
        /// Starts at the next whole hour: at 14:35, Now.Hour is 14, giving 15:00. At 23:10 it gives
        /// 24 hours, which Add adds to the date, landing on the following midnight.
        /// </summary>
        private TimeSpan expectedDepartureTime = TimeSpan.FromHours(Convert.ToDouble(System.DateTime.Now.Hour) + 1);
        public TimeSpan ExpectedDepartureTime
        {
            get => expectedDepartureTime;
            set
            {
                expectedDepartureTime = value;
                OnPropertyChanged(nameof(ExpectedDepartureTime));
            }
        }
        private DateTime expectedArrivalDate = DateTime.Today;
        public DateTime ExpectedArrivalDate
        {
            get => expectedArrivalDate;
            set
            {
                expectedArrivalDate = value;
                OnPropertyChanged(nameof(ExpectedArrivalDate));
            }
        }
        private TimeSpan expectedArrivalTime = TimeSpan.FromHours(Convert.ToDouble(System.DateTime.Now.Hour) + 1);
        public TimeSpan ExpectedArrivalTime
        {
            get => expectedArrivalTime;
            set
            {
                expectedArrivalTime = value;
                OnPropertyChanged(nameof(ExpectedArrivalTime));
            }
        }

        private string pO;
        public string PO
        {
            get => pO;
            set
            {
                pO = value;
                OnPropertyChanged(nameof(PO));
            }
        }
        private string lOT;
        public string LOT
        {
            get => lOT;
            set
            {
                lOT = value;
                OnPropertyChanged(nameof(LOT));
            }
        }
        private string remarksRequester;
        public string RemarksRequester
        {
            get => remarksRequester;
            set
            {
                remarksRequester = value;
                OnPropertyChanged(nameof(RemarksRequester));
            }
        }
        #endregion


        #region
        public Command AddCommand { get; }
        /// <summary>
        /// Validates in a fixed order (From/To, units and quantities, remark, priority) and stops
        /// at the first failure with a single alert. Only when every check passes does it fill
        /// Detail, send it and pop the page.
        /// </summary>
        private void Add()
        {
            // Created before validation runs, so a failed check still leaves a new, empty Detail
            // behind.
            Detail = new RequestGoodsDetail();

            //Check From & To
            if (FromLocationSelected == null || ToLocationSelected == null || (FromLocationSelected.LocationID == ToLocationSelected.LocationID)) 
            {
                // A pair with the same ID counts as invalid, for example From and To both with
                // LocationID 5, as does a missing side.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.WrongFromLocationOrToLocation, "Ok");
                });
                return;
            }

            //Check Unit + More = Qty; a quantity that doesn't parse, in the main slot or in an
            //extra slot with a unit, fails this check too
            if (UnitSelected == null || string.IsNullOrEmpty(QuantityOfGoodsUnit) || !decimal.TryParse(QuantityOfGoodsUnit, out decimal quantity) || quantity == decimal.Zero
                || Unit1Selected != null && !string.IsNullOrEmpty(QuantityOfGoodsUnit1) && !decimal.TryParse(QuantityOfGoodsUnit1, out _)
                || Unit2Selected != null && !string.IsNullOrEmpty(QuantityOfGoodsUnit2) && !decimal.TryParse(QuantityOfGoodsUnit2, out _)
                || Unit3Selected != null && !string.IsNullOrEmpty(QuantityOfGoodsUnit3) && !decimal.TryParse(QuantityOfGoodsUnit3, out _)) 
            {
                // Reached, for example, when a unit is chosen with quantity "0", "abc" or empty
                // text, or when a second unit is chosen with quantity "x". A second unit with
                // empty text passes.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.ChooseUnitOrChangeQty, "Ok");
                });
                return;
            }

            //Check Remark
            if (RemarksRequester == "" || RemarksRequester == null)
            {
                // Only null and empty text are refused, so a remark made only of spaces passes.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.RemarkMustNotNull, "Ok");
                });
                return;
            }
            //Check Priority
            if (Normal == false && High == false && VeryHigh == false)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.ChoosePriority, "Ok");
                });
                return;
            }

            Detail.FromLocationID = FromLocationSelected.LocationID;
            Detail.FromLocationName = FromLocationSelected.LocationName;

            Detail.ToLocationID = ToLocationSelected.LocationID;
            Detail.ToLocationName = ToLocationSelected.LocationName;

            // The priority sets both the priority and the quotation type: Normal and High map to
            // quotation type 1, and VeryHigh maps to 2.
            if (Normal == true)
            {
                Detail.PriorityID = 1;
                Detail.PriorityName = "Normal";
                Detail.QuotationTypeID = 1;
                Detail.QuotationTypeName = "Grafting";
            }
            else if (High == true)
            {
                Detail.PriorityID = 2;
                Detail.PriorityName = "High";
                Detail.QuotationTypeID = 1;
                Detail.QuotationTypeName = "Grafting";
            }
            else if(VeryHigh == true)
            {
                Detail.PriorityID = 3;
                Detail.PriorityName = "Very High";
                Detail.QuotationTypeID = 2;
                Detail.QuotationTypeName = "All in";
            }
            
            // The unit ID and name are set before the quantity is parsed. If the rewritten text
            // fails to parse, the empty catch keeps them with the quantity left at its default.
            try
            {
                Detail.GoodsUnitID = UnitSelected.ClassDetailCode;
                Detail.GoodsUnitName = UnitSelected.ClassDetailValue;
                // Normalizes the decimal separator for the app language before decimal.Parse,
                // which reads the current culture. With "en", "2,5" becomes "2.5"; with "vi",
                // "2.5" becomes "2,5"; other languages keep the text as typed.
                if (App.Language == "en")
                {
                    QuantityOfGoodsUnit = QuantityOfGoodsUnit.Replace(",", ".");
                }
                else if(App.Language == "vi")
                {
                    QuantityOfGoodsUnit = QuantityOfGoodsUnit.Replace(".", ",");
                }
                Detail.QuantityOfGoodsUnit = decimal.Parse(QuantityOfGoodsUnit);

            }
            catch { }

            try
            {
                // The extra units are optional. Each one is filled in only when it has a unit and
                // a non-zero quantity; the check above has refused a bad number, so only an empty
                // quantity skips that unit.
                if (Unit1Selected != null && QuantityOfGoodsUnit1 != null && decimal.Parse(QuantityOfGoodsUnit1) != decimal.Zero)
                {
                    Detail.GoodsUnitID1 = Unit1Selected.ClassDetailCode;
                    Detail.GoodsUnitName1 = Unit1Selected.ClassDetailValue;
                    if (App.Language == "en")
                    {
                        QuantityOfGoodsUnit1 = QuantityOfGoodsUnit1.Replace(",", ".");
                    }
                    else if (App.Language == "vi")
                    {
                        QuantityOfGoodsUnit1 = QuantityOfGoodsUnit1.Replace(".", ",");
                    }
                    // This text is parsed twice: the condition above reads the raw text, while
                    // this call reads it after the separator rewrite.
                    Detail.QuantityOfGoodsUnit1 = decimal.Parse(QuantityOfGoodsUnit1);
                }
            }
            catch { }

            try
            {
                // Follows the same steps as unit 1. Each extra unit has its own try block, so a
                // failure in one does not skip the others.
                if (Unit2Selected != null && QuantityOfGoodsUnit2 != null && decimal.Parse(QuantityOfGoodsUnit2) != decimal.Zero)
                {
                    Detail.GoodsUnitID2 = Unit2Selected.ClassDetailCode;
                    Detail.GoodsUnitName2 = Unit2Selected.ClassDetailValue;
                    if (App.Language == "en")
                    {
                        QuantityOfGoodsUnit2 = QuantityOfGoodsUnit2.Replace(",", ".");
                    }
                    else if (App.Language == "vi")
                    {
                        QuantityOfGoodsUnit2 = QuantityOfGoodsUnit2.Replace(".", ",");
                    }
                    Detail.QuantityOfGoodsUnit2 = decimal.Parse(QuantityOfGoodsUnit2);
                }
            }
            catch { }

            try
            {
                if (Unit3Selected != null && QuantityOfGoodsUnit3 != null && decimal.Parse(QuantityOfGoodsUnit3) != decimal.Zero)
                {
                    Detail.GoodsUnitID3 = Unit3Selected.ClassDetailCode;
                    Detail.GoodsUnitName3 = Unit3Selected.ClassDetailValue;
                    if (App.Language == "en")
                    {
                        QuantityOfGoodsUnit3 = QuantityOfGoodsUnit3.Replace(",", ".");
                    }
                    else if (App.Language == "vi")
                    {
                        QuantityOfGoodsUnit3 = QuantityOfGoodsUnit3.Replace(".", ",");
                    }
                    Detail.QuantityOfGoodsUnit3 = decimal.Parse(QuantityOfGoodsUnit3);
                }
            }
            catch { }

            Detail.ExpectedDepartureDate = ExpectedDepartureDate;
            // Combines the date part and the time part; a date at midnight plus a 15:00 time gives
            // that date at 15:00.
            Detail.ExpectedDepartureDate = Detail.ExpectedDepartureDate.Add(ExpectedDepartureTime);

            Detail.ExpectedArrivalDate = ExpectedArrivalDate;
            Detail.ExpectedArrivalDate = Detail.ExpectedArrivalDate.Add(ExpectedArrivalTime);

            // Empty strings are not copied, so Detail keeps whatever these fields held when it was
            // created; null passes the check and is copied as is.
            if (PO != "")
            {
                Detail.PO = PO;
            }
            if (LOT != "")
            {
                Detail.LOT = LOT;
            }
            if (RemarksRequester != "")
            {
                Detail.RemarksRequester = RemarksRequester;
            }

            Detail.CreateUserID = App.userID;

            // NewRequestViewModel subscribes to "RequestGoodsDetail" with this type as the sender
            // and appends the detail to its list. Send invokes subscribers synchronously, so the
            // line is in that list before this page pops.
            MessagingCenter.Send(this, "RequestGoodsDetail", Detail);
            MessagingCenter.Unsubscribe<RequestGoodsDetail>(this, "RequestGoodsDetail");
            // Not awaited, so Add returns as soon as the pop starts.
            _navigation.PopAsync();
        }

        public Command CancelCommand { get; }
        private void Cancel()
        {
            // Pops without sending anything, so the opening page's list is unchanged.
            _navigation.PopAsync();
        }

        public Command GetLocationCommand { get; }
        private async Task GetLocation()
        {
            // The result string doubles as a done flag: the loop below waits until the completion
            // handler stores a result, or null when the call failed.
            resultLocation = string.Empty;
            // One handler at a time; it removes itself when the result arrives.
            App.clientService.GettblLocationCompleted -= ClientGetLocationList_GettblLocationCompleted;
            App.clientService.GettblLocationCompleted += ClientGetLocationList_GettblLocationCompleted;
            // The reply arrives in ClientGetLocationList_GettblLocationCompleted, which writes
            // resultLocation.
            App.clientService.GettblLocationAsync(0, 0, 1000);
            // If the service call fails, the handler shows an alert and sets the result to null,
            // which ends this loop and fails the parse below.
            while (resultLocation == string.Empty)
            {
                await Task.Delay(200);
            }
            try
            {
                // The list is cleared only after the JSON parses, so a failed call keeps the
                // locations already shown. Rows with an empty LocationName are left out.
                TableLocation table = JsonConvert.DeserializeObject<TableLocation>(resultLocation);
                ListLocation.Clear();
                foreach (Location location in table.Table1)
                {
                    if (location.LocationName != "")
                    {
                        ListLocation.Add(location);
                    }
                }
            }
            catch { }
        }
        public Command GetUnitGoodsCommand { get; }
        /// <summary>
        /// Uses the same wait-on-result protocol as GetLocation, with resultUnit and the
        /// class-detail service call.
        /// </summary>
        private async Task GetUnitGoods()
        {
            resultUnit = string.Empty;
            App.clientService.GettblClassDetailCompleted -= ClientGetUnitGoodsList_GettblClassDetailCompleted;
            App.clientService.GettblClassDetailCompleted += ClientGetUnitGoodsList_GettblClassDetailCompleted;
                App.clientService.GettblClassDetailAsync(9);
            while (resultUnit == string.Empty)
            {
                await Task.Delay(200);
            }
            try
            {
                TableUnitGoods table = JsonConvert.DeserializeObject<TableUnitGoods>(resultUnit);
                // Only the first row's value is checked: if it is empty, no rows are added at all.
                // An empty Table1 throws on the index, and the catch absorbs that, leaving the
                // list as it was.
                if (table.Table1[0].ClassDetailValue != "")
                {
                    foreach (UnitGoods unit in table.Table1)
                    {
                        ListUnitGoods.Add(unit);
                    }
                }
            }
            catch { }
        }

        public Command EmailPopupCommand { get; }
        private void EmailPopup()
        {
            // Shows EmailPopupPage through the Rg.Plugins.Popup navigation extension; the call is
            // not awaited.
            _navigation.PushPopupAsync(new View.EmailPopupPage());
        }

        /// <summary>
        /// Removes itself first so each subscription serves exactly one reply, then moves to the
        /// main thread, where the polling loop in GetLocation reads resultLocation.
        /// </summary>
        private void ClientGetLocationList_GettblLocationCompleted(object sender, GettblLocationCompletedEventArgs e)
        {
            App.clientService.GettblLocationCompleted -= ClientGetLocationList_GettblLocationCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string errorMessage = null;

                // Check for errors  
                if (e.Error != null)
                {
                    errorMessage = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    errorMessage = AppResources.Cancelled;
                }

                // Any error or cancellation shows the same connection alert, not errorMessage
                // itself. resultLocation becomes null only after the alert is closed, so
                // GetLocation keeps waiting while it is open.
                if (!String.IsNullOrEmpty(errorMessage))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                    resultLocation = null;
                }
                else
                {
                    try
                    {
                        resultLocation = e.Result;
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }

        /// <summary>
        /// Follows the same steps as the location handler, but writes resultUnit for GetUnitGoods.
        /// </summary>
        private void ClientGetUnitGoodsList_GettblClassDetailCompleted(object sender, GettblClassDetailCompletedEventArgs e)
        {
            App.clientService.GettblClassDetailCompleted -= ClientGetUnitGoodsList_GettblClassDetailCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string errorMessage = null;

                // Check for errors  
                if (e.Error != null)
                {
                    errorMessage = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    errorMessage = AppResources.Cancelled;
                }

                if (!String.IsNullOrEmpty(errorMessage))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                    resultUnit = null;
                }
                else
                {
                    try
                    {
                        resultUnit = e.Result;
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }
        #endregion
    }

}
