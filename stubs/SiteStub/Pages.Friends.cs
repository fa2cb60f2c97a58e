// The stand-in's profile pages, seen by a logged-in viewer: the timeline (/profile.php?id=ID and
// /ID) with its summary, the about section (/ID/about), the older info page (/ID/info), the friends
// tab (/ID/friends) and the all-friends ajax list (/ajax/browser/list/allfriends/?uid=ID&start=N),
// each from the user's data.
using System.Collections.Generic;
using System.Linq;

namespace SiteStub
{
    public partial class Site
    {
        /// <summary>How many friends one all-friends ajax page lists.</summary>
        private const int FriendsPageSize = 20;

        [Page("/profile.php")]
        private string ProfilePage(Request request)
        {
            return Timeline(request, Data.UserById(request["id"]));
        }

        [Page("/([0-9]+)/?")]
        private string TimelinePage(Request request)
        {
            return Timeline(request, Data.UserById(request.Match.Groups[1].Value));
        }

        private string Timeline(Request request, User user)
        {
            if (request.User == null || user == null)
            {
                return NotAvailable(request);
            }
            string link = BaseUrl + user.id;
            // The summary sits in the first summary pagelet, padded to the length of the site's own
            // summary block; the second one links the info page.
            string summary = ("Lives in " + H(user.hometown) + " · Works at " + H(user.work) + " · Studied at " + H(user.school)).PadRight(2000);
            return Layout(request, user.name, "<h2 class=\"_6-f\"><a href=\"" + link + "\">" + H(user.name) + "</a></h2>"
                + "<a class=\"_6-6 _6-7\" href=\"" + link + "\">Timeline</a><a class=\"_6-6\" href=\"" + link + "/about\">About</a>"
                + "<div id=\"pagelet_timeline_summary\" data-referrer=\"pagelet_timeline_summary\"><div class=\"fbTimelineSummarySectionWrapper\">"
                + summary + "</div></div><div id=\"pagelet_timeline_summary_info\"><div class=\"fbTimelineSummarySectionWrapper\"><a href=\""
                + link + "/info\">About " + H(user.first_name) + "</a></div></div>"
                + "<a class=\"_6-6\" href=\"" + link + "/friends\">Friends<span class=\"_gs6\">" + user.friends.Count + "</span></a>");
        }

        [Page("/([0-9]+)/about")]
        private string AboutPage(Request request)
        {
            User user = Data.UserById(request.Match.Groups[1].Value);
            if (request.User == null || user == null)
            {
                return NotAvailable(request);
            }
            // The current city comes first and stays empty: the data keeps only the hometown. The info
            // page's link follows the experience blocks in a summary section padded like the timeline's.
            return Layout(request, user.name, "<div class=\"fsl fwb fcb\"></div><div class=\"fsm fwn fcg\">Current City</div>"
                + "<div class=\"fsl fwb fcb\"><a href=\"#\">" + H(user.hometown) + "</a></div><div class=\"fsm fwn fcg\">Hometown</div>"
                + Experience(user.work, "Work") + Experience(user.school, "Education")
                + "<div class=\"fbTimelineSummarySectionWrapper\">" + ("<a href=\"" + BaseUrl + user.id + "/info\">About " + H(user.first_name) + "</a>").PadRight(2000) + "</div>"
                + "<div class=\"fbTimelineSection mtm _bak fbTimelineCompactSection\"><table>"
                + "<tr><th class=\"_3sts\">Birthday</th><td><div>" + H(user.birthday) + "</div></td></tr>"
                + "<tr><th class=\"_3sts\">Gender</th><td><div>" + H(user.gender) + "</div></td></tr></table></div>"
                + "<table><tr><th>Mobile Phones</th><td class=\"_51m- contactInfoPhone\"><span>" + H(user.phone) + "</span></td></tr></table>");
        }

        private static string Experience(string title, string kind)
        {
            return "<div class=\"clearfix experienceImageBlock lfloat\"><a href=\"#\"><img alt=\"\" /></a><div class=\"experienceTitle\"><a href=\"#\">"
                + H(title) + "</a></div><div class=\"fsm fwn fcg\">" + kind + "</div></div>";
        }

        [Page("/([0-9]+)/info")]
        private string InfoPage(Request request)
        {
            User user = Data.UserById(request.Match.Groups[1].Value);
            if (request.User == null || user == null)
            {
                return NotAvailable(request);
            }
            return Layout(request, user.name, "<a class=\"nameButton uiButton uiButtonOverlay\" href=\"" + BaseUrl + user.id + "\"><span>" + H(user.name) + "</span></a>"
                + "<table class=\"uiInfoTable profileInfoTable uiInfoTableFixed\"><tr><th>Birthday</th><td>" + H(user.birthday) + "</td></tr>"
                + "<tr><th>Sex</th><td>" + H(user.gender) + "</td></tr></table>"
                + "<table class=\"uiInfoTable mvl mhm profileInfoTable\"><tr><th>Mobile Phones</th><td>" + H(user.phone) + "</td></tr>"
                + "<tr><th>Email</th><td>" + H(user.email) + "</td></tr></table>"
                + "<table class=\"uiInfoTable mal profileInfoTable uiInfoTableFixed\"><tr><th>Employers ·</th><td><div class=\"experienceTitle\"><span class=\"fwb\">"
                + H(user.work) + "</span></div></td></tr></table>"
                + "<div class=\"clearfix experienceImageBlock lfloat\"><table><tr><th>Secondary school</th><td>" + H(user.highschool) + "</td></tr></table></div>"
                + "<div class=\"uiHeader uiHeaderWithImage fbTimelineAboutMeHeader\"><h3>About " + H(user.first_name) + "</h3></div>");
        }

        [Page("/([0-9]+)/friends")]
        private string FriendsPage(Request request)
        {
            User user = Data.UserById(request.Match.Groups[1].Value);
            if (request.User == null || user == null)
            {
                return NotAvailable(request);
            }
            return Layout(request, user.name, "<h3>Friends<span class=\"_gs6\">" + user.friends.Count + "</span></h3><ul>" + UserItems(user.friends) + "</ul>");
        }

        [Page("/ajax/browser/list/allfriends/?")]
        private string AllFriends(Request request)
        {
            User user = Data.UserById(request["uid"]);
            if (request.User == null || user == null)
            {
                return null;
            }
            int start;
            int.TryParse(request["start"], out start);
            return "for (;;);<ul>" + UserItems(user.friends.Skip(start).Take(FriendsPageSize)) + "</ul>";
        }

        /// <summary>A list item per user: the profile link with its hovercard, the user's name.</summary>
        private string UserItems(IEnumerable<string> ids)
        {
            return string.Concat(ids.Select(Data.UserById).Where(u => u != null).Select(u => "<li><a href=\"/profile.php?id=" + u.id
                + "\" data-hovercard=\"/ajax/hovercard/user.php?id=" + u.id + "\">" + H(u.name) + "</a></li>"));
        }

        private static string NotAvailable(Request request)
        {
            return Layout(request, "Content not found", "<div id=\"error_box\">This content isn't available.</div>");
        }
    }
}
