// A stand-in for the social-network site the program works on, which can't be had here: a small
// HttpListener server on 127.0.0.1 that keeps users, friends, groups, fan pages, photos and events in
// a JSON data file, checks logins and the request tokens it hands out, renders each page from that
// data in the shapes the program's parsers read, and applies posted actions to the data.
// Start: mono SiteStub.exe PORT [DATA.json]
using System;
using System.IO;
using System.Threading;

namespace SiteStub
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : 8080;
            string dataFile = args.Length > 1 ? args[1] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site-data.json");
            Site site = new Site(SiteData.Load(dataFile));
            site.Start(port);
            Console.WriteLine("Site stand-in on " + site.BaseUrl + " with " + dataFile);
            new ManualResetEvent(false).WaitOne();
        }
    }
}
