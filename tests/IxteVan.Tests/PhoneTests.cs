/*
 * Checks that the app opens on the login page, that logging in with empty fields raises an alert,
 * and that one answer dismisses it.
 */
namespace IxteVan.Tests
{
    public class PhoneTests
    {
        [Fact]
        public void App_starts_on_the_login_page_and_answers_an_empty_login()
        {
            using var session = new Session();
            var phone = session.Phone;
            Assert.Contains("==== page: Log in ====", phone.Screen);
            Assert.Contains("entry entry_Username", phone.Screen);
            Assert.Contains("button btn_SignIn: Sign up", phone.Screen);
            Assert.Contains("ALERT Alert: Please enter your user name and password", phone.Do("tap btn_Login"));
            Assert.DoesNotContain("ALERT", phone.Do("answer ok"));
        }
    }
}
