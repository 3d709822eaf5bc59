using System;
using System.Windows.Forms;
using TALTARIA.BootStrapper;

namespace TALTARIA
{
    static class Program
    {
        /// <summary>
        /// The container is set up first (ClientConfig and the proxies' permission checks resolve
        /// from it); the main window opens only after a successful login.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            IocBootStrapper.ConfigureDependencies();
            if (new LoginForm().ShowDialog() == DialogResult.OK)
            {
                Application.Run(new MainForm());
            }
        }
    }
}
