/*
 * Checks the main window's layout and its crash reporting path. The layout test shows the form and
 * reads private controls by reflection. The crash test starts a local mail receiver process,
 * clicks the crash menu item and passes the exception to the program's thread exception handler. A
 * timer answers the dialogs that appear, and the test then expects one message file in a temporary
 * folder. Test parallelization is off for the whole assembly because these tests share
 * Application.OpenForms and the program's folders.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using JaltaVan.Tools;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace JaltaVan.Tests
{
    public class FormMainTests
    {
        private static T Field<T>(object owner, string name)
        {
            // Only non-public instance fields are found. A wrong or public name gives a null
            // FieldInfo and the call throws NullReferenceException; a wrong T throws
            // InvalidCastException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void MainWindowHoldsThePanesAndTabs()
        {
            using (FormMain form = new FormMain())
            {
                form.Show();
                // Processes pending window messages after Show, so the form's controls are in
                // their shown state before they are read.
                Application.DoEvents();

                TD.Eyefinder.NavigationBar bar = Field<TD.Eyefinder.NavigationBar>(form, "NavigationBar");
                // Pane order is not part of the check, so both sides are sorted. Tab order is
                // compared exactly as given.
                Assert.Equal(new[] { "Entries", "Pages", "Stories", "Places", "People", "Attachments", "Search" }.OrderBy(s => s),
                    bar.NavigationPanes.Cast<Control>().Select(p => p.Text).OrderBy(s => s));
                TabControl tabs = Field<TabControl>(form, "JournalItemTabControl");
                Assert.Equal(new[] { "Entry", "Story", "Place", "Person", "Attachment" },
                    tabs.TabPages.Cast<TabPage>().Select(p => p.Text));
                // With no journal loaded, the Save menu item must be disabled.
                Assert.False(Field<ToolStripMenuItem>(form, "saveMainMenu").Enabled);
                form.Close();
            }
        }

        [Fact]
        public void CrashIsReportedToTheMailServer()
        {
            string mailDirectory = Path.Combine(Path.GetTempPath(), "jaltavan-mail-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(mailDirectory);
            // The script path is relative to the test's working directory and climbs five levels.
            // MAIL_DIR names the folder where the received messages are expected as .eml files.
            ProcessStartInfo start = new ProcessStartInfo("python3", Path.GetFullPath("../../../../../stubs/bin/smtp-receiver"));
            start.UseShellExecute = false;
            start.EnvironmentVariables["MAIL_DIR"] = mailDirectory;
            using (Process receiver = Process.Start(start))
            using (FormMain form = new FormMain())
            {
                try
                {
                    // Gives the receiver time to start listening before anything is sent.
                    Thread.Sleep(1000);
                    Exception crash = Assert.Throws<InvalidOperationException>(() => Field<ToolStripMenuItem>(form, "crashMeToolStripMenuItem").PerformClick());
                    System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
                    timer.Interval = 300;
                    // Ticks on the UI thread while the exception dialog is modal. The first
                    // visible, undecided exception dialog gets restart unchecked and Send pressed.
                    // Any other extra window is closed so that it cannot block the handler from
                    // returning.
                    timer.Tick += delegate
                    {
                        foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                        {
                            FormExceptionHandler dialog = open as FormExceptionHandler;
                            if (dialog != null && dialog.Visible && dialog.DialogResult == DialogResult.None)
                            {
                                dialog.RestartCheckBox.Checked = false;
                                Field<Button>(dialog, "commandLinkSend").PerformClick();
                            }
                            else if (dialog == null && open != form)
                            {
                                // A message that the report was not sent must not hold the run.
                                open.Close();
                            }
                        }
                    };
                    timer.Start();
                    // Returns only after the dialogs have been dealt with, and then the timer is
                    // stopped.
                    Program.Application_ThreadException(form, new ThreadExceptionEventArgs(crash));
                    timer.Stop();

                    // Single fails the test unless exactly one message was received.
                    string mail = Directory.GetFiles(mailDirectory, "*.eml").Single();
                    Assert.Contains("Crash me", File.ReadAllText(mail));
                }
                finally
                {
                    // The receiver process is killed in finally, even when an assertion fails.
                    receiver.Kill();
                }
            }
        }
    }
}
