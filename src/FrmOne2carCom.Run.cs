/*
 * Runs a paged pass in the embedded browser and keeps its state in a JSON session for each
 * account. The first finished navigation restores control states; later ones continue while
 * IsProcessing holds. Start marks the session resumable, NextPage ends the run or requests the
 * next page, and SaveSession writes the file.
 */
using Sunny.UI;
using Microsoft.Web.WebView2.Core;

using Newtonsoft.Json.Linq;
using AngleSharp.Text;
using Obsalin.SharedLibs;
using MiniExcelLibs;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Web;
using System.Windows.Forms;


namespace Obsalin
{
    /// <summary>
    /// Form Scraping One2car
    /// </summary>
    public partial class FrmOne2carCom : FrmWithCallBack
    {
        public AppSession Session;

        /// <summary>
        /// The account's session, kept between runs of the program.
        /// </summary>
        private readonly string SessionFile;

        /// <summary>
        /// Only the first completed navigation restores control states; later ones continue an
        /// active run.
        /// </summary>
        private bool PageLoaded;

        public FrmOne2carCom(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            // For example, account code one2car with Id 1 gives sessions\one2car_1.json under the
            // program folder.
            SessionFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "sessions", account.Code + "_" + account.Id + ".json");
            // Without a file, the session is a fresh one with default settings.
            Session = File.Exists(SessionFile)
                ? JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(SessionFile))
                : new AppSession(account.Code, account.Id, new AppSettings());
            InitializeFilterUrls();
            WebView21.CoreWebView2.NavigationCompleted += WebView21_NavigationCompleted;
        }

        private void WebView21_NavigationCompleted(object sender, CoreWebView2NavigationCompletedEventArgs e)
        {
            HideWaitingIndicator();
            if (!PageLoaded)
            {
                PageLoaded = true;
                RefreshControlStates();
            }
            else if (Session.IsProcessing) ScrollAndNextPage();
        }

        /// <summary>
        /// Starts a run on the page the browser shows.
        /// </summary>
        public void Start()
        {
            ShowRunningState();
            Session.TargetLimit = (int)LimitResults.Value;
            // The bar's maximum equals the limit, which NextPage compares against Progres.Value.
            Progres.Maximum = Session.TargetLimit;
            Progres.Value = 0;
            // RefreshControlStates resumes only on this value, and SaveSession(false) clears it.
            Session.LastProcess = Module1.SERT("༼༞༏༿༞༏༚༒༗", 551620475);
            ScrollAndNextPage();
        }

        private void BtnProses_Click(object sender, EventArgs e)
        {
            // The one button toggles, stopping an active run or starting a new one.
            if (Session.IsProcessing) ResetControlsForStart();
            else Start();
        }

        public void ResetCount()
        {
            Session.JmlInsert = 0;
            Session.JmlUpdate = 0;
            Session.JmlIgnored = 0;
        }

        /// <summary>
        /// Goes on to the next page while the run goes on and is under its limit; else the run ends.
        /// </summary>
        private async void NextPage()
        {
            if (IsDisposed || !Session.IsProcessing) return;
            // GetList is skipped once the limit is reached. The run also ends when the current
            // page lists nothing.
            if (Progres.Value >= Session.TargetLimit || (await GetList()).Count == 0)
            {
                ResetControlsForStart();
                return;
            }
            Session.Page++;
            var address = new UriBuilder(WebView21.Source);
            // Only the page parameter changes, so with Page 3 a query q=x&page=2 becomes
            // q=x&page=3.
            var query = HttpUtility.ParseQueryString(address.Query);
            query["page"] = Session.Page.ToString();
            address.Query = query.ToString();
            WebView21.CoreWebView2.Navigate(address.Uri.ToString());
        }

        private void BtnExportToExcel_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog { Filter = "Excel|*.xlsx", DefaultExt = "xlsx" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK) ExportToExcel(dialog.FileName);
            }
        }

        public void ExportToExcel(string fileName)
        {
            // Writes all rows of the shared table and replaces any existing file.
            MiniExcel.SaveAs(fileName, conn.dtlTable, overwriteFile: true);
        }

        /// <summary>
        /// Writes the session; a run that does not go on is not resumed at the next start.
        /// </summary>
        private void SaveSession(bool isContinue)
        {
            // A cleared marker keeps the next program start from resuming.
            if (!isContinue) Session.LastProcess = "";
            Directory.CreateDirectory(Path.GetDirectoryName(SessionFile));
            File.WriteAllText(SessionFile, JsonConvert.SerializeObject(Session));
        }

        private void timerSaveSetting_Tick(object sender, EventArgs e)
        {
            // The periodic save keeps the marker, so an interrupted run can resume.
            SaveSession(true);
        }

        private void BtnOtherOptions_Click(object sender, EventArgs e)
        {
            using (var setting = new FrmOne2carComSetting(Session))
            {
                if (setting.ShowDialog(this) == DialogResult.OK) SaveSession(false);
            }
        }
    }
}
