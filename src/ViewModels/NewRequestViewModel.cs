/*
 * Holds the goods lines for a new transport request and submits them as a single request. Lines
 * arrive from NewRequestDetailGoodsViewModel through the "RequestGoodsDetail" message and are
 * mirrored as JSON in App.listRequestTemp, which the constructor reads back so a new instance
 * starts with the stored lines. Confirm first creates the request command and waits on
 * DoneThreadRC. It then stamps that ID on every line and sends the lines one by one, waiting on
 * DoneThreadRG for each line and on DoneThread for the batch. Completion handlers remove
 * themselves and set those flags on the main thread.
 */
using IxteVan.Model;
using IxteVan.View;
using Newtonsoft.Json;
using Prism.Commands;
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using IxteVan.RESX;

namespace IxteVan.ViewModels
{
    public class NewRequestViewModel : INotifyPropertyChanged
    {
        #region
        private INavigation _navigation;

        /// <summary>
        /// The auto-pop loop is queued before _navigation is assigned, but it awaits at least one
        /// second before reading the field.
        /// </summary>
        public NewRequestViewModel(INavigation navigation)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                do
                {
                    await Task.Delay(1000);
                } while (App.PINOpened || App.CheckRequestPage());
                await _navigation.PopAsync();
            });
            _navigation = navigation;
            NewDetailGoodsCommand = new Command(NewDetailGoods);
            NewDetailPassengerCommand = new Command(NewDetailPassenger);
            ConfirmCommand = new Command(Confirm);
            CancelCommand = new Command(Cancel);
            DeleteDetailCommand = new DelegateCommand<RequestGoodsDetail>(DeleteDetailExecute);

            listRequestGoodsDetail = new ObservableCollection<RequestGoodsDetail>();
            // A non-empty App.listRequestTemp replaces the empty list created above, so lines
            // stored earlier are shown again.
            if (App.listRequestTemp != "")
            {
                ListRequestGoodsDetail = JsonConvert.DeserializeObject<ObservableCollection<RequestGoodsDetail>>(App.listRequestTemp);
            }

            // Each received detail is appended, then the stored JSON is rewritten from the whole
            // list so App.listRequestTemp matches what is shown.
            MessagingCenter.Subscribe<NewRequestDetailGoodsViewModel, RequestGoodsDetail>(this, "RequestGoodsDetail", (sender, arg) =>
            {
                MessagingCenter.Unsubscribe<RequestGoodsDetail>(this, "RequestGoodsDetail");
                ListRequestGoodsDetail.Add(arg);
                App.RemoveListRequestTemp();
                App.listRequestTemp = JsonConvert.SerializeObject(ListRequestGoodsDetail);
            });
        }

        #endregion

        #region Notify

        public event PropertyChangedEventHandler PropertyChanged;

        private void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = "") => PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        private ObservableCollection<RequestGoodsDetail> listRequestGoodsDetail;
        public ObservableCollection<RequestGoodsDetail> ListRequestGoodsDetail
        {
            get => listRequestGoodsDetail;
            set
            {
                listRequestGoodsDetail = value;
                OnPropertyChanged(nameof(ListRequestGoodsDetail));
            }
        }

        private bool isGetInNewRequest = true;
        public bool IsGetInNewRequest
        {
            get => isGetInNewRequest;
            set
            {
                isGetInNewRequest = value;
                OnPropertyChanged(nameof(IsGetInNewRequest));
            }
        }
        /// <summary>
        /// Only a changed value raises the notice. AddRequestCommand sends this value plus one, so
        /// index 0 is sent as 1.
        /// </summary>
        private int requestTypeSelected;
        public int RequestTypeSelected
        {
            set
            {
                if (requestTypeSelected != value)
                {
                    requestTypeSelected = value;
                    OnPropertyChanged();
                }
            }

            get
            {
                return requestTypeSelected;
            }
        }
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
        /// DoneThread ends Confirm's wait for the whole batch, DoneThreadRC its wait for the
        /// request command, and DoneThreadRG the wait in AddAllRequestGoods for a single line. Each
        /// is reset before its wait and set to true when its step ends, including on error.
        /// </summary>
        private bool doneThread;
        public bool DoneThread
        {
            get => doneThread;
            set
            {
                doneThread = value;
                OnPropertyChanged(nameof(DoneThread));
            }
        }
        private bool doneThreadRC;
        public bool DoneThreadRC
        {
            get => doneThreadRC;
            set
            {
                doneThreadRC = value;
                OnPropertyChanged(nameof(DoneThreadRC));
            }
        }
        private bool doneThreadRG;
        public bool DoneThreadRG
        {
            get => doneThreadRG;
            set
            {
                doneThreadRG = value;
                OnPropertyChanged(nameof(DoneThreadRG));
            }
        }

        /// <summary>
        /// A value of 0 means no command was created; Confirm checks for it once DoneThreadRC turns
        /// true.
        /// </summary>
        private int requestCommandID;
        public int RequestCommandID
        {
            set
            {
                requestCommandID = value;
                OnPropertyChanged();
            }

            get
            {
                return requestCommandID;
            }
        }
        // Set when a line could not be added.
        private bool requestGoodsFailed;
        /// <summary>
        /// Holds the result of the last line sent. It is 0 after a failed line, and only a non-zero
        /// value triggers the booking mail.
        /// </summary>
        private int requestGoodsID;
        public int RequestGoodsID
        {
            set
            {
                requestGoodsID = value;
                OnPropertyChanged();
            }

            get
            {
                return requestGoodsID;
            }
        }

        #endregion

        #region Method

        //Add new Request Command
        private void AddRequestCommand()
        {
            // Both are reset before the call, so a stale ID or done flag from an earlier attempt
            // cannot end Confirm's wait early or pass its zero check.
            DoneThreadRC = false;
            RequestCommandID = 0;
            // Unsubscribing first keeps at most one copy of the handler attached, even if Confirm
            // runs again.
            App.clientService.AddtblRequestCommandCompleted -= ClientNewRequest_AddtblRequestCommandCompleted;
            App.clientService.AddtblRequestCommandCompleted += ClientNewRequest_AddtblRequestCommandCompleted;
            App.clientService.AddtblRequestCommandAsync(RequestTypeSelected + 1, "Mobile", App.userID);
        }

        /// <summary>
        /// A failed call leaves RequestCommandID at 0, which stops Confirm before any line is sent.
        /// </summary>
        private void ClientNewRequest_AddtblRequestCommandCompleted(object sender, AddtblRequestCommandCompletedEventArgs e)
        {
            App.clientService.AddtblRequestCommandCompleted -= ClientNewRequest_AddtblRequestCommandCompleted;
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
                    DoneThreadRC = true;
                }
                else
                {
                    try
                    {
                        // e.Result is the new command's ID; if reading it throws, the ID is forced
                        // back to 0 so Confirm stops.
                        RequestCommandID = e.Result;
                        DoneThreadRC = true;
                    }
                    catch (Exception) { RequestCommandID = 0; DoneThreadRC = true; }
                }
            });
        }

        /// <summary>
        /// Stamps the command ID on every line, then starts the sending loop on the main thread
        /// without awaiting it. Confirm learns that the loop has ended only through DoneThread.
        /// </summary>
        private void AddRequestGoodsDetailProperty(int RCID)
        {
            foreach (var i in ListRequestGoodsDetail)
            {
                i.RequestCommandID = RCID;
            }
            Device.BeginInvokeOnMainThread(async () =>
            {
                await AddAllRequestGoods();
            });
        }
        private async Task AddAllRequestGoods()
        {
            // Cleared at the start of each batch, so the final alert reflects only this batch.
            requestGoodsFailed = false;
            foreach (RequestGoodsDetail requestGoods in ListRequestGoodsDetail)
            {
                // Pauses before each line, so a batch of 3 lines takes at least 600 ms even when
                // every reply is instant.
                await Task.Delay(200);
                DoneThreadRG = false;
                // One handler per line; it removes itself when the line's result arrives.
                App.clientService.AddtblRequestGoodsCompleted -= ClientAddRequestGoods_AddtblRequestGoodsCompleted;
                App.clientService.AddtblRequestGoodsCompleted += ClientAddRequestGoods_AddtblRequestGoodsCompleted;
                // Arguments are positional and must follow the service method's order. Unit 3 and
                // the priority come after the user ID, and the literal values are passed as they
                // stand.
                App.clientService.AddtblRequestGoodsAsync(requestGoods.RequestCommandID,
                    requestGoods.FromLocationID,
                    requestGoods.ToLocationID,
                    requestGoods.QuotationTypeID,
                    requestGoods.GoodsUnitID,
                    requestGoods.QuantityOfGoodsUnit,
                    requestGoods.GoodsUnitID1,
                    requestGoods.QuantityOfGoodsUnit1,
                    requestGoods.GoodsUnitID2,
                    requestGoods.QuantityOfGoodsUnit2,
                    0, 0, requestGoods.ExpectedDepartureDate, requestGoods.ExpectedArrivalDate,
                    requestGoods.PO, requestGoods.LOT, requestGoods.RemarksRequester, "", 1, requestGoods.CreateUserID,
                    requestGoods.GoodsUnitID3, requestGoods.QuantityOfGoodsUnit3, requestGoods.PriorityID
                    );
                // Lines are sent one at a time. The flag is also set to true on error, so a failed
                // line does not stall the loop; it leaves RequestGoodsID at 0 and gets no mail.
                while(DoneThreadRG == false)
                {
                    await Task.Delay(200);
                }

                //Send Mail Booking Alert
                if (RequestGoodsID != 0)
                {
                    // Fired without a completion handler here, so whether the mail was sent is not
                    // checked and the next line does not wait for it.
                    App.clientService.SentMailBookingAlertAsync(RequestGoodsID);
                }


                DoneThreadRG = false;
            }

            // Set after the last line even if some lines failed; requestGoodsFailed tells Confirm
            // which alert to show. With an empty list it is set at once.
            DoneThread = true;

        }
        private void ClientAddRequestGoods_AddtblRequestGoodsCompleted(object sender, AddtblRequestGoodsCompletedEventArgs e)
        {
            // Removes itself so that the handler attached for the next line is the only one
            // listening.
            App.clientService.AddtblRequestGoodsCompleted -= ClientAddRequestGoods_AddtblRequestGoodsCompleted;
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
                    // The flags are set before the alert is awaited, so AddAllRequestGoods can
                    // move on to the next line while the error is still on screen.
                    RequestGoodsID = 0;
                    requestGoodsFailed = true;
                    DoneThreadRG = true;
                    await Application.Current.MainPage.DisplayAlert(AppResources.Error, errorMessage, "OK", AppResources.Cancel);
                }
                else
                {
                    try
                    {
                        RequestGoodsID = e.Result;
                        DoneThreadRG = true;
                    }
                    catch (Exception) { RequestGoodsID = 0; requestGoodsFailed = true; DoneThreadRG = true; }
                }
            });
        }

        public Command ConfirmCommand { get; }
        /// <summary>
        /// An empty list only gets an alert. Otherwise the user must accept the dialog before
        /// anything is sent.
        /// </summary>
        private void Confirm()
        {
            if (ListRequestGoodsDetail.Count != 0)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (await Application.Current.MainPage.DisplayAlert(AppResources.Confirm, AppResources.AreYouSure, "Ok", AppResources.Cancel))
                    {
                        // Order matters: the command ID must exist before the lines are sent, so
                        // this waits on DoneThreadRC and then on DoneThread. If the command call
                        // fails, no line is sent and the page stays with its lines for another try.
                        DoneThread = false;
                        // The loading page stays up for the whole submission and is popped on both
                        // the failure path and the success path.
                        await _navigation.PushModalAsync(new LoadingPage());
                        AddRequestCommand();
                        while (!DoneThreadRC)
                        {
                            await Task.Delay(200);
                        }
                        if (RequestCommandID == 0)
                        {
                            await _navigation.PopModalAsync();
                            await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmFail, AppResources.Uncompleted, "Ok");
                            return;
                        }
                        AddRequestGoodsDetailProperty(RequestCommandID);
                        while (!DoneThread)
                        {
                            await Task.Delay(200);
                        }
                        await _navigation.PopModalAsync();

                        if (requestGoodsFailed)
                            await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmFail, AppResources.Uncompleted, "Ok");
                        else
                            await Application.Current.MainPage.DisplayAlert(AppResources.ConfirmComplete, "", "Ok");
                        // Pops this page first, then sends "RefreshRequestPage". It also drops
                        // this instance's detail subscription, so later details are not added to a
                        // list that is no longer shown.
                        await _navigation.PopAsync();
                        MessagingCenter.Send(this, "RefreshRequestPage", "Refresh");
                        MessagingCenter.Unsubscribe<string>(this, "RefreshRequestPage");
                        MessagingCenter.Unsubscribe<NewRequestDetailGoodsViewModel, RequestGoodsDetail>(this, "RequestGoodsDetail");
                    }
                    // The stored lines are cleared whether the user confirmed or cancelled the
                    // dialog, but kept when no request could be made.
                    App.RemoveListRequestTemp();
                });
            }
            else
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.HaveNoRequestDetail, "Ok");
                });
            }

        }

        public Command CancelCommand { get; }
        /// <summary>
        /// With lines present, the user must confirm, because confirming drops the subscription and
        /// clears the stored lines. With no lines, the page is popped at once and the store is left
        /// as it is.
        /// </summary>
        private void Cancel()
        {
            if (ListRequestGoodsDetail.Count != 0)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    if (await Application.Current.MainPage.DisplayAlert(AppResources.Cancel, AppResources.AreYouSure + "\n" + AppResources.AreYouSure1, "Ok", AppResources.Cancel))
                    {
                        MessagingCenter.Unsubscribe<NewRequestDetailGoodsViewModel, RequestGoodsDetail>(this, "RequestGoodsDetail");
                        App.RemoveListRequestTemp();
                        await _navigation.PopAsync();
                    }
                });
            }
            else
            {
                _navigation.PopAsync();
            }
        }
        public ICommand DeleteDetailCommand { get; set; }
        /// <summary>
        /// The JSON is written back only when lines remain; after the last line is deleted, the
        /// store is left as App.RemoveListRequestTemp leaves it.
        /// </summary>
        private void DeleteDetailExecute(RequestGoodsDetail obj)
        {
            ListRequestGoodsDetail.Remove(obj);
            App.RemoveListRequestTemp();
            if (ListRequestGoodsDetail.Count != 0)
            {
                App.listRequestTemp = JsonConvert.SerializeObject(ListRequestGoodsDetail);
            }
        }

        public Command NewDetailGoodsCommand { get; }
        private void NewDetailGoods()
        {
            // A detail added through NewRequestDetailGoodsViewModel.Add reaches this list through
            // the constructor's subscription rather than through a return value.
            _navigation.PushAsync(new NewRequestDetailGoodsPage());
        }

        public Command NewDetailPassengerCommand { get; }
        private void NewDetailPassenger()
        {
            // Passenger lines are not offered; this always shows the unavailable alert.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Error, AppResources.Unavaliable, "OK");
            });
        }
        #endregion
    }
}
