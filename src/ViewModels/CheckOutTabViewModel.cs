/*
 * Sends a vehicle check-out to the service for each checked row of a list, then reports the result
 * and asks the service to send a handover mail. A message from CheckInOutDetailViewModel supplies
 * the list and decides whether ConfirmCommand is enabled. Confirm asks the user, then shows a
 * loading page while PutCheckOutData runs. PutCheckOutData sends one async call per qualifying row
 * and waits until the shared completion handler has answered all of them. The fields
 * pendingCheckOuts and checkOutFailed pass state between the sender and the handler, and are reset
 * at the start of each run.
 */
using IxteVan.Model;
using IxteVan.View;
using System;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using IxteVan.RESX;
using System.Collections.ObjectModel;

namespace IxteVan.ViewModels
{
    public class CheckOutTabViewModel : INotifyPropertyChanged
    {
        INavigation _navigation;
        /// <summary>
        /// Holds the Remarks of checked rows that were not sent, joined by a newline and a space,
        /// and is reset at the start of each PutCheckOutData run.
        /// </summary>
        string errorCheckOutStatus = string.Empty;
        private ObservableCollection<CheckInOutDetail> listCheckOut = new ObservableCollection<CheckInOutDetail>();
        bool canCheckOut = true;
        // Check-out replies still awaited, and whether a sent row failed.
        int pendingCheckOuts;
        bool checkOutFailed;

        public CheckOutTabViewModel(INavigation navigation)
        {
            _navigation = navigation;
            // Can-execute reads CanCheckOut, and the CanCheckOut setter calls ChangeCanExecute so
            // a bound button refreshes its state.
            ConfirmCommand  = new Command(Confirm, () =>  CanCheckOut);
            // Each "ListCheckOut" message replaces the whole list with the one sent by
            // CheckInOutDetailViewModel.
            MessagingCenter.Subscribe<CheckInOutDetailViewModel, ObservableCollection<CheckInOutDetail>>(this, "ListCheckOut", (sender, arg) =>
            {
                MessagingCenter.Unsubscribe<ObservableCollection<CheckInOutDetail>>(this, "ListCheckOut");
                ListCheckOut = arg;
                // An empty list disables confirmation.
                if(ListCheckOut.Count != 0)
                {
                    try
                    {
                        CanCheckOut = true;
                        // Rows at status 5 or 6 are pre-ticked only when no row has status 2; if
                        // any row has status 2, every flag stays as it arrived.
                        if (!ListCheckOut.Any(item => item.ResponseGoodsStatusID == 2))
                        {
                            foreach (var item in ListCheckOut)
                            {
                                if (item.ResponseGoodsStatusID == 5 || item.ResponseGoodsStatusID == 6)
                                {
                                    item.CheckedInFlg = true;
                                }
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while marking rows disables confirmation.
                        CanCheckOut = false;
                    }
                }
                else
                {
                    CanCheckOut = false;
                }
                
            });
            
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public ObservableCollection<CheckInOutDetail> ListCheckOut
        {
            get { return listCheckOut; }
            set
            {
                listCheckOut = value;
                OnPropertyChanged("ListCheckOut");
            }
        }

        public bool CanCheckOut
        {
            get { return canCheckOut; }
            set
            {
                canCheckOut = value;
                OnPropertyChanged("CanCheckOut");
                ConfirmCommand.ChangeCanExecute();
            }
        }

        //Confirm 
        public Command ConfirmCommand { get; }
        private void Confirm()
        {
            // The loading modal stays up until PutCheckOutData returns, which happens only after
            // every sent row has had its reply counted.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var check = await Application.Current.MainPage.DisplayAlert(AppResources.Confirm, AppResources.AreYouSure, "Ok", AppResources.Cancel);
                if (check)
                {
                    await _navigation.PushModalAsync(new LoadingPage());
                    await PutCheckOutData();
                    await _navigation.PopModalAsync();
                    // checkOutFailed is set either by a quantity that doesn't parse or by the
                    // completion handler.
                    if (checkOutFailed)
                        await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmFail, AppResources.Uncompleted, "Ok");
                    else
                        await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmComplete, "", "Ok");
                }
            });
        }

