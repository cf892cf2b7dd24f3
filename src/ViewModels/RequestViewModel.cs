/*
 * Drives the current user's request list. It loads the first page of goods requests, loads further
 * pages on demand, colours each row by status and priority, and starts delete and edit actions.
 * One completion handler on the shared client service serves both loads. It tells them apart by
 * the Action value passed as the call's user state. Each load waits by polling a flag that the
 * handler clears: DoneThread for the first page and LoadMoreBusy for later pages. Messages named
 * "RefreshRequestPage" from the new and edit view models trigger a reload.
 */
using Newtonsoft.Json;
using IxteVan.Model;
using IxteVan.RESX;
using IxteVan.View;
using Prism.Commands;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    public class RequestViewModel : INotifyPropertyChanged
    {
        INavigation _navigation;

        /// <summary>
        /// Page size and offset for paging. The first load asks for rows 0 to 4; each LoadMore
        /// moves the offset by 5, giving offsets of 5, 10 and so on.
        /// </summary>
        int RecordPerPage = 5;
        int RecordRequestStart = 0;
        int Action;

        /// <summary>
        /// Each load has its own reply field, so a first-page reply and a load-more reply arriving
        /// together do not overwrite each other.
        /// </summary>
        string resultWCFLoadMore;
        string resultWCFListDetail;

        bool isBusy;
        /// <summary>
        /// Each flag serves both as a bindable state and as the signal that ends its load's polling
        /// loop.
        /// </summary>
        bool doneThread;
        bool loadMoreBusy;

        ObservableCollection<RequestGoodsDetailOfUser> listRequestGoodsDetail = new ObservableCollection<RequestGoodsDetailOfUser>();
        ObservableCollection<RequestGoodsDetailOfUser> listRequestGoodsLoadMore = new ObservableCollection<RequestGoodsDetailOfUser>();

        public RequestViewModel(INavigation navigation)
        {
            // Once neither the PIN screen flag nor CheckRequestPage() holds, polled once a second,
            // the app root is replaced with a MasterDetailPage whose detail is a HomePage.
            Device.BeginInvokeOnMainThread(async () => {
                do
                {
                    await Task.Delay(1000);
                }
                while (App.PINOpened || App.CheckRequestPage());

                Application.Current.MainPage = new MasterDetailPage()
                {
                    Detail = new NavigationPage(new HomePage())
                };
            });

            _navigation = navigation;

            ListRequestGoodsDetail.Clear();

            RefreshCommand = new Command(async () => await Refresh());
            NewRequestCommand = new Command(async () => await NewRequest());
            GetRequestGoodsDetailOfUserCommand = new Command(async () => await GetRequestGoodsDetailOfUser());

            // The first page is queued on the main thread rather than awaited, so the constructor
            // returns before any data arrives.
            Device.BeginInvokeOnMainThread(async () => await GetRequestGoodsDetailOfUser());

            DeleteDetailCommand = new DelegateCommand<RequestGoodsDetailOfUser>(DeleteDetailExecute);
            EditDetailCommand = new DelegateCommand<RequestGoodsDetailOfUser>(EditDetailExecute);

            LoadMoreCommand = new Command(async () => await LoadMore());

            // Only the argument "Refresh" reloads the list; any other string from either sender is
            // ignored.
            MessagingCenter.Subscribe<NewRequestViewModel, string>(this, "RefreshRequestPage", (sender, arg) =>
            {
                MessagingCenter.Unsubscribe<string>(this, "RefreshRequestPage");
                if (arg == "Refresh")
                {
                    RefreshCommand.Execute(null);
                }
            });

            MessagingCenter.Subscribe<EditRequestDetailViewModel, string>(this, "RefreshRequestPage", (sender, arg) =>
            {
                MessagingCenter.Unsubscribe<string>(this, "RefreshRequestPage");
                if (arg == "Refresh")
                {
                    RefreshCommand.Execute(null);
                }
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region Property
        void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public ObservableCollection<RequestGoodsDetailOfUser> ListRequestGoodsDetail
        {
            get { return listRequestGoodsDetail; }
            set
            {
                listRequestGoodsDetail = value;
                OnPropertyChanged(nameof(ListRequestGoodsDetail));
            }
        }

        public ObservableCollection<RequestGoodsDetailOfUser> ListRequestGoodsLoadMore
        {
            get { return listRequestGoodsDetail; }
            set
            {
                listRequestGoodsLoadMore = value;
                OnPropertyChanged(nameof(ListRequestGoodsLoadMore));
            }
        }

        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                isBusy = value;
                OnPropertyChanged(nameof(IsBusy));
            }
        }

        public bool DoneThread
        {
            get { return doneThread; }
            set
            {
                doneThread = value;
                OnPropertyChanged(nameof(DoneThread));
            }
        }

        public bool LoadMoreBusy
        {
            get { return loadMoreBusy; }
            set
            {
                loadMoreBusy = value;
                OnPropertyChanged(nameof(LoadMoreBusy));
            }
        }
        #endregion

        public Command RefreshCommand { get; }
        /// <summary>
        /// A refresh is a full first-page load, which also resets the paging offset to 0.
        /// </summary>
        async Task Refresh()
        {
            await GetRequestGoodsDetailOfUser();
        }

        public Command NewRequestCommand { get; }
        async Task NewRequest()
        {
            await _navigation.PushAsync(new NewRequestPage());
        }

        /// <summary>
        /// A result of 1 means the row was deleted. Every path that gets a reply reloads the first
        /// page, so the list matches the server even when the delete is refused.
        /// </summary>
        private void ClientDeleteRequestGoods_DeletetblRequestGoodsCompleted(object sender, DeletetblRequestGoodsCompletedEventArgs e)
        {
            App.clientService.DeletetblRequestGoodsCompleted -= ClientDeleteRequestGoods_DeletetblRequestGoodsCompleted;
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
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                }
                else
                {
                    try
                    {
                        if (e.Result == 1)
                        {
                            await Refresh();
                        }
                        else
                        {
                            // Xoa khong dc, load lai list
                            await Refresh();
                            await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.YouCantDeleteThisRequest, "Ok");
                        }
                    }
                    catch (Exception ex)
                    {
                        // Loi result
                        await Refresh();
                    }
                }
            });
        }

        public Command GetRequestGoodsDetailOfUserCommand { get; }
        async Task GetRequestGoodsDetailOfUser()
        {
            // IsBusy stays true for the whole load and is cleared at the end even when parsing
            // fails.
            IsBusy = true;
            DoneThread = false;
            // Action, handed to the call as its user state, tells the shared completion handler
            // which result field to fill and which wait flag to clear; 0 means first page.
            Action = 0;
            // Clearing the previous reply means an earlier result is never parsed again.
            resultWCFListDetail = string.Empty;

            // Resetting the offset here makes the next LoadMore ask for offset 5 again after a
            // reload.
            RecordRequestStart = 0;

            // One subscription per view model; the handler removes it once no load waits.
            App.clientService.GetRequestDetailGoodsListCompleted -= ClientGetRequestListGoodsDetail_GetRequestDetailGoodsListCompleted;
            App.clientService.GetRequestDetailGoodsListCompleted += ClientGetRequestListGoodsDetail_GetRequestDetailGoodsListCompleted;
            // The arguments are the logged-in user, the start offset 0, the page size, and Action,
            // which comes back to the handler as e.UserState.
            App.clientService.GetRequestDetailGoodsListAsync(App.userLogin, 0, RecordPerPage, Action);

            // Waits for the completion handler to set DoneThread, which it does on a network
            // error too.
            while (!DoneThread)
            {
                await Task.Delay(500);
            }

            try
            {
                TableRequestGoodsDetailOfUser mySerializedObject = JsonConvert.DeserializeObject<TableRequestGoodsDetailOfUser>(resultWCFListDetail);
                // Any reply empties the list, so one with no rows (a first row whose ID is 0, or
                // an empty table, which throws below) leaves it empty; a failed call leaves no
                // reply and the list unchanged.
                if (mySerializedObject != null)
                {
                    ListRequestGoodsDetail.Clear();
                }
                if (mySerializedObject.table1[0].RequestGoodsID != 0)
                {
                    foreach (RequestGoodsDetailOfUser request in mySerializedObject.table1)
                    {
                        // Status IDs 1 to 4 map to Blue, Violet, Orange and Green. Any other ID
                        // keeps the StatusColor that came in the reply.
                        switch (request.RequestGoodsStatusID)
                        {
                            case 1:
                                request.StatusColor = "Blue";
                                break;
                            case 2:
                                request.StatusColor = "Violet";
                                break;
                            case 3:
                                request.StatusColor = "Orange";
                                break;
                            case 4:
                                request.StatusColor = "Green";
                                break;
                        }

                        // Priority IDs 1 to 3 map to Green, Blue and Red. Other IDs keep the
                        // PriorityColor that came in the reply.
                        switch (request.PriorityID)
                        {
                            case 1:
                                request.PriorityColor = "Green";
                                break;
                            case 2:
                                request.PriorityColor = "Blue";
                                break;
                            case 3:
                                request.PriorityColor = "Red";
                                break;
                        }

                        ListRequestGoodsDetail.Add(request);
                    }
                }
            }
            catch (Exception ex)
            {
                
            }

            // Cleared after the try block, so it runs even when the reply is empty or throws.
            IsBusy = false;
        }

        public Command LoadMoreCommand { get; set; }
        async Task LoadMore()
        {
            // Set true here and cleared by the handler when the reply or an error arrives; the
            // loop below waits on it.
            LoadMoreBusy = true;
            // Worked example: after a first load, start is 0; the first LoadMore asks for 5 rows
            // from offset 5, and the second asks from offset 10.
            RecordRequestStart = RecordRequestStart + RecordPerPage;
            Action = 1;
            
            resultWCFLoadMore = string.Empty;

            App.clientService.GetRequestDetailGoodsListCompleted -= ClientGetRequestListGoodsDetail_GetRequestDetailGoodsListCompleted;
            App.clientService.GetRequestDetailGoodsListCompleted += ClientGetRequestListGoodsDetail_GetRequestDetailGoodsListCompleted;
            // Action 1 routes the reply into resultWCFLoadMore and makes the handler clear
            // LoadMoreBusy.
            App.clientService.GetRequestDetailGoodsListAsync(App.userLogin, RecordRequestStart, RecordPerPage, Action);

            while (LoadMoreBusy)
            {
                await Task.Delay(500);
            }

            try
            {
                TableRequestGoodsDetailOfUser mySerializedObject = JsonConvert.DeserializeObject<TableRequestGoodsDetailOfUser>(resultWCFLoadMore);
                // Unlike the first-page load, nothing is cleared here, so new rows go after the
                // ones already shown. An empty page, or one whose first row has ID 0, adds
                // nothing.
                if (mySerializedObject.table1[0].RequestGoodsID != 0)
                {
                    foreach (RequestGoodsDetailOfUser request in mySerializedObject.table1)
                    {
                        switch (request.RequestGoodsStatusID)
                        {
                            case 1:
                                request.StatusColor = "Blue";
                                break;
                            case 2:
                                request.StatusColor = "Violet";
                                break;
                            case 3:
                                request.StatusColor = "Orange";
                                break;
                            case 4:
                                request.StatusColor = "Green";
                                break;
                        }

                        switch (request.PriorityID)
                        {
                            case 1:
                                request.PriorityColor = "Green";
                                break;
                            case 2:
                                request.PriorityColor = "Blue";
                                break;
                            case 3:
                                request.PriorityColor = "Red";
                                break;
                        }

                        ListRequestGoodsDetail.Add(request);
                    }
                }
            }
            catch (Exception ex)
            {

            }

            // Reset even if parsing threw, so another LoadMore can start.
            LoadMoreBusy = false;
        }

        /// <summary>
        /// Sends one completion to the load that asked for it, by the Action handed over as the
        /// call's user state, and ends that load's wait on an error too.
        /// </summary>
        private void ClientGetRequestListGoodsDetail_GetRequestDetailGoodsListCompleted(object sender, GetRequestDetailGoodsListCompletedEventArgs e)
        {
            // The cast relies on every request to this service passing an int user state. Both
            // loads here pass 0 or 1.
            int action = (int)e.UserState;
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
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                    // On an error, only the wait flag of the load that asked is cleared; the other
                    // load keeps waiting.
                    if (action == 0)
                    {
                        DoneThread = true;
                    }
                    else
                    {
                        LoadMoreBusy = false;
                    }
                }
                else
                {
                    try
                    {
                        // An action other than 0 or 1 stores nothing and clears no flag.
                        if (action == 0)
                        {
                            resultWCFListDetail = e.Result;
                            DoneThread = true;
                        }
                        else if (action == 1)
                        {
                            resultWCFLoadMore = e.Result;
                            LoadMoreBusy = false;
                        }

                    }
                    catch (Exception)
                    {
                        DoneThread = true;
                        LoadMoreBusy = false;
                    }

                }
                // The subscription is dropped only when no load is still waiting. For example, if
                // the first page returns while a LoadMore is pending, the handler stays attached
                // for that second reply.
                if (DoneThread && !LoadMoreBusy)
                {
                    App.clientService.GetRequestDetailGoodsListCompleted -= ClientGetRequestListGoodsDetail_GetRequestDetailGoodsListCompleted;
                }
            });
        }

        public ICommand DeleteDetailCommand { get; set; }
        private void DeleteDetailExecute(RequestGoodsDetailOfUser obj)
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Only requests with status ID 1 or 2 can be deleted, and only after the user
                // confirms.
                if (obj.RequestGoodsStatusID <= 2)
                {
                    var answer = await Application.Current.MainPage.DisplayAlert(AppResources.Delete, AppResources.AreYouSure, "Ok", AppResources.Cancel);
                    if (answer)
                    {
                        // Goi wcf xoa
                        App.clientService.DeletetblRequestGoodsAsync(obj.RequestGoodsID);
                        // The handler removes itself on completion, and the remove-then-add pair
                        // keeps at most one subscription at a time.
                        App.clientService.DeletetblRequestGoodsCompleted -= ClientDeleteRequestGoods_DeletetblRequestGoodsCompleted;
                        App.clientService.DeletetblRequestGoodsCompleted += ClientDeleteRequestGoods_DeletetblRequestGoodsCompleted;
                    }
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.YouCantDeleteThisRequest, "Ok");
                }
            });
        }

        public ICommand EditDetailCommand { get; set; }
        private void EditDetailExecute(RequestGoodsDetailOfUser obj)
        {
            Device.BeginInvokeOnMainThread(async () =>
           {
               // The same status rule as delete applies. The edit page gets the item itself and
               // shows its RequestGoodsCode as title; its "Refresh" message reloads this list.
               if (obj.RequestGoodsStatusID <= 2)
               {
                   // Chuyen ID va page de sua
                   await _navigation.PushAsync(new EditRequestDetailPage(obj)
                   {
                       Title = obj.RequestGoodsCode
                   });
               }
               else
               {
                   await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.YouCantEditThisRequest, "Ok");
               }
           });
        }
    }
}
