// The stand-in's search page (/search.php?q=WORDS&type=groups, or type=pages for fan pages): groups
// whose name holds the words, the first of them on the page and the rest on its "more results"
// ajax page (/search/ajax/more.php?offset=N&q=WORDS&pagesize=N); and a group's member list as the
// ajax browser serves it (/ajax/browser/list/group_members/?gid=ID&start=N), 96 members a page.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SiteStub
{
    public partial class Site
    {
        /// <summary>How many results the search page itself shows before its "more results" link.</summary>
        private const int SearchFirstPageResults = 1;

        [Page("/search.php")]
        private string SearchPage(Request request)
        {
            if (request["type"] == "pages")
            {
                return PageSearch(request);
            }
            if (request.User == null)
            {
                return NotAvailable(request);
            }
            List<Group> found = GroupsNamed(request["q"]);
            string results = string.Concat(found.Take(SearchFirstPageResults).Select(g => "<li><a href=\"/groups/" + g.id
                + "/\" data-hovercard=\"/ajax/hovercard/group.php?id=" + g.id + "\">" + H(g.name) + "</a></li>"));
            string more = found.Count > SearchFirstPageResults ? "<a href=\"/search/ajax/more.php?offset=" + SearchFirstPageResults + "&amp;q="
                + Uri.EscapeDataString(request["q"]) + "&amp;type=groups&amp;pagesize=10\">See more results</a>" : string.Empty;
            return Layout(request, "Search results", "<ul id=\"results\">" + results + "</ul>" + more);
        }

        [Page("/search/ajax/more.php")]
        private string SearchMoreResults(Request request)
        {
            if (request.User == null)
            {
                return null;
            }
            int offset, pageSize;
            int.TryParse(request["offset"], out offset);
            int.TryParse(request["pagesize"], out pageSize);
            return "for (;;);<ul>" + string.Concat(GroupsNamed(request["q"]).Skip(offset).Take(pageSize).Select(g => "<li><a href=\"/groups/" + g.id
                + "/\" onclick=\"return false;\">" + H(g.name) + "</a><div class=\"fsm fwn fcg\">" + g.privacy + " group · " + g.members.Count + " members</div></li>")) + "</ul>";
        }

        private List<Group> GroupsNamed(string words)
        {
            return Data.groups.Where(g => g.name.IndexOf(words ?? string.Empty, StringComparison.OrdinalIgnoreCase) >= 0).ToList();
        }

        [Page("/ajax/browser/list/group_members/?")]
        private string GroupMembersAjax(Request request)
        {
            Group group = Data.GroupById(request["gid"] ?? request["id"]);
            if (request.User == null || group == null)
            {
                return null;
            }
            int start;
            int.TryParse(request["start"], out start);
            return "for (;;);<ul>" + UserItems(group.members.Skip(start).Take(96)) + "</ul>";
        }
    }
}
