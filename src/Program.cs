/*
 * Starts the application: it reads the language setting, loads the shared string resources, sets
 * the UI culture, and runs the main window only when no other instance holds the named mutex.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Reflection;

namespace BRAVEBEX.Repeater.CPS
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            //Language
            if (!String.IsNullOrEmpty(ConfigurationManager.AppSettings["Language"]))
            {
                // A non-numeric Language value makes int.Parse throw here, before any window
                // opens.
                PublicVar.LanguageType = int.Parse(ConfigurationManager.AppSettings["Language"]);
            }
            else
            {
                PublicVar.LanguageType = 0;
            }

            // This assignment replaces whatever the configuration gave, so the branch below always
            // picks the "en" culture.
            PublicVar.LanguageType = 1;
            PublicVar.RM = new ResourceManager("BRAVEBEX.Repeater.CPS.Resource", Assembly.GetExecutingAssembly());
            if (PublicVar.LanguageType == 1)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("en");
            }
            else
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("zh-CHS");
            }

            bool createdNew = false;
            // The mutex is named after the product and held until Main returns, so a second copy
            // gets createdNew false, shows the tip, waits one second and exits with code 1.
            using (var appMutex = new Mutex(true, Application.ProductName, out createdNew))
            {
                if (!createdNew)
                {
                    MessageBox.Show(PublicVar.RM.GetString("Program_Tip"));
                    Thread.Sleep(1000);
                    Environment.Exit(1);
                    return;
                }
                Application.Run(new FrmMain());
            }
        }
    }
}
