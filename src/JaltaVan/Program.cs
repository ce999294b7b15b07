using System;
using System.Threading;
using System.Windows.Forms;
using JaltaVan.Tools;

namespace JaltaVan
{
    /// <summary>
    /// Starts the program.
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// Where "Submit Bug Report" mails the report.
        /// </summary>
        public const string BugReportAddress = "bugs@mail";

        /// <summary>
        /// The main entry point: runs the main window; an unhandled exception on the UI thread
        /// shows the crash dialog.
        /// </summary>
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            Application.ThreadException += new ThreadExceptionEventHandler(Application_ThreadException);
            Application.Run(new FormMain());
        }

        /// <summary>
        /// Shows the crash dialog for the exception; "Submit Bug Report" mails the report and the
        /// restart box restarts the program.
        /// </summary>
        public static void Application_ThreadException(object sender, ThreadExceptionEventArgs e)
        {
            using (FormExceptionHandler handler = new FormExceptionHandler())
            {
                handler.Exception = e.Exception;
                if (handler.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ExceptionInfo.Send(e.Exception, BugReportAddress);
                    }
                    catch (Exception sendException)
                    {
                        MessageBox.Show("The bug report could not be sent: " + sendException.Message, "JaltaVan", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                if (handler.RestartCheckBox.Checked)
                {
                    Application.Restart();
                }
            }
        }
    }
}
