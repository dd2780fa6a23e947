// Example host: the host program's part and no more. It makes an account and a menu form whose buttons
// call the plug-in through IPlugin2, then shows the plug-in's form.
using Obsalin;
using Obsalin.SharedLibs;
using System;
using System.Windows.Forms;

static class Program
{
    [STAThread]
    static void Main()
    {
        var account = new Account { Code = "one2car", Id = "1" };
        var frmMenu = new Form { Width = 320, Height = 90 };
        IPlugin2 plugin = new AppPlugin(account, frmMenu);
        frmMenu.Text = plugin.Name();
        var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill };
        buttons.Controls.Add(MenuButton("Start", () => plugin.Start()));
        buttons.Controls.Add(MenuButton("Stop", plugin.Stop));
        buttons.Controls.Add(MenuButton("Reset count", plugin.ResetCount));
        frmMenu.Controls.Add(buttons);
        frmMenu.Shown += (sender, e) => plugin.PluginForm().Show();
        Application.Run(frmMenu);
    }

    static Button MenuButton(string text, Action click)
    {
        var button = new Button { Text = text, AutoSize = true };
        button.Click += (sender, e) => click();
        return button;
    }
}
