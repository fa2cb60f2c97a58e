// The stand-in's group actions: the viewer's groups (/bookmarks/groups/), a group's member list
// (/groups/ID/members/), and the invite, join-request and post actions, which change the group's
// invited, requests and posts lists. An action answers <div id="status">...</div> with what it did
// or why it was refused.
using System.Linq;

namespace SiteStub
{
    public partial class Site
    {
        [Page("/bookmarks/groups/?")]
        private string GroupsOfViewer(Request request)
        {
            if (request.User == null)
            {
                return null;
            }
            return Layout(request, "Groups", "<ul id=\"groups\">" + string.Concat(Data.groups.Where(g => g.members.Contains(request.User.id))
                .Select(g => "<li><a href=\"/groups/" + g.id + "/\">" + H(g.name) + "</a></li>")) + "</ul>");
        }

        [Page("/groups/([0-9]+)/members/?")]
        private string GroupMembers(Request request)
        {
            Group group = Data.GroupById(request.Match.Groups[1].Value);
            if (request.User == null || group == null)
            {
                return null;
            }
            return Layout(request, group.name, "<ul id=\"members\">" + string.Concat(group.members.Select(Data.UserById).Where(u => u != null)
                .Select(u => "<li><a href=\"/profile.php?id=" + u.id + "\">" + H(u.name) + "</a></li>")) + "</ul>");
        }

        [Page("/ajax/groups/members/add_post.php")]
        private string InviteToGroup(Request request)
        {
            if (!Allowed(request))
            {
                return null;
            }
            Group group = Data.GroupById(request["group_id"]);
            string invitee = request["members"];
            string status = group == null ? "No such group" : !group.members.Contains(request.User.id) ? "Not a member"
                : !request.User.friends.Contains(invitee) ? "Not a friend" : group.members.Contains(invitee) ? "Already a member"
                : group.invited.Contains(invitee) ? "Already invited" : "Invited";
            if (status == "Invited")
            {
                group.invited.Add(invitee);
            }
            return Status(request, status);
        }

        [Page("/ajax/groups/membership/r2j.php")]
        private string RequestToJoinGroup(Request request)
        {
            if (!Allowed(request))
            {
                return null;
            }
            Group group = Data.GroupById(request["group_id"]);
            string status = group == null ? "No such group" : group.members.Contains(request.User.id) ? "Already a member"
                : group.requests.Contains(request.User.id) ? "Already requested" : "Request sent";
            if (status == "Request sent")
            {
                group.requests.Add(request.User.id);
            }
            return Status(request, status);
        }

        [Page("/ajax/groups/post.php")]
        private string PostToGroup(Request request)
        {
            if (!Allowed(request))
            {
                return null;
            }
            Group group = Data.GroupById(request["group_id"]);
            string status = group == null ? "No such group" : !group.members.Contains(request.User.id) ? "Not a member" : "Posted";
            if (status == "Posted")
            {
                group.posts.Add(new Post { author = request.User.id, text = request["message"], picture = request["picture"], video = request["video"] });
            }
            return Status(request, status);
        }

        private static string Status(Request request, string status)
        {
            return Layout(request, status, "<div id=\"status\">" + H(status) + "</div>");
        }
    }
}
