/*
 * Backs a popup that denies a forwarder request after the user confirms, sending an optional
 * reason. Confirming calls ApproveForwarderAsync with false and closes the popup at once. When the
 * reply arrives, the handler shows any error and sends "RefreshConfrimationPage" so the
 * confirmation page reloads. A background loop closes every popup if the PIN screen opens, and
 * closes them again when that loop ends.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Rg.Plugins.Popup.Services;
using Rg.Plugins.Popup.Extensions;
using IxteVan.RESX;

namespace IxteVan.ViewModels
{
	class ConfirmationDenyPopupViewModel : INotifyPropertyChanged
	{
        INavigation _navigation;
        int _requestDHLID;
        private string areYouSure;
        private string reason = string.Empty;

        public ConfirmationDenyPopupViewModel(INavigation navigation, int requestDHLID)
        {
            // Once a second the loop closes all popups while App.PINOpened is true. It keeps going
            // while the PIN screen is open or App.CheckConfirmationPage() returns true, and closes
            // all popups once both are false.
            Device.BeginInvokeOnMainThread(async () =>
            {
                do
                {
                    if (App.PINOpened)
                    {
                        await _navigation.PopAllPopupAsync();
                    }
                    await System.Threading.Tasks.Task.Delay(1000);
                } while (App.PINOpened || App.CheckConfirmationPage());
                await _navigation.PopAllPopupAsync();
            });
            _navigation = navigation;
            _requestDHLID = requestDHLID;
            DenyCommand = new Command(async () => await denyCommand());
            CancelCommand = new Command(async () => await cancelCommand());
            AreYouSure = AppResources.AreYouSure;
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void OnPropertyChanged([CallerMemberName] string name = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
        }

        public string Reason
        {
            get => reason;
            set
            {
                reason = value;
                OnPropertyChanged("Reason");
            }
        }

        public string AreYouSure
        {
            get => areYouSure;
            set
            {
                areYouSure = value;
                OnPropertyChanged("AreYouSure");
            }
        }

        public Command DenyCommand { get; }
        private async System.Threading.Tasks.Task denyCommand()
        {
            // Detaching before attaching keeps one subscription even if Deny is pressed more than
            // once.
            App.clientService.ApproveForwarderCompleted -= ClientService_ApproveForwarderCompleted;
            App.clientService.ApproveForwarderCompleted += ClientService_ApproveForwarderCompleted;
            App.clientService.ApproveForwarderAsync(_requestDHLID, false, App.userID, Reason);
            // The popup closes without waiting for the reply; the handler still runs when the
            // reply arrives.
            await _navigation.PopAllPopupAsync();
            MessagingCenter.Unsubscribe<string>(this, "RefreshConfrimationPage");
        }

        /// <summary>
        /// The confirmation page is told to reload once the service has answered the deny.
        /// </summary>
        private void ClientService_ApproveForwarderCompleted(object sender, ApproveForwarderCompletedEventArgs e)
        {
            // The handler detaches itself, so each attach handles a single reply.
            App.clientService.ApproveForwarderCompleted -= ClientService_ApproveForwarderCompleted;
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
                    await Application.Current.MainPage.DisplayAlert(AppResources.Alert, error, "OK");
                }
                // The refresh message is sent whether or not the service reported an error.
                MessagingCenter.Send<ConfirmationDenyPopupViewModel, string>(this, "RefreshConfrimationPage", "Refresh");
            });
        }

        public Command CancelCommand { get; }
        private async System.Threading.Tasks.Task cancelCommand()
        {
            await _navigation.PopAllPopupAsync();
        }
    }
}
