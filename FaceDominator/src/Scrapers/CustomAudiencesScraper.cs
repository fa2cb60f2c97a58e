using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using BaseLib;
using Accounts;
using FaceDominator;
using Galvetia;
using System.Text.RegularExpressions;

namespace Scrapers
{
    public class CustomAudiencesScraper
    {
       #region CustomAudiences_Scraper By Keywords

        private int NoOfThreadsCustomAudiencesscraper1;
        private List<string> KeyWordLstCustomAudiencesscraper1;
        private List<string> UrlsLstCustomAudiencesscraper1;
        private static string StartProcessUsingCustomAudiencesScraper1;

        public int NoOfThreadsCustomAudiencesscraper
        {
            get { return NoOfThreadsCustomAudiencesscraper1; }
            set { NoOfThreadsCustomAudiencesscraper1 = value; }
        }
         
        public List<string> KeyWordLstCustomAudiencesscraper
        {
            get { return KeyWordLstCustomAudiencesscraper1; }
            set { KeyWordLstCustomAudiencesscraper1 = value; }
        }

        public List<string> UrlsLstCustomAudiencesscraper
        {
            get { return UrlsLstCustomAudiencesscraper1; }
            set { UrlsLstCustomAudiencesscraper1 = value; }
        }

        public static string StartProcessUsingCustomAudiencesScraper
        {
            get { return StartProcessUsingCustomAudiencesScraper1; }
            set { StartProcessUsingCustomAudiencesScraper1 = value; }
        }

        public static string ExportFilePathCustomAudiencesScraper = string.Empty;
        public static string ExportFilePathCustomAudiencesScraperNotepad = string.Empty;

        public static string CustomAudiencesScraperUsingAccount = string.Empty;

        #region startCustomAudiencesscraper

       
        public void StartCustomAudiencesscraper()
        {
            try
            {
 
                int NoOfThreadsPerAccount = 25;

                if (NoOfThreadsCustomAudiencesscraper > 0)
                {
                    NoOfThreadsPerAccount = NoOfThreadsCustomAudiencesscraper;
                }

                string[] AccountArray = CustomAudiencesScraperUsingAccount.Split(':');
                string selectedUsername = AccountArray[0];

 
                
                if (FBGlobals.listAccounts.Count > 0)
                {
                    List<List<string>> listOfList_AccountsListsCustomAudiencesScraper = FBGlobals.listAccounts.Split(NoOfThreadsPerAccount);

                    foreach (List<string> listAccount in listOfList_AccountsListsCustomAudiencesScraper)
                    {
                        foreach (string item in listAccount)
                        {
                            try
                            {
                                lock (lockrThreadControllerCustomAudiencesScraper)
                                {
                                    if (countThreadControllerCustomAudiencesScraper >= listAccount.Count)
                                        Monitor.Wait(lockrThreadControllerCustomAudiencesScraper);
 
                                    #region Threading

                                    string username = item.Remove(item.IndexOf(':'));

                                    if (selectedUsername == username)
                                    {
                                   
                                        FacebookUser fbUser = null;

                                        FBGlobals.loadedAccountsDictionary.TryGetValue(username, out fbUser);
                                        
                                        if (fbUser != null)
                                        {

                                            Thread workerThread = new Thread(StartMultiThreadsCustomAudiencesscraper);
                                            workerThread.Name = "workerThread_Profiler_" + username;
                                            workerThread.IsBackground = true;
                                            workerThread.Start(new object[] { fbUser });
                         
                                            countThreadControllerCustomAudiencesScraper++;
                                            
                                           
                                        }
                                    }


                                    #endregion
                                }
                            }
                            catch (Exception ex)
                            {
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }
                    }



                }
 
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }

        }

        #endregion

        #region MultiThreadingStarted

        public bool isStopCustomAudiencesScraper = false;


        public List<Thread> lstThreadsCustomAudiencesscraper = new List<Thread>();
        private readonly Object lockrThreadControllerCustomAudiencesScraper = new Object();
        int countThreadControllerCustomAudiencesScraper = 0;


        public void StartMultiThreadsCustomAudiencesscraper(object parameters)
        {
            

            try
            {

                try
                {
                    lstThreadsCustomAudiencesscraper.Add(Thread.CurrentThread); lstThreadsCustomAudiencesscraper.Distinct();
                    Thread.CurrentThread.IsBackground = true;
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }

                try
                { 

                     

                    Array param = (Array)parameters;

                    FacebookUser fbUser = (FacebookUser)param.GetValue(0);

                    if (!fbUser.isloggedin)
                    {
                        fbUser.jalnotecHttpHelper = new JalnotecHttpHelper();

                        AccountManager accountInstance = new AccountManager();
                        accountInstance.LoginUsingJalnotecHttp(ref fbUser);
                    }
                    if (fbUser.isloggedin)
                    {
                        if (StartProcessUsingCustomAudiencesScraper == "Custom Scraper  by KeyWords")
                        {
                            StartActionAudiencesScraper(ref fbUser);
                        }
                        else if (StartProcessUsingCustomAudiencesScraper == "Custom Scraper by Urls")
                        {
                            StartActionAudiencesScraperByUrls(ref fbUser);
                        }
                        else if (StartProcessUsingCustomAudiencesScraper == "Custom Groups Scraper by Urls")
                        {
                            StartActionAudiencesGroupsScraperByUrls(ref fbUser);
                        }
                        else if (StartProcessUsingCustomAudiencesScraper == "Custom Groups Scraper by Keywords")
                        {
                            StartActionAudiencesScraperGroupUsingKeywords(ref fbUser);
                        }
                    }
                    else
                    {
                        JalnotecLogHelper.log.Info("Couldn't Login With Username : " + fbUser.username);
                        JalnotecLogHelper.log.Debug("Couldn't Login With Username : " + fbUser.username);
                    }
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }


            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
            finally
            {
                try
                {
                    lock (lockrThreadControllerCustomAudiencesScraper)
                    {
                        countThreadControllerCustomAudiencesScraper--;
                        Monitor.Pulse(lockrThreadControllerCustomAudiencesScraper);
                    }


                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }

            }
        }

        #endregion

        #region StartActionAudiencesGroupsScraperByUrls

        public void StartActionAudiencesGroupsScraperByUrls(ref FacebookUser fbUser)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
            string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl));

