/*
 * Backs the settings screen: language choice, PIN change and the fingerprint login option. The
 * constructor fills a two-entry language list and preselects the entry that matches App.Language.
 * It also checks fingerprint hardware in the background. Changing language sets the plugin culture
 * and the resource culture, stores the code in App.Language, and replaces the main page. ChangePIN
 * checks the three PIN fields locally, then calls the service and polls DoneThread, which the
 * completion handler sets on every path. The handler also records the outcome in ChangePINResult.
 */
using IxteVan.Model;
using IxteVan.RESX;
using IxteVan.View;
using Prism.Commands;
using System.Threading.Tasks;
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Xamarin.Forms;
using System.Globalization;
using Plugin.Multilingual;
using Plugin.Fingerprint;

namespace IxteVan.ViewModels
{
    public class SettingViewModel : INotifyPropertyChanged
    {
        INavigation _navigation;

        bool changePINResult;
        bool doneThread;
        bool fingerprintHardware;

        /// <summary>
        /// The display names are read from AppResources when the view model is created, so they are
        /// in the culture active at that moment.
        /// </summary>
        public Language English = new Language()
        {
            LanguageName = AppResources.English,
            LanguageShortName = "en"
        };

        public Language Vietnamese = new Language()
        {
            LanguageName = AppResources.Vietnamese,
            LanguageShortName = "vi"
        };

        ObservableCollection<Language> listLanguage = new ObservableCollection<Language>();
        Language languageSelected = new Language();

        bool check = true;

        string oldPIN = string.Empty;
        string newPIN = string.Empty;
        string retypeNewPIN = string.Empty;

        /// <summary>
        /// Copied from App.loginFingerprint at construction; LoginFingerprintSetting keeps the two
        /// in step afterwards.
        /// </summary>
        bool loginFingerprintCheck = App.loginFingerprint;

