// The stand-in's group page (/groups/ID/): its header, privacy and posts.
using System;
using System.Linq;

namespace SiteStub
{
    public partial class Site
    {
        /// <summary>A group's page: its name as the page title and, in the header, its id and member count, then its privacy and its posts.</summary>
        [Page("/groups/(?<id>[0-9]+)/?")]
        private string GroupPage(Request request)
        {
            Group group = Data.GroupById(request.Match.Groups["id"].Value);
            if (group == null)
            {
                return null;
            }
            string header = "<div id=\"groupHeader\"><h1>" + H(group.name) + "</h1>"
                + "<a href=\"/search/" + group.id + "/members/?group_id=" + group.id + "\"><span id=\"count_text\">" + group.members.Count + " members</span></a></div>";
            string posts = "<div id=\"posts\">" + string.Concat(group.posts.Select(p => "<div class=\"post\" data-author=\"" + p.author + "\">" + H(p.text)
                + string.Concat((p.picture ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries).Select(picture => "<img alt=\"" + H(picture) + "\" />"))
                + (string.IsNullOrEmpty(p.video) ? string.Empty : "<a class=\"video\">" + H(p.video) + "</a>") + "</div>")) + "</div>";
            string privacy = "<span class=\"fsm fcg\">" + group.privacy + " group</span>";
            return Layout(request, group.name, header + privacy + posts);
        }
    }
}
