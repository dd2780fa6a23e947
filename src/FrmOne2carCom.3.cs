using Sunny.UI;
using Microsoft.Web.WebView2.Core;

using Newtonsoft.Json.Linq;
using AngleSharp.Text;
using Obsalin.SharedLibs;


namespace Obsalin
{
    /// <summary>
    /// Form Scraping One2car
    /// </summary>
    public partial class FrmOne2carCom : FrmWithCallBack
    {
        public AppSession Session;

        private Microsoft.Web.WebView2.WinForms.WebView2 Browser => WebView21;

        public FrmOne2carCom(Account account, dynamic frmMenu)
        {
            InitializeComponent();
            Session = new AppSession(account.Code, account.Id, new AppSettings());
        }

        public void Start()
        {
        }

        public void ResetCount()
        {
        }

        private void NextPage()
        {
        }

        private void SaveSession(bool isContinue)
        {
        }
    }
}
