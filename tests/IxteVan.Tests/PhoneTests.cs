namespace IxteVan.Tests
{
    public class PhoneTests
    {
        [Fact]
        public void App_starts_on_the_login_page_and_answers_an_empty_login()
        {
            using var session = new Session();
            Assert.Contains("==== page: Log in ====", session.Screen);
            Assert.Contains("entry entry_Username", session.Screen);
            Assert.Contains("button btn_SignIn: Sign up", session.Screen);
            Assert.Contains("ALERT Alert: Please enter your user name and password", session.Do("tap btn_Login"));
            Assert.DoesNotContain("ALERT", session.Do("answer ok"));
        }
    }
}
