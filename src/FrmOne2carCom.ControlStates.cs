/*
 * Moves the form between a running state and an idle state around a processing run.
 * RefreshControlStates always hides BtnContinue, and enters the running state and calls GetDetail
 * only when Session.LastProcess matches one fixed value. ShowRunningState locks the option
 * controls, shows progress, sets IsProcessing and enables both save timers. ResetControlsForStart
 * undoes this, disables the timers and saves the session.
 */
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using Sunny.UI;
using System;
using System.Drawing.Imaging;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using Timer = System.Windows.Forms.Timer;

namespace Obsalin
{
    public partial class FrmOne2carCom : FrmWithCallBack
    {
        private void RefreshControlStates()
        {
            BtnContinue.Visible = false;
            // Any other LastProcess value leaves the form idle, with only BtnContinue changed.
            if (Session.LastProcess == Module1.SERT("༼༞༏༿༞༏༚༒༗", 551620475))
            {
                ShowRunningState();
                GetDetail();
            }
        }
        private void ShowRunningState()
        {
            Category.Enabled = false;
            LimitResults.Enabled = false;
            SaveToList.Enabled = false;
            BtnOtherOptions.Enabled = false;
            BtnActions.Enabled = false;
            Progres.Visible = true;
            BtnExportToExcel.Visible = false;
            Session.IsProcessing = true;
            Session.IsStopScroll = true;
            BtnProses.Text = BaseConfig<TranslationStrings>.Current.Stop;
            BtnProses.Enabled = true;
            // These timers run only between ShowRunningState and ResetControlsForStart, which
            // disables them again.
            timerSaveSetting.Enabled = true;
            timerSaveToDb.Enabled = true;
        }
        private void HideWaitingIndicator()
        {
            TimerWaiting.Stop();
            Waiting.Visible = false;
        }
        private void InitializeFilterUrls()
        {
            if (!string.IsNullOrEmpty(this.Session.Cfg.FilterUrls))
            {
                // StringSplitOptions.None keeps empty entries, so a trailing separator passes an
                // empty string on to InitFilterUrl.
                var urls = this.Session.Cfg.FilterUrls.Split(new string[] { Module1.SERT("\uDDAC", 363519440) }, StringSplitOptions.None);
                this.WebView21.InitFilterUrl(urls, CoreWebView2WebResourceContext.All);
            }
        }
        private void ResetControlsForStart()
        {
            Session.IsStopScroll = true;
            Session.IsProcessing = false;
            Category.Enabled = true;
            LimitResults.Enabled = true;
            SaveToList.Enabled = true;
            BtnAddList.Enabled = true;
            BtnRefreshList.Enabled = true;
            BtnOtherOptions.Enabled = true;
            BtnActions.Enabled = true;
            BtnProses.Text = BaseConfig<TranslationStrings>.Current.Start;
            BtnProses.Enabled = true;
            Progres.Visible = false;
            // Export shows only when dtlTable holds at least one row, so a run with zero results
            // hides it.
            BtnExportToExcel.Visible = (conn.dtlTable.Rows.Count > 0);
            timerSaveSetting.Enabled = false;
            timerSaveToDb.Enabled = false;
            // LastUpdate is set in UTC before SaveSession(false) is called.
            Session.LastUpdate = DateTime.UtcNow;
            SaveSession(false);
        }
        private void AdvanceProgress()
        {
            // Each call adds exactly one, so the bar moves by the number of calls made.
            Progres.Value += 1;
        }
    }
}
