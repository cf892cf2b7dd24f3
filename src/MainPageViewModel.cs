/*
 * Shows the signed-in user's name and department, the app version and three button-enable flags on
 * a bound page, copying each value from static fields on App. The constructor sets the version
 * once and then posts two loops to the main thread. GetInfo refreshes the name and department
 * every 15 seconds, and GetRole refreshes the three flags on the same cycle. Each loop stops
 * rescheduling itself once this view model is no longer the binding context of the app's main
 * page.
 */
using Plugin.Settings;
using Plugin.Settings.Abstractions;
using IxteVan.RESX;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;
using IxteVan.View;

namespace IxteVan
{
    public class MainPageViewModel :INotifyPropertyChanged
    {
        protected static string roleSubscribe;
        public MainPageViewModel()
        {
            // Version joins the resource prefix with App.AndroidVersion and is set only here, so
            // unlike the other properties it is never refreshed while the page is shown.
            Version = AppResources.Version1 + App.AndroidVersion;
            // Both refresh loops start on the main thread because they set bound properties; they
            // end once this view model's page is no longer the app's main page.
            Device.BeginInvokeOnMainThread(async () => await GetInfo());
            Device.BeginInvokeOnMainThread(async () => await GetRole());
            // CheckRole is called after both loops are posted, and its result is not awaited; the
            // flags it leaves on App reach the buttons on a GetRole pass.
            App.CheckRole();
        }
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// CallerMemberName fills the name only when no argument is given, but every setter here
        /// passes its name as a string, so renaming a property means changing that string too.
        /// </summary>
        void OnPropertyChanged([CallerMemberName]string name = "")
        {
            PropertyChanged?.Invoke(this,new PropertyChangedEventArgs(name));
        }
        #region 變數項目
        private string userName;
        public string UserName
        {
            set
            {
                // The field changes only when the value differs, yet PropertyChanged is raised on
                // every assignment, so each 15-second pass notifies the bindings even when nothing
                // changed.
                if (userName != value)
                {
                    userName = value;
                }
                OnPropertyChanged("UserName");
            }
            get
            {
                return userName;
            }
        }
        private string depName;
        public string DepName
        {
            set
            {
                if (depName != value)
                {
                    depName = value;
                }
                OnPropertyChanged("DepName");
            }
            get
            {
                return depName;
            }
        }
        private string version;
        public string Version
        {
            set
            {
                if (version != value)
                {
                    version = value;
                }
                OnPropertyChanged("Version");
            }
            get
            {
                return version;
            }
        }
        private bool btn_request;
        public bool Btn_request
        {
            set
            {
                if (btn_request != value)
                {
                    btn_request = value;
                }
                OnPropertyChanged("Btn_request");
            }
            get
            {
                return btn_request;
            }
        }
        private bool btn_checkinout;
        public bool Btn_checkinout
        {
            set
            {
                if (btn_checkinout != value)
                {
                    btn_checkinout = value;
                }
                OnPropertyChanged("Btn_checkinout");
            }
            get
            {
                return btn_checkinout;
            }
        }
        private bool btn_confirmation;
        public bool Btn_confirmation
        {
            set
            {
                if (btn_confirmation != value)
                {
                    btn_confirmation = value;
                }
                OnPropertyChanged("Btn_confirmation");
            }
            get
            {
                return btn_confirmation;
            }
        }
        #endregion
        /// <summary>
        /// Copies the name and department from App, then waits 15 seconds before deciding whether
        /// to run again, so a change on App shows within about that time.
        /// </summary>
        private async Task GetInfo()
        {
            UserName = App.fullName;
            DepName = App.depName;
            await Task.Delay(15000);
            // The next pass is posted to the main thread rather than awaited, so each call returns
            // after one pass; none is posted once this page is gone.
            if (Application.Current.MainPage?.BindingContext == this)
                Device.BeginInvokeOnMainThread(async () => await GetInfo());
        }
        /// <summary>
        /// Runs the same cycle for the button flags; because they are re-read from App on each
        /// pass, a role change on App reaches the buttons without rebuilding the page.
        /// </summary>
        private async Task GetRole()
        {
            Btn_request = App.Btn_request;
            Btn_checkinout = App.Btn_checkinout;
            Btn_confirmation = App.Btn_confirmation;
            await Task.Delay(15000);
            if (Application.Current.MainPage?.BindingContext == this)
                Device.BeginInvokeOnMainThread(async () => await GetRole());
        }
    }
}
