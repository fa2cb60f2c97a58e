using System;
using System.Configuration;
using System.IO;
using BaseLib;
using SiteStub;

namespace FaceDominator.Tests
{
    /// <summary>The site stand-in, started once for the run on the SiteBaseUrl setting's port with its own data file.</summary>
    public static class TestSite
    {
        public static readonly Site Site;

        static TestSite()
        {
            Site = new Site(SiteData.Load(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "site-data.json")));
            Site.Start(new Uri(ConfigurationManager.AppSettings["SiteBaseUrl"]).Port);
        }

        /// <summary>
        /// A main form with these "user:pass" accounts loaded; the saved accounts file is forgotten
        /// first, so the form's own reload at start can't replace them.
        /// </summary>
        public static FrmDominator NewForm(params string[] accounts)
        {
            FaceDominator.Domain.Database.Execute("DELETE FROM tb_Setting WHERE Module = @p0", "Accounts_ManageAccounts");
            LoadAccounts(accounts);
            return Ui.NewForm();
        }

        /// <summary>Loads these "user:pass" accounts as the program's loaders do, replacing any loaded before.</summary>
        public static void LoadAccounts(params string[] accounts)
        {
            FBGlobals.loadedAccountsDictionary.Clear();
            FBGlobals.listAccounts.Clear();
            foreach (string account in accounts)
            {
                string[] parts = account.Split(':');
                FBGlobals.loadedAccountsDictionary.Add(parts[0], new FacebookUser { username = parts[0], password = parts[1] });
                FBGlobals.listAccounts.Add(parts[0] + ":" + parts[1] + "::::");
            }
        }
    }
}
