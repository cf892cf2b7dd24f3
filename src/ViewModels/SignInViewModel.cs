/*
 * Backs a registration form with username, password and repeated password fields. SignIn checks
 * that all three are filled and that the two passwords match, and reports each outcome in an
 * alert. When both checks pass, it only shows the in-development message and calls no service.
 * Cancel closes the form as a modal page.
 */
using IxteVan.Model;
using IxteVan.RESX;
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;

namespace IxteVan.ViewModels
{
    public class SignInViewModel : INotifyPropertyChanged
    {
        INavigation _navigation;

        string username;
        string password;
        string rePassword;

        public SignInViewModel(INavigation navigation)
        {
            _navigation = navigation;

            CancelCommand = new Command(async () => await Cancel());
            SignInCommand = new Command(async () => await SignIn());
        }

        public event PropertyChangedEventHandler PropertyChanged;

        #region Property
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
                OnPropertyChanged(nameof(Username));
            }
        }

        public string Password
        {
            get { return password; }
            set
            {
                password = value;
                OnPropertyChanged(nameof(Password));
            }
        }

        public string RePassword
        {
            get { return rePassword; }
            set
            {
                rePassword = value;
                OnPropertyChanged(nameof(RePassword));
            }
        }
        #endregion

        public Command SignInCommand { get; }
        async Task SignIn()
        {
            // Null and "" both count as empty, but a value of spaces passes.
            if (Username != "" && Username != null && Password != "" && Password != null && RePassword != "" && RePassword != null)
            {
                // An exact string comparison; passwords that differ only in case do not match.
                if (Password == RePassword)
                {
                    // Register
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.InDevelopment, "OK");
                }
                else
                {
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.RetypePasswordDoesntMatch, "OK");
                }
            }
            else
            {
                await Application.Current.MainPage.DisplayAlert(AppResources.Alert, AppResources.PleaseFillAllRequiredFields, "OK");
            }
        }

        public Command CancelCommand { get; }
        async Task Cancel()
        {
            // Pops from the modal stack, so the form must have been pushed modally on the
            // navigation passed to the constructor.
            await _navigation.PopModalAsync();
        }
    }
}
