/*
 * Starts the Windows Forms app by enabling visual styles and then running a MainForm that is
 * created either with no argument or with the first command-line argument.
 */
using System;
using System.Linq;		/* LINQ */
using System.Windows.Forms;
using System.Globalization;

namespace BrabeZa {             
    static class Program {
        internal static string APP_TITTLE = "(A4)まひろのプリント";
        internal static CultureInfo AppCurrentCulture = CultureInfo.CurrentCulture;
        internal const string APP_FILE_TYPE = "mhr";
        /// <summary>
        /// The header ends with APP_FILE_TYPE, so changing that constant also changes this header.
        /// </summary>
        internal const string APP_FILE_HEADDER = "GarbeDex,(A4)まひろのプリント," + APP_FILE_TYPE;

	    [STAThread]
	    static void Main(string[] args) {
            Application.EnableVisualStyles();
            // This call must come before any window is created, or WinForms throws.
            Application.SetCompatibleTextRenderingDefault(false);

            MainForm iForm;
            if (args.Any() == false) {
                iForm = new MainForm();
            }
            else {
                // Only the first argument is passed on, and any others are ignored.
                iForm = new MainForm(args[0]);
            }
            Application.Run(iForm);
	    }
    }
}
