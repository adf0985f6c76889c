using System;
using System.IO;
using System.Windows.Forms;

namespace Dalleno.Tornado.Desktop.GuiPrototype1
{
    /// <summary>
    /// Starts the program: the splash screen, then the main window, which closes the splash
    /// screen once it has loaded.
    /// </summary>
    public class Program
    {
        [STAThread]
        public static void Main()
        {
            // Start-up reads its data files relative to the current folder.
            Directory.SetCurrentDirectory(Application.StartupPath);

            frmSplashScreen SplashScreen = new frmSplashScreen();
            SplashScreen.Show();
            SplashScreen.Refresh();

            frmMain MainForm = new frmMain();
            MainForm.SplashScreen = SplashScreen;
            Application.Run(MainForm);
        }
    }
}
