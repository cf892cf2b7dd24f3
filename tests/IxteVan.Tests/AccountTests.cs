/*
 * Drives the app through a Session's phone with text commands and checks the screen text each step
 * returns. The tests cover login against the service, menu items per role, the PIN and fingerprint
 * lock across quits and sleeps, settings, and the background refreshes. Each test builds its own
 * Session in a using, so the Session is disposed when the test ends. From the point a test calls
 * StopService, the app shows its offline alerts. Tests that need two users open a second phone on
 * the same Session, so a change one phone makes in the service can reach the other.
 */
namespace IxteVan.Tests
{
    /// <summary>Log in, the PIN and fingerprint lock, settings, the menu and the session's background work.</summary>
    public class AccountTests
    {
        [Fact]
        public void Requester_logs_in_and_the_role_refresh_shows_only_the_request_item()
        {
            using var session = new Session();
            var phone = session.Phone;
            Assert.Contains("ALERT Status: Wrong user name or password", phone.LogIn("requester", "wrong"));
            // Answering the failed-login alert leaves the password entry empty, so the next try
            // must type it again.
            Assert.Contains("entry entry_Password: \"\"", phone.Do("answer ok"));
            Assert.Contains("==== page: Home ====", phone.LogIn("requester", "req123"));
            // The stored settings must not hold the password after a successful login.
            Assert.DoesNotContain("req123", phone.Settings);
            // The menu is read only after wait 15, so the role refresh has run by then. The menu
            // shows the user's name and the request item alone.
            var menu = phone.Do("wait 15", "menu");
            Assert.Contains("Requester Nguyen", menu);
            Assert.Contains("tap btn_request: Request", menu);
            Assert.DoesNotContain("btn_checkinout", menu);
            Assert.DoesNotContain("btn_confirmation", menu);
        }

        [Theory]
        [InlineData("checker", "check123", "btn_checkinout", "btn_request btn_confirmation")]
        [InlineData("manager", "man123", "btn_confirmation", "btn_request btn_checkinout")]
        [InlineData("admin", "admin123", "btn_request btn_checkinout", "btn_confirmation")]
        [InlineData("norole", "norole123", "", "btn_request btn_checkinout btn_confirmation")]
        public void Menu_items_follow_the_roles(string user, string password, string shown, string hidden)
        {
            using var session = new Session();
            session.Phone.LogInWithRoles(user, password);
            var menu = session.Phone.Do("menu");
            // Shown items are split with RemoveEmptyEntries. The norole case passes an empty
            // string, which would otherwise give one empty item and check for a bare "tap " in the
            // menu.
            foreach (var item in shown.Split(' ', StringSplitOptions.RemoveEmptyEntries))
                Assert.Contains("tap " + item, menu);
            // Every hidden list here is non-empty, so a plain split is enough. The check is on the
            // bare button name, so the item must not appear in the menu in any form.
            foreach (var item in hidden.Split(' '))
                Assert.DoesNotContain(item, menu);
        }

        [Fact]
        public void A_locked_user_cannot_log_in()
        {
            using var session = new Session();
            // The locked account gets the same alert as a wrong password, not a message of its
            // own.
            Assert.Contains("Wrong user name or password", session.Phone.LogIn("locked", "locked123"));
        }

        [Fact]
        public void Without_the_service_the_login_asks_to_check_the_connection()
        {
            using var session = new Session();
            // With the service stopped, the login failure is reported as a connection problem
            // rather than as wrong credentials, and the login page stays open.
            session.StopService();
            Assert.Contains("ALERT Alert: Check your Internet connection", session.Phone.LogIn("requester", "req123"));
            Assert.Contains("==== page: Log in ====", session.Phone.Do("answer ok"));
        }