        private async Task PutCheckOutData()
        {
            // Shared state is cleared so results from an earlier confirm don't carry over.
            errorCheckOutStatus = string.Empty;
            pendingCheckOuts = 0;
            checkOutFailed = false;
            string listResponse = "";
            foreach (var item in ListCheckOut)
            {
                // Unticked rows are skipped and add nothing to the error text.
                if (item.CheckedInFlg)
                {
                    // Rows at status 1, 2, 5 or 6 are not sent; their Remarks are collected into
                    // errorCheckOutStatus instead.
                    if (item.ResponseGoodsStatusID != 1 && item.ResponseGoodsStatusID != 2 && item.ResponseGoodsStatusID != 5 && item.ResponseGoodsStatusID != 6)
                    {
                        // An empty or null quantity defaults to the row's CheckinQtyOfGoodsUnit.
                        if (item.CheckQty == "" || item.CheckQty == null)
                        {
                            item.CheckQty = item.CheckinQtyOfGoodsUnit.ToString();
                        }

                        string note = "";
                        if (!string.IsNullOrEmpty(item.Note))
                        {
                            note = item.Note;
                        }
                        else
                        {
                            note = string.Empty;
                        }
                        // The decimal separator is rewritten for the app language, so "1,5"
                        // becomes "1.5" for en and "1.5" becomes "1,5" for vi; other languages
                        // keep the text unchanged.
                        if (App.Language == "en")
                        {
                            item.CheckQty = item.CheckQty.Replace(",", ".");
                        }
                        else if (App.Language == "vi")
                        {
                            item.CheckQty = item.CheckQty.Replace(".", ",");
                        }
                        // A quantity that doesn't parse fails the row, and it is not sent.
                        if (!decimal.TryParse(item.CheckQty, out decimal checkQty))
                        {
                            checkOutFailed = true;
                            continue;
                        }
                        // One handler serves every row's reply; it is removed once all have come.
                        // The row counts as checked out (status 5) when its reply says so.
                        App.clientService.AddtblTripRouteGoodsCheckOutCompleted -= ClientPutCheckOutData_AddtblTripRouteGoodsCheckOutCompleted;
                        App.clientService.AddtblTripRouteGoodsCheckOutCompleted += ClientPutCheckOutData_AddtblTripRouteGoodsCheckOutCompleted;
                        // The counter is raised before the call, so the handler's decrement always
                        // has a matching increment.
                        pendingCheckOuts++;
                        // The row itself is passed as user state; the handler casts it back to set
                        // that row's status.
                        App.clientService.AddtblTripRouteGoodsCheckOutAsync(item.TripRouteID, item.ResponseGoodsID, checkQty, item.CheckedInFlg, note, App.userID, item);

                        // The IDs of the sent rows build a comma list, so IDs 12 and then 15 give
                        // "12,15".
                        if (listResponse == "")
                        {
                            listResponse = item.ResponseGoodsID.ToString();
                        }
                        else
                        {
                            listResponse = listResponse + "," + item.ResponseGoodsID.ToString();
                        }

                        //Check và gửi mail bàn giao trả dụng cụ
                        App.clientService.SendmailToRecipientAsync(item.ResponseGoodsID.ToString(), item.TripRouteID, App.userID, App.fullName);
                    }
                    else if (errorCheckOutStatus == string.Empty)
                    {
                        // The first skipped row's Remarks starts the text; later ones are appended
                        // after "\n ".
                        errorCheckOutStatus = item.Remarks;
                    }
                    else
                    {
                        errorCheckOutStatus = errorCheckOutStatus + "\n " + item.Remarks;
                    }
                }

            }

            // These remarks are shown before waiting for the replies from the sent rows.
            if (errorCheckOutStatus != string.Empty)
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmFail, errorCheckOutStatus, "OK");
            }

            // The mail request waits until every check-out call has been answered.
            while (pendingCheckOuts > 0)
            {
                // The loop checks the counter every 200 ms and ends once the handler has run once
                // for each row that was sent.
                await Task.Delay(200);
            }
            // The handler is detached only after the last reply has come in.
            App.clientService.AddtblTripRouteGoodsCheckOutCompleted -= ClientPutCheckOutData_AddtblTripRouteGoodsCheckOutCompleted;
            // A final mail call covers all sent IDs together, using App.TripID rather than each
            // row's TripRouteID.
            App.clientService.SendmailToRecipientAsync(listResponse, App.TripID, App.userID, App.fullName);
        }

        private void ClientPutCheckOutData_AddtblTripRouteGoodsCheckOutCompleted(object sender, AddtblTripRouteGoodsCheckOutCompletedEventArgs e)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // The counter is lowered on every reply, whatever its outcome, so the wait loop
                // can finish.
                pendingCheckOuts--;
                string error = null;
                if (e.Error != null)
                {
                    error = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    error = AppResources.Cancelled;
                }
                // A transport error or a cancellation marks the run failed and shows the
                // CheckInternet alert, not the error text itself.
                if (!string.IsNullOrEmpty(error))
                {
                    checkOutFailed = true;
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                }
                // A Result of 0 from the service is a refused check-out for that row.
                else if (e.Result == 0)
                {
                    checkOutFailed = true;
                }
                else
                {
                    ((CheckInOutDetail)e.UserState).ResponseGoodsStatusID = 5;
                }
            });
        }
    }
}
