using System;
using System.Reflection;
using System.Windows.Forms;

namespace books.Tests
{
    /// <summary>
    /// Drives the program's windows as a user would: finds controls by their names, raises their
    /// events, and answers a modal dialog from a timer while it is open.
    /// </summary>
    static class Ui
    {
        static Ui()
        {
            // An exception in an event handler fails the test instead of opening an error window.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        public static Form1 MainWindow()
        {
            Program.GetBooks();
            var form = new Form1();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }

        public static void Click(Control parent, string button)
        {
            Get<Button>(parent, button).PerformClick();
        }

        /// <summary>Calls a method that the control does not expose, such as OnLeave.</summary>
        public static object Raise(object target, string method, params object[] args)
        {
            return target.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(target, args);
        }

        /// <summary>
        /// Runs answer on the first open form whose type name is dialog, once it shows; the
        /// returned timer, disposed, stops waiting.
        /// </summary>
        public static Timer OnDialog(string dialog, Action<Form> answer)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    if (form.GetType().Name == dialog && form.Visible)
                    {
                        timer.Stop();
                        answer(form);
                        return;
                    }
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Answers the next message box with the given button.</summary>
        public static void Answer(DialogResult button)
        {
            OnDialog("MessageBoxForm", box => box.DialogResult = button);
        }
    }
}
