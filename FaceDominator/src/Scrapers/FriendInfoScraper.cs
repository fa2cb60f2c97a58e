using BaseLib;
using FaceDominator;

using Galvetia;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;

namespace Scrapers
{
    public partial class FriendInfoScraper
    {
        private List<string> lstOfGroupKeywords = new List<string>();
        private int noOfThreadsGroupMemberScraper;
        private static bool checkScrapeCloseGroupUrlsScraper;
        private static bool checkScrapeOpenGroupUrlsScraper;
        private static string exportFilePathGroupMemberScraper = string.Empty;
        private static string exportFilePathGroupMemberScraperGroupUrls = string.Empty;
        private static string exportFilePathGroupMemberScraperTxt = string.Empty;
        private static string startProcessUsingGroupMemberScraper = string.Empty;
        private static string groupMemberScraperUsingAccount = string.Empty;
        private List<string> lstGroupURLsFriendInfoScraper = new List<string>();
        private int groupUrlScraperCheckMembersMin;
        private int groupUrlScraperCheckMembersMax;
        private static string exportFilePathGroupMemberScraperByKeyWords = string.Empty;

        public bool isStopFriendInfoScraper = false;
        public List<Thread> lstThreadsGroupMemberScraper = new List<Thread>();
        private readonly object lockrThreadControllerGroupScraper = new object();
        private int countThreadControllerGroupMemberScraper = 0;

        /// <summary>Profile ids (or names) whose information the friend extractors look up.</summary>
        public List<string> LstFBIDExtractorList = new List<string>();
        public List<string> LstProfileURLsFriendInfoScraper = new List<string>();
        public static string ExportFilePathFBIDExtractor = string.Empty;
        private List<string> listFriendId = new List<string>();
        private List<string> sgroupid = new List<string>();
        private Dictionary<string, string> DicIds = new Dictionary<string, string>();

        private static string getBetween(string strSource, string strStart, string strEnd)
        {
            return Utils.getBetween(strSource, strStart, strEnd);
        }

        /// <summary>The number of friends the user's friends tab shows.</summary>
        private int ExtractFriendCount(ref FacebookUser fbUser, ref JalnotecHttpHelper httpHelper, string userId)
        {
            int friendCount = 0;
            try
            {
                string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl + userId + "/friends"));
                friendCount = Convert.ToInt32(getBetween(pageSource, "Friends<span class=\"_gs6\">", "</span>").Replace(",", string.Empty));
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
            return friendCount;
        }

