/*
 * Checks AppPlugin as the host sees it. Its name starts with the account code and ends with the
 * id, and its form embeds the working form, which shows the loaded page.
 */
using Obsalin;
using Obsalin.SharedLibs;
using System.Windows.Forms;
using Xunit;

public class PluginTests
{
    [Fact]
    public void NameJoinsTheAccountCodeAndId() => Ui.Run(() =>
    {
        var name = new AppPlugin(new Account { Code = "dealer", Id = "42" }, new Form()).Name();

        Assert.StartsWith("dealer", name);
        Assert.EndsWith("42", name);
        // Being longer than the plain join means extra text sits between the code and the id.
        Assert.True(name.Length > "dealer42".Length);
    });

    [Fact]
    public void PluginFormShowsTheWorkingFormAndTheSitePage() => Ui.Run(() =>
    {
        Ui.Site(Ui.Listings);
        var plugin = Ui.Open();

        Assert.Same(plugin.FrmTemplate, plugin.PluginForm());
        Assert.True(plugin.PluginForm().Contains(plugin.FrmPlugin));
        Assert.True(Ui.Find<Button>(plugin.FrmPlugin, "BtnProses").Visible);
        Assert.Contains("Somchai", Ui.Find<Control>(plugin.FrmPlugin, "WebView21").Text);
    });
}
