/*
 * Loads the detail rows of one forwarder request into a bindable list for a popup. The constructor
 * starts the service request right away. The completion handler parses the JSON reply, numbers the
 * rows from 1, and replaces the list in one assignment. Service errors are shown in an alert,
 * while parse errors leave the list as it was.
 */
using IxteVan.Model;
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using System.Runtime.CompilerServices;
using Rg.Plugins.Popup.Services;
using Newtonsoft.Json;
using IxteVan.RESX;

namespace IxteVan.ViewModels
{
    public class ConfirmationDetailPopupViewModel : INotifyPropertyChanged
    {
        INavigation _navigation;
        int _requestDHLID;
        private ObservableCollection<RequestDRAVARIODetail> listRequestDRAVARIODetail = new ObservableCollection<RequestDRAVARIODetail>();

        public ConfirmationDetailPopupViewModel(INavigation navigation, int requestDHLID)
        {
            _navigation = navigation;
            _requestDHLID = requestDHLID;
            // The request starts as soon as the popup's view model is built, so the list fills in
            // once the reply arrives.
            GetDetail();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public ObservableCollection<RequestDRAVARIODetail> ListRequestDRAVARIODetail
        {
            get { return listRequestDRAVARIODetail; }
            set
            {
                listRequestDRAVARIODetail = value;
                OnPropertyChanged("ListRequestDRAVARIODetail");
            }
        }

        private void GetDetail()
        {
            // Removing the handler before adding it keeps it attached exactly once.
            App.clientService.GettblRequestForwarderDetailCompleted -= ClientService_GettblRequestForwarderDetailCompleted;
            App.clientService.GettblRequestForwarderDetailCompleted += ClientService_GettblRequestForwarderDetailCompleted;
            App.clientService.GettblRequestForwarderDetailAsync(_requestDHLID);
        }

        private void ClientService_GettblRequestForwarderDetailCompleted(object sender, GettblRequestForwarderDetailCompletedEventArgs e)
        {
            // The handler detaches itself after its single reply.
            App.clientService.GettblRequestForwarderDetailCompleted -= ClientService_GettblRequestForwarderDetailCompleted;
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
                if (string.IsNullOrEmpty(error))
                {
                    try
                    {
                        var jsonRsult = JsonConvert.DeserializeObject<TableRequestDRAVARIODetail>(e.Result);
                        // A first row with DetailID 0 is treated as no detail and leaves the list
                        // unchanged; an empty table throws, and the exception is caught, so the
                        // list likewise stays as it was.
                        if (jsonRsult.table1[0].DetailID != 0)
                        {
                            // Rows are numbered in reply order, so three rows get stt 1, 2 and 3.
                            int stt = 0;
                            ObservableCollection<RequestDRAVARIODetail> listDetail = new ObservableCollection<RequestDRAVARIODetail>();
                            listDetail.Clear();
                            foreach (var item in jsonRsult.table1)
                            {
                                stt++;
                                item.stt = stt;
                                listDetail.Add(item);
                            }
                            // The whole collection is swapped in at once, so the view gets one
                            // property change instead of one per row.
                            ListRequestDRAVARIODetail = listDetail;

                        }
                    }
                    catch (Exception ex)
                    {

                    }
                }
                else
                {
                    // Transport errors and cancellations show their message and leave the list
                    // unchanged.
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, error, "OK");
                }
            });
        }
    }
}
