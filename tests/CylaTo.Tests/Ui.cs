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
            Utils.RegUtil.Write("LastEditModel", "EP100");   // the model the window opens with
            FormMain main = new FormMain();
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Runs the handler named on the form, as its menu item or button would.
        /// </summary>
        public static void Click(Form form, string handler, object sender = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
            m.Invoke(form, new object[] { sender ?? form, EventArgs.Empty });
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
        /// The text of a message box (Mono shows MessageBox as a form of its own).
        /// </summary>
        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box);
        }

        /// <summary>
        /// Clicks the button of the form whose caption (without its access key) is text.
        /// </summary>
        public static void Press(Control form, string text)
        {
            Button button = Find<Button>(form, b => b.Text.Replace("&", "") == text);
            button.PerformClick();
        }

        /// <summary>
        /// Types a path into an open or save file dialog and confirms it.
        /// </summary>
        public static void AnswerFileDialog(Form dialog, string path)
        {
            Find<ComboBox>(dialog, c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
            Button ok = Find<Button>(dialog, b => b.Text.Replace("&", "") == "Open" || b.Text.Replace("&", "") == "Save");
            ok.PerformClick();
        }

        public static T Find<T>(Control parent, Func<T, bool> match) where T : Control
        {
            foreach (Control c in parent.Controls)
            {
                T t = c as T;
                if (t != null && match(t))
                {
                    return t;
                }
                T inner = Find(c, match);
                if (inner != null)
                {
                    return inner;
                }
            }
            return null;
        }

        /// <summary>
        /// When the next message box is shown, runs answer on it with its text.
        /// </summary>
        public static Func<bool> OnMessageBox(Action<Form, string> answer)
        {
            return OnDialog<Form>(box => answer(box, MessageText(box)), box => box.GetType().Name == "MessageBoxForm");
        }

        /// <summary>
        /// When the next open or save file dialog is shown, types path into it and confirms it.
        /// </summary>
        public static Func<bool> OnFileDialog(string path)
        {
            return OnDialog<Form>(d => AnswerFileDialog(d, path), d => d.GetType().Name == "DialogForm");
        }

        /// <summary>
        /// When the next dialog of type T (and that match accepts) is shown, runs answer on it
        /// (answer sets its controls and closes it, e.g. by PerformClick on its OK button).
        /// Returns a check that the dialog came.
        /// </summary>
        public static Func<bool> OnDialog<T>(Action<T> answer, Func<T, bool> match = null) where T : Form
        {
            bool seen = false;
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                foreach (Form f in Application.OpenForms)
                {
                    T dialog = f as T;
                    if (dialog != null && dialog.Visible && dialog.Modal && (match == null || match(dialog)))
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
