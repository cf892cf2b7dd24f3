/*
 * Sets up the delegation of the current user's approvals to another member of the department over
 * a date range. The constructor wires three commands and then, on the UI thread, loads the
 * department's users and the user's existing delegation record while a modal loading page is
 * shown. Every service call follows one pattern: detach and reattach a completed handler, then
 * start the async call; the handler detaches itself and does its work on the UI thread. During
 * loading, a shared string field is polled until the handler fills it. Btn_Start, Btn_Pause and
 * Btn_Abort form a small state machine that each command moves forward.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json;
using IxteVan.Model;
using IxteVan.View;
using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    public class ByPassViewModel : INotifyPropertyChanged
    {
        Xamarin.Forms.INavigation _navigation;
        public ByPassViewModel(Xamarin.Forms.INavigation navigation)
        {
            _navigation = navigation;
            StartCommand = new Command(Start);
            PauseCommand = new Command(Pause);
            AbortCommand = new Command(Abort);
            // Loading is started but not awaited; because both the polling loops and the handlers
            // run on the UI thread, the result fields are read and written from one thread.
            Device.BeginInvokeOnMainThread(async () =>
            {
                await GetUserAndInfo();
            });
        }
        #region PROPERTIES
        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        /// <summary>
        /// Both dates start at construction time, so StartDate &gt;= EndDate holds at first, and
        /// Start, Pause and Abort all show the WrongDate alert until EndDate is set later than
        /// StartDate.
        /// </summary>
        private DateTime startDate = DateTime.Now;
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; OnPropertyChanged(nameof(StartDate)); }
        }
        private DateTime endDate = DateTime.Now;
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; OnPropertyChanged(nameof(EndDate)); }
        }

        /// <summary>
        /// GetUserAndInfo swaps in a whole new sorted collection through the setter, so bindings
        /// are told of the change.
        /// </summary>
        ObservableCollection<User> listUserDep = new ObservableCollection<User>();
        public ObservableCollection<User> ListUserDep
        {
            get { return listUserDep; }
            set { listUserDep = value; OnPropertyChanged(nameof(ListUserDep)); }
        }
        private User userDepSelected;
        public User UserDepSelected
        {
            get { return userDepSelected; }
            set { userDepSelected = value; OnPropertyChanged(nameof(UserDepSelected)); }
        }
        /// <summary>
        /// Kept in step with UserDepSelected through IndexOf, which gives -1 when the selection is
        /// not in the list.
        /// </summary>
        private int userDepIndex;
        public int UserDepIndex
        {
            get { return userDepIndex; }
            set { userDepIndex = value; OnPropertyChanged(nameof(UserDepIndex)); }
        }

        /// <summary>
        /// Each flag enables one command's button; apart from the defaults, the flags are set only
        /// as a group in the loading code and in the three commands.
        /// </summary>
        private bool btn_Start;
        public bool Btn_Start
        {
            get { return btn_Start; }
            set { btn_Start = value; OnPropertyChanged(nameof(Btn_Start)); }
        }
        private bool btn_Pause;
        public bool Btn_Pause
        {
            get { return btn_Pause; }
            set { btn_Pause = value; OnPropertyChanged(nameof(Btn_Pause)); }
        }
        private bool btn_Abort;
        public bool Btn_Abort
        {
            get { return btn_Abort; }
            set { btn_Abort = value; OnPropertyChanged(nameof(Btn_Abort)); }
        }
        #endregion

        #region METHODS
        public Command GetUserAndInfoCommand { get; }
        private async Task GetUserAndInfo()
        {
            // This page is popped only at the end of this method, after both loads have finished.
            await _navigation.PushModalAsync(new LoadingPage());
            // Resetting to the empty sentinel makes the loop wait for this reply and not for an
            // earlier one.
            resultUser = string.Empty;
            // One handler at a time; it detaches itself when the reply arrives.
            App.clientService.GetAllUserDepartmentCompleted -= ClientService_GetAllUserDepartmentCompleted;
            App.clientService.GetAllUserDepartmentCompleted += ClientService_GetAllUserDepartmentCompleted;
            App.clientService.GetAllUserDepartmentAsync(App.depID);
            // The completed handler sets resultUser on the UI thread, and this loop checks every
            // 200 ms until that happens. When the call fails or is cancelled, the handler shows an
            // alert and sets it to null, which the parse below rejects.
            while (resultUser == string.Empty)
            {
                await Task.Delay(200);
            }
            try
            {
                // The reply is JSON, and its user rows are held in Table1.
                TableUser result = JsonConvert.DeserializeObject<TableUser>(resultUser);

                foreach (Model.User item in result.Table1)
                {
                    // Rows with UserID 0 are skipped, so the only 0 left in the list is the "None"
                    // entry inserted below, which the fallback in the second catch looks for.
                    if(item.UserID != 0)
                    {
                        ListUserDep.Add(item);
                    }
                }

                // Sorts by FullName; for example, rows "B", "A" become "A", "B".
                ListUserDep = new ObservableCollection<Model.User>(ListUserDep.OrderBy(u => u.FullName).ToList());
                // SingleOrDefault throws when the current user appears twice; the empty catch
                // below then leaves the list in whatever state it had reached.
                var _user = ListUserDep.Where(a => a.UserID == App.userID).SingleOrDefault();
                // The current user is taken out so they cannot be picked as their own delegate; if
                // they are absent, _user is null and nothing is removed.
                ListUserDep.Remove(_user);
                var none = new Model.User
                {
                    UserID = 0,
                    FullName = "None",
                };
                // Placed at index 0, "None" (UserID 0) is the first choice in the list.
                ListUserDep.Insert(0,none);
            }
            catch
            {

            }

            // The second call uses the same sentinel pattern as the first, this time for the
            // existing delegation record.
            resultApprovalRecord = string.Empty;
            App.clientService.GetAutoManagerApproveCompleted -= ClientService_GetAutoManagerApproveCompleted;
            App.clientService.GetAutoManagerApproveCompleted += ClientService_GetAutoManagerApproveCompleted;
            App.clientService.GetAutoManagerApproveAsync(App.userID);
            while (resultApprovalRecord == string.Empty)
            {
                await Task.Delay(200);
            }

            try
            {
                TableApprovalRecord listUser = JsonConvert.DeserializeObject<TableApprovalRecord>(resultApprovalRecord);
                // Only the first row is used. An empty table throws here and goes to the catch. If
                // the row belongs to someone else, nothing is set and all three flags keep their
                // previous values, false on first load.
                if(listUser.table1[0].UserID == App.userID)
                {
                    StartDate = listUser.table1[0].BeginApproval;
                    EndDate = listUser.table1[0].EndApproval;
                    // Single throws when the stored delegate is not in the list, for example when
                    // it was filtered out above, and the catch then falls back to "None".
                    UserDepSelected = ListUserDep.Where(a => a.UserID == listUser.table1[0].DelegacyUserID).Single();
                    UserDepIndex = ListUserDep.IndexOf(UserDepSelected);
                    // A "P" status gives the same button state that Pause leaves; any other status
                    // gives the state that Start leaves.
                    if(listUser.table1[0].ActiveStatus == "P")
                    {
                        Btn_Start = true;
                        Btn_Pause = false;
                        Btn_Abort = true;
                    }
                    else
                    {
                        Btn_Start = false;
                        Btn_Pause = true;
                        Btn_Abort = true;
                    }
                }
            }
            catch
            {
                // This falls back to the "None" entry, which is missing only when the user list
                // failed to load; Start then stays hidden, as there is no one to pick.
                UserDepSelected = ListUserDep.Where(a => a.UserID == 0).SingleOrDefault();
                UserDepIndex = ListUserDep.IndexOf(UserDepSelected);
                Btn_Start = UserDepSelected != null;
                Btn_Pause = false;
                Btn_Abort = false;
            }
            await _navigation.PopModalAsync();
        }
        /// <summary>
        /// Sentinel contract: empty means still waiting, null means the call failed, and anything
        /// else is the JSON reply.
        /// </summary>
        string resultUser = string.Empty;
        private void ClientService_GetAllUserDepartmentCompleted(object sender, IxteVan.GetAllUserDepartmentCompletedEventArgs e)
        {
            // Detaching first means each subscription handles exactly one reply.
            App.clientService.GetAllUserDepartmentCompleted -= ClientService_GetAllUserDepartmentCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string msg = null;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = RESX.AppResources.Cancelled;
                }
                if (!string.IsNullOrEmpty(msg))
                {
                    // msg only decides whether the alert appears; the alert always shows the
                    // generic CheckInternet text, not the error itself.
                    await Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.CheckInternet, "OK");
                    resultUser = null;
                    return;
                }
                try
                {
                    resultUser = (string)e.Result;
                }
                catch (Exception)
                {
                    
                }
            });
        }
        /// <summary>
        /// Follows the same empty / null / JSON contract as resultUser.
        /// </summary>
        string resultApprovalRecord = string.Empty;
        private void ClientService_GetAutoManagerApproveCompleted(object sender, IxteVan.GetAutoManagerApproveCompletedEventArgs e)
        {
            App.clientService.GetAutoManagerApproveCompleted -= ClientService_GetAutoManagerApproveCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string msg = null;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = RESX.AppResources.Cancelled;
                }
                if (!string.IsNullOrEmpty(msg))
                {
                    await Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.CheckInternet, "OK");
                    resultApprovalRecord = null;
                    return;
                }
                try
                {
                    resultApprovalRecord = (string)e.Result;
                }
                catch (Exception)
                {

                }
            });
        }

        public Command StartCommand { get; }
        private void Start()
        {
            // The start date must be strictly earlier than the end date; equal values are rejected
            // too.
            if(startDate >= EndDate)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.WrongDate, "OK");
                });
                return;
            }
            App.clientService.RunAutoManagerApproveCompleted -= ClientService_RunAutoManagerApproveCompleted;
            App.clientService.RunAutoManagerApproveCompleted += ClientService_RunAutoManagerApproveCompleted;
            // With "None" selected, the delegate id sent is 0.
            App.clientService.RunAutoManagerApproveAsync(StartDate,EndDate,App.userID,UserDepSelected.UserID);
            // The buttons change as soon as the request is sent, not when the reply comes; a
            // failed reply shows an alert but keeps the new state.
            Btn_Start = false;
            Btn_Pause = true;
            Btn_Abort = true;
        }
        private void ClientService_RunAutoManagerApproveCompleted(object sender, IxteVan.RunAutoManagerApproveCompletedEventArgs e)
        {
            // The reply is checked only for an error or cancellation; a successful result is not
            // read.
            App.clientService.RunAutoManagerApproveCompleted -= ClientService_RunAutoManagerApproveCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string msg = null;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = RESX.AppResources.Cancelled;
                }
                if (!string.IsNullOrEmpty(msg))
                {
                    await Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.CheckInternet, "OK");
                    return;
                }
            });
        }

        public Command PauseCommand { get; }
        /// <summary>
        /// Same date check as Start; the request carries the dates and the user but no delegate.
        /// </summary>
        private void Pause()
        {
            if (startDate >= EndDate)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.WrongDate, "OK");
                });
                return;
            }
            App.clientService.PauseAutoManagerApproveCompleted -= ClientService_PauseAutoManagerApproveCompleted;
            App.clientService.PauseAutoManagerApproveCompleted += ClientService_PauseAutoManagerApproveCompleted;
            App.clientService.PauseAutoManagerApproveAsync(StartDate, EndDate, App.userID);
            // After a pause, Start and Abort are enabled, matching a loaded record with status
            // "P".
            Btn_Start = true;
            Btn_Pause = false;
            Btn_Abort = true;
        }
        private void ClientService_PauseAutoManagerApproveCompleted(object sender, IxteVan.PauseAutoManagerApproveCompletedEventArgs e)
        {
            App.clientService.PauseAutoManagerApproveCompleted -= ClientService_PauseAutoManagerApproveCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string msg = null;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = RESX.AppResources.Cancelled;
                }
                if (!string.IsNullOrEmpty(msg))
                {
                    await Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.CheckInternet, "OK");
                    return;
                }
            });
        }

        public Command AbortCommand { get; }
        /// <summary>
        /// Same date check; after an abort only Start stays enabled.
        /// </summary>
        private void Abort()
        {
            if (startDate >= EndDate)
            {
                Device.BeginInvokeOnMainThread(async () =>
                {
                    await Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.WrongDate, "OK");
                });
                return;
            }
            App.clientService.AbortAutoManagerApproveCompleted -= ClientService_AbortAutoManagerApproveCompleted;
            App.clientService.AbortAutoManagerApproveCompleted += ClientService_AbortAutoManagerApproveCompleted;
            App.clientService.AbortAutoManagerApproveAsync(StartDate, EndDate, App.userID);
            Btn_Start = true;
            Btn_Pause = false;
            Btn_Abort = false;
        }
        private void ClientService_AbortAutoManagerApproveCompleted(object sender, IxteVan.AbortAutoManagerApproveCompletedEventArgs e)
        {
            // Like the other completion handlers, this one detaches itself and reports only
            // failures.
            App.clientService.AbortAutoManagerApproveCompleted -= ClientService_AbortAutoManagerApproveCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string msg = null;
                if (e.Error != null)
                {
                    msg = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    msg = RESX.AppResources.Cancelled;
                }
                if (!string.IsNullOrEmpty(msg))
                {
                    await Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.CheckInternet, "OK");
                    return;
                }
            });
        }
        #endregion
    }
}
