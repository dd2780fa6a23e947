/*
 * Wraps one account as a host plugin: it builds the account's working form and a template form
 * around it, then forwards start, stop and reset calls to the working form.
 */
using Obsalin.SharedLibs;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Obsalin
{
    public class AppPlugin : IPlugin2
    {
        public readonly Account Account;
        public readonly FrmOne2carCom FrmPlugin;
        public readonly FrmTemplate FrmTemplate;

        public AppPlugin(Account account, dynamic frmMenu)
        {
            Account = account;

            FrmPlugin = new FrmOne2carCom(account, frmMenu);
            // Must come after FrmPlugin, because the template form takes it.
            FrmTemplate = new FrmTemplate(account, frmMenu, FrmPlugin);
        }
        public string Name() => Account.Code + Module1.SERT("薁", 551388588) + Account.Id;

        public FrmTemplate PluginForm() => FrmTemplate;

        public void Stop()
        {
            FrmPlugin.Close();
        }
        public void ResetCount() => FrmPlugin.ResetCount();
        /// <summary>
        /// Has no await, so it runs synchronously and returns an already completed task.
        /// </summary>
        public async Task Start()
        {
            FrmPlugin.Start();
        }
    }
}
