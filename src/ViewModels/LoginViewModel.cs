/*
 * Backs the login screen. Login checks that both fields are filled, calls the user-login service,
 * and if the reply holds a user row, stores that user's details in static App fields and makes a
 * MasterDetailPage the main page. The call uses the same pattern as elsewhere: a one-shot handler
 * records the reply or error text on the main thread and sets DoneThread, which Login polls every
 * 200 ms. The language commands switch the culture and rebuild the login page, and SignIn opens
 * SignInPage modally. The IsBusy setter refreshes the four commands, so none of them can run while
 * work is in progress.
 */
using System;
using System.ComponentModel;
using Newtonsoft.Json;
using IxteVan.View;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using System.Threading.Tasks;
using IxteVan.Model;
using Plugin.Settings;
using IxteVan.RESX;
using Plugin.Multilingual;
using Rg.Plugins.Popup.Extensions;
using System.Globalization;
using Xamarin.Essentials;

namespace IxteVan.ViewModels
{
    public class LoginViewModel : INotifyPropertyChanged
    {
        #region Fields
        INavigation _navigation;
        /// <summary>
        /// JSON of the login reply, left empty when the call fails or Result throws.
        /// </summary>
        string resultLogin;
        /// <summary>
        /// Error or cancel text from the handler; an empty value after the wait means the call
        /// itself succeeded.
        /// </summary>
        string errorLogin;
        
        string username;
        string password;
        bool isBusy;

        bool doneThread;

        /// <summary>
        /// Starts true and goes false only while SignIn is pushing its page.
        /// </summary>
        bool enableSignIn = true;
        
        /// <summary>
        /// Both colours stay transparent unless the constructor recognises App.Language as "en" or
        /// "vi".
        /// </summary>
        Color engColor = Color.Transparent;
        Color vieColor = Color.Transparent;
        #endregion

        #region Constructor
        public LoginViewModel(INavigation navigation)
        {
            this._navigation = navigation;

            // CanExecute is !IsBusy, and it is re-checked whenever IsBusy changes.
            LoginCommand = new Command(async () => await Login(),
            () => !IsBusy);

            EngCommand = new Command(Eng,
            () => !IsBusy);

            VieCommand = new Command(Vie,
            () => !IsBusy);

            // The button of the current language gets the first colour and the other button gets
            // the second.
            switch (App.Language)
            {
                case "en":
                    EngColor = Color.FromHex("E01A22");
                    VieColor = Color.FromHex("dddddd");
                    break;
                case "vi":
                    VieColor = Color.FromHex("E01A22");
                    EngColor = Color.FromHex("dddddd");
                    break;
            }

            SignInCommand = new Command(async () => await SignIn(),
            () => !IsBusy);

        }
        #endregion


