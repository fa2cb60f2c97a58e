using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using HtmlAgilityPack;

namespace BaseLib
{
    /// <summary>
    /// A cookie-keeping HTTP client for one account. Every request is sent to the site named by
    /// the base-URL setting (FBGlobals.Instance.fbhomeurl): an absolute URL on another host keeps
    /// its path and query and goes there, so the literal site URLs in the scrapers reach it too.
    /// </summary>
    public class JalnotecHttpHelper
    {
        private readonly CookieContainer cookies = new CookieContainer();
        public string proxyAddress = string.Empty;
        public string proxyPort = string.Empty;
        public string proxyUsername = string.Empty;
        public string proxyPassword = string.Empty;

        public string getHtmlfromUrl(Uri url)
        {
            return Send(url, null, string.Empty);
        }

        public string postFormData(Uri url, string postData, string referer)
        {
            return Send(url, postData, referer);
        }

        private static Uri ToSite(Uri url)
        {
            Uri site = new Uri(FBGlobals.Instance.fbhomeurl);
            if (url.Host == site.Host && url.Port == site.Port)
            {
                return url;
            }
            return new Uri(site, url.PathAndQuery);
        }

        private string Send(Uri url, string postData, string referer)
        {
            HttpWebRequest request = (HttpWebRequest)WebRequest.Create(ToSite(url));
            request.CookieContainer = cookies;
            request.UserAgent = "Mozilla/5.0";
            request.Timeout = 30000;
            if (!string.IsNullOrEmpty(referer))
            {
                request.Referer = referer;
            }
            if (!string.IsNullOrEmpty(proxyAddress) && !string.IsNullOrEmpty(proxyPort))
            {
                WebProxy proxy = new WebProxy(proxyAddress, int.Parse(proxyPort));
                if (!string.IsNullOrEmpty(proxyUsername))
                {
                    proxy.Credentials = new NetworkCredential(proxyUsername, proxyPassword);
                }
                request.Proxy = proxy;
            }
            else
            {
                request.Proxy = null;
            }
            if (postData != null)
            {
                byte[] body = Encoding.UTF8.GetBytes(postData);
                request.Method = "POST";
                request.ContentType = "application/x-www-form-urlencoded";
                request.ContentLength = body.Length;
                using (Stream stream = request.GetRequestStream())
                {
                    stream.Write(body, 0, body.Length);
                }
            }
            try
            {
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream(), Encoding.UTF8))
                {
                    return reader.ReadToEnd();
                }
            }
            catch (WebException ex)
            {
                JalnotecLogHelper.log.Info("Request failed : " + url + " : " + ex.Message);
                return string.Empty;
            }
        }

        /// <summary>The value of the form field with the given name, e.g. name="fb_dtsg" value="...".</summary>
        public static string GetParamValue(string pgSrc, string paramName)
        {
            Match match = Regex.Match(pgSrc ?? string.Empty, "name=\"" + Regex.Escape(paramName) + "\" value=\"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : string.Empty;
        }

        /// <summary>The string value of a JSON key in the page, e.g. "user":"...".</summary>
        public static string ParseJson(string pgSrc, string key)
        {
            Match match = Regex.Match(pgSrc ?? string.Empty, "\"" + Regex.Escape(key) + "\":\"([^\"]*)\"");
            return match.Success ? match.Groups[1].Value : string.Empty;
        }

        public static string Get_fb_dtsg(string pgSrc)
        {
            string value = GetParamValue(pgSrc, "fb_dtsg");
            return string.IsNullOrEmpty(value) ? ParseJson(pgSrc, "fb_dtsg") : value;
        }

        /// <summary>The text of every element with the given tag.</summary>
        public List<string> GetDataTag(string pageSrc, string tag)
        {
            return Select(pageSrc, "//" + tag);
        }

        /// <summary>The text of every element with the given tag and class.</summary>
        public List<string> GetDataTagAttribute(string pageSrc, string tag, string className)
        {
            return Select(pageSrc, "//" + tag + "[@class='" + className + "']");
        }

        public List<string> GetTextDataByTagAndAttributeName(string pageSrc, string tag, string className)
        {
            return GetDataTagAttribute(pageSrc, tag, className);
        }

        private static List<string> Select(string pageSrc, string xpath)
        {
            HtmlDocument document = new HtmlDocument();
            document.LoadHtml(pageSrc ?? string.Empty);
            HtmlNodeCollection nodes = document.DocumentNode.SelectNodes(xpath);
            return nodes == null ? new List<string>() : nodes.Select(n => n.InnerText).ToList();
        }
    }
}