            string UserCheck = JalnotecHttpHelper.GetParamValue(pageSource, "user");

            if (string.IsNullOrEmpty(UserCheck))
            {
                UserCheck = JalnotecHttpHelper.ParseJson(pageSource, "user");
            }
            foreach (string item in UrlsLstCustomAudiencesscraper)
            {
                try
                {
                    string _pageSource = httpHelper.getHtmlfromUrl(new Uri(item));
                    string Searchob = string.Empty;

                    GetGroupUrls_Ajax(_pageSource, ref fbUser, UserCheck, Searchob);

                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }

            }
           
        }


        #region GetGroupDetails

        /// <summary>
        /// this method is created to scrape group details
        /// </summary>                        

        private void GetGroupDetails(ref FacebookUser FBuser ,List<string> ListGroupUrl)
        {
            EventScraper es = new EventScraper();
            JalnotecHttpHelper httpHelper = FBuser.jalnotecHttpHelper;
        
            try
                {
                    foreach (var item in ListGroupUrl)
                    {
                        try
                        {

                            string pageNames = string.Empty;
                            string pageurlGet = item;
                            string pageid = string.Empty;
                            int member_count = 0;

                            string pagesourceUrl = httpHelper.getHtmlfromUrl(new Uri(item));

                            try
                            {
                                member_count = GetMemberCounts(pagesourceUrl);
                            }
                            catch (Exception ex)
                            {
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                            pageid = Utils.getBetween(pagesourceUrl, "group_id=", "\"");
                            pageNames = Utils.getBetween(pagesourceUrl, "<title id=\"pageTitle\">", "</title>");

                            JalnotecLogHelper.log.Debug("Find Group Name : " + pageNames);
                            JalnotecLogHelper.log.Info("Find Group Name : " + pageNames);

                            JalnotecLogHelper.log.Debug("Find Group ID : " + pageid);
                            JalnotecLogHelper.log.Info("Find Group ID : " + pageid);

                            JalnotecLogHelper.log.Debug("Find Group Number of member : " + member_count);
                            JalnotecLogHelper.log.Info("Find Group Number of member : " + member_count);

                            


                            if (!string.IsNullOrEmpty(ExportFilePathCustomAudiencesScraper))
                            {
                                try
                                {
                                    string Headercsv = "GroupUrl,ID,Group Name,GroupMemberCount";

                                    string groupContent = pageurlGet + "," + pageid + "," + pageNames + "," + member_count;
                                    JalnotecFileHelper.ExportDataCSVFile(Headercsv, groupContent, ExportFilePathCustomAudiencesScraper);

                                    JalnotecLogHelper.log.Info("Data Saved IN CSV File");
                                    JalnotecLogHelper.log.Debug("Data Saved IN CSV File");

                                    JalnotecLogHelper.log.Info("                                            ");
                                    JalnotecLogHelper.log.Debug("                                           ");

                                    JalnotecLogHelper.log.Info(" _________________________  ");
                                }
                                catch (Exception ex)
                                {
                                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                }
                            }                           

                        }
                        catch (Exception ex)
                        {
                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }

                    }
                   
                }
                catch (Exception ex)
                {
                 JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }


        }

        /// <summary>
        /// this method is created to scrape group members count
        /// </summary>                       
        private static int GetMemberCounts(string findstatus)
        {
            int count = 0;

            string strHtmlSource = Utils.getBetween(findstatus, "<div class=\"groupsAddMemberSideBox\">", "</div>");
            string friendsCount = Utils.getBetween(findstatus, "<span id=\"count_text\">", "</span>");
            if (string.IsNullOrEmpty(friendsCount))
            {
                if (findstatus.Contains("uiHeader uiHeaderTopAndBottomBorder uiHeaderSection"))
                {
                    try
                    {
                        string frds = Utils.getBetween(findstatus, "uiHeader uiHeaderTopAndBottomBorder uiHeaderSection", "</h3>");
                        frds = frds + "</h3>";
                        friendsCount = Utils.getBetween(frds, "<h3 class=\"accessible_elem\">", "</h3>");

                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }

                else if (findstatus.Contains("<h6 class=\"accessible_elem\">About</h6>"))
                {
                    try
                    {
                        string frds = Utils.getBetween(findstatus, "<h6 class=\"accessible_elem\">About</h6>", "</div>");
                        frds = Utils.getBetween(frds, "members/\">", "</a>");
                        friendsCount = frds;
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }

                }
            }

            if (String.IsNullOrEmpty(friendsCount)) return count;
            friendsCount = friendsCount.Replace("members", "").Replace(",", "").Replace("Members", "").Replace("(", "").Replace(")", "");
            try
            {
                count = Convert.ToInt32(friendsCount);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
            return count;
        }

        #endregion

        #region GetGroupUrls_Ajax

        private void GetGroupUrls_Ajax(string pageSource, ref FacebookUser FBuser, string UserID, string searchResult)
        {
            List<string> GroupUrllst = GetGroups_FBSearch(pageSource);

            JalnotecHttpHelper httpHelper = FBuser.jalnotecHttpHelper;
            GetGroupDetails(ref FBuser, GroupUrllst);
            string a_pageSource = string.Empty;
            List<string> groupUrl = new List<string>();
            string encodedTitle = string.Empty;
            string encodedQuery = string.Empty;
            string data = string.Empty;
            string cursor = string.Empty;

            try
            {
                bool Iscursor = false;

                encodedQuery = Utils.getBetween(pageSource, "encoded_query\":\"", "\"");
                encodedTitle = Utils.getBetween(pageSource, "encoded_title\":\"", "\"");
                data = Utils.getBetween(pageSource, "filter_ids\":", "},") + "}";
                pageSource = pageSource.Replace("\\\"", "\"").Replace("\\", "");

                cursor = Utils.getBetween(pageSource, "cursor\":\"", "\"");


                while (true)
                {

                    List<string> _GroupUrllst = new List<string>();
                    string base_one = string.Empty;

                    string Params = "{\"view\":\"list\",\"encoded_query\":\"" + encodedQuery + "\",\"encoded_title\":\"" + encodedTitle +
                                    "\",\"ref\":\"unknown\",\"logger_source\":\"www_main\",\"typeahead_sid\":\"\",\"tl_log\":false," +
                                    "\"impression_id\":\"89ec6c8d\",\"filter_ids\":" + data +
                                    ",\"experience_type\":\"grammar\",\"exclude_ids\":null,\"browse_location\":\"\"," +
                                    "\"trending_source\":null,\"cursor\":\"" + cursor + "\"}";

                    base_one = Uri.EscapeDataString(Params);

                    string url = "https://www.facebook.com/ajax/pagelet/generic.php/BrowseScrollingSetPagelet?data=" + base_one +
                                 "&__user=" + UserID +
                                 "&__a=1&__dyn=7n8ahyj35zoSt2u6aWizGomyp9Esx6bF3pqzCC-C26m6oKexm48jhHx2Vo&__req=b&__rev=1396250";

                    a_pageSource = httpHelper.getHtmlfromUrl(new Uri(url));

                    List<string> urlstorun = new List<string>();

                    pageSource = a_pageSource;

                    if (a_pageSource.Contains("cursor\":\""))
                    {
                        cursor = Utils.getBetween(a_pageSource, "cursor\":\"", "\"");
                        Iscursor = true;
                    }
                    else { Iscursor = false; }


                    pageSource = pageSource.Replace("href=\\\"\\/groups", "GroupLinkSplitMarker");
                    string[] groupLinkParts = Regex.Split(pageSource, "GroupLinkSplitMarker");
                    groupLinkParts = groupLinkParts.Skip(1).ToArray();
                    string vValue = string.Empty;

                    foreach (string groupLinkPart in groupLinkParts)
                    {
                        try
                        {
                            if (!groupLinkPart.Contains("membership") && !groupLinkPart.Contains("confirm_cancel_join_dialog.php"))
                            {
                                vValue = Utils.getBetween(groupLinkPart, "/", "\\/?");
                                if (!string.IsNullOrEmpty(vValue))
                                {
                                    urlstorun.Add(FBGlobals.Instance.fbhomeurl + "groups/" + vValue + "/?ref=br_rs");
                                    groupUrl.Add(FBGlobals.Instance.fbhomeurl + "groups/" + vValue + "/?ref=br_rs");
                                }
                            }

                        }
                        catch { }

                    }
                    urlstorun = urlstorun.Distinct().ToList();
                    GetGroupDetails(ref FBuser, urlstorun);
                    groupUrl = groupUrl.Distinct().ToList();

                    if (groupUrl.Count > 1500 || a_pageSource.Contains("<div class=\"phm _64f\">End of results</div>\n\nbrowse_end_of_results_footer") || !Iscursor)
                    {
                        break;
                    }

                }

               
                JalnotecLogHelper.log.Debug("Process Completed !"); JalnotecLogHelper.log.Info("Process Completed !");


            }
            catch(Exception ex)
            {
             Console.WriteLine("Error >>> "+ex.StackTrace);
            }
        }

        public static List<string> GetGroupsAjax_FBSearch(string pgSrc)
        {
            List<string> lstFriends = new List<string>();
            string spliterStrr1 = "  clearfix _zw";
            string[] substr1 = Regex.Split(pgSrc, spliterStrr1);
            foreach (string item in substr1)
            {
                if (!item.Contains("<!DOCTYPE html>"))
                {
                    try
                    {
                        if (item.Contains("<a href=\"/groups/"))
                        {
                            int intpoint = item.IndexOf("<a href=\"/groups/") + "<a href=\"/groups/".Length;
                            int intpoint1 = item.IndexOf(">", intpoint);
                            string Names = FBGlobals.Instance.fbhomeurl + "groups/" + item.Substring(intpoint, intpoint1 - intpoint).Replace("\"", "").Replace("=", "");
                            lstFriends.Add(Names);
                        }

                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }
            }

            return lstFriends;
        }

        public static List<string> GetGroups_FBSearch(string pgSrc)
        {
            List<string> groupsUrl = new List<string>();
            string spliterStrr1 = "<div class=\"_42ef\">";
            string[] substr1 = Regex.Split(pgSrc, spliterStrr1);

            foreach (string item in substr1)
            {
                if (!item.Contains("<!DOCTYPE html>"))
                {
                    try
                    {
                        if (item.Contains("<a href=\"/groups/"))
                        {
                            string url = FBGlobals.Instance.fbhomeurl + "groups/" + Utils.getBetween(item, "<a href=\"/groups/", "/?ref=br_rs\">");
                            groupsUrl.Add(url);
                        }
 

                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }
            }
            return groupsUrl;
        }
        #endregion

        #region StartProcessAudiencesScraperByUrls

        public void StartActionAudiencesScraperByUrls(ref FacebookUser fbUser)
        {

            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
            string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl));

            string UserCheck = JalnotecHttpHelper.GetParamValue(pageSource, "user");

            if (string.IsNullOrEmpty(UserCheck))
            {
                UserCheck = JalnotecHttpHelper.ParseJson(pageSource, "user");
            }

            foreach (string item in UrlsLstCustomAudiencesscraper)
            {
                try
                {
                    string _pageSource = httpHelper.getHtmlfromUrl(new Uri(item));
                    string Searchob = string.Empty;

                    GetGrpMember_Ajax(_pageSource, ref fbUser, UserCheck, Searchob);
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }

            }

        }
        #endregion

         #region StartProcessAudiencesScraper
        public void StartActionAudiencesScraper(ref FacebookUser fbUser)
        {
 
                JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
                string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl));

                string UserCheck = JalnotecHttpHelper.GetParamValue(pageSource, "user");

                if (string.IsNullOrEmpty(UserCheck))
                {
                    UserCheck = JalnotecHttpHelper.ParseJson(pageSource, "user");
                }

                foreach (string item in KeyWordLstCustomAudiencesscraper)
                {
                    try
                    {
                        string url = "https://www.facebook.com/typeahead/search/facebar/query/"
                             + "?value=[%22" + Uri.EscapeDataString(item) + "%22]&context=facebar"
                             + "&grammar_version=90a525db12a8700dec0db939c6cb250e4f8e8de2&viewer=" + UserCheck
                             + "&rsp=search&qid=1&max_results=10&sid=0.666867780033499"
                             +"&__user=" + UserCheck + "&__a=1"
                             + "&__dyn=7n8ahyj35zoSt2u6aWizG85oCiq78hyWgSmEVFLFwxBxCbzElx24QqUgKm"
                             + "&__req=a&__rev=1380031";

                        string _pageSource = httpHelper.getHtmlfromUrl(new Uri(url));
                        string Searchob = string.Empty;
                        string Url = string.Empty;
                        if (_pageSource.Contains("semantic"))
                        {
                            Searchob = Utils.getBetween(_pageSource, "\"semantic\":\"", "\",\"cost");

                            string[] _buildSearch = Searchob.Split('(', ',');

                            Url = "https://www.facebook.com/search/str";
                            for (int i = _buildSearch.Length - 1; i >= 0; i--)
                            {
                                Url += "/" + _buildSearch[i];
                            }

                            Url = Url.Replace(")", "");

                            Url = httpHelper.getHtmlfromUrl(new Uri(Url));

                        }
                        GetGrpMember_Ajax(Url, ref fbUser, UserCheck, Searchob);
                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }

                }

        }
        #endregion 

        #region StartActionAudiencesScraperGroupUsingKeywords

        public void StartActionAudiencesScraperGroupUsingKeywords(ref FacebookUser fbUser)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;
            string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl));

            string UserCheck = JalnotecHttpHelper.GetParamValue(pageSource, "user");

            if (string.IsNullOrEmpty(UserCheck))
            {
                UserCheck = JalnotecHttpHelper.ParseJson(pageSource, "user");
            }

            foreach (string item in KeyWordLstCustomAudiencesscraper)
            {
                try
                {
                    string url = "https://www.facebook.com/typeahead/search/facebar/query/"
                         + "?value=[%22" + Uri.EscapeDataString(item) + "%22]&context=facebar"
                         + "&grammar_version=90a525db12a8700dec0db939c6cb250e4f8e8de2&viewer=" + UserCheck
                         + "&rsp=search&qid=1&max_results=10&sid=0.666867780033499"
                         + "&__user=" + UserCheck + "&__a=1"
                         + "&__dyn=7n8ahyj35zoSt2u6aWizG85oCiq78hyWgSmEVFLFwxBxCbzElx24QqUgKm"
                         + "&__req=a&__rev=1380031";

                    string _pageSource = httpHelper.getHtmlfromUrl(new Uri(url));
                    string Searchob = string.Empty;
                    string Url = string.Empty;
                    if (_pageSource.Contains("semantic"))
                    {
                        Searchob = Utils.getBetween(_pageSource, "\"semantic\":\"", "\",\"cost");

                        string[] _buildSearch = Searchob.Split('(', ',');

                        Url = "https://www.facebook.com/search";
                        for (int i = _buildSearch.Length - 1; i >= 0; i--)
                        {
                            Url += "/" + _buildSearch[i];
                        }

                        Url = Url.Replace(")", "");

                        Url= httpHelper.getHtmlfromUrl(new Uri(Url));

                    }
                    GetGroupUrls_Ajax(Url, ref fbUser, UserCheck, Searchob);
                }
                catch (Exception ex)
                {
                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                }

            }

             
        }
        #endregion

        #region getProfileUrls

        private void getProfileUrls(string pageSource, ref FacebookUser FBuser)
        {
            List<string> users = new List<string>();

            try
            {
                string[] split = Regex.Split(pageSource, "_zs fwb");
                if (split.Count() == 1)
                {
                    split = Regex.Split(pageSource, "clearfix _zw");
                }

                foreach (string item in split)
                {
                    try
                    {
                        if (!item.Contains("<!DOCTYPE html>"))
                        {
                            string Names = Utils.getBetween(item, "<a href=\"", "?ref=br_rs&amp;");
                            if (Names.Contains("www.facebook.com"))
                            {
                                users.Add(Names);
                            }

                        }

                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }

                users = users.Distinct().ToList();
                ExtractUserInformationFacebooker(ref FBuser, users);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }

        }

        #endregion

        #region GetGrpMember_Ajax

         
        private void GetGrpMember_Ajax(string pageSource, ref FacebookUser FBuser, string UserID, string searchResult)
        {
            JalnotecHttpHelper httpHelper = FBuser.jalnotecHttpHelper;
            string a_pageSource = string.Empty;            
            List<string> users = new List<string>();
            string encodedQuery = string.Empty;
            string encodedTitle = string.Empty;
            string data = string.Empty;
            string cursor = string.Empty;

            try
            {
                bool gotmatch = false;

                encodedQuery = Utils.getBetween(pageSource, "encoded_query\":\"", "\"");
                encodedTitle = Utils.getBetween(pageSource, "encoded_title\":\"", "\"");
                data = Utils.getBetween(pageSource, "filter_ids\":", "},") + "}";
                pageSource = pageSource.Replace("\\\"", "\"").Replace("\\", "");

                if (pageSource.Contains("user.php?id=") || pageSource.Contains("browse_search"))
                {
                    gotmatch = true;
                    string[] split = Regex.Split(pageSource, "browse_search");

                    
                    foreach (string item in split)
                    {
                     
                        try
                        {

                            if (!item.Contains("<html><body><script type") && item.Contains("data-bt=") && !item.Contains("_7kf _8o _8s lfloat _ohe"))
                            {
                                string Names = Utils.getBetween(item, "<a href=\"", "=br_rs&amp;fref=");
                                users.Add(Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());

                            }
                            else if (!item.Contains("<html><body><script type") && item.Contains("data-bt=") && item.Contains("_7kf _8o _8s lfloat _ohe"))
                            {
                                string Names = Utils.getBetween(item, "_7kf _8o _8s lfloat _ohe", "?ref").Replace("\"", "").Replace("href=", "");
                                users.Add(Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());

                                JalnotecLogHelper.log.Info("Find The Profile Link : " + Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());
                                JalnotecLogHelper.log.Debug("Find The Profile Link : " + Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());
                            }

                        }
                        catch (Exception ex)
                        {
                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }

                    if (pageSource.Contains("cursor\":\""))
                    {
                        cursor = Utils.getBetween(pageSource, "cursor\":\"", "\"");
                    }


                    users = users.Distinct().ToList();
                    users.Remove("");

                    ExtractUserInformationFacebooker(ref FBuser, users);
                }


                while (true)
                {

                    List<string> users1 = new List<string>();
                    bool Iscursor = false;
                    string[] split = Regex.Split(pageSource, "BrowseScrollingPager");
                    string base_one = string.Empty;

                    string Params = "{\"view\":\"list\",\"encoded_query\":\"" + encodedQuery + "\",\"encoded_title\":\"" + encodedTitle +
                                    "\",\"ref\":\"unknown\",\"logger_source\":\"www_main\",\"typeahead_sid\":\"\"," +
                                    "\"tl_log\":false,\"impression_id\":\"89ec6c8d\",\"filter_ids\":" + data +
                                    ",\"experience_type\":\"grammar\",\"exclude_ids\":null,\"browse_location\":\"\"," +
                                    "\"trending_source\":null,\"cursor\":\"" + cursor + "\"}";

                    base_one = Uri.EscapeDataString(Params);

                    string url = "https://www.facebook.com/ajax/pagelet/generic.php/BrowseScrollingSetPagelet?data=" + base_one +
                                 "&__user=" + UserID +
                                 "&__a=1&__dyn=7n8ahyj35zoSt2u6aWizGomyp9Esx6bF3pqzCC-C26m6oKexm48jhHx2Vo&__req=b&__rev=1396250";

                    a_pageSource = httpHelper.getHtmlfromUrl(new Uri(url));

                    pageSource = a_pageSource;

                    if (a_pageSource.Contains("cursor\":\""))
                    {
                        cursor = Utils.getBetween(a_pageSource, "cursor\":\"", "\"");
                        Iscursor = true;
                    }
                    else { Iscursor = false; }

                    if (pageSource.Contains("user.php?id=") || pageSource.Contains("browse_search"))
                    {

                        gotmatch = true;
                        split = Regex.Split(a_pageSource, "browse_search");


                        foreach (string item in split)
                        {

                            try
                            {

                                if (!item.Contains("<html><body><script type") && item.Contains("data-bt=") && !item.Contains("_7kf _8o _8s lfloat _ohe"))
                                {
                                    string Names = Utils.getBetween(item, "<a href=\"", "=br_rs&amp;fref=");
                                    users.Add(Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());

                                }
                                else if (!item.Contains("<html><body><script type") && !item.Contains("for (;;)") && item.Contains("data-bt=") && item.Contains("_7kf _8o _8s lfloat _ohe"))
                                {
                                    string Names = Utils.getBetween(item, "_7kf _8o _8s lfloat _ohe", "?ref").Replace("\"", "").Replace("href=", "").Replace("\\", "");
                                    users.Add(Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());
                                    users1.Add(Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());
                                    JalnotecLogHelper.log.Info("Find The Profile Link : " + Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());
                                    JalnotecLogHelper.log.Debug("Find The Profile Link : " + Names.Replace("&amp", "").Replace("ref", "").Replace("?", "").Trim());
                                }

                            }
                            catch (Exception ex)
                            {
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }

                        users = users.Distinct().ToList();
                        users.Remove("");

                        users1 = users1.Distinct().ToList();
                        users1.Remove("");


                        ExtractUserInformationFacebooker(ref FBuser, users1);
                    }


                    if (users.Count > 1500 || a_pageSource.Contains("<div class=\"phm _64f\">End of results</div>\n\nbrowse_end_of_results_footer") || !Iscursor)
                    {
                        break;
                    }

                }

                
                JalnotecLogHelper.log.Debug("Process Completed !"); JalnotecLogHelper.log.Info("Process Completed !");


            }
            catch (Exception ex)
            {
                Console.WriteLine("Error >>> " + ex.StackTrace);
            }
        }

        #region ExtractUserInformationFacebooker
		        public void ExtractUserInformationFacebooker(ref FacebookUser fbUser, List<string> lstFriendId)
        {
            JalnotecHttpHelper HttpHelper = fbUser.jalnotecHttpHelper;

            try
            {
                JalnotecLogHelper.log.Debug("Start Scraping Profile Information !");

                List<string> lstFriendId_ = lstFriendId.Distinct().ToList();

                foreach (string item in lstFriendId_)
                {
                    try
                    {

                        

                        string Id = string.Empty;
                        string name = string.Empty;
                        string firstName = string.Empty;
                        string lastName = string.Empty;
                        string linkUrl = string.Empty;
                        string Gender = string.Empty;
                        string Locale = string.Empty;

                        string UriInfo = item.Replace(FBGlobals.Instance.fbhomeurl, FBGlobals.Instance.fbgraphUrl).Replace("?ref/about","/");

                        string mainPageSource = HttpHelper.getHtmlfromUrl(new Uri(UriInfo));

                        if (mainPageSource.Contains("id"))
                        {
                            try
                            {
                                string getId = mainPageSource.Substring(mainPageSource.IndexOf("id"), 30);
                                string[] SplitetdId = getId.Split('"');
                                Id = SplitetdId[2];

                                JalnotecLogHelper.log.Debug("Find the ID : " + Id);
                                JalnotecLogHelper.log.Info("Find the ID : " + Id);
                            }
                            catch (Exception ex)
                            { 
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }
                        if (mainPageSource.Contains("name"))
                        {
                            try
                            {
                                string getName = mainPageSource.Substring(mainPageSource.IndexOf("name"), 30);
                                string[] spliytedname = getName.Split('"');
                                name = spliytedname[2];

                                JalnotecLogHelper.log.Debug("Find the Name : " + name);
                                JalnotecLogHelper.log.Info("Find the Name : " + name);
                            }
                            catch (Exception ex)
                            { 
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }
                        if (mainPageSource.Contains("first_name"))
                        {
                            try
                            {
                                string getFirstName = mainPageSource.Substring(mainPageSource.IndexOf("first_name"), 30);
                                string[] splittedFirstName = getFirstName.Split('"');
                                firstName = splittedFirstName[2];

                                JalnotecLogHelper.log.Debug("Find the First Name : " + firstName);
                                JalnotecLogHelper.log.Info("Find the First Name : " + firstName);
                            }
                            catch (Exception ex)
                            { 
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }
                        if (mainPageSource.Contains("last_name"))
                        {
                            try
                            {
                                string getLastName = mainPageSource.Substring(mainPageSource.IndexOf("last_name"), 30);
                                string[] splitetdLastName = getLastName.Split('"');
                                lastName = splitetdLastName[2];

                                JalnotecLogHelper.log.Debug("Find the Last Name : " + lastName);
                                JalnotecLogHelper.log.Info("Find the Last Name : " + lastName);
                            }
                            catch (Exception ex)
                            { 
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }
                        if (mainPageSource.Contains("link"))
                        {
                            try
                            {
                                string getLinkUrl = mainPageSource.Substring(mainPageSource.IndexOf("link"), 95);
                                string[] splittedLinkUrl = getLinkUrl.Split('"');
                                linkUrl = splittedLinkUrl[2];

                                JalnotecLogHelper.log.Debug("Find the LinkUrl : " + linkUrl);
                                JalnotecLogHelper.log.Info("Find the LinkUrl : " + linkUrl);
                            }
                            catch (Exception ex)
                            {                               
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }
                        if (string.IsNullOrEmpty(linkUrl))
                        {
                            linkUrl = item;
                        }
                        if (mainPageSource.Contains("gender"))
                        {
                            try
                            {
                                string getGender = mainPageSource.Substring(mainPageSource.IndexOf("gender"));
                                string[] splitetdGender = getGender.Split('"');
                                Gender = splitetdGender[2];

                                JalnotecLogHelper.log.Debug("Find the Gender : " + Gender);
                                JalnotecLogHelper.log.Info("Find the Gender : " + Gender);
                            }
                            catch (Exception ex)
                            { 
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }
                        if (mainPageSource.Contains("locale"))
                        {
                            try
                            {
                                string getLocale = mainPageSource.Substring(mainPageSource.IndexOf("locale"));
                                string[] splittedLocale = getLocale.Split('"');
                                Locale = splittedLocale[2];

                                JalnotecLogHelper.log.Debug("Find the Locale : " + Locale);
                                JalnotecLogHelper.log.Info("Find the Locale : " + Locale);
                            }
                            catch (Exception ex)
                            { 
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }

                        try
                        {
                            string LikeUrl = string.Empty;
                            if (ValidateNumber(item))
                            {                                
                                LikeUrl = FBGlobals.Instance.fbProfileUrl + item + "&sk=about";

                            }
                            else
                            {                                
                                LikeUrl = item + @"/info";

                            }

                            if (!string.IsNullOrEmpty(ExportFilePathCustomAudiencesScraper))
                            {
                                try
                                {
                                    string userprofile = Id + "," + name + "," + firstName + "," + lastName + "," + linkUrl + "," + Gender + "," + Locale;
                                    string Headercsv = "ExtractUrl,Id,Name, FirstName,LastName,Link,Gender,Locale";
                                    string userprofileOPP = linkUrl.Replace(",", " ") + "," + Id.Replace(",", " ") + "," + name.Replace(",", " ") + "," + firstName.Replace(",", " ") + "," + lastName.Replace(",", " ")
                                                         + "," + linkUrl.Replace(",", " ") + "," + Gender.Replace(",", " ") + "," + Locale.Replace(",", " ");
                                    JalnotecFileHelper.ExportDataCSVFile(Headercsv, userprofileOPP, ExportFilePathCustomAudiencesScraper);

                                    string Headercsv1 = "ID";
                                    string userprofileOPp2 = Id;
                                    JalnotecFileHelper.ExportDataCSVFile(Headercsv1, userprofileOPp2, ExportFilePathCustomAudiencesScraperNotepad);

                                    JalnotecLogHelper.log.Info("Data Saved IN CSV File");
                                    JalnotecLogHelper.log.Debug("Data Saved IN CSV File");

                                    JalnotecLogHelper.log.Info("                                            ");
                                    JalnotecLogHelper.log.Debug("                                           ");

                                    JalnotecLogHelper.log.Info(" _________________________  ");
                                }
                                catch (Exception ex)
                                {                                   
                                    JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                }
                            }
                        }
                        catch (Exception ex)
                        {                            
                           JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }

                    }
                    catch (Exception ex)
                    {
                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }
                }
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Debug("Error >>> ex.Message >>> " + ex.Message + " ex.StackTrace >>> " +
                                          ex.StackTrace + " With Username >>> " + fbUser.username);
            }


        }
        #endregion
        public static bool  ValidateNumber(string strInputNo)
        {
            Regex digitsOnlyPattern = new Regex("^[0-9]*$");

            if (!string.IsNullOrEmpty(strInputNo) && digitsOnlyPattern.IsMatch(strInputNo))
            {
                return true;
            }
            else
            {
                return false;
            }

        }
        #endregion

        #endregion
        #endregion CustomAudiences_Scraper By Keywords
    }
}
