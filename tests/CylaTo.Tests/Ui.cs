using System;
using System.Reflection;
using System.Windows.Forms;

namespace CylaTo.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: calls a form's own event handler (a menu click)
    /// and answers the modal dialog it opens.
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// The main window as the start creates it, behind the licence check.
        /// </summary>
        public static FormMain Main(Licenses.ProgramType kind = Licenses.ProgramType.Admin)
        {
            Licence.Start(kind);
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Runs the handler named on the form, as its menu item or button would.
        /// </summary>
        public static void Click(Form form, string handler)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, new object[] { form, EventArgs.Empty });
        }

        /// <summary>
        /// A control or other field of a form, by its name.
        /// </summary>
        public static T Get<T>(object form, string field)
        {
            FieldInfo f = form.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            return (T)f.GetValue(form);
        }

        /// <summary>
        /// When the next dialog of type T is shown, runs answer on it (answer sets its controls and
        /// closes it, e.g. by PerformClick on its OK button). Returns a check that the dialog came.
        /// </summary>
        public static Func<bool> OnDialog<T>(Action<T> answer) where T : Form
        {
            bool seen = false;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    T dialog = f as T;
                    if (dialog != null && dialog.Visible && dialog.Modal)
                    {
                        timer.Stop();
                        timer.Dispose();
                        seen = true;
                        answer(dialog);
                        return;
                    }
                }
            };
            timer.Start();
            return () => seen;
        }
    }
}
