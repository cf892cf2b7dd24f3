/*
 * Builds the app's side-menu shell: a flyout of tappable menu items, each of which replaces the
 * Detail area with a new navigation stack rooted at its page. The constructor attaches one
 * TapGestureRecognizer to each item, opens the home page first, and subscribes to
 * push-notification opens so they switch to the confirmation page. Every page handler runs the
 * same steps in order: ClearSelected resets all item backgrounds, the tapped item gets the
 * highlight colour, a NavigationPage is built and styled, assigned to Detail, and the flyout is
 * closed. On iOS, OnSizeAllocated indents the menu and logo in landscape when the safe area is in
 * use.
 */
using System;
using IxteVan.View;
using IxteVan.Model;
using System.ServiceModel;
using IxteVan.Helpers;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Plugin.FirebasePushNotification;

namespace IxteVan
{
	public partial class MasterDetailPage : Xamarin.Forms.MasterDetailPage
	{   
		public MasterDetailPage()
		{
			// InitializeComponent has to run first because it creates the named XAML elements
			// (btn_home, Menu, logo, version and the other items) that every later line and
			// ClearSelected use; touching them earlier would throw a NullReferenceException.
			InitializeComponent();
            BindingContext = new MainPageViewModel();

            // Resetting all items before highlighting one keeps exactly one item highlighted; the
            // same pair of steps opens each menu handler.
            ClearSelected();
            btn_home.BackgroundColor = Color.FromHex("dddddd");
            // The page is wrapped in a NavigationPage so it gets a navigation bar and can push
            // further pages; the bar gets a red background with white title text.
            var navPage = new NavigationPage(new HomePage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            // These two iOS-specific settings ask for large titles and keep them shown at all
            // times; settings made through On<iOS>() have no effect on other platforms.
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            // Assigning Detail swaps the visible content, and IsPresented = false closes the
            // flyout so the chosen page is in view.
            Detail = navPage;
            IsPresented = false;

            // A gesture recognizer is attached to a single element, so each tappable item gets its
            // own; the version label is tappable too, and btn_logout leads to a confirmation
            // dialog rather than a page.
            TapGestureRecognizer tap1 = new TapGestureRecognizer();
            TapGestureRecognizer tap2 = new TapGestureRecognizer();
            TapGestureRecognizer tap3 = new TapGestureRecognizer();
            TapGestureRecognizer tap4 = new TapGestureRecognizer();
            TapGestureRecognizer tap6 = new TapGestureRecognizer();
            TapGestureRecognizer tap7 = new TapGestureRecognizer();
            TapGestureRecognizer tap8 = new TapGestureRecognizer();
            TapGestureRecognizer tap9 = new TapGestureRecognizer();
            TapGestureRecognizer tap10 = new TapGestureRecognizer();
            TapGestureRecognizer tap11 = new TapGestureRecognizer();

            tap1.Tapped += btn_home_clicked;
            btn_home.GestureRecognizers.Add(tap1);  

            tap2.Tapped += btn_request_clicked;
            btn_request.GestureRecognizers.Add(tap2);

            tap3.Tapped += btn_emailsetting_clicked;
            btn_emailsetting.GestureRecognizers.Add(tap3);

            tap4.Tapped += btn_checkinout_clicked;
            btn_checkinout.GestureRecognizers.Add(tap4);

            tap6.Tapped += btn_confirmation_clicked;
            btn_confirmation.GestureRecognizers.Add(tap6);

            tap7.Tapped += btn_trackingDRAVARIO_clicked;
            btn_trackingDRAVARIO.GestureRecognizers.Add(tap7);

            tap8.Tapped += btn_web_clicked;
            btn_web.GestureRecognizers.Add(tap8);

            tap9.Tapped += btn_setting_clicked;
            btn_setting.GestureRecognizers.Add(tap9);

            tap10.Tapped += btn_logout_clicked;
            btn_logout.GestureRecognizers.Add(tap10);

            tap11.Tapped += btn_version_tapped;
            version.GestureRecognizers.Add(tap11);

            // Opening a push notification shows the confirmation page with its menu item
            // highlighted. The handler is added to the shared
            // CrossFirebasePushNotification.Current instance, so each MasterDetailPage that is
            // constructed adds one more subscription.
            CrossFirebasePushNotification.Current.OnNotificationOpened += (s, p) =>
            {
                ClearSelected();
                btn_confirmation.BackgroundColor = Color.FromHex("dddddd");
                Detail = new NavigationPage(new ConfirmationPage());
                IsPresented = false;
            };
        }

        /// <summary>
        /// Runs on every size change, rotation included, and treats width &gt; height as landscape;
        /// a square size falls into the portrait branch. Only iOS with safe-area use enabled is
        /// changed. For example, 812 x 375 gives Menu and logo a left padding of 30, and going back
        /// to 375 x 812 resets it to 0 so the indent does not stay behind.
        /// </summary>
        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (width > height)
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        if (Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UsingSafeArea(On<iOS>()))
                        {
                            Menu.Padding = new Thickness(30, 0, 0, 0);
                            logo.Padding = new Thickness(30, 0, 0, 0);
                        }
                        break;
                }
            }
            else
            {
                switch (Device.RuntimePlatform)
                {
                    case Device.iOS:
                        if (Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.UsingSafeArea(On<iOS>()))
                        {
                            Menu.Padding = new Thickness(0, 0, 0, 0);
                            logo.Padding = new Thickness(0, 0, 0, 0);
                        }
                        break;
                }
            } 
        }

        /// <summary>
        /// Builds a new HomePage instead of reusing the one from the constructor, so home starts
        /// from fresh state and any pages pushed on the old stack are discarded.
        /// </summary>
        void btn_home_clicked(object sender, EventArgs e)
        {
            ClearSelected();
            btn_home.BackgroundColor = Color.FromHex("dddddd");

            var navPage = new NavigationPage(new HomePage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            Detail = navPage;
            IsPresented = false;
        }

        /// <summary>
        /// Tapping the item that is already selected still builds a new ConfirmationPage and resets
        /// its navigation stack.
        /// </summary>
        void btn_confirmation_clicked(object sender, EventArgs e)
        {
            ClearSelected();
            btn_confirmation.BackgroundColor = Color.FromHex("dddddd");

            var navPage = new NavigationPage(new ConfirmationPage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            Detail = navPage;
            IsPresented = false;
        }

        /// <summary>
        /// Same sequence for TrackingDRAVARIOPage; the highlight and the Detail swap happen
        /// together, so the menu always matches what is shown.
        /// </summary>
        void btn_trackingDRAVARIO_clicked(object sender, EventArgs e)
        {
            ClearSelected();
            btn_trackingDRAVARIO.BackgroundColor = Color.FromHex("dddddd");

            var navPage = new NavigationPage(new TrackingDRAVARIOPage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            Detail = navPage;
            IsPresented = false;
        }

        /// <summary>
        /// Same sequence for CheckInOutPage; a new stack is created on every tap.
        /// </summary>
        void btn_checkinout_clicked(object sender, EventArgs e)
        {
            ClearSelected();
            btn_checkinout.BackgroundColor = Color.FromHex("dddddd");

            var navPage = new NavigationPage(new CheckInOutPage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            Detail = navPage;
            IsPresented = false;
        }

        /// <summary>
        /// Same sequence for RequestPage; closing the flyout last means the user sees the new page
        /// straight away.
        /// </summary>
        void btn_request_clicked(object sender, EventArgs e)
        {
            ClearSelected();
            btn_request.BackgroundColor = Color.FromHex("dddddd");

            var navPage = new NavigationPage(new RequestPage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            Detail = navPage;
            IsPresented = false;
        }

        /// <summary>
        /// Same sequence for EmailSettingPage.
        /// </summary>
        void btn_emailsetting_clicked(object sender, EventArgs e)
        {
            ClearSelected();
            btn_emailsetting.BackgroundColor = Color.FromHex("dddddd"); 

            var navPage = new NavigationPage(new EmailSettingPage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            Detail = navPage;
            IsPresented = false;
        }

        /// <summary>
        /// Same sequence for WebPage; the page is created again on each tap, so any state it held
        /// is lost.
        /// </summary>
        void btn_web_clicked(object sender, EventArgs e)
        {
            ClearSelected();
            btn_web.BackgroundColor = Color.FromHex("dddddd"); 

            var navPage = new NavigationPage(new WebPage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            Detail = navPage;
            IsPresented = false;
        }

        /// <summary>
        /// Same sequence for SettingPage.
        /// </summary>
        void btn_setting_clicked(object sender, EventArgs e)
        {
            ClearSelected();
            btn_setting.BackgroundColor = Color.FromHex("dddddd");
           
            var navPage = new NavigationPage(new SettingPage());

            navPage.SetValue(NavigationPage.BarBackgroundColorProperty, Color.FromHex("E01A22"));
            navPage.SetValue(NavigationPage.BarTextColorProperty, Color.White);

            Xamarin.Forms.PlatformConfiguration.iOSSpecific.NavigationPage.SetPrefersLargeTitles(navPage.On<iOS>(), true);
            Xamarin.Forms.PlatformConfiguration.iOSSpecific.Page.SetLargeTitleDisplay(
                navPage.On<iOS>(), Xamarin.Forms.PlatformConfiguration.iOSSpecific.LargeTitleDisplayMode.Always);

            Detail = navPage;
            IsPresented = false;
        }

        /// <summary>
        /// Logout leaves the highlight and Detail as they are. It closes the flyout, then shows the
        /// dialog on the main thread from Application.Current.MainPage. DisplayAlert returns true
        /// only for the "Ok" button, and only then does App.Logout run; Cancel changes nothing. The
        /// title, message and cancel text come from RESX.AppResources, while "Ok" is a fixed
        /// string.
        /// </summary>
        void btn_logout_clicked(object sender, EventArgs e)
        {
            IsPresented = false;

            Device.BeginInvokeOnMainThread(async () =>
            {
                var answer = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(RESX.AppResources.Alert, RESX.AppResources.AreYouSure, "Ok", RESX.AppResources.Cancel);
                if (answer)
                {
                    App.Logout();
                }
            });
        }

        /// <summary>
        /// Only on Android does tapping the version label open the app's store listing through
        /// Device.OpenUri; on every other platform the tap does nothing.
        /// </summary>
        void btn_version_tapped(object sender, EventArgs e)
        {
            switch (Device.RuntimePlatform)
            {
                case Device.Android:
                       Device.OpenUri(new Uri("https://play.google.com/store/apps/details?id=com.daldenix.vehicle"));
                    break;
            }
        }

        /// <summary>
        /// Sets every menu item, btn_logout included, to transparent so that only the next
        /// highlighted item stands out. A new menu item has to be added here as well, or it stays
        /// highlighted after another item is chosen. The version label is not reset.
        /// </summary>
        void ClearSelected()
        {
            btn_home.BackgroundColor = Color.Transparent;

            btn_confirmation.BackgroundColor = Color.Transparent;
            btn_trackingDRAVARIO.BackgroundColor = Color.Transparent;
            btn_request.BackgroundColor = Color.Transparent;
            btn_checkinout.BackgroundColor = Color.Transparent;
            btn_emailsetting.BackgroundColor = Color.Transparent;
            btn_web.BackgroundColor = Color.Transparent;
            btn_setting.BackgroundColor = Color.Transparent;
            btn_logout.BackgroundColor = Color.Transparent;
        }
    }
}
