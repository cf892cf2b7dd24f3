/*
 * Loads the process steps of the request whose ID is in App.RequestID and shows them in a bindable
 * list. The constructor subscribes the completion handler to the shared client service and starts
 * the asynchronous call. The handler unsubscribes itself, then works on the main thread. On an
 * error or cancellation it shows a connectivity alert; otherwise it deserializes the JSON reply
 * and appends each table1 row. A separate main-thread loop in the constructor polls once a second
 * while App.PINOpened or App.CheckRequestPage() holds.
 */
using Newtonsoft.Json;
using IxteVan.Model;
using IxteVan.RESX;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    class RequestDetailPopupViewModel : INotifyPropertyChanged
    {
        INavigation _navigation;

        ObservableCollection<RequestProcess> listRequestProcess = new ObservableCollection<RequestProcess>();

        public RequestDetailPopupViewModel(INavigation navigation)
        {
            // Awaiting the one-second delay, rather than blocking, keeps the UI thread free
            // between checks of the two App flags.
            Device.BeginInvokeOnMainThread(async () => {
                do
                {
                    await Task.Delay(1000);
                }
                while (App.PINOpened || App.CheckRequestPage());
            });

            _navigation = navigation;

            // One handler at a time; it removes itself when the call completes.
            App.clientService.GetRequestProcessCompleted -= ClientGetRequestProcess_GetRequestProcessCompleted;
            App.clientService.GetRequestProcessCompleted += ClientGetRequestProcess_GetRequestProcessCompleted;
            // App.RequestID is read once here, so it must be set before this view model is built;
            // a later change does not reload the list.
            App.clientService.GetRequestProcessAsync(App.RequestID);
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region Property
        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public ObservableCollection<RequestProcess> ListRequestProcess
        {
            get { return listRequestProcess; }
            // Replacing the whole collection raises PropertyChanged so bound views pick up the new
            // instance; adding to the existing one is seen through the collection's own change
            // events.
            set
            {
                listRequestProcess = value;
                OnPropertyChanged(nameof(ListRequestProcess));
            }
        }


        #endregion

        private void ClientGetRequestProcess_GetRequestProcessCompleted(object sender, GetRequestProcessCompletedEventArgs e)
        {
            // Removing the handler before anything else means a second completion from the shared
            // service does not reach this instance.
            App.clientService.GetRequestProcessCompleted -= ClientGetRequestProcess_GetRequestProcessCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string ketqua = null;
                if (e.Error != null)
                {
                    ketqua = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    ketqua = AppResources.Cancelled;
                }

                if (!string.IsNullOrEmpty(ketqua))
                {
                    // Whichever message ketqua holds, the alert shows the generic connectivity
                    // text; ketqua only chooses the branch.
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                }
                else
                {
                    try
                    {
                        // Rows are added to the existing collection one by one, and nothing clears
                        // it first. A reply that fails to parse leaves the list as it was.
                        foreach(RequestProcess detail  in JsonConvert.DeserializeObject<TableRequestProcess>(e.Result).table1)
                        {
                            ListRequestProcess.Add(detail);
                        }
                    }
                    catch(Exception)
                    {

                    }
                }
            });
        }
    }
}