        [Fact]
        public void Language_buttons_switch_the_login_page()
        {
            using var session = new Session();
            // The language buttons work before login. The page title, the sign-up button text and
            // even the alert for an empty form all switch to Vietnamese.
            var vietnamese = session.Phone.Do("tap btn_Vietnamese");
            Assert.Contains("==== page: Đăng nhập ====", vietnamese);
            Assert.Contains("button btn_SignIn: Đăng ký", vietnamese);
            Assert.Contains("ALERT Thông báo: Vui lòng nhập tên đăng nhập và mật khẩu", session.Phone.Do("tap btn_Login"));
            session.Phone.Do("answer ok");
            Assert.Contains("button btn_SignIn: Sign up", session.Phone.Do("tap btn_English"));
        }

        [Fact]
        public void Sign_up_checks_its_fields_and_is_in_development()
        {
            using var session = new Session();
            var phone = session.Phone;
            Assert.Contains("==== modal: Sign up ====", phone.Do("tap btn_SignIn"));
            // Only the user name and password are typed, so the retype field is still empty and
            // the form counts as incomplete.
            Assert.Contains("Please fill in all required fields", phone.Do("type entry_Username newbie", "type entry_Password a1", "tap btn_SignIn"));
            phone.Do("answer ok");
            // A retype that differs from the password is caught before the in-development notice
            // can appear.
            Assert.Contains("The retyped value doesn't match", phone.Do("type entry_RePassword b2", "tap btn_SignIn"));
            phone.Do("answer ok");
            // Only once every field is filled and matches does sign-up reach the in-development
            // alert.
            Assert.Contains("This feature is in development", phone.Do("type entry_RePassword a1", "tap btn_SignIn"));
            phone.Do("answer ok");
            Assert.Contains("==== page: Log in ====", phone.Do("tap btn_Cancel"));
        }

        [Fact]
        public void Side_menu_opens_each_page_and_logout_asks_first()
        {
            using var session = new Session();
            var phone = session.Phone;
            Assert.Contains("Open the menu to file a transport request", phone.LogInWithRoles("admin", "admin123"));
            var pages = new Dictionary<string, string>
            {
                ["btn_request"] = "Request", ["btn_emailsetting"] = "E-mail contacts", ["btn_checkinout"] = "Check in/out",
                ["btn_trackingDRAVARIO"] = "Tracking", ["btn_web"] = "Example Company", ["btn_setting"] = "Settings", ["btn_home"] = "Home"
            };
            // Every entry is opened from the menu and must show its page title. Do runs its
            // commands in turn and returns the screen after the last one.
            foreach (var page in pages)
                Assert.Contains($"==== page: {page.Value} ====", phone.Do("menu", "tap " + page.Key));
            // Logout asks first. Cancel keeps the home page, and only ok returns to the login
            // page.
            Assert.Contains("ALERT Alert: Are you sure? [ok: Ok] [cancel: Cancel]", phone.Do("menu", "tap btn_logout"));
            Assert.Contains("==== page: Home ====", phone.Do("answer cancel"));
            phone.Do("menu", "tap btn_logout");
            Assert.Contains("==== page: Log in ====", phone.Do("answer ok"));
            // After logging out, a quit and restart opens the login page, not the PIN page, so the
            // stored login was dropped.
            phone.Quit();
            Assert.Contains("==== page: Log in ====", phone.Start());
        }

