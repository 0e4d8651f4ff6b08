using System;
using System.Globalization;
using System.Windows.Forms;
using CalviRo.UI;
using SettingsLib;

namespace CalviRo
{
    static class Program
    {
        /// <summary>
        /// Starts with the login window. The message loop runs without a main form: the login
        /// shows again after a user session and the program ends when the login is closed or an
        /// administrator session ends.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ConfigurationSettings.CurrentCulture = CultureInfo.CurrentUICulture;

            new Login().Show();
            Application.Run();
        }
    }
}
