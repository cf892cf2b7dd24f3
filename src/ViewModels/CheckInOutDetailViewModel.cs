/*
 * Loads the goods rows of one trip location from the web service and passes them on through
 * MessagingCenter as a check-in list and a check-out list. The constructor sets the title and
 * queues GetList on the main thread. GetList subscribes the completed handler, starts the call and
 * polls _resultList every 200 ms. The handler writes the reply text into _resultList, or null on
 * error or cancel; that field is the only state the two share and the signal that ends the wait. A
 * second queued loop pops this page once App.PINOpened and App.CheckCheckInOutPage() are both
 * false.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Newtonsoft.Json;
using IxteVan.Model;
using IxteVan.RESX;
using IxteVan.View;
using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    public class CheckInOutDetailViewModel : INotifyPropertyChanged
    {
        /// <summary>
        /// Trip, plate and location this page was opened for; its FromLocationID decides which list
        /// each row joins.
        /// </summary>
        TripInfoLocation _tripInfoLocation;
        private INavigation _navigation;

        /// <summary>
        /// Reply buffer shared with the completed handler: string.Empty means still waiting, null
        /// means the call failed, any other value is the JSON text.
        /// </summary>
        private string _resultList = string.Empty;

        private string _title;
        public string Title
        {
            get { return _title; }
            set
            {
                _title = value;
                OnPropertyChanged("Title");
            }
        }

        private ObservableCollection<CheckInOutDetail> _listCheckIn = new ObservableCollection<CheckInOutDetail>();
        /// <summary>
        /// Private, so the view does not bind to it; the collection reaches other view models only
        /// through the message sent at the end of GetList.
        /// </summary>
        private ObservableCollection<CheckInOutDetail> ListCheckIn
        {
            get { return _listCheckIn; }
            set
            {
                _listCheckIn = value;
                OnPropertyChanged("ListCheckIn");
            }
        }

        private ObservableCollection<CheckInOutDetail> _listCheckOut = new ObservableCollection<CheckInOutDetail>();
        private ObservableCollection<CheckInOutDetail> ListCheckOut
        {
            get { return _listCheckOut; }
            set
            {
                _listCheckOut = value;
                OnPropertyChanged("ListCheckOut");
            }
        }

        public CheckInOutDetailViewModel(TripInfoLocation tripInfoLocation, INavigation navigation)
        {
            // Waits one second at least once, and keeps waiting while App.PINOpened or
            // App.CheckCheckInOutPage() is true, then pops the current page.
            Device.BeginInvokeOnMainThread(async () => { do { await Task.Delay(1000); } while (App.PINOpened || App.CheckCheckInOutPage()); await _navigation.PopAsync(); });
            _tripInfoLocation = tripInfoLocation;
            _navigation = navigation;

            // For example, plate "51A-123" and location "Depot" give the title "51A-123/Depot".
            Title = _tripInfoLocation.LicensePlate + "/" + _tripInfoLocation.LocationName;
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetList();
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string name = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        /// <summary>
        /// Fires the service call, then waits for the completed handler to fill _resultList. If the
        /// call fails the handler sets it to null, which the parse below rejects.
        /// </summary>
        private async Task GetList()
        {
            _resultList = string.Empty;
            // One handler at a time; it removes itself when the response arrives.
            App.clientService.GetResponeGoodsbyTripIDCompleted -= ClientGetListCheckInOut_GetResponeGoodsbyTripIDCompleted;
            App.clientService.GetResponeGoodsbyTripIDCompleted += ClientGetListCheckInOut_GetResponeGoodsbyTripIDCompleted;
            App.clientService.GetResponeGoodsbyTripIDAsync(_tripInfoLocation.TripID, _tripInfoLocation.FromLocationID);
            // Ends only when the handler stores something other than string.Empty, null included.
            while (_resultList == string.Empty) { await Task.Delay(200); }
            try
            {
                TableCheckInOutDetail table = JsonConvert.DeserializeObject<TableCheckInOutDetail>(_resultList);
                // Rows are sorted only when the first row has a non-empty UserLogin; an empty
                // table throws at [0] and ends in the silent catch, so nothing is sent.
                if (table.table1[0].UserLogin != "")
                {
                    foreach (var item in table.table1)
                    {
                        // A row whose FromLocationID and ToLocationID both equal this location
                        // goes into both lists.
                        if (item.FromLocationID == _tripInfoLocation.FromLocationID)
                        {
                            ListCheckIn.Add(item);
                        }
                        if (item.ToLocationID == _tripInfoLocation.FromLocationID)
                        {
                            ListCheckOut.Add(item);
                        }

                    }

                    // Subscribers receive this collection itself, so they work on the same row
                    // objects held here.
                    MessagingCenter.Send(this, "ListCheckIn", ListCheckIn);
                    MessagingCenter.Unsubscribe<ObservableCollection<CheckInOutDetail>>(this, "ListCheckIn");
                    MessagingCenter.Send(this, "ListCheckOut", ListCheckOut);
                    MessagingCenter.Unsubscribe<ObservableCollection<CheckInOutDetail>>(this, "ListCheckOut");
                }
            }
            catch
            {
            }
        }

        private void ClientGetListCheckInOut_GetResponeGoodsbyTripIDCompleted(object sender, GetResponeGoodsbyTripIDCompletedEventArgs e)
        {
            // Removed first, so the next GetList leaves exactly one handler registered.
            App.clientService.GetResponeGoodsbyTripIDCompleted -= ClientGetListCheckInOut_GetResponeGoodsbyTripIDCompleted;

            Device.BeginInvokeOnMainThread(async () =>
            {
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

                // On error or cancel, a connection alert is shown and _resultList is set to null,
                // which ends GetList's wait.
                if (!string.IsNullOrEmpty(error))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                    _resultList = null;
                }
                else
                {
                    try
                    {
                        // Kept in a try because reading Result can throw; if it does, _resultList
                        // stays empty and GetList keeps waiting.
                        _resultList = e.Result;
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }
    }
}
