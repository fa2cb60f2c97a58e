// The stand-in's login and home page.
using System;
using System.Net;

namespace SiteStub
{
    public partial class Site
    {
        [Page("/login.php")]
        private string Login(Request request)
        {
            if (request.Method == "POST")
            {
                User user = Data.users.Find(u => u.email == request.Form["email"] || u.id == request.Form["email"]);
                if (user == null || user.password != request.Form["pass"])
                {
                    return Layout(request, "Log in", "<div id=\"error_box\">The email or password you entered is incorrect.</div>");
                }
                string session = Guid.NewGuid().ToString("N");
                sessions[session] = user.id;
                if (!tokens.ContainsKey(user.id))
                {
                    tokens[user.id] = Guid.NewGuid().ToString("N").Substring(0, 12);
                }
                request.SetCookies.Add(new Cookie("xs", session));
                request.SetCookies.Add(new Cookie("c_user", user.id));
                request.User = user;
                request.Token = tokens[user.id];
                return Home(request);
            }
            return Layout(request, "Log in", "<form method=\"post\" action=\"/login.php\"><input type=\"hidden\" name=\"lsd\" value=\""
                + Guid.NewGuid().ToString("N").Substring(0, 8) + "\" /><input name=\"email\" /><input name=\"pass\" type=\"password\" /></form>");
        }

        [Page("/(home.php)?")]
        private string Home(Request request)
        {
            if (request.User == null)
            {
                return Layout(request, "Welcome", "<a href=\"/login.php\">Log in</a>");
            }
            return Layout(request, "Home", "<div id=\"feed\">Welcome, " + H(request.User.name) + "</div>");
        }
    }
}
