namespace Obsalin
{
    partial class FrmOne2carComSetting
    {
        private void InitializeComponent()
        {
            this.Tab1 = new Sunny.UI.UITabControl();
            this.TabOptions = new System.Windows.Forms.TabPage();
            this.TabFilters = new System.Windows.Forms.TabPage();
            this.LblLogin = new Sunny.UI.UILabel();
            this.BtnReset = new Sunny.UI.UISymbolButton();
            this.LblUsername = new Sunny.UI.UILabel();
            this.Username = new Sunny.UI.UITextBox();
            this.LblPassword = new Sunny.UI.UILabel();
            this.Password = new Sunny.UI.UITextBox();
            this.LblOptions = new Sunny.UI.UILabel();
            this.IsSaveOnlyHasPhone = new Sunny.UI.UICheckBox();
            this.LblPhoneFormat = new Sunny.UI.UILabel();
            this.PhoneFormat = new Sunny.UI.UIComboBox();
            this.LblFilterPhoneInitial = new Sunny.UI.UILabel();
            this.FilterPhoneInitial = new Sunny.UI.UITextBox();
            this.FilterPhoneInitialInfo = new Sunny.UI.UILabel();
            this.LblInterval = new Sunny.UI.UILabel();
            this.LblIntervalList = new Sunny.UI.UILabel();
            this.IntervalListMin = new Sunny.UI.UITextBox();
            this.LblTo1 = new Sunny.UI.UILabel();
            this.IntervalListMax = new Sunny.UI.UITextBox();
            this.LblSecond1 = new Sunny.UI.UILabel();
            this.LblIntervalNextPage = new Sunny.UI.UILabel();
            this.IntervalNextPageMin = new Sunny.UI.UITextBox();
            this.LblTo2 = new Sunny.UI.UILabel();
            this.IntervalNextPageMax = new Sunny.UI.UITextBox();
            this.LblSecond2 = new Sunny.UI.UILabel();
            this.LblIntervalDetail = new Sunny.UI.UILabel();
            this.IntervalDetailMin = new Sunny.UI.UITextBox();
            this.LblTo3 = new Sunny.UI.UILabel();
            this.IntervalDetailMax = new Sunny.UI.UITextBox();
            this.LblSecond3 = new Sunny.UI.UILabel();
            this.LblFilterUrls = new Sunny.UI.UILabel();
            this.FilterUrls = new Sunny.UI.UITextBox();
            this.Tab1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tab1
            // 
            this.Tab1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Tab1.Controls.Add(this.TabOptions);
            this.Tab1.Controls.Add(this.TabFilters);
            this.Tab1.Location = new System.Drawing.Point(0, 0);
            this.Tab1.Name = "Tab1";
            this.Tab1.Size = new System.Drawing.Size(520, 390);
            // 
            // TabOptions
            // 
            this.TabOptions.Controls.Add(this.LblLogin);
            this.TabOptions.Controls.Add(this.BtnReset);
            this.TabOptions.Controls.Add(this.LblUsername);
            this.TabOptions.Controls.Add(this.Username);
            this.TabOptions.Controls.Add(this.LblPassword);
            this.TabOptions.Controls.Add(this.Password);
            this.TabOptions.Controls.Add(this.LblOptions);
            this.TabOptions.Controls.Add(this.IsSaveOnlyHasPhone);
            this.TabOptions.Controls.Add(this.LblPhoneFormat);
            this.TabOptions.Controls.Add(this.PhoneFormat);
            this.TabOptions.Controls.Add(this.LblFilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitial);
            this.TabOptions.Controls.Add(this.FilterPhoneInitialInfo);
            this.TabOptions.Controls.Add(this.LblInterval);
            this.TabOptions.Controls.Add(this.LblIntervalList);
            this.TabOptions.Controls.Add(this.IntervalListMin);
            this.TabOptions.Controls.Add(this.LblTo1);
            this.TabOptions.Controls.Add(this.IntervalListMax);
            this.TabOptions.Controls.Add(this.LblSecond1);
            this.TabOptions.Controls.Add(this.LblIntervalNextPage);
            this.TabOptions.Controls.Add(this.IntervalNextPageMin);
            this.TabOptions.Controls.Add(this.LblTo2);
            this.TabOptions.Controls.Add(this.IntervalNextPageMax);
            this.TabOptions.Controls.Add(this.LblSecond2);
            this.TabOptions.Controls.Add(this.LblIntervalDetail);
            this.TabOptions.Controls.Add(this.IntervalDetailMin);
            this.TabOptions.Controls.Add(this.LblTo3);
            this.TabOptions.Controls.Add(this.IntervalDetailMax);
            this.TabOptions.Controls.Add(this.LblSecond3);
            this.TabOptions.Name = "TabOptions";
            // 
            // TabFilters
            // 
            this.TabFilters.Controls.Add(this.LblFilterUrls);
            this.TabFilters.Controls.Add(this.FilterUrls);
            this.TabFilters.Name = "TabFilters";
            // 
            // LblLogin
            // 
            this.LblLogin.Location = new System.Drawing.Point(10, 10);
            this.LblLogin.Name = "LblLogin";
            this.LblLogin.Size = new System.Drawing.Size(200, 20);
            // 
            // BtnReset
            // 
            this.BtnReset.Location = new System.Drawing.Point(370, 8);
            this.BtnReset.Name = "BtnReset";
            this.BtnReset.Size = new System.Drawing.Size(130, 28);
            this.BtnReset.Click += new System.EventHandler(this.BtnReset_Click);
            // 
            // LblUsername
            // 
            this.LblUsername.Location = new System.Drawing.Point(20, 38);
            this.LblUsername.Name = "LblUsername";
            this.LblUsername.Size = new System.Drawing.Size(110, 20);
            // 
            // Username
            // 
            this.Username.Location = new System.Drawing.Point(130, 36);
            this.Username.Name = "Username";
            this.Username.Size = new System.Drawing.Size(250, 24);
            // 
            // LblPassword
            // 
            this.LblPassword.Location = new System.Drawing.Point(20, 68);
            this.LblPassword.Name = "LblPassword";
            this.LblPassword.Size = new System.Drawing.Size(110, 20);
            // 
            // Password
            // 
            this.Password.Location = new System.Drawing.Point(130, 66);
            this.Password.Name = "Password";
            this.Password.Size = new System.Drawing.Size(250, 24);
            this.Password.PasswordChar = '*';
            // 
            // LblOptions
            // 
            this.LblOptions.Location = new System.Drawing.Point(10, 100);
            this.LblOptions.Name = "LblOptions";
            this.LblOptions.Size = new System.Drawing.Size(200, 20);
            // 
            // IsSaveOnlyHasPhone
            // 
            this.IsSaveOnlyHasPhone.Location = new System.Drawing.Point(20, 124);
            this.IsSaveOnlyHasPhone.Name = "IsSaveOnlyHasPhone";
            this.IsSaveOnlyHasPhone.Size = new System.Drawing.Size(400, 24);
            this.IsSaveOnlyHasPhone.CheckedChanged += new System.EventHandler(this.IsSaveOnlyHasPhone_CheckedChanged);
            // 
            // LblPhoneFormat
            // 
            this.LblPhoneFormat.Location = new System.Drawing.Point(20, 156);
            this.LblPhoneFormat.Name = "LblPhoneFormat";
            this.LblPhoneFormat.Size = new System.Drawing.Size(110, 20);
            this.LblPhoneFormat.Text = "Phone format";
            // 
            // PhoneFormat
            // 
            this.PhoneFormat.Location = new System.Drawing.Point(130, 154);
            this.PhoneFormat.Name = "PhoneFormat";
            this.PhoneFormat.Size = new System.Drawing.Size(250, 24);
            this.PhoneFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PhoneFormat.Items.AddRange(new object[] { "0#;1#;2#;3#;4#;5#;6#；7#;8#;9#;＋♥" });
            this.PhoneFormat.SelectedIndexChanged += new System.EventHandler(this.PhoneFormat_SelectedIndexChanged);
            // 
            // LblFilterPhoneInitial
            // 
            this.LblFilterPhoneInitial.Location = new System.Drawing.Point(20, 186);
            this.LblFilterPhoneInitial.Name = "LblFilterPhoneInitial";
            this.LblFilterPhoneInitial.Size = new System.Drawing.Size(110, 20);
            this.LblFilterPhoneInitial.Text = "Phone initials";
            // 
            // FilterPhoneInitial
            // 
            this.FilterPhoneInitial.Location = new System.Drawing.Point(130, 184);
            this.FilterPhoneInitial.Name = "FilterPhoneInitial";
            this.FilterPhoneInitial.Size = new System.Drawing.Size(250, 24);
            this.FilterPhoneInitial.TextChanged += new System.EventHandler(this.FilterPhoneInitial_TextChanged);
            // 
            // FilterPhoneInitialInfo
            // 
            this.FilterPhoneInitialInfo.Location = new System.Drawing.Point(130, 212);
            this.FilterPhoneInitialInfo.Name = "FilterPhoneInitialInfo";
            this.FilterPhoneInitialInfo.Size = new System.Drawing.Size(370, 20);
            // 
            // LblInterval
            // 
            this.LblInterval.Location = new System.Drawing.Point(10, 240);
            this.LblInterval.Name = "LblInterval";
            this.LblInterval.Size = new System.Drawing.Size(200, 20);
            // 
            // LblIntervalList
            // 
            this.LblIntervalList.Location = new System.Drawing.Point(20, 268);
            this.LblIntervalList.Name = "LblIntervalList";
            this.LblIntervalList.Size = new System.Drawing.Size(110, 20);
            // 
            // IntervalListMin
            // 
            this.IntervalListMin.Location = new System.Drawing.Point(130, 266);
            this.IntervalListMin.Name = "IntervalListMin";
            this.IntervalListMin.Size = new System.Drawing.Size(50, 24);
            // 
            // LblTo1
            // 
            this.LblTo1.Location = new System.Drawing.Point(184, 268);
            this.LblTo1.Name = "LblTo1";
            this.LblTo1.Size = new System.Drawing.Size(14, 20);
            this.LblTo1.Text = "-";
            // 
            // IntervalListMax
            // 
            this.IntervalListMax.Location = new System.Drawing.Point(200, 266);
            this.IntervalListMax.Name = "IntervalListMax";
            this.IntervalListMax.Size = new System.Drawing.Size(50, 24);
            // 
            // LblSecond1
            // 
            this.LblSecond1.Location = new System.Drawing.Point(256, 268);
            this.LblSecond1.Name = "LblSecond1";
            this.LblSecond1.Size = new System.Drawing.Size(100, 20);
            // 
            // LblIntervalNextPage
            // 
            this.LblIntervalNextPage.Location = new System.Drawing.Point(20, 298);
            this.LblIntervalNextPage.Name = "LblIntervalNextPage";
            this.LblIntervalNextPage.Size = new System.Drawing.Size(110, 20);
            // 
            // IntervalNextPageMin
            // 
            this.IntervalNextPageMin.Location = new System.Drawing.Point(130, 296);
            this.IntervalNextPageMin.Name = "IntervalNextPageMin";
            this.IntervalNextPageMin.Size = new System.Drawing.Size(50, 24);
            // 
            // LblTo2
            // 
            this.LblTo2.Location = new System.Drawing.Point(184, 298);
            this.LblTo2.Name = "LblTo2";
            this.LblTo2.Size = new System.Drawing.Size(14, 20);
            this.LblTo2.Text = "-";
            // 
            // IntervalNextPageMax
            // 
            this.IntervalNextPageMax.Location = new System.Drawing.Point(200, 296);
            this.IntervalNextPageMax.Name = "IntervalNextPageMax";
            this.IntervalNextPageMax.Size = new System.Drawing.Size(50, 24);
            // 
            // LblSecond2
            // 
            this.LblSecond2.Location = new System.Drawing.Point(256, 298);
            this.LblSecond2.Name = "LblSecond2";
            this.LblSecond2.Size = new System.Drawing.Size(100, 20);
            // 
            // LblIntervalDetail
            // 
            this.LblIntervalDetail.Location = new System.Drawing.Point(20, 328);
            this.LblIntervalDetail.Name = "LblIntervalDetail";
            this.LblIntervalDetail.Size = new System.Drawing.Size(110, 20);
            // 
            // IntervalDetailMin
            // 
            this.IntervalDetailMin.Location = new System.Drawing.Point(130, 326);
            this.IntervalDetailMin.Name = "IntervalDetailMin";
            this.IntervalDetailMin.Size = new System.Drawing.Size(50, 24);
            // 
            // LblTo3
            // 
            this.LblTo3.Location = new System.Drawing.Point(184, 328);
            this.LblTo3.Name = "LblTo3";
            this.LblTo3.Size = new System.Drawing.Size(14, 20);
            this.LblTo3.Text = "-";
            // 
            // IntervalDetailMax
            // 
            this.IntervalDetailMax.Location = new System.Drawing.Point(200, 326);
            this.IntervalDetailMax.Name = "IntervalDetailMax";
            this.IntervalDetailMax.Size = new System.Drawing.Size(50, 24);
            // 
            // LblSecond3
            // 
            this.LblSecond3.Location = new System.Drawing.Point(256, 328);
            this.LblSecond3.Name = "LblSecond3";
            this.LblSecond3.Size = new System.Drawing.Size(100, 20);
            // 
            // LblFilterUrls
            // 
            this.LblFilterUrls.Location = new System.Drawing.Point(10, 10);
            this.LblFilterUrls.Name = "LblFilterUrls";
            this.LblFilterUrls.Size = new System.Drawing.Size(480, 20);
            // 
            // FilterUrls
            // 
            this.FilterUrls.Location = new System.Drawing.Point(10, 36);
            this.FilterUrls.Name = "FilterUrls";
            this.FilterUrls.Size = new System.Drawing.Size(490, 316);
            this.FilterUrls.AcceptsReturn = true;
            this.FilterUrls.Multiline = true;
            this.FilterUrls.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            // 
            // FrmOne2carComSetting
            // 
            this.ClientSize = new System.Drawing.Size(520, 426);
            this.Controls.Add(this.Tab1);
            this.Name = "FrmOne2carComSetting";
            this.Load += new System.EventHandler(this.FrmOne2carComSetting_Load);
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            this.Tab1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
