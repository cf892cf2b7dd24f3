/*
 * Holds the app's session state and background polling. Login details, role flags and cached role
 * JSON are kept in the platform settings store under keys equal to their property names, and the
 * password is kept in secure storage. OnStart and OnResume start main-thread loops on the shared
 * MobileServiceClient. One loop checks the app version every 30 seconds, and two more fetch
 * account info and roles every 15 seconds while the user is logged in. OnSleep ends all three
 * loops by setting runThreadCheckVersion to false, and the two account loops also end once
 * IsUserLoggedIn is false. Role replies are cached and turned by CheckRole into ListRole, three
 * button flags and a push-topic subscription, and Logout clears all of it.
 */
#region Using

using System;
using System.Collections.Generic;
using IxteVan.RESX;
using IxteVan.View;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Settings.Abstractions;
using Plugin.Settings;
using IxteVan.Model;
using System.Threading.Tasks;
using System.ServiceModel;
using System.Linq;
using Plugin.Multilingual;
using System.Globalization;
using Newtonsoft.Json;
using Xamarin.Essentials;

#endregion

namespace IxteVan
{
    public partial class App : Application
    {
        /// <summary>
        /// Properties
        /// </summary>
        ///
        public static MobileServiceClient clientService = new MobileServiceClient(new BasicHttpBinding(), new EndpointAddress(Environment.GetEnvironmentVariable("MOBILE_SERVICE_URL") ?? "http://203.0.113.10:9999/gtas_transport/MobileService.svc"));

        #region Properties

        /// <summary>
        /// Both this and UserLoginInfo return the same CrossSettings.Current store, so language and
        /// account values share one key space.
        /// </summary>
        private static ISettings LanguageInfo
        {
            get => CrossSettings.Current;
        }

        /// <summary>
        /// Stores a culture name that the constructor passes to CultureInfo; it defaults to "en"
        /// when nothing has been saved.
        /// </summary>
        public static string Language
        {
            // Keys come from nameof, so renaming a property changes its key and the value saved
            // under the old name is no longer read.
            get => LanguageInfo.GetValueOrDefault(nameof(Language), "en");
            set => LanguageInfo.AddOrUpdateValue(nameof(Language), value);
        }

