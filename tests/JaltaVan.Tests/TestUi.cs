using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace JaltaVan.Tests
{
    /// <summary>
    /// Shared helpers for tests that drive FormMain: private members, and answers to the dialogs
    /// a handler opens.
    /// </summary>
    internal static class TestUi
    {
        private const BindingFlags Members = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance;

        public static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, Members).GetValue(owner);
        }

        /// <summary>
        /// Calls a (private) method of the owner by name.
        /// </summary>
        public static object Call(object owner, string name, params object[] args)
        {
            try
            {
                return owner.GetType().GetMethods(Members).Single(m => m.Name == name && m.GetParameters().Length == args.Length).Invoke(owner, args);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        /// <summary>
        /// Calls an event handler (sender and EventArgs.Empty) by name.
        /// </summary>
        public static void Handler(object owner, string name)
        {
            Call(owner, name, owner, EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action while every dialog that opens (a form other than FormMain) is passed to
        /// the answer, which fills it in and closes it (see Click). The answer comes once the dialog
        /// has been open for half a second, and again each second while it stays open: Mono's file
        /// dialogs miss a click, or hang, when it comes while they are still reading the folder.
        /// </summary>
        public static void Answering(Action<Form> answer, Action action)
        {
            Timer timer = new Timer();
            timer.Interval = 200;
            System.Collections.Generic.Dictionary<Form, int> ticks = new System.Collections.Generic.Dictionary<Form, int>();
            timer.Tick += delegate
            {
                foreach (Form open in Application.OpenForms.Cast<Form>().ToArray())
                {
                    if (!(open is FormMain) && open.Visible)
                    {
                        int seen;
                        ticks.TryGetValue(open, out seen);
                        ticks[open] = seen + 1;
                        if (seen % 5 == 2)
                        {
                            answer(open);
                        }
                    }
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
        }

        /// <summary>
        /// Clicks the dialog's button with the given text (e.g. "OK", "Cancel", "Yes", "No").
        /// </summary>
        public static void Click(Form dialog, string text)
        {
            Control[] all = All(dialog).ToArray();
            Button button = all.OfType<Button>().First(b => b.Text.Replace("&", string.Empty) == text);
            button.PerformClick();
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// A new FormMain, shown, with the journal as its open journal.
        /// </summary>
        public static FormMain ShowForm(JaltaVan.Core.Journal journal)
        {
            FormMain form = new FormMain();
            form.Show();
            Application.DoEvents();
            form.MainJournal = journal;
            return form;
        }

        /// <summary>
        /// A new empty folder under the temp folder.
        /// </summary>
        public static string NewFolder()
        {
            return Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "jaltavan-test-" + Guid.NewGuid().ToString("N"))).FullName;
        }
    }
}
