/*
 * Entry point: builds default settings and a session around them, then runs the settings dialog
 * for that session on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            AppSettings settings = new AppSettings();
            AppSession session = new AppSession("PropertyCoZw", "Property.co.zw", settings);
            Application.Run(new FrmPropertyCoZwSetting(session));
        }
    }
}
