/*
 * Gates access to the app behind a PIN or a fingerprint, and closes its modal page when either one
 * succeeds. For a PIN, Login asks the service to log in again with the stored credentials and
 * waits, polling DoneThread, until the completion handler has read the server's PIN into
 * PINCodeTemp. It then compares that PIN with the typed one. App.PINOpened is set while this
 * screen is open and is cleared only on a successful unlock. IsBusy disables all three commands
 * while a login is in progress.
 */
using IxteVan.Model;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using Newtonsoft.Json;
using Plugin.Fingerprint.Abstractions;
using Plugin.Fingerprint;
using IxteVan.RESX;

namespace IxteVan.ViewModels
{
    public class CheckPINViewModel : INotifyPropertyChanged
    {
        INavigation _navigation;
        private string pinCode;
        /// <summary>
        /// Holds the PIN from the latest login reply; it stays empty until a reply with a user row
        /// arrives.
        /// </summary>
        private string PINCodeTemp = string.Empty;
        private bool isBusy;
        /// <summary>
        /// The flag Login waits on; the completion handler sets it on every path.
        /// </summary>
        private bool doneThread;
        private string userName = App.userLogin;
        private string fullName = App.fullName;
        private bool enableSignIn = true;
        bool fingerprintHardware;

        public CheckPINViewModel(INavigation navigation)
        {
            _navigation = navigation;
            // Stays true until a PIN or fingerprint unlock succeeds.
            App.PINOpened = true;
            LoginCommand = new Command(async () => await Login(), () => !IsBusy);
            LoginFingerPrintCommand = new Command(async () => await LoginFingerPrint(), () => !IsBusy);
            // The result feeds FingerprintHardware so the view can show or hide the fingerprint
            // option.
            Device.BeginInvokeOnMainThread(async () =>
            {
                FingerprintHardware = await CrossFingerprint.Current.IsAvailableAsync(false);
            });
            LogoutCommand = new Command(Logout, () => !IsBusy);
            

            // When fingerprint login is enabled and available, the prompt opens as soon as the
            // page is created.
            Device.BeginInvokeOnMainThread(async () =>
            {
                if (App.loginFingerprint && await CrossFingerprint.Current.IsAvailableAsync(false))
                {
                    await LoginFingerPrint();
                }
            });
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public string UserName
        {
            get { return userName; }
        }

        public string FullName
        {
            get { return fullName; }
        }

        public string PINCode
        {
            get { return pinCode; }
            set
            {
                pinCode = value;
                OnPropertyChanged("PINCode");
            }
        }

        public bool IsBusy
        {
            get => isBusy;
            set
            {
                isBusy = value;
                OnPropertyChanged("IsBusy");
                // Each command's can-execute is !IsBusy, so all three are refreshed together.
                LoginCommand.ChangeCanExecute();
                LoginFingerPrintCommand.ChangeCanExecute();
                LogoutCommand.ChangeCanExecute();
            }
        }

        public bool DoneThread
        {
            get => doneThread;
            set
            {
                doneThread = value;
                OnPropertyChanged("DoneThread");
            }
        }

        public bool EnableSignIn
        {
            get => enableSignIn;
            set
            {
                enableSignIn = value;
                OnPropertyChanged("EnableSignIn");
            }
        }

        public bool FingerprintHardware
        {
            get => fingerprintHardware;
            set
            {
                fingerprintHardware = value;
                OnPropertyChanged("FingerprintHardware");
            }
        }

        public Command LoginCommand { get; }

        public async Task Login()
        {

            // An empty or null PIN gets an alert and no service call.
            if (PINCode != string.Empty && PINCode != null && PINCode != "")
            {
                IsBusy = true;
                DoneThread = false;
                // Removing the handler before adding it keeps it attached exactly once.
                App.clientService.User_loginCompleted -= ClientLogin_User_loginCompleted;
                App.clientService.User_loginCompleted += ClientLogin_User_loginCompleted;
                App.clientService.User_loginAsync(App.userLogin, App.userPassword);

                // The wait polls every 200 ms and ends only once the handler has set DoneThread.
                while (!DoneThread)
                {
                    await Task.Delay(200);
                }
                // If the reply failed, PINCodeTemp keeps its previous value, which is empty on the
                // first try, so the typed PIN does not match.
                if (PINCode == PINCodeTemp)
                {
                    // The server's PIN replaces the locally stored one when they differ.
                    if (PINCodeTemp != App.userPIN)
                    {
                        App.userPIN = PINCodeTemp;
                    }
                    App.PINOpened = false;
                    await _navigation.PopModalAsync();
                }
                else
                {
                    PINCode = string.Empty;
                    IsBusy = false;
                    await Application.Current.MainPage.DisplayAlert(AppResources.Status, AppResources.LoginPINFail, "Ok");
                }

            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.EnterPINCode, "OK");
            }

        }

        private void ClientLogin_User_loginCompleted(object sender, User_loginCompletedEventArgs e)
        {
            // The handler detaches itself, so each attach handles one reply.
            App.clientService.User_loginCompleted -= ClientLogin_User_loginCompleted;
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
                if (!string.IsNullOrEmpty(error))
                {
                    DoneThread = true;
                }
                else
                {
                    try
                    {
                        var jsonRsult = JsonConvert.DeserializeObject<TableUser>(e.Result);
                        // Only the first row of Table1 is read, and its PIN is taken only when
                        // UserLogin is set.
                        if (jsonRsult.Table1[0].UserLogin != null)
                        {
                            PINCodeTemp = jsonRsult.Table1[0].PINCode;
                        }
                        DoneThread = true;
                    }
                    catch (Exception ex)
                    {
                        // A reply that can't be parsed still sets DoneThread, so Login stops
                        // waiting and reports a mismatch.
                        DoneThread = true;
                    }
                }
            });
        }

        public Command LoginFingerPrintCommand { get; }

        private async Task LoginFingerPrint()
        {
            var request = new AuthenticationRequestConfiguration(
                        "Prove you have fingers!",
                        "Because without it you can't have access");

            var result = await CrossFingerprint.Current.AuthenticateAsync(request);

            // A failed or cancelled scan shows an alert and leaves the PIN page open.
            if (result.Authenticated)
            {
                App.PINOpened = false;
                await _navigation.PopModalAsync();
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.WrongFingerprintAlert, "OK");
            }
        }

        public Command LogoutCommand { get; }

        private void Logout()
        {
            App.Logout();
        }
    }

}
