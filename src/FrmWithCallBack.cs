using System;
using System.Windows.Forms;

namespace Obsalin
{
    /// <summary>
    /// Base of the working forms.
    /// </summary>
    public class FrmWithCallBack : Form
    {
        private static readonly Random Random = new Random();

        /// <summary>
        /// Hands the action to the form's UI thread, the only one that may use the browser.
        /// </summary>
        public void RunOnUiThread(Action action)
        {
            BeginInvoke(action);
        }

        /// <summary>
        /// A random wait in milliseconds, between min and max seconds.
        /// </summary>
        public int RandomMilliseconds(int min, int max)
        {
            return Random.Next(min * 1000, max * 1000 + 1);
        }
    }
}
