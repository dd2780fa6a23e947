/*
 * Settings dialog that loads the shared session's Cfg into its controls, lets the user edit login,
 * phone-number filter, wait-interval and blocked-URL options, and writes them back on OK. SetCfg
 * fills the controls, either from the session or from a fresh AppSettings on reset. The
 * phone-format and phone-initial handlers write to Session.Cfg at once and rebuild the preview
 * label through SetFilterPhoneInitial. btnOK_Click copies every remaining control value back and
 * stamps Session.LastUpdate.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Microsoft.Web.WebView2.Core;
using AngleSharp.Dom;
using Newtonsoft.Json;

namespace Obsalin
{
    public partial class FrmOne2carComSetting : Sunny.UI.UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg object is both the source for SetCfg on load and the target of
        /// every write in this form.
        /// </summary>
        private AppSession Session;

        /// <summary>
        /// Stays false while Load runs SetCfg, so the change events that SetCfg triggers do not
        /// rebuild the phone preview until all controls are filled.
        /// </summary>
        private bool SdhInit = false;

        private System.ComponentModel.IContainer components = null;
        private Sunny.UI.UITabControl Tab1;
        private System.Windows.Forms.TabPage TabOptions;
        private System.Windows.Forms.TabPage TabFilters;
        private Sunny.UI.UITextBox FilterUrls;
        private Sunny.UI.UILabel LblFilterUrls;
        private Sunny.UI.UILabel LblSecond1;
        /// <summary>
        /// Each Min/Max text box pair holds a whole number of seconds; btnOK_Click parses them with
        /// Convert.ToInt32.
        /// </summary>
        private Sunny.UI.UITextBox IntervalListMin;
        private Sunny.UI.UILabel LblIntervalList;
        private Sunny.UI.UILabel LblTo1;
        private Sunny.UI.UITextBox IntervalListMax;
        private Sunny.UI.UILabel LblTo2;
        private Sunny.UI.UITextBox IntervalNextPageMax;
        private Sunny.UI.UILabel LblSecond2;
        private Sunny.UI.UITextBox IntervalNextPageMin;
        private Sunny.UI.UILabel LblIntervalNextPage;
        private Sunny.UI.UILabel LblTo3;
        private Sunny.UI.UITextBox IntervalDetailMax;
        private Sunny.UI.UILabel LblSecond3;
        private Sunny.UI.UITextBox IntervalDetailMin;
        private Sunny.UI.UILabel LblIntervalDetail;
        private Sunny.UI.UISymbolButton BtnReset;
        private Sunny.UI.UITextBox Password;
        private Sunny.UI.UILabel LblPassword;
        private Sunny.UI.UITextBox Username;
        private Sunny.UI.UILabel LblUsername;
        private Sunny.UI.UILabel LblLogin;
        private Sunny.UI.UILabel LblInterval;
        private Sunny.UI.UILabel LblOptions;
        private Sunny.UI.UICheckBox IsSaveOnlyHasPhone;
        private Sunny.UI.UILabel FilterPhoneInitialInfo;
        private Sunny.UI.UITextBox FilterPhoneInitial;
        private Sunny.UI.UILabel LblPhoneFormat;
        private Sunny.UI.UILabel LblFilterPhoneInitial;
        private Sunny.UI.UIComboBox PhoneFormat;

        public FrmOne2carComSetting(AppSession session)
        {

            InitializeComponent();
            Session = session;

            TabOptions.BackColor = this.BackColor;
            TabFilters.BackColor = this.BackColor;

            // Registers the form in the app-wide list of translatable forms; the call below
            // applies the current strings once.
            App.TranslateForms.Add(this);
            TranslateForm();
        }

        private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
        {

            // Runs even before SdhInit is set, so SetCfg's index change already writes the format
            // back to the session.
            Session.Cfg.PhoneFormat = PhoneFormat.Text;
            if (SdhInit) SetFilterPhoneInitial();
        }

        private void FrmOne2carComSetting_Load(object sender, EventArgs e)
        {
            // SdhInit is set only after this call, which keeps the preview from being rebuilt
            // while SetCfg is still setting controls.
            SetCfg(Session.Cfg);
            SdhInit = true;
            SetFilterPhoneInitial();
        }

        private void BtnReset_Click(object sender, EventArgs e)
        {
            // A new AppSettings supplies the default values; only the controls change here, except
            // for values the change handlers write back.
            AppSettings cfg = new AppSettings();
            SetCfg(cfg);
        }

        private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
        {
            Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Records how far the save got, so the logged message shows whether it failed before
            // or after the field copies.
            var step = 0;
            try
            {

                Session.Cfg.PhoneFormat = PhoneFormat.Text;
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
                step = 2;
                // Empty interval boxes fall back to 1 and 2 seconds, and the control text is
                // updated too, so the parse below has a number to read.
                if (IntervalListMin.Text == "") IntervalListMin.Text = "1";
                if (IntervalListMax.Text == "") IntervalListMax.Text = "2";
                if (IntervalNextPageMin.Text == "") IntervalNextPageMin.Text = "1";
                if (IntervalNextPageMax.Text == "") IntervalNextPageMax.Text = "2";
                if (IntervalDetailMin.Text == "") IntervalDetailMin.Text = "1";
                if (IntervalDetailMax.Text == "") IntervalDetailMax.Text = "2";
                // Strips a single trailing newline from the URL list; a second trailing newline
                // would remain.
                if (StringHelper.Right(FilterUrls.Text, 1) == "\n") FilterUrls.Text = StringHelper.Left(FilterUrls.Text, FilterUrls.Text.Length - 1);


                step = 3;
                Session.Cfg.Username = Username.Text;
                // The password is stored in encrypted form, and SetCfg decrypts it again for
                // display.
                Session.Cfg.Password = Password.Text.EncryptRSA("");
                Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
                // A non-numeric interval throws here and is logged with step 3; fields already
                // assigned above keep their new values.
                Session.Cfg.IntervalListMin = Convert.ToInt32(IntervalListMin.Text);
                Session.Cfg.IntervalListMax = Convert.ToInt32(IntervalListMax.Text);
                Session.Cfg.IntervalNextPageMin = Convert.ToInt32(IntervalNextPageMin.Text);
                Session.Cfg.IntervalNextPageMax = Convert.ToInt32(IntervalNextPageMax.Text);
                Session.Cfg.IntervalDetailMin = Convert.ToInt32(IntervalDetailMin.Text);
                Session.Cfg.IntervalDetailMax = Convert.ToInt32(IntervalDetailMax.Text);
                Session.Cfg.FilterUrls = FilterUrls.Text;
                Session.LastUpdate = DateTime.UtcNow;

            }
            catch (Exception ex)
            {
                // Errors are only logged, and the dialog does not report them to the user.
                App.Debug($"IO2car BtnSave_Click: step={step}, message={ex.Message}", "AppHosts");
            }
        }

        private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
        {
            if (SdhInit) SetFilterPhoneInitial();
        }


        public void SetCfg(AppSettings cfg)
        {
            Username.Text = cfg.Username;
            // Cleared first so an empty stored password leaves the box blank rather than holding
            // the previous text.
            Password.Text = "";
            FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
            PhoneFormat.SelectedIndex = PhoneFormat.FindStringExact(cfg.PhoneFormat);
            if (!string.IsNullOrEmpty(cfg.Password))
            {
                Password.Text = cfg.Password.DecryptRSA("");
            }

            IsSaveOnlyHasPhone.Checked = cfg.IsSaveOnlyHasPhone;
            IntervalListMin.Text = cfg.IntervalListMin.ToString();
            IntervalListMax.Text = cfg.IntervalListMax.ToString();
            IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
            IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
            IntervalDetailMin.Text = cfg.IntervalDetailMin.ToString();
            IntervalDetailMax.Text = cfg.IntervalDetailMax.ToString();
            FilterUrls.Text = cfg.FilterUrls;
        }

        public void TranslateForm()
        {
            // The short local name keeps the long run of label assignments compact.
            TranslationStrings _ = TranslationStrings.Current;
            Text = _.Options;
            TabOptions.Text = _.Options;
            TabFilters.Text = _.Filters;
            LblLogin.Text = _.Login;
            LblUsername.Text = _.Username;
            LblPassword.Text = _.Password;

            LblOptions.Text = _.Options;
            IsSaveOnlyHasPhone.Text = _.IsSaveOnlyHasPhone;

            LblInterval.Text = _.Interval;
            LblIntervalList.Text = _.GetList;
            LblIntervalNextPage.Text = _.NextPage;
            LblIntervalDetail.Text = _.GetDetail;
            LblSecond1.Text = _.Seconds;
            LblSecond2.Text = _.Seconds;
            LblSecond3.Text = _.Seconds;

            LblFilterUrls.Text = _.FilterBlockedUrls;
            BtnReset.Text = _.ResetDefault;
        }

        /// <summary>
        /// Cleans FilterPhoneInitial, saves it to the session and shows a preview of the full
        /// number prefixes in FilterPhoneInitialInfo.
        /// </summary>
        public void SetFilterPhoneInitial()
        {
            // Initial value shown when no preview can be built, such as an empty format, an empty
            // filter, or an exception.
            var filterPhoneInitialInfo = $"​​​​​​";

            try
            {
                // Removes the invisible character from the user's text before storing it. Writing
                // Text back can raise TextChanged again.
                FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("​", "");
                Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;

                if (!string.IsNullOrEmpty(PhoneFormat.Text) && !string.IsNullOrEmpty(FilterPhoneInitial.Text))
                {
                    var startChar = "⁀";
                    var endChar = "⁔";
                    // The prefix is the part of the format text between the start and end markers.
                    var prefix = StringHelper.GetBetween(PhoneFormat.Text, startChar, endChar);

                    if (!string.IsNullOrEmpty(FilterPhoneInitial.Text))
                    {
                        // Example: with prefix "+84" and two entries 9 and 3 joined by the
                        // separator, the preview reads "+849…, +843…", with the literal suffix
                        // after each item.
                        var splits = FilterPhoneInitial.Text.Split('⁐');
                        var items = new List<string>();
                        foreach (var split in splits)
                        {
                            items.Add(prefix + split + "​​​​");
                        }
                        filterPhoneInitialInfo = string.Join(", ", items);
                    }
                }

            }
            catch (Exception ex)
            {
                App.Debug("SetPhonePrefix: " + ex.Message, "AppHost");
            }

            // Runs outside the try, so the label is updated even after a logged failure, followed
            // by the translated PhoneInitial text.
            FilterPhoneInitialInfo.Text = filterPhoneInitialInfo + " " + TranslationStrings.Current.PhoneInitial;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases designer-created components only on an explicit Dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
