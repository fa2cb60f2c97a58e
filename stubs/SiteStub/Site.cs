// The stand-in's server core: routing, sessions and request tokens. Each part of the site has its
// pages in a Pages.*.cs file of this partial class, as methods marked [Page("regex on the path")].
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Web;

namespace SiteStub
{
    [AttributeUsage(AttributeTargets.Method)]
    public class PageAttribute : Attribute
    {
        public readonly Regex Path;

        public PageAttribute(string pathPattern)
        {
            Path = new Regex("^" + pathPattern + "$");
        }
    }

    public class Request
    {
        public string Method;
        public NameValueCollection Query;
        public NameValueCollection Form;
        public Match Match;
        public User User;
        public string Token;
        public readonly List<Cookie> SetCookies = new List<Cookie>();

        /// <summary>A value from the query or, for a post, the form.</summary>
        public string this[string name]
        {
            get { return Form[name] ?? Query[name]; }
        }
    }

    public partial class Site
    {
        public readonly SiteData Data;
        public string BaseUrl { get; private set; }
        private HttpListener listener;
        private readonly Dictionary<string, string> sessions = new Dictionary<string, string>();
        private readonly Dictionary<string, string> tokens = new Dictionary<string, string>();
        private readonly List<KeyValuePair<PageAttribute, MethodInfo>> routes;

        public Site(SiteData data)
        {
            Data = data;
            routes = typeof(Site).GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Where(m => m.GetCustomAttribute<PageAttribute>() != null)
                .Select(m => new KeyValuePair<PageAttribute, MethodInfo>(m.GetCustomAttribute<PageAttribute>(), m)).ToList();
        }

        public void Start(int port)
        {
            BaseUrl = "http://127.0.0.1:" + port + "/";
            listener = new HttpListener();
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            new Thread(() =>
            {
                while (listener.IsListening)
                {
                    try
                    {
                        HttpListenerContext context = listener.GetContext();
                        ThreadPool.QueueUserWorkItem(_ => Handle(context));
                    }
                    catch (HttpListenerException)
                    {
                        return;
                    }
                    catch (ObjectDisposedException)
                    {
                        return;
                    }
                }
            }) { IsBackground = true }.Start();
        }

        public void Stop()
        {
            listener.Close();
        }

        private void Handle(HttpListenerContext context)
        {
            HttpListenerRequest raw = context.Request;
            Request request = new Request { Method = raw.HttpMethod, Query = HttpUtility.ParseQueryString(raw.Url.Query) };
            using (StreamReader reader = new StreamReader(raw.InputStream, Encoding.UTF8))
            {
                request.Form = HttpUtility.ParseQueryString(raw.HasEntityBody ? reader.ReadToEnd() : string.Empty);
            }
            string page = null;
            int status = 404;
            lock (Data)
            {
                Cookie session = raw.Cookies["xs"];
                string userId;
                if (session != null && sessions.TryGetValue(session.Value, out userId))
                {
                    request.User = Data.UserById(userId);
                    request.Token = tokens[userId];
                }
                string path = raw.Url.AbsolutePath;
                foreach (KeyValuePair<PageAttribute, MethodInfo> route in routes)
                {
                    Match match = route.Key.Path.Match(path);
                    if (match.Success)
                    {
                        request.Match = match;
                        page = (string)route.Value.Invoke(this, new object[] { request });
                        status = page == null ? 403 : 200;
                        break;
                    }
                }
            }
            foreach (Cookie cookie in request.SetCookies)
            {
                context.Response.AppendHeader("Set-Cookie", cookie.Name + "=" + cookie.Value + "; path=/");
            }
            byte[] body = Encoding.UTF8.GetBytes(page ?? (status == 404 ? "Not found" : "Not allowed"));
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/html; charset=utf-8";
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        /// <summary>True when the request is a logged-in user's post carrying the token handed to that user.</summary>
        private static bool Allowed(Request request)
        {
            return request.User != null && request.Method == "POST" && request.Form["fb_dtsg"] == request.Token;
        }

        private static string H(string text)
        {
            return WebUtility.HtmlEncode(text ?? string.Empty);
        }

        /// <summary>A whole page: the title, the viewer's id and token as the site's script data, then the body.</summary>
        private static string Layout(Request request, string title, string body)
        {
            string userId = request.User == null ? "0" : request.User.id;
            return "<!DOCTYPE html><html><head><title id=\"pageTitle\">" + H(title) + "</title></head><body>"
                + "<script>{\"user\":\"" + userId + "\",\"fb_dtsg\":\"" + (request.Token ?? string.Empty) + "\"}</script>"
                + "<form id=\"tokens\"><input type=\"hidden\" name=\"fb_dtsg\" value=\"" + (request.Token ?? string.Empty) + "\" /></form>"
                + body + "</body></html>";
        }
    }
}
