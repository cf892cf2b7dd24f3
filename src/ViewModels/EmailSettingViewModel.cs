/*
 * Backs a screen where the user picks an event type and ticks which contacts get email for it.
 * Each service call follows the same pattern: attach a one-shot completion handler, start the
 * async call, then poll a done flag every 200 ms until the handler stores the reply text, or shows
 * an alert, and raises the flag on the main thread. Contact JSON is parsed into
 * ListEmailContactAll, the master list. Search fills ListEmailContact with a filtered copy. Save
 * sends the UserIDs of the ticked contacts in the master list, along with the current EventID.
 * DoneThread is shared by the contact load and the save, while the event-type load waits on its
 * own doneEvent flag.
 */
using Newtonsoft.Json;
using Plugin.Settings;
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
    /// <summary>
    /// Screen state with change notification from every property setter; the three service calls it
    /// makes are started from the constructor and the commands.
    /// </summary>
    public class EmailSettingViewModel : INotifyPropertyChanged
    {
        #region Fields
        /// <summary>
        /// Used by Save to cover the screen with LoadingPage and by SavePopup to close popups.
        /// </summary>
        private INavigation _navigation;
        /// <summary>
        /// Raw JSON text of the event-type reply; it stays empty if the call failed or was
        /// cancelled.
        /// </summary>
        private string resultEvent = string.Empty;
        /// <summary>
        /// Raw JSON text of the contact reply, reset to empty before each request.
        /// </summary>
        private string resultEmail = string.Empty;
        private bool isBusy;
        /// <summary>
        /// Shared wait flag for both GetEmailContact and Save, raised by their completion handlers.
        /// </summary>
        private bool doneThread;
        /// <summary>
        /// Plain field with no change notification, set only by the event-type handler.
        /// </summary>
        private bool doneEvent;
        private int eventSelected;
        /// <summary>
        /// ClassDetailCode of the chosen event type; it keeps its default of 0 until
        /// GetEmailContactByEvent sets it.
        /// </summary>
        private int eventID;
        private string searchEmail;
        /// <summary>
        /// Result of the last save, written by the save handler and read by Save after its wait.
        /// </summary>
        private bool saved;
        #endregion

        #region ObservableCollection
        /// <summary>
        /// The list shown to the user. It is either the same instance as ListEmailContactAll or a
        /// filtered copy made by Search.
        /// </summary>
        private ObservableCollection<EmailContact> listEmailContact = new ObservableCollection<EmailContact>();
        /// <summary>
        /// Master contact list; Search filters from it and Save reads the ticks from it.
        /// </summary>
        private ObservableCollection<EmailContact> listEmailContactAll = new ObservableCollection<EmailContact>();
        private ObservableCollection<EventUser> listEventUser = new ObservableCollection<EventUser>();
        #endregion

        #region Constructor
        public EmailSettingViewModel(INavigation navigation)
        {
            this._navigation = navigation;
            ListEmailContactAll.Clear();

            // The lambda reads EventID when the command runs, so a refresh always uses the
            // currently chosen event.
            RefreshCommand = new Command(async () => await Refresh(EventID));
            // A typed Prism command, so the bound EventUser arrives as the parameter.
            GetEmailContactByEventCommand = new Prism.Commands.DelegateCommand<EventUser>(GetEmailContactByEvent);
            SearchCommand = new Prism.Commands.DelegateCommand<string>(Search);
            SaveCommand = new Command(async() => await Save());
            SavePopupCommand = new Command(async () => await SavePopup());

            // Both loads are queued on the main thread. GetEvent waits on its own flag, so the
            // contact reply cannot end its wait before the events arrive.
            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                await GetEvent();
            });

            Xamarin.Forms.Device.BeginInvokeOnMainThread(async () =>
            {
                // EventID is read when this queued call runs; until an event is picked it is 0.
                await GetEmailContact(App.userID, EventID);
            });
        }
        #endregion
        #region Event

        public event PropertyChangedEventHandler PropertyChanged;
           
        #endregion

        #region Onpropertychanged
        /// <summary>
        /// Every setter here passes its name explicitly; CallerMemberName only supplies a name when
        /// none is given.
        /// </summary>
        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }
        #endregion

        #region Properties

        /// <summary>
        /// Set true at the start of each load and of Save, and false again when each one finishes.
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
        public bool DoneThread
        {
            get { return doneThread; }
            set
            {
                doneThread = value;
                OnPropertyChanged("DoneThread");
            }
        }
        public int EventSelected
        {
            get { return eventSelected; }
            set
            {
                eventSelected = value;
                OnPropertyChanged("EventSelected");
            }
        }
        public int EventID
        {
            get { return eventID; }
            set
            {
                eventID = value;
                OnPropertyChanged("EventID");
            }
        }

        public string SearchEmail
        {
            get { return searchEmail; }
            set
            {
                searchEmail = value;
                OnPropertyChanged("SearchEmail");
            }
        }
        public bool Saved
        {
            get { return saved; }
            set
            {
                saved = value;
                OnPropertyChanged("Saved");
            }
        }

        public ObservableCollection<EmailContact> ListEmailContact
        {
            get { return listEmailContact; }
            set
            {
                listEmailContact = value;
                OnPropertyChanged("ListEmailContact");
            }
        }
        public ObservableCollection<EmailContact> ListEmailContactAll
        {
            get { return listEmailContactAll; }
            set
            {
                listEmailContactAll = value;
                OnPropertyChanged("ListEmailContactAll");
            }
        }
        public ObservableCollection<EventUser> ListEventUser
        {
            get { return listEventUser; }
            set
            {
                listEventUser = value;
                OnPropertyChanged("ListEventUser");
            }
        }
        #endregion

        #region Refresh
        public Command RefreshCommand { get; }
        /// <summary>
        /// Clearing SearchEmail matches the load, which puts the unfiltered master list back on
        /// screen.
        /// </summary>
        async Task Refresh(int eventID)
        {
            SearchEmail = string.Empty;
            await GetEmailContact(App.userID, eventID);
        }
        #endregion

        #region GetEmailContact
        public Command GetEmailContactCommand { get; }
        /// <summary>
        /// Asks the service for the contacts of one user and event, then waits by polling
        /// DoneThread every 200 ms. The handler sets it on success, error and cancel.
        /// </summary>
        async Task GetEmailContact(int userID, int eventID)
        {
            IsBusy = true;
            // Cleared before the request so the loop below waits for this reply and not an earlier
            // one.
            DoneThread = false;
            resultEmail = string.Empty;
            // One handler at a time; it removes itself when the reply arrives.
            App.clientService.GetRelativeEmailEventCompleted -= ClientGetEmailContact_GetRelativeEmailEventCompleted;
            App.clientService.GetRelativeEmailEventCompleted += new EventHandler<GetRelativeEmailEventCompletedEventArgs>(ClientGetEmailContact_GetRelativeEmailEventCompleted);
            // Returns at once; the reply comes back only through the completion handler.
            App.clientService.GetRelativeEmailEventAsync(userID, eventID);
            // Each Task.Delay yields the main thread, which lets the handler's queued work run and
            // raise the flag.
            while (!DoneThread)
            {
                await Task.Delay(200);
            }
            try
            {
                // After an error or cancel the result is empty, so deserializing gives null and
                // the access below throws into the empty catch, leaving the list empty.
                string result = resultEmail;
                ListEmailContactAll.Clear();
                // ListEmailContact is made the same instance as ListEmailContactAll, so the list
                // drops a search's filtered contacts and later Adds show without another property
                // change.
                ListEmailContact = ListEmailContactAll;
                TableEmailContact listEmailContact = JsonConvert.DeserializeObject<TableEmailContact>(result);
                // An empty table1 adds nothing; otherwise rows are added in reply order, and each
                // Add shows up at once through the shared instance.
                if (listEmailContact.table1.Count() != 0)
                {
                    foreach (var data in listEmailContact.table1)
                    {
                        ListEmailContactAll.Add(data);
                    }
                }
            }
            catch { }
            // Reached whether parsing succeeded or not, so the busy state always ends once the
            // wait is over.
            IsBusy = false;
        }
        /// <summary>
        /// Detaches itself first so it handles exactly one reply; GetEmailContact attaches it again
        /// for the next request.
        /// </summary>
        private void ClientGetEmailContact_GetRelativeEmailEventCompleted(object sender, GetRelativeEmailEventCompletedEventArgs e)
        {
            App.clientService.GetRelativeEmailEventCompleted -= ClientGetEmailContact_GetRelativeEmailEventCompleted;
            // The alert and the flag change run on the main thread, the same thread on which the
            // polling loop checks the flag.
            Device.BeginInvokeOnMainThread(async () =>
            {
                string errorClient = null;
                // A transport error takes precedence over cancellation; either one leaves
                // resultEmail empty.
                if (e.Error != null)
                {
                    errorClient = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    errorClient = "Cancelled";
                }
                // On error or cancel, an alert is shown, then the waiting GetEmailContact stops
                // with no result.
                if (!string.IsNullOrEmpty(errorClient))
                {
                    // The flag is raised only after the user dismisses the alert, so the loader
                    // and IsBusy keep waiting until then.
                    await Application.Current.MainPage.DisplayAlert("Alert", "Check Internet Connection", "OK");
                    DoneThread = true;
                }
                else
                {
                    try
                    {
                        // Reading Result on generated completion args can throw; the catch still
                        // raises the flag so the waiting loop always ends.
                        resultEmail = e.Result;
                        DoneThread = true;
                    }
                    catch (Exception) { DoneThread = true; }
                }
            });
        }
        #endregion

        #region Get EventUser
        /// <summary>
        /// Loads the event types (class detail group 20) into ListEventUser and waits on its own
        /// flag, which the event-type handler sets, in the same way as GetEmailContact.
        /// </summary>
        async Task GetEvent()
        {
            IsBusy = true;
            doneEvent = false;
            resultEvent = string.Empty;
            App.clientService.GettblClassDetailCompleted -= ClientGetEvent_GettblClassDetailCompleted;
            App.clientService.GettblClassDetailCompleted += new EventHandler<GettblClassDetailCompletedEventArgs>(ClientGetEvent_GettblClassDetailCompleted);
            App.clientService.GettblClassDetailAsync(20);

            while (!doneEvent)
            {
                await Task.Delay(200);
            }
            try
            {
                // resultEvent is still empty after an error or cancel. JSON parsing then gives
                // null, and the catch hides it.
                TableEventUser listEvent = JsonConvert.DeserializeObject<TableEventUser>(resultEvent);
                // Only the first row is checked. An empty value there skips loading, and an empty
                // Table1 throws into the catch.
                if (listEvent.Table1[0].ClassDetailValue != "")
                {
                    foreach (var data in listEvent.Table1)
                    {
                        // ListEventUser is never cleared, so each call appends. GetEvent is called
                        // only from the constructor, so the types load once.
                        ListEventUser.Add(data);
                    }
                    EventSelected = 0;
                }
            }
            catch { }
            IsBusy = false;

        }
        /// <summary>
        /// Completion callback for GettblClassDetailAsync. It stores the result and ends GetEvent's
        /// wait.
        /// </summary>
        void ClientGetEvent_GettblClassDetailCompleted(object sender, GettblClassDetailCompletedEventArgs e)
        {
            // Same one-shot handler as the contact handler, but it uses localized alert text and
            // raises doneEvent.
            App.clientService.GettblClassDetailCompleted -= ClientGetEvent_GettblClassDetailCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string errorClient = null;
                if (e.Error != null)
                {
                    errorClient = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    errorClient = AppResources.Cancelled;
                }
                if (!string.IsNullOrEmpty(errorClient))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                    // As with contacts, GetEvent's wait ends only after the alert is dismissed.
                    doneEvent = true;
                }
                else
                {
                    try
                    {
                        resultEvent = e.Result;
                    }
                    catch (Exception)
                    {
                    }
                    // Raised outside the try, so GetEvent stops waiting even if reading Result
                    // throws.
                    doneEvent = true;
                }
            });
        }
        #endregion

        #region GetEmailContactByEvent
        public ICommand GetEmailContactByEventCommand { get; set; }
        /// <summary>
        /// Storing the ClassDetailCode in EventID first means later Refresh and Save calls target
        /// this same event.
        /// </summary>
        void GetEmailContactByEvent(EventUser obj)
        {
            SearchEmail = string.Empty;
            EventID = obj.ClassDetailCode;
            // The command delegate is void, so the async load is queued on the main thread rather
            // than awaited here.
            Device.BeginInvokeOnMainThread(async () =>
                    {
                    await GetEmailContact(App.userID, obj.ClassDetailCode);
                    });

        }
        #endregion

        #region Search
        public ICommand SearchCommand { get; set; }
        /// <summary>
        /// The match is a case-insensitive substring test on email, full name or login; for example
        /// "ADM" matches a UserLogin of "admin1". The new collection stops ListEmailContact from
        /// sharing the master instance until the next load.
        /// </summary>
        void Search(string obj)
        {
            SearchEmail = obj;
            var result = ListEmailContactAll.Where(email =>
            email.EmailAddress1.ToLower().Contains(obj.ToLower())
            || email.FullName.ToLower().Contains(obj.ToLower())
            || email.UserLogin.ToLower().Contains(obj.ToLower()));
            ListEmailContact = new ObservableCollection<EmailContact>(result.ToList());
        }
        #endregion

        #region Save
        public Command SaveCommand { get; }
        async Task Save()
        {
            // The modal LoadingPage covers the screen while the save is in flight and is popped
            // after the wait.
            await this._navigation.PushModalAsync(new LoadingPage());

            IsBusy = true;
            DoneThread = false;
            // IDs come from the master list, not the shown list, so contacts ticked but hidden by
            // a search are still sent.
            List<int> listEmailContactSelect = new List<int>();
            foreach (EmailContact emailContact in ListEmailContactAll)
            {
                if (emailContact.IsSelected == true)
                {
                    listEmailContactSelect.Add(emailContact.UserID);
                }
            }
            App.clientService.ChangetblUser_RelativeEmailCompleted -= ClientPutDataEmail_ChangetblUser_RelativeEmailCompleted;
            App.clientService.ChangetblUser_RelativeEmailCompleted += new EventHandler<ChangetblUser_RelativeEmailCompletedEventArgs>(ClientPutDataEmail_ChangetblUser_RelativeEmailCompleted);
            // Sends the full set of ticked IDs for the current event and user in one call; an
            // empty array is sent when nothing is ticked.
            App.clientService.ChangetblUser_RelativeEmailAsync(listEmailContactSelect.ToArray(), EventID, App.userID);
            while (!DoneThread)
            {
                await Task.Delay(200);
            }
            await this._navigation.PopModalAsync();
            IsBusy = false;
            // Saved goes back to false after a success, so each save reports only its own result.
            if (Saved)
            {
                Saved = false;
                await Application.Current.MainPage.DisplayAlert(AppResources.Saved, "", "Ok");
            }
            else await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.Uncompleted, "OK");
        }
        /// <summary>
        /// Unlike the load handlers, this one shows the service's own error text in the alert.
        /// </summary>
        void ClientPutDataEmail_ChangetblUser_RelativeEmailCompleted(object sender, ChangetblUser_RelativeEmailCompletedEventArgs e)
        {
            App.clientService.ChangetblUser_RelativeEmailCompleted -= ClientPutDataEmail_ChangetblUser_RelativeEmailCompleted;
            Device.BeginInvokeOnMainThread(async () =>
            {
                string errorClient = null;
                if (e.Error != null)
                {
                    errorClient = e.Error.Message;
                }
                else if (e.Cancelled)
                {
                    errorClient = AppResources.Cancelled;
                }
                if (!string.IsNullOrEmpty(errorClient))
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, errorClient, "OK");
                    Saved = false;
                    DoneThread = true;
                }
                else
                {
                    try
                    {
                        Saved = true;
                        DoneThread = true;
                    }
                    catch (Exception) { DoneThread = true; }
                }
            });
        }
        #endregion
        #region SavePopup
        public Command SavePopupCommand { get; }
        /// <summary>
        /// Runs the whole Save, including its result alert, then closes every open Rg.Plugins
        /// popup.
        /// </summary>
        async Task SavePopup()
        {
            await Save();
            await _navigation.PopAllPopupAsync();

        }
        #endregion
    }
}
