using System.Collections.Generic;
using System.Configuration;

namespace BaseLib
{
    /// <summary>
    /// The loaded accounts, shared by every module, and the site's URLs, all built on the one
    /// base-URL setting (SiteBaseUrl) in the program's .config.
    /// </summary>
    public class FBGlobals
    {
        public static Dictionary<string, FacebookUser> loadedAccountsDictionary = new Dictionary<string, FacebookUser>();
        public static List<string> listAccounts = new List<string>();

        private static FBGlobals instance;
        public static FBGlobals Instance
        {
            get { return instance ?? (instance = new FBGlobals(ConfigurationManager.AppSettings["SiteBaseUrl"])); }
        }

        /// <summary>The site's base URL, from the setting, with a trailing slash.</summary>
        public readonly string fbhomeurl;
        public readonly string fbLoginUrl;
        public readonly string fbgraphUrl;
        public readonly string fbProfileUrl;
        public readonly string fbAllFriendsUrl;
        public readonly string fbfacebookSearchPhpQUrl;
        public readonly string GroupsGroupCampaignManagerPostAjaxBrowserListGroupMemberUrl;
        public readonly string fbFriendListUrl;
        public readonly string fbPhotoTagUrl;
        public readonly string fbPageInviteUrl;

        public FBGlobals(string baseUrl)
        {
            fbhomeurl = baseUrl.TrimEnd('/') + "/";
            fbLoginUrl = fbhomeurl + "login.php";
            fbgraphUrl = fbhomeurl + "graph/";
            fbProfileUrl = fbhomeurl + "profile.php?id=";
            fbAllFriendsUrl = fbhomeurl + "ajax/browser/list/allfriends/";
            fbfacebookSearchPhpQUrl = fbhomeurl + "search.php?q=";
            GroupsGroupCampaignManagerPostAjaxBrowserListGroupMemberUrl = fbhomeurl + "ajax/browser/list/group_members/?id=";
            fbFriendListUrl = fbhomeurl + "ajax/typeahead/first_degree.php";
            fbPhotoTagUrl = fbhomeurl + "ajax/photo_tags/add.php";
            fbPageInviteUrl = fbhomeurl + "ajax/pages/invite/send.php";
        }
    }
}
