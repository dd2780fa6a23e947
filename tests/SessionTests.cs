/*
 * Checks what a session keeps for each account code across a restart. This covers edited options,
 * a password saved as other text but shown again as typed, a run resumed after being closed
 * midway, and URL filters that leave a matching page blank. Also checks the options dialog's reset
 * button and its phone-initials info line.
 */
using Obsalin;
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

public class SessionTests
{
    static Control Find(Control parent, string name) => Ui.Find<Control>(parent, name);

    [Fact]
    public void OptionsKeepTheirEditsAcrossARestart() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var code = Guid.NewGuid().ToString("N");
        var plugin = Ui.Open(code);

        Ui.Options(plugin.FrmPlugin, dialog =>
        {
            Find(dialog, "Username").Text = "somchai";
            Find(dialog, "Password").Text = "secret";
            // Saving an empty maximum interval stores 2, as the next assertions show.
            Find(dialog, "IntervalListMax").Text = "";
            // The trailing newline is dropped from the saved filter text.
            Find(dialog, "FilterUrls").Text = "*page=9*\n";
        });
        var cfg = plugin.FrmPlugin.Session.Cfg;
        Assert.NotEqual("secret", cfg.Password);
        Assert.Equal(2, cfg.IntervalListMax);
        Assert.Equal("*page=9*", cfg.FilterUrls);
        // Closing the template form ends this instance, and the next Open with the same code reads
        // what was saved.
        plugin.PluginForm().Close();

        string[] shown = null;
        Ui.Options(Ui.Open(code).FrmPlugin, dialog =>
            shown = new[] { "Username", "Password", "IntervalListMax", "FilterUrls" }.Select(name => Find(dialog, name).Text).ToArray());
        Assert.Equal(new[] { "somchai", "secret", "2", "*page=9*" }, shown);
    });

    [Fact]
    public void ResetDefaultShowsTheDefaultsAndThePhoneLineFollowsTheInitials() => Ui.Run(() =>
    {
        var cfg = new AppSettings { Username = "somchai", IntervalDetailMax = 9 };
        var dialog = new FrmOne2carComSetting(new AppSession("code", "1", cfg));
        dialog.Show();

        // Initials separated by ⁐ appear in the info line as a comma-separated list, here starting
        // with 81 and followed by ", 82".
        Find(dialog, "FilterPhoneInitial").Text = "81⁐82";
        Assert.StartsWith("81", Find(dialog, "FilterPhoneInitialInfo").Text);
        Assert.Contains(", 82", Find(dialog, "FilterPhoneInitialInfo").Text);

        Ui.Find<Button>(dialog, "BtnReset").PerformClick();
        // Reset discards the edited username and interval and shows the defaults: an empty
        // username, 5, and the initials 420;421.
        Assert.Equal(new[] { "", "5", "420;421" }, new[] { "Username", "IntervalDetailMax", "FilterPhoneInitial" }.Select(name => Find(dialog, name).Text));
    });

    [Fact]
    public void ARunEndedMidwayResumesAtTheNextStartAndAFinishedOneDoesNot() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var code = Guid.NewGuid().ToString("N");
        var plugin = Ui.Open(code);
        plugin.Start();
        // Four seconds lets the run get under way, so closing the form leaves it unfinished.
        Ui.Pump(4);
        plugin.PluginForm().Close();

        var resumed = Ui.Open(code).FrmPlugin;
        // The reopened form resumes on its own, without Start, and its progress bar reaches 1.
        Ui.WaitFor(() => Ui.Find<ProgressBar>(resumed, "Progres").Value == 1);
        Assert.True(resumed.Session.IsProcessing);
        // Clicking stops the resumed run, so the next Open with this code finds it finished and
        // does not resume.
        Ui.Find<Button>(resumed, "BtnProses").PerformClick();
        resumed.FindForm().Close();

        var finished = Ui.Open(code).FrmPlugin;
        Assert.False(finished.Session.IsProcessing);
        Assert.Equal("Start", Find(finished, "BtnProses").Text);
    });

    [Fact]
    public void AFilteredUrlLeavesItsPageBlank() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var code = Guid.NewGuid().ToString("N");
        var plugin = Ui.Open(code);
        Ui.Options(plugin.FrmPlugin, dialog => Find(dialog, "FilterUrls").Text = "*page=2*");
        plugin.PluginForm().Close();
        var form = Ui.Open(code).FrmPlugin;
        Ui.Find<NumericUpDown>(form, "LimitResults").Value = 3;
        var count = conn.dtlTable.Rows.Count;

        form.Start();
        Ui.WaitFor(() => !form.Session.IsProcessing);

        // Page 2 is still reached even though its URL matched the filter and showed blank.
        Assert.Equal(2, form.Session.Page);
        // Only page 1's two listings are stored, and the blank page 2 adds no rows.
        Assert.Equal(count + 2, conn.dtlTable.Rows.Count);
        // The filtered page leaves the browser showing no text.
        Assert.Equal("", Find(form, "WebView21").Text);
    });
}