        [Fact]
        public void A_role_granted_or_taken_in_the_service_shows_or_hides_its_item()
        {
            using var session = new Session();
            var staff = session.Phone;
            // The staff user starts without the confirmation item, before the manager's phone is
            // opened.
            Assert.DoesNotContain("btn_confirmation", staff.LogInWithRoles("staff", "staff123") + staff.Do("menu"));
            staff.Do("back");

            // The manager hands approval to the colleague for a period: the service gives them the Manager role.
            var manager = session.OpenPhone();
            manager.LogInWithRoles("manager", "man123");
            // The manager picks the colleague and an end date seven days from today, typed in
            // yyyy-MM-dd form.
            manager.Do("menu", "tap btn_confirmation", "tap ByPass", "pick picker_User \"Staff Vo\"", $"date date_End {DateTime.Today.AddDays(7):yyyy-MM-dd}");
            Assert.Contains("button btn_Pause", manager.Do("tap btn_Start"));
            // The staff phone shows the item only after wait 30, so the granted role arrives with
            // a background refresh. The push topics line shows that the phone is also subscribed
            // to the manager topic.
            Assert.Contains("tap btn_confirmation", staff.Do("wait 30", "menu"));
            Assert.Contains("push topics: Manager1", staff.Screen);

            // Abort ends the period, and the staff phone's next refresh takes the item away again.
            Assert.Contains("button btn_Start", manager.Do("tap btn_Abort"));
            Assert.DoesNotContain("btn_confirmation", staff.Do("back", "wait 30", "menu"));
        }

        [Fact]
        public void The_PIN_unlocks_a_restarted_app_and_a_long_sleep_locks_it_again()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogIn("requester", "req123");
            phone.Quit();
            // A restarted app with a stored login opens on the PIN page instead of the login page.
            Assert.Contains("entry entry_PINCode", phone.Start());
            Assert.Contains("ALERT Status: Wrong PIN code", phone.Do("type entry_PINCode 1234"));
            Assert.Contains("entry entry_PINCode: \"\"", phone.Do("answer ok"));
            // Typing the right PIN opens the home page directly.
            Assert.Contains("==== page: Home ====", phone.Do("type entry_PINCode 2222"));
            // A sleep with wait 5 resumes on the home page, while wait 125 locks the app again, so
            // the lock timeout lies between those two waits.
            Assert.Contains("==== page: Home ====", phone.Do("sleep", "wait 5", "resume"));
            Assert.Contains("entry entry_PINCode", phone.Do("sleep", "wait 125", "resume"));
        }

        [Fact]
        public void Fingerprint_unlocks_and_once_switched_on_opens_by_itself()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogIn("requester", "req123");
            phone.Quit();
            phone.Start();
            // FINGERPRINT in the screen text marks the fingerprint prompt. The finger fail and
            // finger ok commands answer it.
            Assert.Contains("FINGERPRINT", phone.Do("tap Fingerprint"));
            Assert.Contains("ALERT Alert: Fingerprint not recognized", phone.Do("finger fail"));
            // After a failed finger, the prompt has to be opened again by tapping Fingerprint.
            phone.Do("answer ok", "tap Fingerprint");
            Assert.Contains("==== page: Home ====", phone.Do("finger ok"));

