using System;
using Accounts;
using BaseLib;
using Xunit;

namespace FaceDominator.Tests
{
    public class LoginTests
    {
        [Fact]
        public void LoginSucceedsForASiteUserAndFailsWithAWrongPassword()
        {
            TestSite.LoadAccounts("alice@site.test:alicepw", "bob@site.test:wrong");
            FacebookUser alice = FBGlobals.loadedAccountsDictionary["alice@site.test"];
            FacebookUser bob = FBGlobals.loadedAccountsDictionary["bob@site.test"];

            new AccountManager().LoginUsingJalnotecHttp(ref alice);
            new AccountManager().LoginUsingJalnotecHttp(ref bob);

            Assert.True(alice.isloggedin);
            Assert.Equal("100001", alice.UserID);
            Assert.Contains("Welcome, Alice Adams", alice.jalnotecHttpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl)));
            Assert.False(bob.isloggedin);
        }
    }
}