        /// <summary>
        /// Every account and role property below reads and writes this store, and each has a
        /// matching Remove method that Logout calls.
        /// </summary>
        private static ISettings UserLoginInfo
        {
            get => CrossSettings.Current;
        }
        #endregion
        #region property account
        /// <summary>
        /// Read by OnStart and OnResume to decide whether to poll and ask for the PIN, and by the
        /// GetInfo and GetRole loops as their stop condition.
        /// </summary>
        public static bool IsUserLoggedIn
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(IsUserLoggedIn), false);
            set => UserLoginInfo.AddOrUpdateValue(nameof(IsUserLoggedIn), value);

        }
        /// <summary>
        /// GetRole sends this to the server, and 0 is returned when no value is stored.
        /// </summary>
        public static int userID
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(userID), 0);
            set => UserLoginInfo.AddOrUpdateValue(nameof(userID), value);

        }
        public static string userLogin
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(userLogin), string.Empty);
            set => UserLoginInfo.AddOrUpdateValue(nameof(userLogin), value);
        }
        public static string fullName
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(fullName), string.Empty);
            set => UserLoginInfo.AddOrUpdateValue(nameof(fullName), value);
        }
        public static string depName
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(depName), string.Empty);
            set => UserLoginInfo.AddOrUpdateValue(nameof(depName), value);
        }
        public static int depID
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(depID), 0);
            set => UserLoginInfo.AddOrUpdateValue(nameof(depID), value);
        }
        public static string userPIN
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(userPIN), string.Empty);
            set => UserLoginInfo.AddOrUpdateValue(nameof(userPIN), value);
        }

        // The password is kept in the phone's secure storage; a login kept in the settings by an earlier version is
        // still read from there until the next log out.
        public static string userPassword
        {
            // Both accessors block the calling thread until the secure-storage task completes.
            get => SecureStorage.GetAsync(nameof(userPassword)).Result ?? UserLoginInfo.GetValueOrDefault(nameof(userPassword), string.Empty);
            set => SecureStorage.SetAsync(nameof(userPassword), value).Wait();
        }

        /// <summary>
        /// Cleared on logout with the other account keys; nothing else in this class reads it.
        /// </summary>
        public static string listRequestTemp
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(listRequestTemp), string.Empty);
            set => UserLoginInfo.AddOrUpdateValue(nameof(listRequestTemp), value);
        }


        public static bool loginFingerprint
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(loginFingerprint), false);
            set => UserLoginInfo.AddOrUpdateValue(nameof(loginFingerprint), value);
        }

        public static void RemoveUserID()
        {
            UserLoginInfo.Remove(nameof(userID));
        }
        public static void RemoveUserLogin()
        {
            UserLoginInfo.Remove(nameof(userLogin));
        }

        public static void RemoveFullName()
        {
            UserLoginInfo.Remove(nameof(fullName));
        }
        public static void RemoveDepName()
        {
            UserLoginInfo.Remove(nameof(depName));
        }

        public static void RemoveDepID()
        {
            UserLoginInfo.Remove(nameof(depID));
        }
        public static void RemoveUserPIN()
        {
            UserLoginInfo.Remove(nameof(userPIN));
        }
        /// <summary>
        /// Removes the key from both secure storage and the settings store, which also ends the
        /// fallback read of an older stored password.
        /// </summary>
        public static void RemoveUserPassword()
        {
            SecureStorage.Remove(nameof(userPassword));
            UserLoginInfo.Remove(nameof(userPassword));
        }
        public static void RemoveListRequestTemp()
        {
            UserLoginInfo.Remove(nameof(listRequestTemp));
        }
        public static void RemoveLoginFingerprint()
        {
            UserLoginInfo.Remove(nameof(loginFingerprint));
        }
        #endregion

        #region Function
        /// <summary>
        /// Replaces the whole page stack, so nothing is left to navigate back to.
        /// </summary>
        public static void NavigateToMain()
        {
            Application.Current.MainPage = new MasterDetailPage()
            {
                Detail = new NavigationPage(new HomePage())
            };
        }

        public static void NavigateToLoading()
        {
            Application.Current.MainPage = new LoadingPage();
        }

        /// <summary>
        /// The push is not awaited, so the sign-in page may appear just after this method returns.
        /// </summary>
        public static void NavigateToSignIn()
        {
            Application.Current.MainPage = new LoginPage();
            Application.Current.MainPage.Navigation.PushModalAsync(new SignInPage());
        }

        public static void NavigateToLogin()
        {
            Application.Current.MainPage = new LoginPage();
        }
        /// <summary>
        /// Pushes the PIN page modally over whatever page is current; it does not set PINOpened
        /// itself.
        /// </summary>
        public static void NavigateToPIN()
        {

            Current.MainPage.Navigation.PushModalAsync(new CheckPINPage());
        }

        #endregion
        #region Function check version newest

        /// <summary>
        /// OnStart, OnResume and Logout read or reset this flag, and OnStart and OnResume skip
        /// NavigateToPIN while it is true.
        /// </summary>
        public static bool PINOpened = false;
        /// <summary>
        /// Compared for exact string equality with the server's reply, so any difference, higher or
        /// lower, triggers the update page.
        /// </summary>
        public static string AndroidVersion = "0.7.1";

        /// <summary>
        /// Controls all three polling loops, not only the version check; OnSleep sets it to false
        /// and each loop exits at its next check.
        /// </summary>
        public static bool runThreadCheckVersion = true;


        public static void CheckVersion()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {

                while (runThreadCheckVersion)
                {
                    // Removing the handler before adding it keeps at most one subscription, so a
                    // completed call raises the handler once rather than once per loop pass.
                    clientService.GetPlayStoreVersionCompleted -= ClientCheckVersion_GetPlayStoreVersionCompleted;
                    clientService.GetPlayStoreVersionCompleted += ClientCheckVersion_GetPlayStoreVersionCompleted;
                    clientService.GetPlayStoreVersionAsync();
                    await Task.Delay(30000);
                }
            });
        }
        /// <summary>
        /// On error or cancellation the message is set and nothing is shown, so a failed poll only
        /// waits for the next pass.
        /// </summary>
        private static void ClientCheckVersion_GetPlayStoreVersionCompleted(object sender, GetPlayStoreVersionCompletedEventArgs e)
        {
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
                if (string.IsNullOrEmpty(message))
                {
                    
                    try
                    {
                        // A null Result throws here, and the catch then shows the "can't get
                        // version" alert.
                        if (!e.Result.Equals(App.AndroidVersion))
                        {
                            Application.Current.MainPage = new AlertNewVersionPage();
                        }
                        
                    }
                    catch (Exception ex)
                    {
                        // Displayed on the current MainPage, which may already be the update page
                        // set by an earlier pass.
                        await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CantGetVersionFormServer, "OK");
                    }

                }
            });
        }
        #endregion
        #region Function Role App Request and CheckInOut
        /// <summary>
        /// Uses the same rule as the Btn_request flag in CheckRole. It expects ListRole to have
        /// been filled by CheckRole first.
        /// </summary>
        public static bool CheckRequestPage()
        {
            if (ListRole.Any(item => item.RoleName == "Requester") || ListRole.Any(item => item.RoleName == "Administrator"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static bool CheckCheckInOutPage()
        {
            if (ListRole.Any(item => item.RoleName == "CheckPerson") || ListRole.Any(item => item.RoleName == "Administrator"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Only the Manager role qualifies here; Administrator does not grant confirmation.
        /// </summary>
        public static bool CheckConfirmationPage()
        {
            if (ListRole.Any(item => item.RoleName == "Manager"))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
        #region Role
        /// <summary>
        /// Holds the last push topic built by CheckRole, in the form "Manager" followed by the
        /// department ID.
        /// </summary>
        private static string roleSubscribe;
        /// <summary>
        /// The three Btn flags are stored, so the last known role state outlives a restart until
        /// Logout or ClearRoleButton resets them.
        /// </summary>
        public static bool Btn_request
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(Btn_request), false);
            set => UserLoginInfo.AddOrUpdateValue(nameof(Btn_request), value);

        }
        public static bool Btn_checkinout
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(Btn_checkinout), false);
            set => UserLoginInfo.AddOrUpdateValue(nameof(Btn_checkinout), value);

        }
        public static bool Btn_confirmation
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(Btn_confirmation), false);
            set => UserLoginInfo.AddOrUpdateValue(nameof(Btn_confirmation), value);

        }

        /// <summary>
        /// The raw role reply from the server, kept so that an unchanged reply can be recognised
        /// and skipped.
        /// </summary>
        public static string ListRoleJson
        {
            get => UserLoginInfo.GetValueOrDefault(nameof(ListRoleJson), string.Empty);
            set => UserLoginInfo.AddOrUpdateValue(nameof(ListRoleJson), value);

        }
        public static void RemoveBtn_request()
        {
            UserLoginInfo.Remove(nameof(Btn_request));
        }
        public static void RemoveBtn_checkinout()
        {
            UserLoginInfo.Remove(nameof(Btn_checkinout));
        }
        public static void RemoveBtn_confirmation()
        {
            UserLoginInfo.Remove(nameof(Btn_confirmation));
        }
        public static void RemoveListRoleJson()
        {
            UserLoginInfo.Remove(nameof(ListRoleJson));
        }
        // Get Account Info 
        public static void GetInfo()
        {
            // The loop runs on the main thread, but the await lets the UI continue between
            // requests.
            Device.BeginInvokeOnMainThread(async () =>
            {
                while (runThreadCheckVersion && App.IsUserLoggedIn == true)
                {
                    clientService.User_loginCompleted -= ClientService_User_loginCompleted;
                    clientService.User_loginCompleted += ClientService_User_loginCompleted;
                    // Sends the stored login and password again on each pass. Only the department
                    // name and ID are taken from the reply.
                    clientService.User_loginAsync(userLogin, userPassword);
                    await Task.Delay(15000);
                }
            });
        }
        /// <summary>
        /// Any exception, such as from deserializing or an empty Table1, is dropped, so a failed
        /// poll leaves the stored department unchanged.
        /// </summary>
        private static void ClientService_User_loginCompleted(object sender, User_loginCompletedEventArgs e)
        {
            try
            {
                TableUser user = JsonConvert.DeserializeObject<TableUser>(e.Result);
                // Department values are copied only when the first row has a non-null login.
                if (user.Table1[0].UserLogin != null)
                {
                    depName = user.Table1[0].DepartmentName;
                    depID = user.Table1[0].DepartmentID;
                }
            }
            catch (Exception)
            {
            }
        }
        public static void GetRole()
        {
            Device.BeginInvokeOnMainThread(async () =>
            {
                while (runThreadCheckVersion && App.IsUserLoggedIn==true)
                {
                    clientService.GetRoleByUserIDCompleted -= ClientLogin_GetRoleByUserIDCompleted;
                    clientService.GetRoleByUserIDCompleted += ClientLogin_GetRoleByUserIDCompleted;
                    // The user ID sent here is the stored value; with none stored it is 0.
                    clientService.GetRoleByUserIDAsync(userID);
                    await Task.Delay(15000);
                }
            });
        }
        private static void ClientLogin_GetRoleByUserIDCompleted(object sender, GetRoleByUserIDCompletedEventArgs e)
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
            if (string.IsNullOrEmpty(message))
            {
                try
                {
                    // CheckRole runs only when the reply text differs from the cached JSON. An
                    // identical reply leaves the flags and subscriptions as they are.
                    if (ListRoleJson != e.Result)
                    {
                        ListRoleJson = e.Result;
                        CheckRole();
                    }


                }
                catch (Exception ex)
                {
                    ClearRoleButton();
                }
            }
            
        }
        /// <summary>
        /// It always clears first, so if parsing fails, every button flag ends up false and every
        /// topic is unsubscribed.
        /// </summary>
        public static void CheckRole()
        {
            ClearRoleButton();
            try
            {
                
                // The JSON must hold a table1 list; if table1 is null, the foreach throws and
                // control goes to the catch.
                TableUserRole userRoles = JsonConvert.DeserializeObject<TableUserRole>(ListRoleJson);
                ListRole = new List<UserRole>();
                foreach (var item in userRoles.table1)
                {
                    ListRole.Add(item);
                }
                if (ListRole.Any(item => item.RoleName == "Requester") || ListRole.Any(item => item.RoleName == "Administrator"))
                {
                    App.Btn_request = true;
                }
                else
                {
                    App.Btn_request = false;
                }
                if (ListRole.Any(item => item.RoleName == "CheckPerson") || ListRole.Any(item => item.RoleName == "Administrator"))
                {
                    App.Btn_checkinout = true;
                }
                else
                {
                    App.Btn_checkinout = false;
                }
                // For example, with depID 12 a manager is subscribed to the topic "Manager12" and
                // anyone else is unsubscribed from it.
                if (ListRole.Any(item => item.RoleName == "Manager"))
                {
                    // Uses depID as currently stored, which GetInfo may update on a later pass
                    // without this topic being rebuilt.
                    var add = "Manager" + depID;
                    roleSubscribe = add;
                    Plugin.FirebasePushNotification.CrossFirebasePushNotification.Current.Subscribe(roleSubscribe);
                    App.Btn_confirmation = true;
                }
                else
                {
                    App.Btn_confirmation = false;
                    // ClearRoleButton has already unsubscribed from every topic, so this call only
                    // repeats that for the one department topic.
                    var and = "Manager" + depID;
                    roleSubscribe =and;
                    Plugin.FirebasePushNotification.CrossFirebasePushNotification.Current.Unsubscribe(roleSubscribe);
                }

            }
            catch (Exception ex)
            {
                ClearRoleButton();
            }
        }
        /// <summary>
        /// Sets all three button flags to false and drops every push topic, not just the manager
        /// one.
        /// </summary>
        private static void ClearRoleButton()
        {
            App.Btn_request = false;
            App.Btn_checkinout = false;
            App.Btn_confirmation = false;
            Plugin.FirebasePushNotification.CrossFirebasePushNotification.Current.UnsubscribeAll();
        }
        /// <summary>
        /// Setting IsUserLoggedIn to false before the keys are removed makes the GetInfo and
        /// GetRole loops exit at their next check.
        /// </summary>
        public static void Logout()
        {
            // Close window PIN
            App.PINOpened = false;
            // Unsubscribe all topics
            Plugin.FirebasePushNotification.CrossFirebasePushNotification.Current.UnsubscribeAll();
            // Log out
            IsUserLoggedIn = false;
            // The three Btn flags are not removed here. UnsubscribeAll above clears the topics,
            // and the next CheckRole resets the flags.
            RemoveUserID();
            RemoveUserLogin();
            RemoveFullName();
            RemoveUserPIN();
            RemoveUserPassword();
            RemoveDepName();
            RemoveDepID();
            RemoveListRequestTemp();
            RemoveListRoleJson();
            RemoveLoginFingerprint();
            // Navigate Login Screen
            Application.Current.MainPage = new LoginPage();
		}
		#endregion
		/// <summary>
		/// Null until CheckRole runs, and it is not persisted; after a restart it is rebuilt only
		/// when a role reply differs from the cached JSON.
		/// </summary>
		public static List<UserRole> ListRole;

        /// <summary>
        /// Holds a request ID for other pages to share; nothing in this class reads or writes it.
        /// </summary>
        public static int RequestID;

        public static int TripID;

		/// <summary>
		/// The start page depends only on the stored login flag, and OnStart then adds the PIN
		/// check for a logged-in user.
		/// </summary>
		public App()
        {
            InitializeComponent();

            // This device culture is overwritten two lines later by the stored language, so the
            // stored value always wins.
            AppResources.Culture = CrossMultilingual.Current.DeviceCultureInfo;
            #region Check LocalizationMrg in Setting
            // The stored string must be a culture name that CultureInfo accepts, or construction
            // throws.
            CrossMultilingual.Current.CurrentCultureInfo = new System.Globalization.CultureInfo(App.Language);
            AppResources.Culture = CrossMultilingual.Current.CurrentCultureInfo;

            #endregion

            if (!IsUserLoggedIn)
            {
                MainPage = new LoginPage();
            }
            else
                MainPage = new MasterDetailPage();
        }
        /// <summary>
        /// Set by OnSleep and read by OnResume to measure how long the app was away.
        /// </summary>
        public static DateTime sleepTimeNow;

		/// <summary>
		/// On a cold start, a logged-in user is always asked for the PIN unless the PIN page is
		/// already open.
		/// </summary>
		protected override void OnStart()
        {

            runThreadCheckVersion = true;
            CheckVersion();
            if (IsUserLoggedIn == true)
            {
                GetInfo();
                GetRole();
                // An empty stored PIN while logged in is treated as an incomplete login and ends
                // the session.
                if (userPIN != string.Empty)
                {
                    if (!PINOpened)
                    {
                        NavigateToPIN();
                    }
                }
                else
                {
                    App.Logout();
                }
            }


		}

		/// <summary>
		/// Polling loops stop at their next check rather than at once, because each may still be
		/// inside its Task.Delay.
		/// </summary>
		protected override void OnSleep()
        {
            runThreadCheckVersion = false;
            sleepTimeNow = DateTime.Now;

		}

		/// <summary>
		/// Restarts the same loops as OnStart, but the PIN is asked for only after a long enough
		/// absence.
		/// </summary>
		protected override void OnResume()
        {
            runThreadCheckVersion = true;
            CheckVersion();
            if (IsUserLoggedIn == true)
            {
                GetInfo();
                GetRole();
                if (userPIN != string.Empty)
                {
                    var leftTime = DateTime.Now.Subtract(sleepTimeNow);
                    // For example, sleeping at 10:00:00 and resuming at 10:03:00 gives 3 minutes,
                    // so the PIN page opens; resuming at 10:01:30 gives 1.5 minutes and does not.
                    if (leftTime.TotalMinutes > 2 && !PINOpened)
                    {
                        NavigateToPIN();
                    }
                }
                else
                {
                    App.Logout();
                }
            }
        }
    }
}
