/*
 * Drives runs through the host's Start, the BtnProses button and the form's Start against the page
 * that Ui.Site serves. It then checks the rows added to conn.dtlTable, the session's page and
 * counters, and the Excel export. Each test takes a row count first because the table is static
 * and still holds earlier tests' rows.
 */
using MiniExcelLibs;
using Obsalin;
using Obsalin.SharedLibs;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class RunTests
{
    /// <summary>
    /// Skips the first count rows, so only rows appended after the snapshot remain.
    /// </summary>
    static DataRow[] RowsSince(int count) => conn.dtlTable.Rows.Cast<DataRow>().Skip(count).ToArray();

    /// <summary>
    /// Ui.Open has already waited for the first page, so the limit is set before any run begins.
    /// </summary>
    static FrmOne2carCom OpenWithLimit(int limit)
    {
        var form = Ui.Open().FrmPlugin;
        Ui.Find<NumericUpDown>(form, "LimitResults").Value = limit;
        return form;
    }

    [Fact]
    public void StartFromTheHostReadsEachListingAndEndsAtTheLimit() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var plugin = Ui.Open();
        var form = plugin.FrmPlugin;
        Ui.Find<NumericUpDown>(form, "LimitResults").Value = 2;
        var count = conn.dtlTable.Rows.Count;

        plugin.Start();
        // The button reads Stop while a run is going and goes back to Start once the run ends.
        Assert.Equal("Stop", Ui.Find<Button>(form, "BtnProses").Text);
        Ui.WaitFor(() => !form.Session.IsProcessing);

        var rows = RowsSince(count);
        Assert.Equal(2, rows.Length);
        // The second row follows the Listings fields in column order. The brand is the selected
        // option toyota rather than the first option honda, and the image is the second img's
        // source.
        Assert.Equal(new object[] { "2019", "45000 km", "White", "a@b.th", "Black", "VIN1", "Somchai", "Sedan", "toyota", "2.jpg", "vios", "80%" },
            rows[1].ItemArray.Take(12).ToArray());
        // Listings has no element for this column, so the cell stays DBNull rather than an empty
        // string.
        Assert.Equal(DBNull.Value, rows[1]["能源类型"]);
        // The limit of 2 is met by page 1's two listings, so no next page is loaded.
        Assert.Equal(1, form.Session.Page);
        Assert.Equal(2, form.Session.JmlInsert);
        Assert.Equal("Start", Ui.Find<Button>(form, "BtnProses").Text);
        Assert.True(Ui.Find<Button>(form, "BtnExportToExcel").Visible);
    });

    [Fact]
    public void BtnProsesRunsOnToTheNextPageUntilTheLimit() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var form = OpenWithLimit(3);
        var count = conn.dtlTable.Rows.Count;

        Ui.Find<Button>(form, "BtnProses").PerformClick();
        Ui.WaitFor(() => !form.Session.IsProcessing);

        // With two listings on each page, a limit of 3 still yields 4 rows over two pages, since
        // page 2 is read in full.
        Assert.Equal(4, RowsSince(count).Length);
        Assert.Equal(2, form.Session.Page);
        // The next page is reached by loading the site URL with page=2.
        Assert.Equal("https://www.one2car.com/?page=2", Ui.Find<Microsoft.Web.WebView2.WinForms.WebView2>(form, "WebView21").Source.ToString());
    });

    [Fact]
    public void BtnProsesEndsARunAtOnceAndGoesToNoNextPage() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var form = OpenWithLimit(10);
        var count = conn.dtlTable.Rows.Count;
        var button = Ui.Find<Button>(form, "BtnProses");

        button.PerformClick();
        // A second click while the run is going ends it at once, so the button text and
        // IsProcessing change before any further pumping.
        button.PerformClick();
        Assert.Equal("Start", button.Text);
        Assert.False(form.Session.IsProcessing);
        Ui.Pump(6);

        // After the stop, at most the one listing already under way may still be stored.
        Assert.True(RowsSince(count).Length <= 1);
        Assert.Equal(1, form.Session.Page);
    });

    [Fact]
    public void ADetailPageWithNoImageStillStoresItsRow() => Ui.Run(() =>
    {
        // Removing both img tags leaves the image column DBNull, but the row is still added.
        Ui.Site(Ui.Listings.Replace("<img src='1.jpg'><img src='2.jpg'>", ""));
        var form = OpenWithLimit(1);
        var count = conn.dtlTable.Rows.Count;

        form.Start();
        Ui.WaitFor(() => !form.Session.IsProcessing);

        Assert.Equal(DBNull.Value, RowsSince(count).Last()["图片地址"]);
    });

    [Fact]
    public void APageThatListsNothingEndsTheRun() => Ui.Run(() =>
    {
        Ui.Site("<p>No cars</p>");
        var form = OpenWithLimit(10);
        var count = conn.dtlTable.Rows.Count;

        form.Start();
        // The run must end within five seconds on a page that lists nothing.
        Ui.WaitFor(() => !form.Session.IsProcessing, 5);

        Assert.Empty(RowsSince(count));
        // No listings on page 1 ends the run without moving on to page 2.
        Assert.Equal(1, form.Session.Page);
    });

    [Fact]
    public void StopClosesTheFormAndEndsTheRunWithNoError() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var plugin = Ui.Open();
        plugin.Start();
        // One second lets the run get going before Stop is called.
        Ui.Pump(1);

        plugin.Stop();
        // The count is taken after Stop, so the next six seconds must add no rows.
        var count = conn.dtlTable.Rows.Count;
        Ui.Pump(6);

        // Stop disposes the working form.
        Assert.True(plugin.FrmPlugin.IsDisposed);
        Assert.Equal(count, conn.dtlTable.Rows.Count);
    });

    [Fact]
    public void ResetCountZeroesTheCounters() => Ui.Run(() =>
    {
        // A fresh account code means no saved session for another code is picked up.
        var plugin = new AppPlugin(new Account { Code = Guid.NewGuid().ToString("N"), Id = "1" }, new Form());
        var session = plugin.FrmPlugin.Session;
        session.JmlInsert = 3;
        session.JmlUpdate = 2;
        session.JmlIgnored = 1;

        plugin.ResetCount();

        Assert.Equal(new[] { 0, 0, 0 }, new[] { session.JmlInsert, session.JmlUpdate, session.JmlIgnored });
    });

    [Fact]
    public void ExportWritesTheRowsToAnExcelFile() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var form = OpenWithLimit(1);
        form.Start();
        Ui.WaitFor(() => !form.Session.IsProcessing);
        // A unique temp path ensures the file read back is the one just written.
        var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".xlsx");

        form.ExportToExcel(file);

        var rows = MiniExcel.Query(file, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
        // The export has a header row and holds every row of the shared table, not only this run's
        // rows.
        Assert.Equal(conn.dtlTable.Rows.Count, rows.Count);
        Assert.Equal("Somchai", rows.Last()["名称"]);
    });
}
