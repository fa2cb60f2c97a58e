// The stand-in's fan page search (/search.php?q=WORDS&type=pages): every fan page whose name holds
// the words, with its link, category and number of fans.
using System;
using System.Linq;

namespace SiteStub
{
    public partial class Site
    {
        private string PageSearch(Request request)
        {
            if (request.User == null)
            {
                return NotAvailable(request);
            }
            string words = request["q"] ?? string.Empty;
            return Layout(request, "Search results", string.Concat(Data.pages.Where(p => p.name.IndexOf(words, StringComparison.OrdinalIgnoreCase) >= 0)
                .Select(p => "<div class=\"pageResult\"><a href=\"/pages/" + Uri.EscapeDataString(p.name.Replace(' ', '-')) + "/" + p.id + "\">" + H(p.name)
                    + "</a><div class=\"pageCategory\">" + H(p.category) + "</div><span>" + p.fans.Count + " likes</span></div>")));
        }
    }
}
