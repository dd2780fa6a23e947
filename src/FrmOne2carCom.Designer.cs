namespace Obsalin
{
    partial class FrmOne2carCom
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Category = new Sunny.UI.UIComboBox();
            this.LimitResults = new System.Windows.Forms.NumericUpDown();
            this.SaveToList = new Sunny.UI.UIComboBox();
            this.BtnAddList = new Sunny.UI.UISymbolButton();
            this.BtnRefreshList = new Sunny.UI.UISymbolButton();
            this.BtnOtherOptions = new Sunny.UI.UISymbolButton();
            this.BtnActions = new Sunny.UI.UISymbolButton();
            this.BtnProses = new Sunny.UI.UISymbolButton();
            this.BtnContinue = new Sunny.UI.UISymbolButton();
            this.BtnExportToExcel = new Sunny.UI.UISymbolButton();
            this.Progres = new System.Windows.Forms.ProgressBar();
            this.Waiting = new System.Windows.Forms.ProgressBar();
            this.WebView21 = new Microsoft.Web.WebView2.WinForms.WebView2();
            this.TimerWaiting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveSetting = new System.Windows.Forms.Timer(this.components);
            this.timerSaveToDb = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.LimitResults)).BeginInit();
            this.SuspendLayout();
            // 
            // Category
            // 
            this.Category.Location = new System.Drawing.Point(8, 8);
            this.Category.Name = "Category";
            this.Category.Size = new System.Drawing.Size(150, 24);
            // 
            // LimitResults
            // 
            this.LimitResults.Location = new System.Drawing.Point(166, 8);
            this.LimitResults.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            this.LimitResults.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.LimitResults.Name = "LimitResults";
            this.LimitResults.Size = new System.Drawing.Size(70, 24);
            this.LimitResults.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // SaveToList
            // 
            this.SaveToList.Location = new System.Drawing.Point(244, 8);
            this.SaveToList.Name = "SaveToList";
            this.SaveToList.Size = new System.Drawing.Size(150, 24);
            // 
            // BtnAddList
            // 
            this.BtnAddList.Location = new System.Drawing.Point(400, 6);
            this.BtnAddList.Name = "BtnAddList";
            this.BtnAddList.Size = new System.Drawing.Size(30, 28);
            this.BtnAddList.Text = "+";
            // 
            // BtnRefreshList
            // 
            this.BtnRefreshList.Location = new System.Drawing.Point(434, 6);
            this.BtnRefreshList.Name = "BtnRefreshList";
            this.BtnRefreshList.Size = new System.Drawing.Size(30, 28);
            this.BtnRefreshList.Text = "↻";
            // 
            // BtnOtherOptions
            // 
            this.BtnOtherOptions.Location = new System.Drawing.Point(472, 6);
            this.BtnOtherOptions.Name = "BtnOtherOptions";
            this.BtnOtherOptions.Size = new System.Drawing.Size(90, 28);
            this.BtnOtherOptions.Text = "Options";
            this.BtnOtherOptions.Click += new System.EventHandler(this.BtnOtherOptions_Click);
            // 
            // BtnActions
            // 
            this.BtnActions.Location = new System.Drawing.Point(568, 6);
            this.BtnActions.Name = "BtnActions";
            this.BtnActions.Size = new System.Drawing.Size(90, 28);
            this.BtnActions.Text = "Actions";
            // 
            // BtnProses
            // 
            this.BtnProses.Location = new System.Drawing.Point(664, 6);
            this.BtnProses.Name = "BtnProses";
            this.BtnProses.Size = new System.Drawing.Size(90, 28);
            this.BtnProses.Text = "Start";
            this.BtnProses.Click += new System.EventHandler(this.BtnProses_Click);
            // 
            // BtnContinue
            // 
            this.BtnContinue.Location = new System.Drawing.Point(760, 6);
            this.BtnContinue.Name = "BtnContinue";
            this.BtnContinue.Size = new System.Drawing.Size(90, 28);
            this.BtnContinue.Text = "Continue";
            // 
            // BtnExportToExcel
            // 
            this.BtnExportToExcel.Location = new System.Drawing.Point(8, 40);
            this.BtnExportToExcel.Name = "BtnExportToExcel";
            this.BtnExportToExcel.Size = new System.Drawing.Size(130, 28);
            this.BtnExportToExcel.Text = "Export to Excel";
            this.BtnExportToExcel.Visible = false;
            this.BtnExportToExcel.Click += new System.EventHandler(this.BtnExportToExcel_Click);
            // 
            // Progres
            // 
            this.Progres.Location = new System.Drawing.Point(146, 44);
            this.Progres.Name = "Progres";
            this.Progres.Size = new System.Drawing.Size(300, 20);
            this.Progres.Visible = false;
            // 
            // Waiting
            // 
            this.Waiting.Location = new System.Drawing.Point(454, 44);
            this.Waiting.Name = "Waiting";
            this.Waiting.Size = new System.Drawing.Size(200, 20);
            this.Waiting.Style = System.Windows.Forms.ProgressBarStyle.Marquee;
            // 
            // WebView21
            // 
            this.WebView21.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.WebView21.Location = new System.Drawing.Point(8, 76);
            this.WebView21.Name = "WebView21";
            this.WebView21.Size = new System.Drawing.Size(884, 516);
            this.WebView21.Source = new System.Uri("https://www.one2car.com/", System.UriKind.Absolute);
            // 
            // timerSaveSetting
            // 
            this.timerSaveSetting.Interval = 3000;
            this.timerSaveSetting.Tick += new System.EventHandler(this.timerSaveSetting_Tick);
            // 
            // FrmOne2carCom
            // 
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.Category);
            this.Controls.Add(this.LimitResults);
            this.Controls.Add(this.SaveToList);
            this.Controls.Add(this.BtnAddList);
            this.Controls.Add(this.BtnRefreshList);
            this.Controls.Add(this.BtnOtherOptions);
            this.Controls.Add(this.BtnActions);
            this.Controls.Add(this.BtnProses);
            this.Controls.Add(this.BtnContinue);
            this.Controls.Add(this.BtnExportToExcel);
            this.Controls.Add(this.Progres);
            this.Controls.Add(this.Waiting);
            this.Controls.Add(this.WebView21);
            this.Name = "FrmOne2carCom";
            this.Text = "One2car";
            ((System.ComponentModel.ISupportInitialize)(this.LimitResults)).EndInit();
            this.ResumeLayout(false);
        }

        private Sunny.UI.UIComboBox Category;
        private System.Windows.Forms.NumericUpDown LimitResults;
        private Sunny.UI.UIComboBox SaveToList;
        private Sunny.UI.UISymbolButton BtnAddList;
        private Sunny.UI.UISymbolButton BtnRefreshList;
        private Sunny.UI.UISymbolButton BtnOtherOptions;
        private Sunny.UI.UISymbolButton BtnActions;
        private Sunny.UI.UISymbolButton BtnProses;
        private Sunny.UI.UISymbolButton BtnContinue;
        private Sunny.UI.UISymbolButton BtnExportToExcel;
        private System.Windows.Forms.ProgressBar Progres;
        private System.Windows.Forms.ProgressBar Waiting;
        private Microsoft.Web.WebView2.WinForms.WebView2 WebView21;
        private System.Windows.Forms.Timer TimerWaiting;
        private System.Windows.Forms.Timer timerSaveSetting;
        private System.Windows.Forms.Timer timerSaveToDb;
    }
}
