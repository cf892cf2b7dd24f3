/*
 * Backs a page that edits an existing goods request. The constructor copies the request's
 * quantities, remarks, PO, LOT, dates and priority into bindable properties, then starts two
 * service lookups. Their completion handlers fill the location and unit lists and select the
 * entries that match the request. Save validates the input, builds a RequestGoodsDetail and sends
 * it through the app-wide App.clientService. It then polls DoneThread until the update handler
 * sets it, shows an alert when Edited is false, pops the page and sends a refresh message. Every
 * service result handler unsubscribes itself and does its work on the main thread.
 */
using IxteVan.Model;
using IxteVan.RESX;
using IxteVan.View;
using Newtonsoft.Json;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    public class EditRequestDetailViewModel: INotifyPropertyChanged
    {
        /// <summary>
        /// Navigation of the hosting page; every close path (Save, Cancel and the constructor's
        /// wait loop) pops through it.
        /// </summary>
        INavigation _navigation;
        /// <summary>
        /// The request being edited: read by the constructor, by both list handlers to pick the
        /// matching location and units, and by Save for RequestGoodsID.
        /// </summary>
        RequestGoodsDetailOfUser _detail;

        /// <summary>
        /// DoneThread is the flag Save polls on and Edited carries the update result; in this class
        /// both are set only by the update handler.
        /// </summary>
        bool isBusy, doneThread, edited;

        /// <summary>
        /// Filled by the location handler by appending; nothing here clears it.
        /// </summary>
        ObservableCollection<Location> listLocation = new ObservableCollection<Location>();

        Location fromLocationSelected, toLocationSelected;

        /// <summary>
        /// For priorities 1 to 3 the constructor sets exactly one of normal, high and veryHigh
        /// true. Save reads them in that order, so the first true flag wins.
        /// </summary>
        bool quotationType, high, veryHigh;

        ObservableCollection<UnitGoods> listUnitGoods = new ObservableCollection<UnitGoods>();

        /// <summary>
        /// The four unit pickers: slot 0 is required on save, slots 1 to 3 are optional.
        /// </summary>
        UnitGoods unitSelected, unit1Selected, unit2Selected, unit3Selected;

        /// <summary>
        /// Quantities are kept as entered text so Save can check and reformat them before parsing;
        /// an extra slot left null means the request had no quantity there.
        /// </summary>
        string quantityOfGoodsUnit, quantityOfGoodsUnit1, quantityOfGoodsUnit2, quantityOfGoodsUnit3;

        /// <summary>
        /// Time of day, added to the matching date property when Save builds the detail.
        /// </summary>
        TimeSpan expectedDepartureTime, expectedArrivalTime;

        string pO, lOT, remarksRequester;

        /// <summary>
        /// Starts true so a request whose PriorityID is not 1, 2 or 3 still opens as Normal.
        /// </summary>
        bool normal = true;

        #region Constructor
        /// <summary>
        /// Wires the commands, starts the location and unit lookups and copies the request's fields
        /// into the properties; the list selections arrive later through the lookup handlers.
        /// </summary>
        public EditRequestDetailViewModel(INavigation navigation, RequestGoodsDetailOfUser obj)
        {
            // On the main thread, waits one second at a time while App.PINOpened is true or
            // App.CheckRequestPage() returns true, then pops this page. The first check comes only
            // after the first delay, so _navigation has been assigned by the lines below before it
            // is used.
            Device.BeginInvokeOnMainThread(async () =>
            {
                do
                {
                    await Task.Delay(1000);
                } while (App.PINOpened || App.CheckRequestPage());

                await _navigation.PopAsync();
            });

            _navigation = navigation;
            _detail = obj;

            //Command Save                               
            SaveCommand = new Command(async () => await Save());
            //Command Cancel
            CancelCommand = new Command( Cancel);
            //Command GetLocation
            GetLocationCommand = new Command(GetLocation);
            //Command GetUnitGoodsCommand
            GetUnitGoodsCommand = new Command(GetUnitGoods);
            
            //Command EmailPopup
            EmailPopupCommand = new Command(EmailPopup);

            // Both lookups are asynchronous and their handlers read _detail, so _detail must be
            // set before these calls.
            GetLocation();
            GetUnitGoods();

            // The main quantity is always copied, even when it is 0. The request's slots 2, 3 and
            // 4 feed this view's slots 1, 2 and 3, and a zero leaves the field null: a
            // QuantityOfGoodsUnit3 of 0 on the request leaves QuantityOfGoodsUnit2 empty.
            QuantityOfGoodsUnit = _detail.QuantityOfGoodsUnit.ToString();
            if (_detail.QuantityOfGoodsUnit2 != 0)
            {
                QuantityOfGoodsUnit1 = _detail.QuantityOfGoodsUnit2.ToString();
            }
            if (_detail.QuantityOfGoodsUnit3 != 0)
            {
                QuantityOfGoodsUnit2 = _detail.QuantityOfGoodsUnit3.ToString();
            }
            if (_detail.QuantityOfGoodsUnit4 != 0)
            {
                QuantityOfGoodsUnit3 = _detail.QuantityOfGoodsUnit4.ToString();
            }
            RemarksRequester = _detail.RemarksRequester;
            PO = _detail.PO;
            LOT = _detail.LOT;

            // The date properties get the full DateTime, time included, and the time properties
            // get its TimeOfDay; a 14:00 departure gives ExpectedDepartureTime 14:00:00.
            ExpectedDepartureDate = _detail.ExpectedDepartureDate;
            ExpectedDepartureTime = _detail.ExpectedDepartureDate.TimeOfDay;
            ExpectedArrivalDate = _detail.ExpectedArrivalDate;
            ExpectedArrivalTime = _detail.ExpectedArrivalDate.TimeOfDay;
            // PriorityID 1, 2 or 3 turns on exactly one flag; any other value leaves the field
            // defaults, Normal true and the other two false.
            if (_detail.PriorityID == 1)
            {
                Normal = true;
                High = false;
                VeryHigh = false;
            }
            else if (_detail.PriorityID == 2)
            {
                High = true;
                Normal = false;                
                VeryHigh = false;
            }
            else if (_detail.PriorityID == 3)
            {
                VeryHigh = true;
                Normal = false;
                High = false;
            }
        }
        #endregion

        #region Events
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName would supply the caller's name, but every setter here passes its name
        /// explicitly.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Properties        

        /// <summary>
        /// True from the update call until its handler reports; set and cleared only by Save.
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                isBusy = value;
                OnPropertyChanged("IsBusy");
            }
        }

        /// <summary>
        /// Cleared by Save just before the update call and set by the update handler on every
        /// outcome; Save's wait loop exits on it.
        /// </summary>
        public bool DoneThread
        {
            get { return doneThread; }
            set
            {
                doneThread = value;
                OnPropertyChanged("DoneThread");
            }
        }

        /// <summary>
        /// True only when the update returned 1. Save does not reset it before a new call.
        /// </summary>
        public bool Edited
        {
            get { return edited; }
            set
            {
                edited = value;
                OnPropertyChanged("Edited");
            }
        }

        
        /// <summary>
        /// The setter replaces the collection and notifies, but the handler adds to the existing
        /// one, which raises the collection's own change events.
        /// </summary>
        public ObservableCollection<Location> ListLocation
        {
            get { return listLocation; }
            set
            {
                listLocation = value;
                OnPropertyChanged("ListLocation");
            }
        }
        
        public ObservableCollection<UnitGoods> ListUnitGoods
        {
            get { return listUnitGoods; }
            set
            {
                listUnitGoods = value;
                OnPropertyChanged("ListUnitGoods");
            }
        }
        
        /// <summary>
        /// Set by the location handler to the request's current origin. Save requires it to be
        /// non-null and different from ToLocationSelected by LocationID.
        /// </summary>
        public Location FromLocationSelected
        {
            get { return fromLocationSelected; }
            set
            {
                fromLocationSelected = value;
                OnPropertyChanged("FromLocationSelected");
            }
        }
        
        public Location ToLocationSelected
        {
            get { return toLocationSelected; }
            set
            {
                toLocationSelected = value;
                OnPropertyChanged("ToLocationSelected");
            }
        }
       
        /// <summary>
        /// Save derives the quotation type from the priority flags, not from this property.
        /// </summary>
        public bool QuotationType
        {
            get => quotationType;
            set
            {
                quotationType = value; OnPropertyChanged("QuotationType");
            }
        }

        /// <summary>
        /// The setters of the three priority flags do not keep them exclusive; only the constructor
        /// sets all three together.
        /// </summary>
        public bool Normal
        {
            get => normal;
            set
            {
                normal = value; OnPropertyChanged("Normal");
            }
        }
        public bool High
        {
            get => high;
            set
            {
                high = value; OnPropertyChanged("High");
            }
        }
        public bool VeryHigh
        {
            get => veryHigh;
            set
            {
                veryHigh = value; OnPropertyChanged("VeryHigh");
            }
        }

        /// <summary>
        /// Like the other unit and quantity setters, this raises no change notification; the unit
        /// handler sets UnitIndex alongside, which does.
        /// </summary>
        public UnitGoods UnitSelected
        {
            get { return unitSelected; }
            set
            {
                unitSelected = value; 
            }
        }

        public UnitGoods Unit1Selected
        {
            get { return unit1Selected; }
            set
            {
                unit1Selected = value;
            }
        }

        public UnitGoods Unit2Selected
        {
            get { return unit2Selected; }
            set
            {
                unit2Selected = value;
            }
        }

        public UnitGoods Unit3Selected
        {
            get { return unit3Selected; }
            set
            {
                unit3Selected = value;
            }
        }

        /// <summary>
        /// Holds the raw text; Save may rewrite it with swapped separators before parsing.
        /// </summary>
        public string QuantityOfGoodsUnit
        {
            get { return quantityOfGoodsUnit; }
            set
            {
                quantityOfGoodsUnit = value;
            }
        }        

        public string QuantityOfGoodsUnit1
        {
            get { return quantityOfGoodsUnit1; }
            set
            {
                quantityOfGoodsUnit1 = value;
            }
        }

        public string QuantityOfGoodsUnit2
        {
            get { return quantityOfGoodsUnit2; }
            set
            {
                quantityOfGoodsUnit2 = value;
            }
        }

        public string QuantityOfGoodsUnit3
        {
            get { return quantityOfGoodsUnit3; }
            set
            {
                quantityOfGoodsUnit3 = value;
            }
        }

        /// <summary>
        /// Starts at today at midnight until the constructor copies in the request's date.
        /// </summary>
        DateTime expectedDepartureDate = DateTime.Today;
        public DateTime ExpectedDepartureDate
        {
            get => expectedDepartureDate;
            set
            {
                expectedDepartureDate = value;
                OnPropertyChanged("ExpectedDepartureDate");
            }
        }

        public TimeSpan ExpectedDepartureTime
        {
            get => expectedDepartureTime;
            set
            {
                expectedDepartureTime = value;
                OnPropertyChanged("ExpectedDepartureTime");
            }
        }        

        DateTime expectedArrivalDate = DateTime.Today;
        public DateTime ExpectedArrivalDate
        {
            get => expectedArrivalDate;
            set
            {
                expectedArrivalDate = value;
                OnPropertyChanged("ExpectedArrivalDate");
            }
        }

        public TimeSpan ExpectedArrivalTime
        {
            get => expectedArrivalTime;
            set
            {
                expectedArrivalTime = value;
                OnPropertyChanged("ExpectedArrivalTime");
            }
        }

        public string PO
        {
            get { return pO; }
            set
            {
                pO = value;
                OnPropertyChanged("PO");
            }
        }

        public string LOT
        {
            get { return lOT; }
            set
            {
                lOT = value;
                OnPropertyChanged("LOT");
            }
        }

        public string RemarksRequester
        {
            get { return remarksRequester; }
            set
            {
                remarksRequester = value;
                OnPropertyChanged("RemarksRequester");
            }
        }       

        /// <summary>
        /// -1 means nothing chosen; the location handler sets it to the position of
        /// FromLocationSelected in ListLocation.
        /// </summary>
        int fromLocationIndex = -1;
        public int FromLocationIndex
        {
            get => fromLocationIndex;
            set
            {
                fromLocationIndex = value;
                OnPropertyChanged("FromLocationIndex");
            }
        }

        int toLocationIndex = -1;
        public int ToLocationIndex
        {
            get => toLocationIndex;
            set
            {
                toLocationIndex = value;
                OnPropertyChanged("ToLocationIndex");
            }
        }

        /// <summary>
        /// Same -1 default; the unit handler sets it from IndexOf, which also returns -1 when a
        /// slot's selection is null.
        /// </summary>
        int unitIndex = -1;
        public int UnitIndex
        {
            get => unitIndex;
            set
            {
                unitIndex = value;
                OnPropertyChanged("UnitIndex");
            }
        }

        int unit1Index = -1;
        public int Unit1Index
        {
            get => unit1Index;
            set
            {
                unit1Index = value;
                OnPropertyChanged("Unit1Index");
            }
        }

        int unit2Index = -1;
        public int Unit2Index
        {
            get => unit2Index;
            set
            {
                unit2Index = value;
                OnPropertyChanged("Unit2Index");
            }
        }

        int unit3Index = -1;
        public int Unit3Index
        {
            get => unit3Index;
            set
            {
                unit3Index = value;
                OnPropertyChanged("Unit3Index");
            }
        }
        #endregion

        #region Interactions        

        /// <summary>
        /// Rebuilt from scratch at the start of every Save and then sent as the update.
        /// </summary>
        RequestGoodsDetail detail;
        public RequestGoodsDetail Detail
        {
            get { return detail; }
            set {
                detail = value;
                OnPropertyChanged("Detail");
            }
        }

        public Command SaveCommand { get; }
        /// <summary>
        /// Runs four checks in order, each ending in an alert and a return. On success it fills
        /// Detail, calls UpdateRequestGoodsAsync and waits for the handler before closing the page.
        /// </summary>
        async Task Save()
        {
            // A fresh object each time, so any field not set below keeps whatever a new
            // RequestGoodsDetail holds.
            Detail = new RequestGoodsDetail();

            // From and to must both be chosen and must differ. Each failed check shows an alert
            // and returns before any service call. A quantity that doesn't parse, in the main
            // slot or in an extra slot with a unit, fails the unit and quantity check.
            if (FromLocationSelected == null || ToLocationSelected == null || FromLocationSelected.LocationID == ToLocationSelected.LocationID)
            {
                // The alert is queued to the main thread and not awaited, so the return happens at
                // once.
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.WrongFromLocationOrToLocation, "Ok");
                });
                return;
            }
            else if (UnitSelected == null || QuantityOfGoodsUnit == null || QuantityOfGoodsUnit == "" || !decimal.TryParse(QuantityOfGoodsUnit, out decimal quantity) || quantity == decimal.Zero
                || Unit1Selected != null && !string.IsNullOrEmpty(QuantityOfGoodsUnit1) && !decimal.TryParse(QuantityOfGoodsUnit1, out _)
                || Unit2Selected != null && !string.IsNullOrEmpty(QuantityOfGoodsUnit2) && !decimal.TryParse(QuantityOfGoodsUnit2, out _)
                || Unit3Selected != null && !string.IsNullOrEmpty(QuantityOfGoodsUnit3) && !decimal.TryParse(QuantityOfGoodsUnit3, out _))
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.ChooseUnitOrChangeQty, "Ok");
                });
                return;
            }
            else if (RemarksRequester == "" || RemarksRequester == null)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.RemarkMustNotNull, "Ok");
                });
                return;
            }
            else if (Normal == false && High == false && VeryHigh == false)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.ChoosePriority, "Ok");
                });
                return;
            }
            else
            {
                // Past the checks, both locations are non-null and differ by LocationID; their IDs
                // and names are copied as the list entries hold them.
                Detail.FromLocationID = FromLocationSelected.LocationID;
                Detail.FromLocationName = FromLocationSelected.LocationName;
                Detail.ToLocationID = ToLocationSelected.LocationID;
                Detail.ToLocationName = ToLocationSelected.LocationName;
                
                // Flags are tested Normal, High, VeryHigh. Normal and High both map to quotation
                // type 1 and VeryHigh to 2; High, for example, gives PriorityID 2 and
                // QuotationTypeID 1.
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
                else if (VeryHigh == true)
                {
                    Detail.PriorityID = 3;
                    Detail.PriorityName = "Very High";
                    Detail.QuotationTypeID = 2;
                    Detail.QuotationTypeName = "All in";
                }

                try
                {
                    // Any exception in this block is swallowed, leaving the main unit and quantity
                    // on Detail as the fresh object had them.
                    Detail.GoodsUnitID = UnitSelected.ClassDetailCode;
                    Detail.GoodsUnitName = UnitSelected.ClassDetailValue;
                    // The swap depends on App.Language. For "en", "2,5" becomes "2.5"; for "vi",
                    // "2.5" becomes "2,5"; any other language leaves the text as it is.
                    // decimal.Parse then reads it with the current culture, and the rewritten text
                    // stays in the property.
                    if (App.Language == "en")
                    {
                        QuantityOfGoodsUnit = QuantityOfGoodsUnit.Replace(",", ".");
                    }
                    else if (App.Language == "vi")
                    {
                        QuantityOfGoodsUnit = QuantityOfGoodsUnit.Replace(".", ",");
                    }
                    Detail.QuantityOfGoodsUnit = decimal.Parse(QuantityOfGoodsUnit);
                }
                catch { }

                try
                {
                    // An extra slot is sent only when a unit is selected and the quantity parses
                    // to a non-zero value. Here the quantity is parsed before the separator swap;
                    // the check above has refused one that doesn't parse, so only an empty
                    // quantity skips the slot here.
                    if (Unit1Selected != null && QuantityOfGoodsUnit1 != null && decimal.Parse(QuantityOfGoodsUnit1) != decimal.Zero)
                    {
                        // Extra unit 1 goes into Detail's slot 1, which the constructor loaded
                        // from the request's slot 2.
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
                        Detail.QuantityOfGoodsUnit1 = decimal.Parse(QuantityOfGoodsUnit1);
                    }
                }
                catch { }

                try
                {
                    // Same steps for the second extra unit; an exception here only skips this
                    // slot.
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
                    // The third extra unit is passed to the service after the user ID, not next to
                    // the other extra units.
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

                // Each instant is the date property plus the time property: a date at midnight
                // plus 14:30 gives 14:30 on that day.
                Detail.ExpectedDepartureDate = ExpectedDepartureDate;
                Detail.ExpectedDepartureDate = Detail.ExpectedDepartureDate.Add(ExpectedDepartureTime);

                Detail.ExpectedArrivalDate = ExpectedArrivalDate;
                Detail.ExpectedArrivalDate = Detail.ExpectedArrivalDate.Add(ExpectedArrivalTime);

                // Empty text is not copied, so Detail keeps its default PO or LOT; null passes the
                // check and is copied.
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

                // Records App.userID on Detail; the service call below also passes App.userID
                // directly.
                Detail.CreateUserID = App.userID;
            }


            // Set only after every check passes, so a failed check never leaves IsBusy on.
            IsBusy = true;
            DoneThread = false;
            // One handler at a time; it removes itself when the result arrives.
            App.clientService.UpdateRequestGoodsCompleted -= ClientService_UpdateRequestGoodsCompleted;
            App.clientService.UpdateRequestGoodsCompleted += new EventHandler<UpdateRequestGoodsCompletedEventArgs>(ClientService_UpdateRequestGoodsCompleted);
            // Identifies the request by _detail.RequestGoodsID; all other values except the
            // literal arguments come from Detail, with PriorityID last.
            App.clientService.UpdateRequestGoodsAsync(_detail.RequestGoodsID, Detail.FromLocationID,
                Detail.ToLocationID, Detail.QuotationTypeID, Detail.GoodsUnitID, Detail.QuantityOfGoodsUnit,
                Detail.GoodsUnitID1, Detail.QuantityOfGoodsUnit1, Detail.GoodsUnitID2, Detail.QuantityOfGoodsUnit2,
                0, 0, Detail.ExpectedDepartureDate, Detail.ExpectedArrivalDate, Detail.PO, Detail.LOT, Detail.RemarksRequester,
                Detail.RemarksCoordinator, 1, App.userID, Detail.GoodsUnitID3, Detail.QuantityOfGoodsUnit3, Detail.PriorityID);


            // Polls every 200 ms until the handler sets DoneThread, on a result, an exception while
            // reading it, a network error or a cancel.
            while (DoneThread == false)
            {
                await Task.Delay(200);
            }
            // Cleared only after the handler has reported, whatever the outcome.
            IsBusy = false;

            // A result other than 1, or no result, means the edit was not applied; the page still
            // closes and the list still gets refreshed.
            if (Edited == false)
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.YouCantEditThisRequest, "OK");
            }
            
            // Pops whether or not the edit was applied, then sends the message with this view
            // model as sender and "Refresh" as its argument.
            await _navigation.PopAsync();
            MessagingCenter.Send(this, "RefreshRequestPage", "Refresh");
            MessagingCenter.Unsubscribe<string>(this, "RefreshRequestPage");
        }
        /// <summary>
        /// Sets DoneThread and Edited from the update result on the main thread, which is the
        /// thread Save polls from. On an error or cancel the check-internet alert is shown first.
        /// </summary>
        private void ClientService_UpdateRequestGoodsCompleted(object sender, UpdateRequestGoodsCompletedEventArgs e)
        {
            // Removes itself first, so the next Save again ends up with exactly one handler.
            App.clientService.UpdateRequestGoodsCompleted -= ClientService_UpdateRequestGoodsCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Error is tested before Cancelled, and either one gives a non-empty message.
                string message = null;

                if (e.Error != null)
                {
                    message = e.Error.Message;
                }

                else if (e.Cancelled)
                {
                    message = AppResources.Cancelled;
                }

                if (!String.IsNullOrEmpty(message))
                {
                    // The message text only chooses this branch; the alert shows
                    // AppResources.CheckInternet. It is awaited before DoneThread is set, so Save
                    // keeps polling until the user closes it.
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                    Edited = false;
                    DoneThread = true;
                }

                else
                {
                    try
                    {
                        // Only a result of 1 counts as applied; any other value sets Edited false.
                        if (e.Result == 1)
                        {
                            DoneThread = true;

                            Edited = true;
                        }

                        else
                        {
                            DoneThread = true;

                            Edited = false;
                        }
                    }
                    catch (Exception)
                    {
                        // If reading the result throws, only DoneThread is set and Edited keeps
                        // its earlier value.
                        DoneThread = true;
                    }
                }
            });
        }

        public Command CancelCommand { get; }
        /// <summary>
        /// Pops the page without awaiting; it calls no service and sends no refresh message.
        /// </summary>
        void Cancel()
        {
            _navigation.PopAsync();
        }

        public Command GetLocationCommand { get; }
        private void GetLocation()
        {
            // The clientService is shared app-wide; this view model keeps one handler, which
            // removes itself when the result arrives.
            App.clientService.GettblLocationCompleted -= ClientGetLocationList_GettblLocationCompleted;
            App.clientService.GettblLocationCompleted += new EventHandler<GettblLocationCompletedEventArgs>(ClientGetLocationList_GettblLocationCompleted);
            // The result arrives in ClientGetLocationList_GettblLocationCompleted, which appends
            // to ListLocation without clearing it, so each call adds the rows again.
            App.clientService.GettblLocationAsync(0, 0, 1000);
        }

        public Command GetUnitGoodsCommand { get; }
        private void GetUnitGoods()
        {
            App.clientService.GettblClassDetailCompleted -= ClientGetUnitGoodsList_GettblClassDetailCompleted;
            App.clientService.GettblClassDetailCompleted += new EventHandler<GettblClassDetailCompletedEventArgs>(ClientGetUnitGoodsList_GettblClassDetailCompleted);
            // The result arrives in ClientGetUnitGoodsList_GettblClassDetailCompleted, which
            // appends to ListUnitGoods in the same way.
            App.clientService.GettblClassDetailAsync(9);
        }
        
        public Command EmailPopupCommand { get; }
        private void EmailPopup()
        {
            // Pushes EmailPopupPage as a popup over this page; the call is not awaited.
            _navigation.PushPopupAsync(new EmailPopupPage());
        }
        #endregion

        #region Method
        /// <summary>
        /// On the main thread, parses the JSON result into TableLocation, appends its Table1 rows
        /// to ListLocation and selects the request's from and to locations by ID.
        /// </summary>
        private void ClientGetLocationList_GettblLocationCompleted(object sender, GettblLocationCompletedEventArgs e)
        {
            App.clientService.GettblLocationCompleted -= ClientGetLocationList_GettblLocationCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string message = null;

                if (e.Error != null)
                {
                    message = e.Error.Message;
                }

                else if (e.Cancelled)
                {
                    message = AppResources.Cancelled;
                }

                if (!String.IsNullOrEmpty(message))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                }
                else
                {
                    try
                    {
                        var items = JsonConvert.DeserializeObject<TableLocation>(e.Result);
                        // An empty Table1 makes [0] throw, and the catch below then leaves the
                        // list unchanged; a first row with an empty name also adds nothing.
                        if (items.Table1[0].LocationName != "")
                        {
                            foreach (var item in items.Table1)
                            {
                                ListLocation.Add(item);
                            }

                            // Single() throws unless exactly one entry has the ID. The catch
                            // swallows it, so a missing from location also leaves the to location
                            // and both indexes unset.
                            FromLocationSelected = ListLocation.Where(a => a.LocationID == _detail.FromLocationID).Single();
                            FromLocationIndex = ListLocation.IndexOf(FromLocationSelected);


                            ToLocationSelected = ListLocation.Where(a => a.LocationID == _detail.ToLocationID).Single();
                            ToLocationIndex = ListLocation.IndexOf(ToLocationSelected);
                        }
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }

        /// <summary>
        /// Same pattern for units: the JSON becomes TableUnitGoods, its rows are appended and each
        /// slot selects the unit matching the request.
        /// </summary>
        private void ClientGetUnitGoodsList_GettblClassDetailCompleted(object sender, GettblClassDetailCompletedEventArgs e)
        {
            App.clientService.GettblClassDetailCompleted -= ClientGetUnitGoodsList_GettblClassDetailCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string message = null;

                if (e.Error != null)
                {
                    message = e.Error.Message;
                }

                else if (e.Cancelled)
                {
                    message = AppResources.Cancelled;
                }

                if (!String.IsNullOrEmpty(message))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                }
                else
                {
                    try
                    {
                        var items = JsonConvert.DeserializeObject<TableUnitGoods>(e.Result);
                        // Same guard as for locations: an empty table or a blank first value adds
                        // nothing.
                        if (items.Table1[0].ClassDetailValue != "")
                        {
                            foreach (var item in items.Table1)
                            {
                                ListUnitGoods.Add(item);
                            }

                            // The primary unit uses Single(); an extra slot uses SingleOrDefault(),
                            // so an unused slot (ID 0, no unit) stays unset without leaving the
                            // slots after it unset too.
                            UnitSelected = ListUnitGoods.Where(a => a.ClassDetailCode == _detail.GoodsUnitID).Single();
                            // If the primary unit has no single match, Single() throws before this
                            // line, and the three extra slots are never set.
                            UnitIndex = ListUnitGoods.IndexOf(UnitSelected);

                            // For no match SingleOrDefault returns null and IndexOf(null) gives
                            // -1, so an unused slot ends with Unit1Index at -1; more than one
                            // match throws.
                            Unit1Selected = ListUnitGoods.Where(a => a.ClassDetailCode == _detail.GoodsUnitID2).SingleOrDefault();
                            Unit1Index = ListUnitGoods.IndexOf(Unit1Selected);

                            Unit2Selected = ListUnitGoods.Where(a => a.ClassDetailCode == _detail.GoodsUnitID3).SingleOrDefault();
                            Unit2Index = ListUnitGoods.IndexOf(Unit2Selected);

                            Unit3Selected = ListUnitGoods.Where(a => a.ClassDetailCode == _detail.GoodsUnitID4).SingleOrDefault();
                            Unit3Index = ListUnitGoods.IndexOf(Unit3Selected);
                        }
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
