/*
 * The form's constructor and the members its four pieces share: the worker objects each tab
 * hands its values to, the lists the campaign loaders fill, the shared objSetting that every
 * loader passes to InsertOrUpdateSetting, and the grid helpers of the Campaign Process tab.
 */
using BaseLib;
using FaceDominator.Domain;
using Groups;
using Pages;
using Photos;
using Scrapers;
using Search;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace FaceDominator
{
    public partial class FrmDominator : Form
    {
        private GroupManager objGroupManager = new GroupManager();
        private PhotoManager objPhotoManager = new PhotoManager();
        private PageManager objPageManager = new PageManager();
        private CustomAudiencesScraper objCustomAudiencesScraper = new CustomAudiencesScraper();
        private SearchScraper objSearchScraper = new SearchScraper();
        private Utils objUtils = new Utils();
        private Setting objSetting = new Setting();
        private GroupCampaignManagerRepository objGroupCampaignManagerRepository = new GroupCampaignManagerRepository();

        private List<string> lstLoadedAccountsCmpFanPageLiker = new List<string>();
        private List<string> lstLoadedFanPageURLsCmpFanPageLiker = new List<string>();
        private List<string> lstLoadedFanPageMessagesCmpFanPageLiker = new List<string>();
        private List<string> lstLoadedEmails = new List<string>();
        private string CustomAudiencesScraperFilePath = string.Empty;

        public FrmDominator()
        {
            InitializeComponent();
        }

        /// <summary>Runs LoadAccounts off the UI thread; its file dialog needs an STA thread.</summary>
        private void btnAccounts_ManageAccounts_LoadAccounts_Click(object sender, EventArgs e)
        {
            Thread thread = new Thread(LoadAccounts) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        private void InsertOrUpdateSetting(Setting setting)
        {
        }

        private void LoadCampaignData(string module)
        {
        }

        private void AddComboBoxInGridView(ref DataGridView grid, string headerText, int index, Color foreColor, Color selectionColor, List<string> items)
        {
        }

        private void AddButtonInGridView(ref DataGridView grid, string text, int index, Color foreColor, Color selectionColor)
        {
        }
    }
}
