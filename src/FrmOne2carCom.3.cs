using Sunny.UI;
using Microsoft.Web.WebView2.Core;

using Mapster;
using Board.Logic;
using Z.ExtensionMethods;
using Serenity.Services;
using Newtonsoft.Json.Linq;
using AngleSharp.Text;


namespace Obsalin
{
    /// <summary>
    /// Form Scraping One2car
    /// </summary>
    public partial class FrmOne2carCom : FrmWithCallBack
    {
    }
}
