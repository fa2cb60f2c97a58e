using System.IO;
using System.Windows.Forms;
using BaseLib;
using Xunit;

namespace FaceDominator.Tests
{
    public class AccountsTests
    {
        [Fact]
        public void LoadingAccountsFillsGridAndGlobalsAndStopsAtTheTrialCap()
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, new[]
            {
                "alice:pw1",
                "bob:pw2:127.0.0.1:3128",
                "malformed-line",
                "carol:pw3:127.0.0.1:3128:pu:pp",
                "dave:pw4",
                "erin:pw5",
                "frank:pw6"
            });
            FrmDominator form = Ui.NewForm();

            // The program runs the loader on a worker thread, handing it the path.
            Ui.Call(form, "DefaultLoadAccounts", file);

            DataGridView grid = Ui.Field<DataGridView>(form, "grvAccounts_ManageAccounts_ManageAccountsDetails");
            Assert.Equal(4, Ui.Run(() => grid.Rows.Count - (grid.AllowUserToAddRows ? 1 : 0)));
            Assert.Equal("4", Ui.Run(() => Ui.Field<Label>(form, "lblaccounts_ManageAccounts_LoadsAccountsCount").Text));
            Assert.Equal(file, Ui.Run(() => Ui.Field<Label>(form, "lblAccounts_ManageAccounts_LoadsAccountsPath").Text));
            Assert.Equal(new[] { "alice:pw1::::", "bob:pw2:127.0.0.1:3128::", "carol:pw3:127.0.0.1:3128:pu:pp", "dave:pw4::::" }, FBGlobals.listAccounts);
            Assert.Equal("pu", FBGlobals.loadedAccountsDictionary["carol"].proxyusername);
            Assert.False(FBGlobals.loadedAccountsDictionary.ContainsKey("erin"));
            Assert.Equal(4, Ui.Run(() => Ui.Field<ComboBox>(form, "cmbScraper__CustomAudiencesScraper_Accounts").Items.Count));
            Ui.Run(() => form.Close());
            File.Delete(file);
        }
    }
}
