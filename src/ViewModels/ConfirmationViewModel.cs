/*
 * A view model that loads a list of RequestDRAVARIO requests from App.clientService and lets the
 * user approve, deny, inspect or expand them. Each service call follows the same pattern: the
 * completion handler is detached, reattached and then the async call is sent, and the handler
 * detaches itself and moves its work onto the main thread. GetRequestDRAVARIO does not return
 * until the load handler sets DoneThread, and only then does the constructor start the manager
 * check that sets Btn_ByPass. _oldRequest tracks the expanded row across taps and is reset
 * whenever the rows are reloaded or removed.
 */
using Newtonsoft.Json;
using IxteVan.Model;
using IxteVan.RESX;
using IxteVan.View;
using Rg.Plugins.Popup.Extensions;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    public class ConfirmationViewModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the caller's name when none is passed, but every setter here
        /// passes its property name explicitly.
        /// </summary>
        void OnPropertyChanged([CallerMemberName]string name = "") =>
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));

        /// <summary>
        /// Starts two main-thread tasks that run independently, then subscribes to the deny popup's
        /// refresh message.
        /// </summary>
        public ConfirmationViewModel(INavigation navigation)
        {
            // The do-while waits at least one second before it first checks, and it keeps polling
            // every second while App.PINOpened or App.CheckConfirmationPage() is true. After that,
            // it replaces the whole MainPage with a MasterDetailPage whose Detail is HomePage
            // inside a NavigationPage.
            Device.BeginInvokeOnMainThread(async () =>
            {
                do
                {
                    await Task.Delay(1000);
                }
                while (App.PINOpened || App.CheckConfirmationPage());

                Application.Current.MainPage = new MasterDetailPage
                {
                    Detail = new NavigationPage(new HomePage()),
                };
            });

            _navigation = navigation;
            ListRequestDRAVARIO.Clear();

            RefreshCommand = new Command(async () => await Refresh());
            GetRequestDRAVARIOCommand = new Command(async () => await GetRequestDRAVARIO());
            ByPassCommand = new Command(ByPass);

            // The manager check starts only after GetRequestDRAVARIO returns, which means after
            // the load handler has set DoneThread, so Btn_ByPass stays false until the list load
            // has finished.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetRequestDRAVARIO();
                IsRealManager();
            });

            MessagingCenter.Subscribe<ConfirmationDenyPopupViewModel, string>(this, "RefreshConfrimationPage", (sender, arg) =>
            {
                MessagingCenter.Unsubscribe<string>(this, "RefreshConfrimationPage");
                // Any argument other than "Refresh" is ignored after the handler runs.
                if (arg == "Refresh")
                {
                    ListRequestDRAVARIO.Clear();
                    RefreshCommand.Execute(null);
                }

            });
        }

        /// <summary>
        /// True from the start of GetRequestDRAVARIO until its wait on DoneThread ends.
        /// </summary>
        bool isBusy;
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
        /// A handshake flag: GetRequestDRAVARIO clears it and waits, and the load completion
        /// handler sets it on every branch.
        /// </summary>
        bool doneThread;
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
        /// The setter replaces the instance after a successful load, so Clear, Remove and Insert
        /// always go through the property to act on the current collection.
        /// </summary>
        ObservableCollection<RequestDRAVARIO> listRequestDRAVARIO = new ObservableCollection<RequestDRAVARIO>();

        public ObservableCollection<RequestDRAVARIO> ListRequestDRAVARIO
        {
            get { return listRequestDRAVARIO; }
            set
            {
                listRequestDRAVARIO = value;
                OnPropertyChanged("ListRequestDRAVARIO");
            }
        }

        /// <summary>
        /// Empty while rows are shown; set to AppResources.NothingToConfirm when there is nothing
        /// to list.
        /// </summary>
        private string lvHeader;
        public string LvHeader
        {
            get { return lvHeader; }
            set
            {
                lvHeader = value;
                OnPropertyChanged("LvHeader");
            }
        }
        
        /// <summary>
        /// Holds the load's error message or the Cancelled text. It is cleared at the start of each
        /// load and each approve or deny.
        /// </summary>
        string errorFromServer = string.Empty;
        public string ErrorFromServer
        {
            get
            {
                return errorFromServer;
            }
            set
            {
                errorFromServer = value;
                OnPropertyChanged("ErrorFromServer");
            }
        }

        /// <summary>
        /// Set only from the IsRealDRAVARIOManager result and stays false until that call succeeds.
        /// </summary>
        private bool btn_ByPass;

        public bool Btn_ByPass
        {
            get { return btn_ByPass; }
            set
            {
                btn_ByPass = value;
                OnPropertyChanged("Btn_ByPass");
            }
        }

        #region Refresh
        public Command RefreshCommand { get; }
        /// <summary>
        /// _oldRequest is cleared after the reload because the rows have been replaced, so the next
        /// tap expands a row instead of toggling a stale one.
        /// </summary>
        async Task Refresh()
        {
            ErrorFromServer = string.Empty;
            await GetRequestDRAVARIO();
            _oldRequest = null;
        }
        #endregion

        #region GetRequestDRAVARIO
        public Command GetRequestDRAVARIOCommand { get; }
        async Task GetRequestDRAVARIO()
        {
            ErrorFromServer = string.Empty;
            IsBusy = true;
            DoneThread = false;
            
            // One handler at a time; it removes itself when the completion arrives.
            App.clientService.GettblRequestForwarderCompleted -= ClientService_GettblRequestForwarderCompleted;
            App.clientService.GettblRequestForwarderCompleted += ClientService_GettblRequestForwarderCompleted;
            // The arguments 1, 0 and App.depID are passed as they stand; the result comes back in
            // ClientService_GettblRequestForwarderCompleted.
            App.clientService.GettblRequestForwarderAsync(1, 0, App.depID);

            // Waits in 500 ms steps until the completion handler sets DoneThread, which it does
            // after a parse, a "no data" first row, a service error and a cancellation.
            while (!DoneThread)
            {
                await Task.Delay(500);
            }

            IsBusy = false;
        }
        #endregion

        #region IsRealManager
        public Command IsRealManagerCommand { get; }
        /// <summary>
        /// A fire-and-forget call whose result arrives only through
        /// ClientService_IsRealDRAVARIOManagerCompleted.
        /// </summary>
        void IsRealManager()
        {
            App.clientService.IsRealDRAVARIOManagerCompleted -= ClientService_IsRealDRAVARIOManagerCompleted;
            App.clientService.IsRealDRAVARIOManagerCompleted += ClientService_IsRealDRAVARIOManagerCompleted;
            App.clientService.IsRealDRAVARIOManagerAsync(App.userID);
        }

        private void ClientService_IsRealDRAVARIOManagerCompleted(object sender, IsRealDRAVARIOManagerCompletedEventArgs e)
        {
            App.clientService.IsRealDRAVARIOManagerCompleted -= ClientService_IsRealDRAVARIOManagerCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string ex = string.Empty;

                if (e.Error != null)
                    ex = e.Error.Message;
                else if (e.Cancelled)
                    ex = AppResources.Cancelled;

                // On an error or cancellation, the alert shows the CheckInternet text instead of
                // ex, and Btn_ByPass keeps its value.
                if (!string.IsNullOrEmpty(ex))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                }
                else
                {
                    try
                    {
                        // If reading e.Result throws, the empty catch leaves Btn_ByPass unchanged.
                        Btn_ByPass = e.Result;
                    }
                    catch (Exception)
                    {
                    }
                }
            });
        }
        #endregion

        #region GettblRequestForwarderCompleted
        private void ClientService_GettblRequestForwarderCompleted(object sender, GettblRequestForwarderCompletedEventArgs e)
        {
            App.clientService.GettblRequestForwarderCompleted -= ClientService_GettblRequestForwarderCompleted;
            // The list is bound to the UI, so clearing, replacing and setting the header all run
            // on the main thread.
            Device.BeginInvokeOnMainThread(() =>
            {
                string ex = string.Empty;

                if (e.Error != null)
                    ex = e.Error.Message;
                else if (e.Cancelled)
                    ex = AppResources.Cancelled;

                if (string.IsNullOrEmpty(ex))
                {
                    try
                    {
                        // Clearing before the parse means a parse failure leaves the list empty,
                        // and the catch sets the NothingToConfirm header.
                        ListRequestDRAVARIO.Clear();
                        var content = JsonConvert.DeserializeObject<TableRequestDRAVARIO>(e.Result);
                        
                        // A first row with RequestID 0 is treated as "no data": the list stays
                        // cleared and the header shows NothingToConfirm. An empty or null table1
                        // throws instead, and the catch shows the same.
                        if (content.table1[0].RequestID != 0)
                        {
                            ObservableCollection<RequestDRAVARIO> listRequestDRAVARIO = new ObservableCollection<RequestDRAVARIO>();
                            listRequestDRAVARIO.Clear();
                            foreach (var item in content.table1)
                            {
                                // Every loaded row starts collapsed, with its products hidden
                                // until ShowOrHidePoducts expands it.
                                item.IsVisible = false;
                                // Only the date parts are compared. A shipment today at 14:30 is
                                // coloured OrangeRed, and one dated yesterday or tomorrow is
                                // Transparent.
                                if (item.ShipmentDate.Date == DateTime.Now.Date)
                                {
                                    item.ColorRequest = Color.OrangeRed;
                                }
                                else
                                {
                                    item.ColorRequest = Color.Transparent;
                                }
                                listRequestDRAVARIO.Add(item);
                            }

                            // Sorting is ascending by the full ShipmentDate, time included.
                            // Assigning a new collection raises ListRequestDRAVARIO for the bound list.
                            ListRequestDRAVARIO = new ObservableCollection<RequestDRAVARIO>(listRequestDRAVARIO.OrderBy(o => o.ShipmentDate));
                            LvHeader = string.Empty;
                            DoneThread = true;
                        }
                        else
                        {
                            LvHeader = AppResources.NothingToConfirm;
                            DoneThread = true;
                        }
                    }
                    catch (Exception)
                    {
                        LvHeader = AppResources.NothingToConfirm;
                        DoneThread = true;
                    }
                   
                }
                else
                {
                    // On a service error the existing rows and header are left as they were; only
                    // the message changes.
                    ErrorFromServer = ex;
                    DoneThread = true;
                }
            });
        }

        #endregion

        #region ApproveButton
        /// <summary>
        /// The getter builds a new Command on every read.
        /// </summary>
        public ICommand ApproveCommand
        {
            get
            {
                return new Command((e) =>
                {
                    // A parameter that is not a RequestDRAVARIO gives null here, and
                    // requestDRAVARIO.RequestID then throws.
                    var requestDRAVARIO = e as RequestDRAVARIO;

                    Device.BeginInvokeOnMainThread(async () =>
                    {
                        ErrorFromServer = string.Empty;

                        // Choosing Cancel leaves the list, the header and _oldRequest unchanged.
                        bool accept = await Application.Current.MainPage.DisplayAlert(AppResources.Approve, AppResources.AreYouSure, "Ok", AppResources.Cancel);
                        if (accept)
                        {
                            // The completion handler is attached before the approve request is
                            // sent and removes itself when it runs. The row is removed right away
                            // without waiting for the server. A failure only shows an alert and
                            // does not restore the row.
                            App.clientService.ApproveForwarderCompleted -= ClientService_ApproveForwarderCompleted;
                            App.clientService.ApproveForwarderCompleted += ClientService_ApproveForwarderCompleted;
                            App.clientService.ApproveForwarderAsync(requestDRAVARIO.RequestID, true, App.userID, string.Empty);

                            ListRequestDRAVARIO.Remove(requestDRAVARIO);
                            _oldRequest = null;

                            // The header switches to NothingToConfirm only once the last row has
                            // been approved away.
                            if (ListRequestDRAVARIO.Count() == 0)
                            {
                                LvHeader = AppResources.NothingToConfirm;
                            }
                        }

                    });
                });
            }
        }
        #endregion

        #region DenyButton
        /// <summary>
        /// Denying does not remove the row here. The popup gets the RequestID, and the list reloads
        /// when the popup's view model sends "Refresh" on "RefreshConfrimationPage". The push is
        /// not awaited.
        /// </summary>
        public ICommand DenyCommand
        {
            get
            {
                return new Command((e) =>
                {
                    ErrorFromServer = string.Empty;
                    var requestDRAVARIO = e as RequestDRAVARIO;
                    _navigation.PushPopupAsync(new ConfirmationDenyPopupPage(requestDRAVARIO.RequestID));
                });
            }
        }
        #endregion

        #region DetailButton
        /// <summary>
        /// Opens a details popup for the row's RequestID without changing the list; the push is not
        /// awaited.
        /// </summary>
        public ICommand DetailCommand
        {
            get
            {
                return new Command((e) => 
                {
                    var item = e as RequestDRAVARIO;
                    _navigation.PushPopupAsync(new ConfirmationDetailPopupPage(item.RequestID));
                });
            }
        }
        #endregion

        #region ApproveForwarderCompleted
        /// <summary>
        /// Only failures produce visible feedback. On success nothing else happens, because the row
        /// was already removed when the request was sent.
        /// </summary>
        private void ClientService_ApproveForwarderCompleted(object sender, ApproveForwarderCompletedEventArgs e)
        {
            App.clientService.ApproveForwarderCompleted -= ClientService_ApproveForwarderCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string ex = string.Empty;

                if (e.Error != null)
                    ex = e.Error.Message;
                else if (e.Cancelled)
                    ex = AppResources.Cancelled;

                if (!string.IsNullOrEmpty(ex))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, ex, "OK");
                }
            });
        }
        #endregion

        #region PageStuff
        /// <summary>
        /// The row expanded most recently, compared by reference, or null after a reload or an
        /// approve.
        /// </summary>
        private RequestDRAVARIO _oldRequest;
        private INavigation _navigation;

        /// <summary>
        /// Keeps at most one row expanded. Example: tap A and A opens; tap A again and A closes,
        /// with _oldRequest still A; tap B and A closes while B opens.
        /// </summary>
        public void ShowOrHidePoducts(RequestDRAVARIO requestDRAVARIO)
        {
            if (_oldRequest == requestDRAVARIO)
            {
                requestDRAVARIO.IsVisible = !requestDRAVARIO.IsVisible;
                UpdateProducts(requestDRAVARIO);
            }
            else
            {
                if (_oldRequest != null)
                {
                    _oldRequest.IsVisible = false;
                    UpdateProducts(_oldRequest);
                }

                requestDRAVARIO.IsVisible = true;
                UpdateProducts(requestDRAVARIO);
            }

            _oldRequest = requestDRAVARIO;
        }

        /// <summary>
        /// Removing the row and inserting it back at the same index raises collection changes, so
        /// the bound list redraws it with its new IsVisible value. The row must be in the list;
        /// otherwise IndexOf gives -1 and Insert(-1, …) throws.
        /// </summary>
        private void UpdateProducts(RequestDRAVARIO requestDRAVARIO)
        {
            var index = ListRequestDRAVARIO.IndexOf(requestDRAVARIO);
            ListRequestDRAVARIO.Remove(requestDRAVARIO);
            ListRequestDRAVARIO.Insert(index, requestDRAVARIO);
        }
        #endregion

        #region ByPass button

        public Command ByPassCommand { get; }

        /// <summary>
        /// Pushes ByPassPage onto the navigation stack without awaiting the push.
        /// </summary>
        private void ByPass()
        {
            _navigation.PushAsync(new ByPassPage());
        }

        #endregion
    }
}
