using Microsoft.Extensions.DependencyInjection;

namespace ZENVETO
{
    internal static class Program
    {
        /// <summary>
        /// Builds the service provider, then runs the main window, whose Load reads the local
        /// settings, checks for updates and the licence, and asks for the login.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            SingleInstanceManagerWinForm.ServiceProvider = SingleInstanceManagerWinForm.BuildServiceProvider();
            var frmMain = SingleInstanceManagerWinForm.ServiceProvider.GetRequiredService<FrmMain>();
            Application.ThreadException += frmMain.Application_ThreadException;
            Application.Run(frmMain);
        }
    }
}
