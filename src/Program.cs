/*
 * Starts the WinForms application: sets rendering defaults, prepares the SQLite folder and the
 * Entity Framework connection string, then hands control to a single-instance controller that
 * creates the main form. If the connection string cannot be changed, a message is shown and
 * startup ends before any form exists. Any exception that escapes startup is shown with its stack
 * trace.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic.ApplicationServices;
using AlmeZa.Classes;

namespace AlmeZa
{
    static class Program
    {
        public const int PASSPORT_MAX_WIDTH = 300;
        public const int PASSPORT_MIN_WIDTH = 200;
        public const int PASSPORT_MAX_HEIGHT = 350;
        public const int PASSPORT_MIN_HEIGHT = 317;
        public const int PASSPORT_MAX_SIZE = 65360;

        public const int CERT_MAX_WIDTH = 600;
        public const int CERT_MIN_WIDTH = 200;
        public const int CERT_MAX_HEIGHT = 900;
        public const int CERT_MAX_SIZE = 512000;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                // Mono's WCF client can deadlock on the WinForms synchronization context, so calls
                // to the online server run without one.
                WindowsFormsSynchronizationContext.AutoInstall = false;
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);

                SQLiteAccessor.SetFolderPermission();
                // A false result ends startup here, so no controller or main form is ever created.
                if (!SQLiteAccessor.ChangeEFConnectionString())
                {
                    MessageBox.Show("The Application Configuration file contains some invalid content. \nPlease contact the Systems Administrator.");
                    Application.Exit();
                    return;
                }

                string[] args = Environment.GetCommandLineArgs();

                SingleInstanceController controller = new SingleInstanceController();
                // Run blocks until the main form closes; the base class calls OnCreateMainForm
                // during it.
                controller.Run(args);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message + "\n" + e.StackTrace);
            }
        }
    }

    public class SingleInstanceController : WindowsFormsApplicationBase
    {
        public SingleInstanceController()
        {
            // A second launch raises StartupNextInstance in the running instance instead of
            // opening another main form.
            IsSingleInstance = true;
            StartupNextInstance += new StartupNextInstanceEventHandler(this_StartupNextInstance);
        }

        void this_StartupNextInstance(object sender, StartupNextInstanceEventArgs e)
        {
            frmMain form = MainForm as frmMain;
        }

        protected override void OnCreateMainForm()
        {
            // The form assigned here becomes the application's main window.
            MainForm = new frmMain();
        }

    }
}