            // The settings switch starts off. Turning it on makes the next start show the prompt
            // without a tap, and the setting survives the restart.
            Assert.Contains("switch sw_cell_loginfingerprint: Fingerprint off", phone.Do("menu", "tap btn_setting"));
            Assert.Contains("Fingerprint on", phone.Do("toggle sw_cell_loginfingerprint"));
            phone.Quit();
            Assert.Contains("FINGERPRINT", phone.Start());
            phone.Do("finger ok", "menu", "tap btn_setting");
            Assert.Contains("Fingerprint on", phone.Screen);
        }

        [Fact]
        public void Changing_the_PIN_checks_it_and_the_new_PIN_unlocks_next_time()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogIn("requester", "req123");
            phone.Do("menu", "tap btn_setting");
            // The checks run in a fixed order: length first (a 2-digit new PIN fails), then the
            // retype match, then the old PIN, which is checked as part of the change itself.
            Assert.Contains("The PIN must have 4 digits", phone.Do("type \"Old PIN\" 2222", "type \"New PIN\" 12", "type \"Retype new PIN\" 12", "tap \"Change PIN\""));
            phone.Do("answer ok");
            Assert.Contains("The retyped value doesn't match", phone.Do("type \"New PIN\" 1234", "type \"Retype new PIN\" 4321", "tap \"Change PIN\""));
            phone.Do("answer ok");
            // A wrong old PIN passes the length and match checks but fails the change as a whole.
            Assert.Contains("Changing the PIN failed", phone.Do("type \"Old PIN\" 9999", "type \"New PIN\" 1234", "type \"Retype new PIN\" 1234", "tap \"Change PIN\""));
            phone.Do("answer ok");
            Assert.Contains("Changed successfully", phone.Do("type \"Old PIN\" 2222", "type \"New PIN\" 1234", "type \"Retype new PIN\" 1234", "tap \"Change PIN\""));
            phone.Do("answer ok");
            phone.Quit();
            phone.Start();
            // After the change and a restart, the old PIN is refused and the new one unlocks the
            // app.
            Assert.Contains("Wrong PIN code", phone.Do("type entry_PINCode 2222"));
            Assert.Contains("==== page: Home ====", phone.Do("answer ok", "type entry_PINCode 1234"));

            // A change that fails after one that succeeded is reported as failed, once.
            phone.Do("menu", "tap btn_setting");
            Assert.Contains("Changed successfully", phone.Do("type \"Old PIN\" 1234", "type \"New PIN\" 5678", "type \"Retype new PIN\" 5678", "tap \"Change PIN\""));
            session.StopService();
            // With the service stopped, the second change shows the connection alert first.
            // Answering it gives the failure alert rather than another success.
            Assert.Contains("ALERT Alert: Check your Internet connection", phone.Do("answer ok", "type \"Old PIN\" 5678", "type \"New PIN\" 4321", "type \"Retype new PIN\" 4321", "tap \"Change PIN\""));
            Assert.Contains("ALERT Alert: Changing the PIN failed", phone.Do("answer ok"));
        }

        [Fact]
        public void The_language_picker_switches_the_app()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogIn("requester", "req123");
            phone.Do("menu", "tap btn_setting");
            // Picking Vietnamese in settings brings the app back to its home page with translated
            // titles, and the menu follows.
            Assert.Contains("==== page: Trang chủ ====", phone.Do("pick picker_Language Vietnamese"));
            Assert.Contains("tap btn_setting: Cài đặt", phone.Do("menu"));
        }

        [Fact]
        public void Logging_out_from_the_PIN_page_forgets_the_login()
        {
            using var session = new Session();
            var phone = session.Phone;
            phone.LogIn("requester", "req123");
            phone.Quit();
            phone.Start();
            // Log out on the PIN page drops the stored login, so the following start asks for the
            // password again.
            Assert.Contains("==== page: Log in ====", phone.Do("tap \"Log out\""));
            phone.Quit();
            Assert.Contains("==== page: Log in ====", phone.Start());
        }

        [Fact]
        public void Another_store_version_replaces_the_app_with_the_update_page()
        {
            // Session takes a function over its seed text. The Replace here changes the store
            // version, so the update page shows from the first screen without any login.
            using var session = new Session(seed => seed.Replace("\"PlayStoreVersion\": \"0.7.1\"", "\"PlayStoreVersion\": \"0.8.0\""));
            var phone = session.Phone;
            Assert.Contains("A new version is available", phone.Screen);
            // The store button's link shows as an OPEN line in the screen text.
            Assert.Contains("OPEN https://play.google.com/store/apps/details?id=com.daldenix.vehicle", phone.Do("tap \"Go to store\""));
        }

        [Fact]
        public void A_tapped_notification_opens_the_confirmations_of_the_managers_topic()
        {
            using var session = new Session();
            var phone = session.Phone;
            // The manager's login subscribes the phone to the manager topic. Then notify acts as a
            // tapped notification and opens the confirmations for that topic.
            Assert.Contains("push topics: Manager1", phone.LogIn("manager", "man123"));
            var confirmations = phone.Do("notify");
            Assert.Contains("==== page: Confirmation ====", confirmations);
            Assert.Contains("Partner 1 Ltd.", confirmations);
        }
    }
}
