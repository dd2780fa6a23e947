/*
 * Collects vehicle records from pages shown in an embedded WebView2 browser into the shared table
 * conn.dtlTable. ScrollAndNextPage finds the listing elements on the current results page and
 * starts one GetDetail per listing on the UI thread, pausing a random interval between them. It
 * then calls NextPage. GetDetail reads fields of the loaded page into a new row, adds it under a
 * lock, and advances the insert counter and progress bar.
 */
using AngleSharp.Dom;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using WebView2.DevTools.Dom;
namespace Obsalin
{
    /// <summary>
    /// 易车网
    /// </summary>
    public partial class FrmOne2carCom : FrmWithCallBack
    {


        /// <summary>
        /// Neither this method nor GetDetail is awaited by its caller, so the loop does not wait
        /// for a detail read to finish. Only the random delay spaces the reads apart, and several
        /// reads can be in progress at once.
        /// </summary>
        public async void ScrollAndNextPage()
        {

            List<HtmlElement> list = await GetList();
            foreach (var listing in list)
            {
                // A run that was stopped, or whose form was closed, reads nothing more.
                if (IsDisposed || !Session.IsProcessing) break;

                RunOnUiThread(() =>
                {
                    // GetDetail reads whatever page is currently loaded; it is not given the
                    // listing element from the loop.
                    GetDetail();//接口获取用这个
                });
                await Task.Delay(RandomMilliseconds(2, 5));



            }

            // Reached when the loop ends, including after an early break on stop or disposal.
            NextPage();//后面在触发下一页



        }

        /// <summary>
        /// 获取列表
        /// </summary>
        /// <returns></returns>
        public async Task<List<HtmlElement>> GetList()
        {
            return await WebView21.CoreWebView2.FindElementsByClassNameAsync("tw-p-5 tw-items-start tw-space-y-2");

        }

        /// <summary>
        /// Fills one row of conn.dtlTable from elements of the page. Each column is written only
        /// when its element exists, so an absent element leaves that column unset. Select elements
        /// supply their value; the others supply their inner text.
        /// </summary>
        public async void GetDetail()
        {
            // Without the dealerseriesselect element the page is not read as a detail form, and no
            // row is added or counted.
            if (!await WebView21.CoreWebView2.FindElementByIdAsync("dealerseriesselect").ExistsAsync())
            {
                return;
            }
            //获取当前页的车辆信息用这个
            DataRow dr = conn.dtlTable.NewRow();


            if (await WebView21.CoreWebView2.FindElementByIdAsync("vehicleYear").ExistsAsync())
            {
                dr["年份"] = await WebView21.CoreWebView2.FindElementByIdAsync("vehicleYear").GetInnerText();
            }


            if (await WebView21.CoreWebView2.FindElementByIdAsync("vehicleMileage").ExistsAsync())
            {
                dr["公里数"] = await WebView21.CoreWebView2.FindElementByIdAsync("vehicleMileage").GetInnerText();
            }

            if (await WebView21.CoreWebView2.FindElementByIdAsync("vehicleColor").ExistsAsync())
            {
                dr["颜色"] = await WebView21.CoreWebView2.FindElementByIdAsync("vehicleColor").GetInnerText();
            }

            if (await WebView21.CoreWebView2.FindElementByIdAsync("email").ExistsAsync())
            {
                dr["邮箱"] = await WebView21.CoreWebView2.FindElementByIdAsync("email").GetInnerText();
            }

            if (await WebView21.CoreWebView2.FindElementByIdAsync("vehicleInteriorColor").ExistsAsync())
            {
                dr["内饰颜色"] = await WebView21.CoreWebView2.FindElementByIdAsync("vehicleInteriorColor").GetInnerText();
            }


            if (await WebView21.CoreWebView2.FindElementByIdAsync("vehicleVin").ExistsAsync())
            {
                dr["车架号"] = await WebView21.CoreWebView2.FindElementByIdAsync("vehicleVin").GetInnerText();
            }


            if (await WebView21.CoreWebView2.FindElementByIdAsync("firstName").ExistsAsync())
            {
                dr["名称"] = await WebView21.CoreWebView2.FindElementByIdAsync("firstName").GetInnerText();
            }


            if (await WebView21.CoreWebView2.FindElementByIdAsync("body").ExistsAsync())
            {
                dr["车型"] = await WebView21.CoreWebView2.FindElementByIdAsync("body").GetInnerText();
            }


            if (await WebView21.CoreWebView2.FindElementByIdAsync("makeselect").ExistsAsync())
            {
                dr["品牌"] = await WebView21.CoreWebView2.FindElementByIdAsync("makeselect").GetValueAsync();
            }
            // The photo address is taken from the last img element on the page; a page with none
            // leaves it empty.
            HtmlElement img = WebView21.CoreWebView2.FindElementsByTagName("img").LastOrDefault();
            string value = img == null ? null : await img.GetAttributeValueAsync("src");

            dr["图片地址"] = value;

            if (await WebView21.CoreWebView2.FindElementByIdAsync("modelyearselect").ExistsAsync())
            {
                dr["车系"] = await WebView21.CoreWebView2.FindElementByIdAsync("modelyearselect").GetValueAsync();
            }
            if (await WebView21.CoreWebView2.FindElementByIdAsync("progressBarDiv").ExistsAsync())
            {
                dr["完成信息"] = await WebView21.CoreWebView2.FindElementByIdAsync("progressBarDiv").GetInnerText();
            }
            if (await WebView21.CoreWebView2.FindElementByIdAsync("fuel").ExistsAsync())
            {
                dr["能源类型"] = await WebView21.CoreWebView2.FindElementByIdAsync("fuel").GetInnerText();
            }


            // Stores the time of day only, with no date.
            dr["填写时间"] = DateTime.Now.ToLongTimeString();
            // The row number is the count before this row is added, so the first row gets 0 and
            // the third gets 2.
            dr["当前行数"] = conn.dtlTable.Rows.Count;
            // Several GetDetail calls can be in progress at once, and the lock makes their adds to
            // the shared table take turns.
            lock (conn.dtlTable)
            {
                conn.dtlTable.Rows.Add(dr);
            }
            Session.JmlInsert++;
            // Progress advances only while below the maximum, so the bar stops at a full value
            // once the maximum is reached.
            if (Progres.Value < Progres.Maximum) AdvanceProgress();
        }

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