        #region MVVM
        public event PropertyChangedEventHandler PropertyChanged;

        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public string Username
        {
            get { return username; }
            set
            {
                username = value;
                OnPropertyChanged("Username");
            }
        }
        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                OnPropertyChanged("Password");
            }
        }

        /// <summary>
        /// All four commands are dereferenced here, so IsBusy must only be set after the
        /// constructor has created them.
        /// </summary>
        public bool IsBusy
        {
            get { return isBusy; }
            set
            {
                isBusy = value;
                OnPropertyChanged("IsBusy");

                LoginCommand.ChangeCanExecute();
                SignInCommand.ChangeCanExecute();
                EngCommand.ChangeCanExecute();
                VieCommand.ChangeCanExecute();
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

        public bool EnableSignIn
        {
            get { return enableSignIn; }
            set
            {
                enableSignIn = value;
                OnPropertyChanged("EnableSignIn");
            }
        }

        public Color EngColor
        {
            get { return engColor; }
            set
            {
                engColor = value;
                OnPropertyChanged("EngColor");
            }
        }
        public Color VieColor
        {
            get { return vieColor; }
            set
            {
                vieColor = value;
                OnPropertyChanged("VieColor");
            }
        }
        
        #endregion

        #region Login
        public Command LoginCommand { get; }
        async Task Login()
        {
            // If either field is null or empty, an alert is shown and no service call is made.
            if (Username != null && Password != null && Username != "" && Password != "")
            {
                IsBusy = true;
                DoneThread = false;

                resultLogin = string.Empty;
                errorLogin = string.Empty;

                #region Login
                // One handler at a time; it removes itself when the reply arrives.
                App.clientService.User_loginCompleted -= ClientLogin_User_loginCompleted;
                App.clientService.User_loginCompleted += new EventHandler<User_loginCompletedEventArgs>(ClientLogin_User_loginCompleted);
                App.clientService.User_loginAsync(Username, Password);
                #endregion

                while (!DoneThread)
                {
                    await Task.Delay(200);
                }

                // An empty errorLogin means the handler saw neither an error nor a cancel.
                if (errorLogin == string.Empty)
                {
                    try
                    {
                        // An empty reply deserializes to null and an empty Table1 throws on [0];
                        // both land in the LoginFail catch below.
                        TableUser listUser = JsonConvert.DeserializeObject<TableUser>(resultLogin);

                        // A non-null UserLogin on the first row counts as a successful login.
                        if (listUser.Table1[0].UserLogin != null)
                        {

                            App.IsUserLoggedIn = true;
                            App.userID = listUser.Table1[0].UserID;
                            App.userLogin = Username;
                            App.userPassword = Password;
                            App.userPIN = listUser.Table1[0].PINCode;
                            App.fullName = listUser.Table1[0].FullName;
                            
                            App.depName = listUser.Table1[0].DepartmentName;

                            App.depID = listUser.Table1[0].DepartmentID;

                            App.GetRole();
                        }


                        // The main page is replaced only when the login flag is set, which leaves
                        // the login screen in place otherwise.
                        if (App.IsUserLoggedIn)
                        {
                            Xamarin.Forms.Application.Current.MainPage = new MasterDetailPage();
                        }
                    }
                    catch (Exception)
                    {
                        // Any parse or shape failure is reported as a failed login and clears only
                        // the password.
                        await Application.Current.MainPage.DisplayAlert(AppResources.Status, AppResources.LoginFail, "Ok");
                        Password = string.Empty;
                    }
                }

                else
                {
                    // Transport errors and cancels show a generic connection alert; the stored
                    // error text itself is not displayed.
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.CheckInternet, "OK");
                }
                // Reached on both branches after a service call, so the commands become available
                // again.
                IsBusy = false;
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.EnterUserAndPass, "OK");
            }
        }

        /// <summary>
        /// Records the error instead of alerting, leaving all user messages to Login after its
        /// wait.
        /// </summary>
        void ClientLogin_User_loginCompleted(object sender, User_loginCompletedEventArgs e)
        {
            App.clientService.User_loginCompleted -= ClientLogin_User_loginCompleted;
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
                    errorLogin = errorClient;
                    DoneThread = true;
                }
                else
                {
                    try
                    {
                        resultLogin = e.Result;
                        DoneThread = true;
                    }
                    catch (Exception)
                    {
                        // If Result throws, resultLogin stays empty, so Login reaches its
                        // LoginFail alert.
                        App.IsUserLoggedIn = false;
                        DoneThread = true;
                    }
                }
            });
        }
        #endregion

        #region Language
        public Command EngCommand { get; }
        /// <summary>
        /// The culture is set on both the multilingual plugin and AppResources. Replacing MainPage
        /// with a new LoginPage rebuilds the screen under that culture, and App.Language keeps the
        /// choice for the button colours.
        /// </summary>
        void Eng()
        {
            CrossMultilingual.Current.CurrentCultureInfo = new CultureInfo("en");
            AppResources.Culture = CrossMultilingual.Current.CurrentCultureInfo;
            App.Language = "en";
            Xamarin.Forms.Application.Current.MainPage = new LoginPage();
        }

        public Command VieCommand { get; }
        void Vie()
        {
            CrossMultilingual.Current.CurrentCultureInfo = new CultureInfo("vi");
            AppResources.Culture = CrossMultilingual.Current.CurrentCultureInfo;
            App.Language = "vi";
            Xamarin.Forms.Application.Current.MainPage = new LoginPage();
        }
        #endregion

        #region SignIn
        public Command SignInCommand { get; }
        /// <summary>
        /// Both flags are reset as soon as the push completes, not when the pushed page is closed.
        /// </summary>
        async Task SignIn()
        {
            EnableSignIn = false;
            IsBusy = true;
            await _navigation.PushModalAsync( new View.SignInPage());
            EnableSignIn = true;
            IsBusy = false;
        }

        #endregion
    }
}
