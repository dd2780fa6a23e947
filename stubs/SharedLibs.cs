// Stand-in for the host's shared library Obsalin.SharedLibs, which can't be had here:
// the plug-in interface, the account and the template form that shows a plug-in's form.
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin.SharedLibs
{
    public interface IPlugin2
    {
        string Name();
        FrmTemplate PluginForm();
        Task Start();
        void Stop();
        void ResetCount();
    }

    public class Account
    {
        public string Code { get; set; }
        public string Id { get; set; }
    }

    public class FrmTemplate : Form
    {
        public FrmTemplate(Account account, dynamic frmMenu, Form pluginForm)
        {
            Text = account.Code;
            ClientSize = new System.Drawing.Size(900, 600);
            pluginForm.TopLevel = false;
            pluginForm.FormBorderStyle = FormBorderStyle.None;
            pluginForm.Dock = DockStyle.Fill;
            Controls.Add(pluginForm);
            pluginForm.Show();
        }
    }
}
