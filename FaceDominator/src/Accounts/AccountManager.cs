using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using BaseLib;

namespace Accounts
{
    public class AccountManager
    {
        /// <summary>Where the Account Creator exports the accounts it creates (its Export check box sets it).</summary>
        public static string AccountExprotFilePath = string.Empty;

        /// <summary>
        /// Logs the user in on the site with its name and password through the user's own HTTP
        /// helper (made here when it has none). On success the helper keeps the session cookies,
        /// and isloggedin and UserID are set from the home page; on failure the reason is logged.
        /// </summary>
        public void LoginUsingJalnotecHttp(ref FacebookUser fbUser)
        {
            try
            {
                if (fbUser.jalnotecHttpHelper == null)
                {
                    fbUser.jalnotecHttpHelper = new JalnotecHttpHelper();
                }
                JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
                httpHelper.proxyAddress = fbUser.proxyip;
                httpHelper.proxyPort = fbUser.proxyport;
                httpHelper.proxyUsername = fbUser.proxyusername;
                httpHelper.proxyPassword = fbUser.proxypassword;

                string loginPage = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbLoginUrl));
                string lsd = JalnotecHttpHelper.GetParamValue(loginPage, "lsd");
                string postData = "lsd=" + Uri.EscapeDataString(lsd) + "&email=" + Uri.EscapeDataString(fbUser.username)
                    + "&pass=" + Uri.EscapeDataString(fbUser.password);
                string response = httpHelper.postFormData(new Uri(FBGlobals.Instance.fbLoginUrl), postData, FBGlobals.Instance.fbLoginUrl);

                string homePage = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl));
                string userId = JalnotecHttpHelper.ParseJson(homePage, "user");
                if (!string.IsNullOrEmpty(userId) && userId != "0")
                {
                    fbUser.isloggedin = true;
                    fbUser.UserID = userId;
                    JalnotecLogHelper.log.Info("Logged in with Username : " + fbUser.username);
                }
                else
                {
                    fbUser.isloggedin = false;
                    string reason = Utils.getBetween(response, "<div id=\"error_box\">", "</div>");
                    JalnotecLogHelper.log.Info("Login failed with Username : " + fbUser.username + " : " + (string.IsNullOrEmpty(reason) ? "no session" : reason));
                }
            }
            catch (Exception ex)
            {
                fbUser.isloggedin = false;
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }

        /// <summary>The ids of the logged-in user's friends, read from the site's friend list.</summary>
        public List<string> GetFriendIds(ref FacebookUser fbUser)
        {
            List<string> lstFriendIds = new List<string>();
            try
            {
                string pageSource = fbUser.jalnotecHttpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbFriendListUrl));
                foreach (Match match in Regex.Matches(pageSource, "\"uid\":\"([0-9]+)\""))
                {
                    lstFriendIds.Add(match.Groups[1].Value);
                }
                JalnotecLogHelper.log.Info("Friends Found : " + lstFriendIds.Count + " With Username : " + fbUser.username);
                JalnotecLogHelper.log.Debug("Friends Found : " + lstFriendIds.Count + " With Username : " + fbUser.username);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
            return lstFriendIds;
        }
    }
}
