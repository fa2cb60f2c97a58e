// The stand-in's photo page (/photo.php?fbid=ID), fan page (/pages/NAME/ID), the viewer's friend
// list, and the photo-tag and page-invite actions, which change the photo's tags and the page's
// invited list. An action answers with the payload {"tagged":ID} / {"invited":ID}, or {"error":...}
// when refused.
using System.Linq;

namespace SiteStub
{
    public partial class Site
    {
        [Page("/photo.php")]
        private string PhotoPage(Request request)
        {
            Photo photo = Data.photos.Find(p => p.id == request["fbid"]);
            if (request.User == null || photo == null)
            {
                return Layout(request, "Content not found", "<div id=\"error_box\">This content isn't available.</div>");
            }
            string tags = string.Concat(photo.tags.Select(id => "<a class=\"taggee\" href=\"/profile.php?id=" + id + "\">" + H(Data.UserById(id)?.name) + "</a>"));
            return Layout(request, "Photo", "<script>{\"photo_id\":\"" + photo.id + "\",\"owner\":\"" + photo.owner + "\"}</script>"
                + "<div id=\"photo\">Photo by " + H(Data.UserById(photo.owner)?.name) + "</div><div id=\"tags\">" + tags + "</div>");
        }

        [Page("/pages/[^/]+/([0-9]+)/?")]
        private string FanPagePage(Request request)
        {
            FanPage page = Data.pages.Find(p => p.id == request.Match.Groups[1].Value);
            if (page == null)
            {
                return Layout(request, "Content not found", "<div id=\"error_box\">This content isn't available.</div>");
            }
            return Layout(request, page.name, "<script>{\"pageID\":\"" + page.id + "\"}</script><h1 id=\"pageName\">" + H(page.name) + "</h1>"
                + "<div id=\"category\">" + H(page.category) + "</div><span id=\"fan_count\">" + page.fans.Count + " likes</span>");
        }

        [Page("/ajax/typeahead/first_degree.php")]
        private string FriendList(Request request)
        {
            if (request.User == null)
            {
                return null;
            }
            return "for (;;);{\"payload\":{\"entries\":[" + string.Join(",", request.User.friends.Select(Data.UserById).Where(u => u != null)
                .Select(u => "{\"uid\":\"" + u.id + "\",\"text\":\"" + H(u.name) + "\",\"type\":\"user\"}")) + "]}}";
        }

        [Page("/ajax/photo_tags/add.php")]
        private string TagPhoto(Request request)
        {
            if (!Allowed(request))
            {
                return null;
            }
            Photo photo = Data.photos.Find(p => p.id == request["photo_id"]);
            string subject = request["subject"];
            string error = photo == null ? "No such photo" : !request.User.friends.Contains(subject) ? "Not a friend"
                : photo.tags.Contains(subject) ? "Already tagged" : null;
            if (error != null)
            {
                return "for (;;);{\"error\":\"" + error + "\"}";
            }
            photo.tags.Add(subject);
            return "for (;;);{\"payload\":{\"tagged\":\"" + subject + "\"}}";
        }

        [Page("/ajax/pages/invite/send.php")]
        private string InviteToPage(Request request)
        {
            if (!Allowed(request))
            {
                return null;
            }
            FanPage page = Data.pages.Find(p => p.id == request["page_id"]);
            string invitee = request["invitee"];
            string error = page == null ? "No such page" : !request.User.friends.Contains(invitee) ? "Not a friend"
                : page.fans.Contains(invitee) ? "Already likes the page" : page.invited.Contains(invitee) ? "Already invited" : null;
            if (error != null)
            {
                return "for (;;);{\"error\":\"" + error + "\"}";
            }
            page.invited.Add(invitee);
            return "for (;;);{\"payload\":{\"invited\":\"" + invitee + "\"}}";
        }
    }
}
