using Xunit;

namespace RalmeLin.Tests
{
    public class StartTests
    {
        // J1 + J2: the device registers itself, the welcome page leads to login, and login reaches the home page.
        [Fact]
        public void RegistersDeviceAndLogsInToHome()
        {
            using var run = new AppRun();
            Assert.Contains("txtMobileID: 1977456682", run.Shown);
            Assert.Contains("== WelcomePage", run.Shown);
            run.Do("tap BtnLogin", "type EntryUsernameStack officer1", "type EntryPasswordStack Pass@123", "tap BtnLogin");
            Assert.Contains("== HomePage", run.Shown);
        }
    }
}