        /// <summary>The user's friend ids, read page by page from the all-friends list until friendCount are found or a page is empty.</summary>
        private List<string> ExtractFriendIdsFb(ref FacebookUser fbUser, ref JalnotecHttpHelper httpHelper, ref string userId, int friendCount)
        {
            List<string> friendIds = new List<string>();
            try
            {
                while (friendIds.Count < friendCount)
                {
                    string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbAllFriendsUrl + "?uid=" + userId + "&start=" + friendIds.Count + "&__a=1"));
                    List<string> pageIds = Regex.Matches(pageSource, "user.php\\?id=([0-9]+)").Cast<Match>().Select(m => m.Groups[1].Value).ToList();
                    if (pageIds.Count == 0)
                    {
                        break;
                    }
                    friendIds.AddRange(pageIds);
                }
                JalnotecLogHelper.log.Info("Friends Found : " + friendIds.Count + " of " + userId);
                JalnotecLogHelper.log.Debug("Friends Found : " + friendIds.Count + " of " + userId);
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
            return friendIds;
        }

        /// <summary>The friend ids of the given profile id.</summary>
        private List<string> GetFirendId(ref FacebookUser fbUser, ref JalnotecHttpHelper httpHelper, string userId, string profile)
        {
            int friendCount = ExtractFriendCount(ref fbUser, ref httpHelper, profile);
            return ExtractFriendIdsFb(ref fbUser, ref httpHelper, ref profile, friendCount);
        }

        /// <summary>Every friend id on the profile's friends tab.</summary>
        private List<string> FriendsTotalId(ref FacebookUser fbUser, ref JalnotecHttpHelper httpHelper, string userId, string profileId)
        {
            List<string> friendIds = new List<string>();
            try
            {
                string pageSource = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl + profileId + "/friends"));
                friendIds = Regex.Matches(pageSource, "user.php\\?id=([0-9]+)").Cast<Match>().Select(m => m.Groups[1].Value).Distinct().ToList();
            }
            catch (Exception ex)
            {
                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
            }
            return friendIds;
        }

        private List<string> GetAllFriends(ref FacebookUser fbUser, ref JalnotecHttpHelper httpHelper, string userId)
        {
            return FriendsTotalId(ref fbUser, ref httpHelper, userId, userId);
        }

        /// <summary>
        /// Exports the information of the friends of the profile (a URL ending in its id) who are
        /// neither the user nor among the user's own friends.
        /// </summary>
        private void ExtractFriendOfFriendsInformation(ref FacebookUser fbUser, ref JalnotecHttpHelper httpHelper, List<string> friends, string profileUrl, string userId)
        {
            string profileId = profileUrl.TrimEnd('/').Split('/', '=').Last();
            List<string> friendsOfFriend = GetFirendId(ref fbUser, ref httpHelper, userId, profileId);
            friendsOfFriend = friendsOfFriend.Where(id => id != userId && !friends.Contains(id)).Distinct().ToList();
            JalnotecLogHelper.log.Info("Friends Of Friend Found : " + friendsOfFriend.Count + " of " + profileUrl);
            JalnotecLogHelper.log.Debug("Friends Of Friend Found : " + friendsOfFriend.Count + " of " + profileUrl);
            OwnExtractFriendsInformationFacebooker(ref fbUser, friendsOfFriend);
        }

        public void ExtractFriendsInformationFacebooker(ref FacebookUser fbUser)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;

            JalnotecLogHelper.log.Debug("Start Scraping Profile Information !");

            foreach (string keyfrndid in LstFBIDExtractorList)
            {
                try
                {

                    string url = string.Empty;
                    string id = string.Empty;
                    string name = string.Empty;
                    string firstName = string.Empty;
                    string lastName = string.Empty;
                    string url_1 = string.Empty;
                    string gender_1 = string.Empty;
                    string locale = string.Empty;

                    string birthday = "";
                    string bemail = "";
                    string employer = "";
                    string hometown = "";
                    string worklocation = "";
                    string cerrent = "";
                    string address = "";
                    string uniersity = "";
                    string university = "";
                    string highschool = "";
                    string bphone = "";

                    string strHTMSource = string.Empty;
                    string strAboutInfoSource = string.Empty;

                    url = FBGlobals.Instance.fbgraphUrl + keyfrndid + "/";

                    strHTMSource = httpHelper.getHtmlfromUrl(new Uri(url));

                    if (strHTMSource.Contains("id"))
                    {
                        try
                        {
                            string largeString4 = strHTMSource.Substring(strHTMSource.IndexOf("id"));
                            string[] arrayProfileName = largeString4.Split('\"');

                            id = arrayProfileName[2];

                        }
                        catch (Exception ex)
                        {

                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }

                    if (strHTMSource.Contains("name"))
                    {
                        try
                        {
                            string largeString4 = strHTMSource.Substring(strHTMSource.IndexOf("name"));
                            string[] arrayProfileName = largeString4.Split('\"');

                            name = arrayProfileName[2];

                        }
                        catch (Exception ex)
                        {

                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }

                    if (strHTMSource.Contains("first_name"))
                    {
                        try
                        {
                            string largeString4 = strHTMSource.Substring(strHTMSource.IndexOf("first_name"));
                            string[] arrayProfileName = largeString4.Split('\"');

                            firstName = arrayProfileName[2];

                        }
                        catch (Exception ex)
                        {

                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }

                    if (strHTMSource.Contains("last_name"))
                    {
                        try
                        {
                            string largeString4 = strHTMSource.Substring(strHTMSource.IndexOf("last_name"));
                            string[] arrayProfileName = largeString4.Split('\"');

                            lastName = arrayProfileName[2];

                        }
                        catch (Exception ex)
                        {

                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }

                    if (strHTMSource.Contains("link"))
                    {
                        try
                        {
                            string largeString4 = strHTMSource.Substring(strHTMSource.IndexOf("link"));
                            string[] arrayProfileName = largeString4.Split('\"');

                            url_1 = arrayProfileName[2];

                        }
                        catch (Exception ex)
                        {

                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }
                    if (string.IsNullOrEmpty(url_1))
                    {
                        url_1 = FBGlobals.Instance.fbhomeurl + keyfrndid;
                    }

                    if (strHTMSource.Contains("gender"))
                    {
                        try
                        {
                            string largeString4 = strHTMSource.Substring(strHTMSource.IndexOf("gender"));
                            string[] arrayProfileName = largeString4.Split('\"');

                            gender_1 = arrayProfileName[2];

                        }
                        catch (Exception ex)
                        {

                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }

                    if (strHTMSource.Contains("locale"))
                    {
                        try
                        {
                            string largeString4 = strHTMSource.Substring(strHTMSource.IndexOf("locale"));
                            string[] arrayProfileName = largeString4.Split('\"');

                            locale = arrayProfileName[2];

                        }
                        catch (Exception ex)
                        {

                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }



                    try
                    {
                        string aboutUrl = FBGlobals.Instance.fbhomeurl + keyfrndid + "/about";

                        strAboutInfoSource = httpHelper.getHtmlfromUrl(new Uri(aboutUrl));

                        try
                        {
                            string blname = getBetween(strAboutInfoSource, "<div class=\"fsl fwb fcb\">", "</div>");
                            List<string> list1Workschool = httpHelper.GetDataTag(blname, "a");
                            cerrent = list1Workschool[0].Replace(",", string.Empty);
                        }
                        catch (Exception er)
                        {

                            JalnotecLogHelper.log.Error("Error : " + er.StackTrace);
                        }

                        try
                        {
                            string[] str = Regex.Split(strAboutInfoSource, "<div class=\"fsl fwb fcb\">");
                            List<string> list1Workschool = httpHelper.GetDataTag(str[2], "a");
                            hometown = list1Workschool[0].Replace(",", string.Empty);
                        }
                        catch (Exception er)
                        {
                            JalnotecLogHelper.log.Error("Error : " + er.StackTrace);
                        }

                        try
                        {
                            string[] str = Regex.Split(strAboutInfoSource, "fbTimelineSection mtm _bak fbTimelineCompactSection");
                            string[] varBasic = Regex.Split(str[1], "<th class=\"_3sts\">");

                            foreach (string basic in varBasic)
                            {
                                string data = basic;
                                if (data.Contains("Gender"))
                                {
                                    try
                                    {
                                        List<string> list1Gender = httpHelper.GetDataTag(data, "div");
                                        gender_1 = list1Gender[0];

                                    }


                                    catch (Exception ex)
                                    {
                                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                    }
                                    break;
                                }

                            }

                            foreach (string basic in varBasic)
                            {
                                string data = basic;
                                if (data.Contains("Birthday"))
                                {
                                    try
                                    {
                                        List<string> list1 = httpHelper.GetDataTag(data, "div");
                                        birthday = list1[0].Replace(",", "-");

                                    }


                                    catch (Exception ex)
                                    {
                                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                    }
                                    break;
                                }

                            }
                        }
                        catch (Exception er)
                        {
                            JalnotecLogHelper.log.Error("Error : " + er.StackTrace);
                        }


                        //About Work section
                        if (strAboutInfoSource.Contains("clearfix experienceImageBlock lfloat"))
                        {
                            string[] varFriendWork = Regex.Split(strAboutInfoSource, "clearfix experienceImageBlock lfloat");

                            foreach (string friendWork in varFriendWork)
                            {
                                if (!friendWork.Contains("<!DOCTYPE html>"))
                                {
                                    string atext = BaseLib.Utils.getBetween(friendWork, "<div class=\"experienceTitle\">", "</div></div></div></div><");
                                    List<string> list1 = httpHelper.GetDataTag(friendWork, "a");
                                    employer = list1[1].Replace(",", string.Empty);
                                    break;
                                }
                            }
                            if (varFriendWork.Count() >= 3)
                            {
                                string blo = getBetween(varFriendWork[2], "<div class=\"experienceTitle\">", "</div><div");
                                List<string> list2 = httpHelper.GetDataTag(blo, "a");
                                string anew = list2[0].Replace("&#039;", string.Empty);
                                university = anew;
                            }


                            try
                            {
                                uniersity = varFriendWork[2].Substring(varFriendWork[2].IndexOf("fbTimelineSummarySectionWrapper"), 2000);
                                uniersity += varFriendWork[3].Substring(varFriendWork[3].IndexOf("fbTimelineSummarySectionWrapper"), 100);

                            }
                            catch (Exception ex)
                            {
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }

                            string[] strr1 = Regex.Split(uniersity, "href=");
                            foreach (string frndMalId in strr1)
                            {
                                try
                                {
                                    if (frndMalId.Contains("/info"))
                                    {

                                        string[] str = Regex.Split(frndMalId, "\"");
                                        string hrfLink = str[1];

                                        string strAboutInfoSource1 = httpHelper.getHtmlfromUrl(new Uri(hrfLink));
                                        string[] strname2 = Regex.Split(strAboutInfoSource1, "nameButton uiButton uiButtonOverlay");
                                        List<string> list1name1 = httpHelper.GetDataTag(strname2[1], "span");
                                        name = System.Net.WebUtility.HtmlDecode(list1name1[0].Replace(",", ";").Trim());

                                        string[] strWorkschol = Regex.Split(strAboutInfoSource1, "uiInfoTable profileInfoTable uiInfoTableFixed");
                                        if (strWorkschol.Count() >= 2)
                                        {
                                            List<string> ListworkLocation2 = httpHelper.GetDataTag(strWorkschol[1], "tr");
                                            foreach (string workschol in ListworkLocation2)
                                            {
                                                if (workschol.Contains("Birthday"))
                                                {
                                                    birthday = System.Net.WebUtility.HtmlDecode(workschol.Replace("Birthday", string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (workschol.Contains("Sex"))
                                                {
                                                    gender_1 = System.Net.WebUtility.HtmlDecode(workschol.Replace("Sex", string.Empty).Replace(",", ";").Trim());
                                                }
                                            }
                                        }
                                        string[] strAddress = Regex.Split(strAboutInfoSource1, "uiHeader uiHeaderWithImage fbTimelineAboutMeHeader");
                                        if (strAddress.Count() >= 2)
                                        {
                                            List<string> ListworkLocation2 = httpHelper.GetDataTag(strAddress[1], "tr");
                                            foreach (string workschol in ListworkLocation2)
                                            {
                                                string currentworkschol = workschol;

                                                if (currentworkschol.Contains("Mobile Phones"))
                                                {
                                                    bphone = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Mobile Phones", string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (currentworkschol.Contains("Address"))
                                                {
                                                    address = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Address", string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (currentworkschol.Contains("Email"))
                                                {
                                                    bemail = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Email", string.Empty).Replace(",", ";").Trim());
                                                    string[] abemailurl = Regex.Split(bemail, " ");
                                                    if (abemailurl.Count() >= 2)
                                                    {
                                                        bemail = abemailurl[1] + abemailurl[0];
                                                    }

                                                }
                                                if (currentworkschol.Contains("Current location") || currentworkschol.Contains("Current City"))
                                                {
                                                    cerrent = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Current location", string.Empty).Replace(",", ";").Replace("Current City", string.Empty).Trim());
                                                }

                                                if (currentworkschol.Contains("Hometown"))
                                                {
                                                    hometown = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Hometown", string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (currentworkschol.Contains("Employers"))
                                                {
                                                    string[] blng = Regex.Split(strAboutInfoSource1, "experienceTitle");
                                                    string[] blngs = Regex.Split(blng[1], "span");
                                                    if (blngs.Count() >= 2)
                                                    {
                                                        employer = System.Net.WebUtility.HtmlDecode(blngs[1].Replace("class=\"fwb\">", string.Empty).Replace("</", string.Empty).Replace(",", ";").Trim());
                                                    }

                                                    worklocation = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Employers ·", string.Empty).Replace(employer, string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (currentworkschol.Contains("Secondary school"))
                                                {
                                                    try
                                                    {

                                                        highschool = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Secondary school", string.Empty).Replace(",", ";").Trim());

                                                    }
                                                    catch (Exception ex)
                                                    {

                                                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                                    }
                                                }
                                                if (currentworkschol.Contains("University"))
                                                {
                                                    try
                                                    {

                                                        university = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("University", string.Empty).Replace(",", ";").Trim());

                                                    }
                                                    catch (Exception ex)
                                                    {

                                                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                                    }
                                                }

                                            }
                                            try
                                            {
                                                List<string> ListworkLocation3 = httpHelper.GetDataTag(strAddress[2], "tr");
                                                foreach (string workschol in ListworkLocation3)
                                                {
                                                    string currentworkschol = workschol;
                                                    try
                                                    {
                                                        if (currentworkschol.Contains("Current location"))
                                                        {
                                                            cerrent = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Current location", string.Empty).Replace(",", ";").Trim());
                                                        }

                                                        if (currentworkschol.Contains("Hometown"))
                                                        {
                                                            hometown = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Hometown", string.Empty).Replace(",", ";").Trim());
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

                                        if (strAddress.Count() >= 3)
                                        {
                                            List<string> ListworkLocation2 = httpHelper.GetDataTag(strAddress[2], "tr");
                                            foreach (string workschol in ListworkLocation2)
                                            {
                                                string currentworkschol = workschol;

                                                if (currentworkschol.Contains("Mobile Phones"))
                                                {
                                                    bphone = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Mobile Phones", string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (currentworkschol.Contains("Address"))
                                                {
                                                    address = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Address", string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (currentworkschol.Contains("Email"))
                                                {
                                                    bemail = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Email", string.Empty).Replace(",", ";").Trim());
                                                    string[] abemailurl = Regex.Split(bemail, " ");
                                                    if (abemailurl.Count() >= 2)
                                                    {
                                                        bemail = abemailurl[1] + abemailurl[0];
                                                    }

                                                }
                                                if (currentworkschol.Contains("Current location") || currentworkschol.Contains("Current City"))
                                                {
                                                    cerrent = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Current location", string.Empty).Replace(",", ";").Replace("Current City", string.Empty).Trim());
                                                }

                                                if (currentworkschol.Contains("Hometown"))
                                                {
                                                    hometown = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Hometown", string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (currentworkschol.Contains("Employers"))
                                                {
                                                    string[] blng = Regex.Split(strAboutInfoSource1, "experienceTitle");
                                                    string[] blngs = Regex.Split(blng[1], "span");
                                                    if (blngs.Count() >= 2)
                                                    {
                                                        employer = System.Net.WebUtility.HtmlDecode(blngs[1].Replace("class=\"fwb\">", string.Empty).Replace("</", string.Empty).Replace(",", ";").Trim());
                                                    }

                                                    worklocation = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Employers ·", string.Empty).Replace(employer, string.Empty).Replace(",", ";").Trim());
                                                }
                                                if (currentworkschol.Contains("Secondary school"))
                                                {
                                                    try
                                                    {

                                                        highschool = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Secondary school", string.Empty).Replace(",", ";").Trim());

                                                    }
                                                    catch (Exception ex)
                                                    {

                                                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                                    }
                                                }
                                                if (currentworkschol.Contains("University"))
                                                {
                                                    university = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("University", string.Empty).Replace(",", ";").Trim());
                                                }

                                            }
                                            try
                                            {
                                                List<string> ListworkLocation3 = httpHelper.GetDataTag(strAddress[2], "tr");
                                                foreach (string workschol in ListworkLocation3)
                                                {
                                                    string currentworkschol = workschol;
                                                    try
                                                    {
                                                        if (currentworkschol.Contains("Current location"))
                                                        {
                                                            cerrent = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Current location", string.Empty).Replace(",", ";").Trim());
                                                        }

                                                        if (currentworkschol.Contains("Hometown"))
                                                        {
                                                            hometown = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Hometown", string.Empty).Replace(",", ";").Trim());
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
                                        //<Work>
                                        string[] strWorkSec = Regex.Split(strAboutInfoSource1, "clearfix experienceImageBlock lfloat");
                                        if (strWorkSec.Count() >= 2)
                                        {
                                            List<string> ListWorkSec = httpHelper.GetDataTag(strWorkSec[1], "tr");
                                            foreach (string workdata in ListWorkSec)
                                            {
                                                if (workdata.Contains("Employers"))
                                                {
                                                    string[] blng = Regex.Split(strAboutInfoSource1, "experienceTitle");
                                                    string[] blngs = Regex.Split(blng[1], "span");
                                                    if (blngs.Count() >= 2)
                                                    {
                                                        employer = System.Net.WebUtility.HtmlDecode(blngs[1].Replace("class=\"fwb\">", string.Empty).Replace("</", string.Empty).Replace(",", ";").Trim());
                                                       employer = employer.Replace("&#039;", string.Empty);
                                                    }

                                                    worklocation = System.Net.WebUtility.HtmlDecode(workdata.Replace("Employers ·", string.Empty).Replace(employer, string.Empty).Replace(",", ";").Trim());
                                                }

                                                if (workdata.Contains("Secondary school"))
                                                {
                                                    try
                                                    {

                                                        highschool = System.Net.WebUtility.HtmlDecode(workdata.Replace("Secondary school", string.Empty).Replace(",", ";").Trim());

                                                    }
                                                    catch (Exception ex)
                                                    {

                                                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                                    }
                                                }
                                                if (workdata.Contains("University"))
                                                {
                                                    try
                                                    {

                                                        university = System.Net.WebUtility.HtmlDecode(workdata.Replace("University", string.Empty).Replace(",", ";").Trim());

                                                    }
                                                    catch (Exception ex)
                                                    {

                                                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                                    }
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
                        }
                    }
                    catch (Exception er)
                    {
                        JalnotecLogHelper.log.Error("Error : " + er.StackTrace);
                    }

                    try
                    {
                        if (strAboutInfoSource.Contains("<td class=\"_51m- contactInfoPhone\">"))
                        {
                            string blng1 = getBetween(strAboutInfoSource, "<td class=\"_51m- contactInfoPhone\">", "</td>");
                            List<string> list1Workschool1 = httpHelper.GetDataTag(blng1, "span");
                            bphone = list1Workschool1[0].Replace(",", string.Empty);
                        }
                           
                    }

                    catch (Exception ex)
                    {

                        JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                    }

                    if (!string.IsNullOrEmpty(ExportFilePathFBIDExtractor))
                    {
                        try
                        {
                            string profileLinkId = FBGlobals.Instance.fbhomeurl + id;
                            string strData = id + "," + name + "," + firstName + "," + lastName + "," + url_1 + "," + gender_1 + "," + locale;
                            string strData1 = "ProfileLink,Id,Name, FirstName,LastName,Birthday,Link,Gender,Locale,HomeTown,CurrentLocation,Employer,University,Secondary School,HighSchool ,Email,Telephone,UserAccount";
                            string strData2 = profileLinkId + "," + id + "," + name + "," + firstName + "," + lastName + "," + birthday + "," + url_1 + "," + gender_1 + "," + locale + "," + hometown + "," + cerrent + ", " + employer + ","
                                 + university + "," + highschool + ",," + bemail + ","
                                 + bphone + ","
                                 + fbUser.username;



                            JalnotecFileHelper.ExportDataCSVFile(strData1, strData2, ExportFilePathFBIDExtractor);
                            JalnotecLogHelper.log.Info("Profile Info Saved In CSV");
                            JalnotecLogHelper.log.Debug("Profile Info Saved In CSV");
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

        public void ExtractOwnFriendsInformationFacebooker(ref FacebookUser fbUser)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;

            string uID = string.Empty;
            string strHTMSource1 = httpHelper.getHtmlfromUrl(new Uri(FBGlobals.Instance.fbhomeurl));

            uID = JalnotecHttpHelper.GetParamValue(strHTMSource1, "user");
            if (string.IsNullOrEmpty(uID))
            {
                uID = JalnotecHttpHelper.ParseJson(strHTMSource1, "user");
            }

            int intExtractFriendCount = ExtractFriendCount(ref fbUser, ref httpHelper, uID);

            listFriendId.Clear();
            listFriendId = ExtractFriendIdsFb(ref fbUser, ref httpHelper, ref uID, intExtractFriendCount);
            listFriendId = listFriendId.Distinct().ToList();

            OwnExtractFriendsInformationFacebooker(ref fbUser, listFriendId);
        }

        /// <summary>Exports the information each friend's profile shows, one row a friend id.</summary>
        private void OwnExtractFriendsInformationFacebooker(ref FacebookUser fbUser, List<string> friendIds)
        {
            JalnotecHttpHelper httpHelper = fbUser.jalnotecHttpHelper;

            foreach (string keyfrndid in friendIds)
            {
                try
                {


                    string profilelink = FBGlobals.Instance.fbProfileUrl + keyfrndid;
                    string strAboutInfoSource = httpHelper.getHtmlfromUrl(new Uri(profilelink));
                    if (strAboutInfoSource.Contains("fbTimelineSummarySectionWrapper"))
                    {
                        string[] uvarable = Regex.Split(strAboutInfoSource, "pagelet_timeline_summary");
                        string uniersity1 = string.Empty;
                        try
                        {
                            uniersity1 = uvarable[2].Substring(uvarable[2].IndexOf("fbTimelineSummarySectionWrapper"), 2000);
                            uniersity1 += uvarable[3].Substring(uvarable[3].IndexOf("fbTimelineSummarySectionWrapper"), 100);

                        }
                        catch (Exception ex)
                        {
                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                        }

                        string[] strr1 = Regex.Split(uniersity1, "href=");
                        foreach (string frndMalId in strr1)
                        {
                            try
                            {
                                if (frndMalId.Contains("/info"))
                                {

                                    string[] str = Regex.Split(frndMalId, "\"");
                                    string hrfLink = str[1];

                                    string strAboutInfoSource1 = httpHelper.getHtmlfromUrl(new Uri(hrfLink));
                                    string uname1 = "", birthday = "", gender = "", bemail = "", address = "", worklocation1 = "", employer = "", bphone = "";
                                    string[] strname2 = Regex.Split(strAboutInfoSource1, "nameButton uiButton uiButtonOverlay");
                                    List<string> list1name1 = httpHelper.GetDataTag(strname2[1], "span");
                                    uname1 = System.Net.WebUtility.HtmlDecode(list1name1[0].Replace(",", ";").Trim());

                                    string[] strWorkschol = Regex.Split(strAboutInfoSource1, "uiInfoTable profileInfoTable uiInfoTableFixed");
                                    if (strWorkschol.Count() >= 2)
                                    {
                                        List<string> ListworkLocation2 = httpHelper.GetDataTag(strWorkschol[1], "tr");
                                        foreach (string workschol in ListworkLocation2)
                                        {
                                            if (workschol.Contains("Birthday"))
                                            {
                                                birthday = System.Net.WebUtility.HtmlDecode(workschol.Replace("Birthday", string.Empty).Replace(",", ";").Trim());
                                            }
                                            if (workschol.Contains("Sex"))
                                            {
                                                gender = System.Net.WebUtility.HtmlDecode(workschol.Replace("Sex", string.Empty).Replace(",", ";").Trim());
                                            }
                                        }
                                    }
                                    string[] strAddress = Regex.Split(strAboutInfoSource1, "uiInfoTable mvl mhm profileInfoTable");
                                    if (strAddress.Count() >= 2)
                                    {
                                        List<string> ListworkLocation2 = httpHelper.GetDataTag(strAddress[1], "tr");
                                        foreach (string workschol in ListworkLocation2)
                                        {
                                            string currentworkschol = workschol;

                                            if (currentworkschol.Contains("Mobile Phones"))
                                            {
                                                bphone = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Mobile Phones", string.Empty).Replace(",", ";").Trim());
                                            }
                                            if (currentworkschol.Contains("Address"))
                                            {
                                                address = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Address", string.Empty).Replace(",", ";").Trim());
                                            }
                                            if (currentworkschol.Contains("Email"))
                                            {
                                                bemail = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Email", string.Empty).Replace(",", ";").Trim());
                                                string[] abemailurl = Regex.Split(bemail, " ");
                                                if (abemailurl.Count() >= 2)
                                                {
                                                    bemail = abemailurl[1] + abemailurl[0];

                                                }
                                            }

                                        }
                                    }
                                    string[] strStudied = Regex.Split(strAboutInfoSource1, "uiInfoTable mal profileInfoTable uiInfoTableFixed");
                                    if (strStudied.Count() >= 2)
                                    {
                                        List<string> ListworkLocation3 = httpHelper.GetDataTag(strStudied[1], "tr");
                                        foreach (string workschol in ListworkLocation3)
                                        {
                                            string currentworkschol = workschol;
                                            //workschol employer
                                            if (currentworkschol.Contains("Employers"))
                                            {
                                                string[] blng = Regex.Split(strAboutInfoSource1, "experienceTitle");
                                                string[] blngs = Regex.Split(blng[1], "span");
                                                if (blngs.Count() >= 2)
                                                {
                                                    employer = System.Net.WebUtility.HtmlDecode(blngs[1].Replace("class=\"fwb\">", string.Empty).Replace("</", string.Empty).Replace(",", ";").Trim());
                                                }

                                                worklocation1 = System.Net.WebUtility.HtmlDecode(currentworkschol.Replace("Employers ·", string.Empty).Replace(employer, string.Empty).Replace(",", ";").Trim());
                                            }

                                        }
                                    }

                                    if (!string.IsNullOrEmpty(ExportFilePathFBIDExtractor))
                                    {
                                        try
                                        {
                                            string strData1 = "Name,Birthday, Gender,Mobile_Phones,Email,Location,JobPosition,JobCompany,URL,Used Account";
                                            string strData2 = uname1 + "," + birthday + ", " + gender + "," + bphone + "," + bemail + "," + address + "," + worklocation1 + "," + employer + "," + hrfLink + "," + fbUser.username;


                                            JalnotecFileHelper.ExportDataCSVFile(strData1, strData2, ExportFilePathFBIDExtractor);
                                            JalnotecLogHelper.log.Info("Own Friend Info Saved In CSV");
                                            JalnotecLogHelper.log.Debug("Own Friend Info Saved In CSV");
                                        }
                                        catch (Exception ex)
                                        {

                                            JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                                        }
                                    }

                                }

                            }

                            catch (Exception ex)
                            {
                                JalnotecLogHelper.log.Error("Error : " + ex.StackTrace);
                            }

                        }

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
