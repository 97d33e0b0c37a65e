/*
 * Starts the application: configures logging, visual styles and the thread culture, then either
 * clears the device library cache or runs the main window. "/C" as the only argument deletes the
 * cache and exits without a window. Any other arguments are passed to the main form, and no
 * arguments pass null. The GUI runs only after the workspace opens and is locked, and the lock is
 * released once the main form closes.
 */
using System;
using System.IO;
using System.Windows.Forms;
using GsdmlComposer.Utilities;
using GsdmlComposer.Application.DeviceLibrary;
using System.Globalization;
using GsdmlComposer.Application.Project;
using Localization = GsdmlComposer.Utilities.Localization.Main;
using System.Threading;

namespace GsdmlComposer.Gui
{

    static class Program
    {
        /// <summary> 
        /// Main entry point...
        /// </summary> 
        [STAThread]
        static void Main(string[] args)
        {
            IxnedexLogger.LogFileName = Path.GetFileNameWithoutExtension(System.Windows.Forms.Application.ExecutablePath) + ".log";
            IxnedexLogger.LogToFile = MySettings.LogToFile;
            // Logging config...
            IxnedexLogger.AcceptedTypes = IxnedexLogger.EntryType.ALL;
            // The log holds at most 5000 entries, sorted newest first.
            IxnedexLogger.MaxEntries = 5000;
            IxnedexLogger.LogToFile = true;
            IxnedexLogger.SetSortStyle(IxnedexLogger.SortStyle.Newest, true);
            IxnedexLogger.AddDebug("Starting GsdmlComposer...", null);

            System.Windows.Forms.Application.EnableVisualStyles();
            System.Windows.Forms.Application.SetCompatibleTextRenderingDefault(false);

            // Both the formatting culture and the UI resource culture are set before any form is
            // created, so localized strings appear in the configured language.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(MySettings.Language);
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(MySettings.Language);


            // Check for command line switches...
            if (args.Length > 0)
            {
                // Deleting the library cache...
                if (args[0] == "/C" && args.Length == 1)
                {
                    // The process ends after the deletion; "/C" followed by further arguments goes
                    // to the GUI instead.
                    DeviceLibraryManager.DeleteAll();
                }
                else
                {
                    // Start the GUI with from existing workspace file...
                    StartTheGui(args);
                }
            }
            else
            {
                StartTheGui(null);
            }
        }
        static void StartTheGui(string[] parms)
        {
            Workspace ws = new Workspace();

            // TryLock is attempted only if Open succeeds; a failure of either one shows the
            // already-running message.
            if (ws.Open() && ws.TryLock())
            {
                MainForm mainForm = new MainForm(parms, ws);
                // Blocks until the main form closes.
                System.Windows.Forms.Application.Run(mainForm);

                // Unlocked before RestartOnDemand, so the lock is already free when that call
                // runs.
                ws.Unlock();
                
                mainForm.RestartOnDemand();

            }
            else
            {
                MessageBox.Show(Localization.errorMessage_AlreadyRunning, Localization.errorMessage_Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

    }
}
