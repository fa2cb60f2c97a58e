// The stand-in's keyword search: the search box's typeahead, the result pages (people, groups, a
// group's members), their "more results" ajax pages, and the graph data of each user.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SiteStub
{
    public partial class Site
    {
        private const int SearchPageSize = 2;

        /// <summary>The typeahead's one entry for the typed words: a query whose semantic the program turns into a result URL.</summary>
        [Page("/typeahead/search/facebar/query/?")]
        private string FacebarQuery(Request request)
        {
            string value;
            try
            {
                value = (string)JArray.Parse(request["value"])[0];
            }
            catch (Exception)
            {
                return null;
            }
            if (request.User == null || string.IsNullOrEmpty(value))
            {
                return null;
            }
            var entry = new { uid = "keywords_top", text = value, semantic = "keywords_top(" + value + ")", cost = 1 };
            return "for (;;);" + JsonConvert.SerializeObject(new { __ar = 1, payload = new { entries = new[] { entry } } });
        }

        /// <summary>
        /// A result page: /search/str/WORDS/keywords_top finds people, /search/WORDS/keywords_top groups,
        /// /search/GROUPID/members a group's members. It shows the first results; its script data holds the
        /// query, the ids shown (filter_ids) and, while more remain, a cursor for the ajax pages.
        /// </summary>
        [Page("/search/(?<str>str/)?(?<q>[^/]+)/(?<kind>keywords_top|members)/?")]
        private string SearchResults(Request request)
        {
            if (request.User == null)
            {
                return null;
            }
            string q = Uri.UnescapeDataString(request.Match.Groups["q"].Value);
            string kind = request.Match.Groups["kind"].Value == "members" ? "members" : request.Match.Groups["str"].Success ? "users" : "groups";
            string query = kind + ":" + q;
            List<string> found = Found(query);
            List<string> shown = found.Take(SearchPageSize).ToList();
            string title = kind == "members" ? "Members of group " + q : (kind == "users" ? "People" : "Groups") + " named " + q;
            string script = "<script>{\"view\":\"list\",\"encoded_query\":\"" + Encode(query) + "\",\"encoded_title\":\"" + Encode(title)
                + "\",\"filter_ids\":{" + string.Join(",", shown.Select(id => "\"" + id + "\":" + id)) + "},\"ref\":\"br_rs\""
                + (found.Count > shown.Count ? ",\"cursor\":\"0\"" : string.Empty) + "}</script>";
            return Layout(request, title, script + "<div id=\"BrowseResultsContainer\">" + Results(query, shown) + "</div>");
        }

        /// <summary>
        /// The next results of a query: those not in filter_ids, from the cursor on. The cursor to the
        /// following page is in the reply only while results remain after this one.
        /// </summary>
        [Page("/ajax/pagelet/generic.php/BrowseScrollingSetPagelet")]
        private string BrowseScrollingSetPagelet(Request request)
        {
            if (request.User == null)
            {
                return null;
            }
            string query;
            JObject filter;
            int cursor;
            try
            {
                JObject data = JObject.Parse(request["data"]);
                query = Decode((string)data["encoded_query"]);
                filter = data["filter_ids"] as JObject;
                int.TryParse((string)data["cursor"], out cursor);
            }
            catch (Exception)
            {
                return null;
            }
            List<string> rest = Found(query).Where(id => filter == null || filter[id] == null).ToList();
            List<string> page = rest.Skip(cursor).Take(SearchPageSize).ToList();
            string next = cursor + SearchPageSize < rest.Count ? "{\"cursor\":\"" + (cursor + SearchPageSize) + "\"}" : string.Empty;
            return "for (;;);{\"__ar\":1,\"payload\":" + JsonConvert.ToString(Results(query, page)).Replace("/", "\\/")
                + ",\"jsmods\":{\"require\":[[\"BrowseScrollingPager\",\"pageletComplete\",[],[" + next + "]]]}}";
        }

        /// <summary>A user's graph data. The program cuts each value out after its key, so link comes before first_name.</summary>
        [Page("/graph/(?<id>[^/]+)/?")]
        private string Graph(Request request)
        {
            User user = Data.UserById(request.Match.Groups["id"].Value);
            if (user == null)
            {
                return null;
            }
            return JsonConvert.SerializeObject(new
            {
                id = user.id, name = user.name, link = BaseUrl + user.id, first_name = user.first_name,
                last_name = user.last_name, gender = user.gender, locale = user.locale
            });
        }

        /// <summary>The ids a query ("users:", "groups:" or "members:" and its words) finds: names holding the words, or a group's members.</summary>
        private List<string> Found(string query)
        {
            int colon = query.IndexOf(':');
            string kind = colon < 0 ? string.Empty : query.Substring(0, colon);
            string words = query.Substring(colon + 1);
            if (kind == "members")
            {
                Group group = Data.GroupById(words);
                return group == null ? new List<string>() : group.members.ToList();
            }
            if (kind == "groups")
            {
                return Data.groups.Where(g => g.name.IndexOf(words, StringComparison.OrdinalIgnoreCase) >= 0).Select(g => g.id).ToList();
            }
            if (kind == "users")
            {
                return Data.users.Where(u => u.name.IndexOf(words, StringComparison.OrdinalIgnoreCase) >= 0).Select(u => u.id).ToList();
            }
            return new List<string>();
        }

        /// <summary>The result items: a group link per group, or a browse_search item with the profile link per user.</summary>
        private string Results(string query, List<string> ids)
        {
            StringBuilder html = new StringBuilder();
            foreach (string id in ids)
            {
                if (query.StartsWith("groups:"))
                {
                    html.Append("<div class=\"_42ef\"><a href=\"/groups/" + id + "/?ref=br_rs\">" + H(Data.GroupById(id).name) + "</a></div>");
                }
                else
                {
                    html.Append("<div class=\"_4p2o\" data-gt=\"browse_search\"><div data-bt=\"{&quot;id&quot;:" + id + "}\">"
                        + "<a class=\"_7kf _8o _8s lfloat _ohe\" href=\"" + BaseUrl + id + "?ref=br_rs&amp;fref=nf\">" + H(Data.UserById(id).name) + "</a></div></div>");
                }
            }
            return html.ToString();
        }

        private static string Encode(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }

        private static string Decode(string text)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(text ?? string.Empty));
        }
    }
}
