/*
 * Holds a shared list of forms that follow translation, and a Debug helper that writes a message
 * to Trace under a source category.
 */
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows.Forms;

namespace Obsalin
{
    public static class App
    {
        /// <summary>
        /// Forms whose texts follow the translation.
        /// </summary>
        public static List<Form> TranslateForms = new List<Form>();

        public static void Debug(string message, string source)
        {
            Trace.WriteLine(message, source);
        }
    }
}