        public SettingViewModel(INavigation navigation)
        {
            _navigation = navigation;

            ChangeLanguageCommand = new DelegateCommand<Language>(ChangeLanguage);

            ChangePINCommand = new Command(async () => await ChangePIN());


            // FingerprintHardware stays false until this check completes, which may be after the
            // page has appeared.
            Device.BeginInvokeOnMainThread(async () =>
            {
                // Check fingerprint thiet bi
                FingerprintHardware = await CrossFingerprint.Current.IsAvailableAsync();
            });

            ListLanguage.Add(English);
            ListLanguage.Add(Vietnamese);

            // Any code other than "en" or "vi" leaves LanguageSelected as the blank Language from
            // its field initializer.
            switch (App.Language)
            {
                case "en":
                    LanguageSelected = English;
                    break;
                case "vi":
                    LanguageSelected = Vietnamese;
                    break;
                default:
                    break;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region Property
        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public ObservableCollection<Language> ListLanguage
        {
            get { return listLanguage; }
            set
            {
                listLanguage = value;
                OnPropertyChanged(nameof(ListLanguage));
            }
        }

        Language LanguageSelected
        {
            get { return languageSelected; }
            set
            {
                languageSelected = value;
                OnPropertyChanged(nameof(LanguageSelected));
            }
        }

        public bool Check
        {
            get { return check; }
            set
            {
                check = value;
                OnPropertyChanged(nameof(Check));
            }
        }

        public string OldPIN
        {
            get { return oldPIN; }
            set
            {
                oldPIN = value;
                OnPropertyChanged(nameof(OldPIN));
            }
        }

        public string NewPIN
        {
            get { return newPIN; }
            set
            {
                newPIN = value;
                OnPropertyChanged(nameof(NewPIN));
            }
        }

        public string RetypeNewPIN
        {
            get { return retypeNewPIN; }
            set
            {
                retypeNewPIN = value;
                OnPropertyChanged(nameof(RetypeNewPIN));
            }
        }

        public bool ChangePINResult
        {
            get { return changePINResult; }
            set
            {
                changePINResult = value;
                OnPropertyChanged(nameof(ChangePINResult));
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

        public bool FingerprintHardware
        {
            get { return fingerprintHardware; }
            set
            {
                fingerprintHardware = value;
                OnPropertyChanged(nameof(FingerprintHardware));
            }
        }

        public bool LoginFingerprintCheck
        {
            get { return loginFingerprintCheck; }
            set
            {
                loginFingerprintCheck = value;
                OnPropertyChanged(nameof(LoginFingerprintCheck));
            }
        }
        #endregion

        public ICommand ChangeLanguageCommand { get; set; }
        private void ChangeLanguage(Language obj)
        {
            // Choosing the language already in use changes nothing except clearing the selection.
            if (obj.LanguageShortName != App.Language)
            {
                LanguageSelected = null;
                CrossMultilingual.Current.CurrentCultureInfo = new CultureInfo(obj.LanguageShortName);
                AppResources.Culture = CrossMultilingual.Current.CurrentCultureInfo;   // Rat quan trong
                App.Language = obj.LanguageShortName;
                // A new root page is built so screens are created again and read their strings
                // under the culture just set.
                Application.Current.MainPage = new MasterDetailPage();
            }
            else
            {
                LanguageSelected = null;
            }
        }

        public Command ChangePINCommand { get; }
        async Task ChangePIN()
        {
            // Only the length is checked, so any four characters pass; for example "12345" in any
            // field triggers the PINMustHas4 alert.
            if (OldPIN.Length == 4 && NewPIN.Length == 4 && RetypeNewPIN.Length == 4)
            {
                // A string comparison: the new PIN and its retype must match exactly, character
                // for character.
                if (NewPIN.Equals(RetypeNewPIN))
                {
                    DoneThread = false;
                    ChangePINResult = false;

                    // Check pincode hien tai
                    // change neu trung
                    App.clientService.UpdateUserPincodeCompleted -= ClientService_UpdateUserPincodeCompleted;
                    App.clientService.UpdateUserPincodeCompleted += ClientService_UpdateUserPincodeCompleted;
                    // Note the argument order: user ID, then the new PIN, then the old PIN; the
                    // server decides whether the old one is right.
                    App.clientService.UpdateUserPincodeAsync(App.userID, NewPIN, OldPIN);
                    // Polls every 200 ms; the handler sets DoneThread on the error, success,
                    // failure and exception paths, so the loop ends once a completion arrives.
                    while (!DoneThread)
                    {
                        await Task.Delay(200);
                    }

                    if (ChangePINResult)
                    {
                        await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.ChangeSuccess, "OK");
                    }
                    else
                    {
                        await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.ChangeFailPIN, "OK");
                    }
                }
                else
                {
                    // Mat khau khong trung
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.RetypePasswordDoesntMatch, "OK");
                }
            }
            else
            {
                // Pin phai co 4 ki tu
                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.PINMustHas4, "OK");
            }

        }

        private void ClientService_UpdateUserPincodeCompleted(object sender, UpdateUserPincodeCompletedEventArgs e)
        {
            App.clientService.UpdateUserPincodeCompleted -= ClientService_UpdateUserPincodeCompleted;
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

                    DoneThread = true;
                }
                else
                {
                    try
                    {

                        // The fields are cleared on any reply without an error, whether the change
                        // succeeded or not; after a network error they are kept for a retry.
                        OldPIN = string.Empty;
                        NewPIN = string.Empty;
                        RetypeNewPIN = string.Empty;

                        // A result of 1 means the PIN was changed; any other value is reported as
                        // a failed change.
                        if (e.Result == 1)
                        {
                            ChangePINResult = true;
                            DoneThread = true;
                        }
                        else
                        {
                            ChangePINResult = false;
                            DoneThread = true;
                        }
                    }
                    catch (Exception)
                    {
                        DoneThread = true;
                    }
                }
            });
        }

        /// <summary>
        /// Updates both the bound flag and the app-wide App.loginFingerprint, so the choice applies
        /// beyond this screen.
        /// </summary>
        public void LoginFingerprintSetting(bool check)
        {
            LoginFingerprintCheck = check;
            App.loginFingerprint = check;
        }
    }
}
