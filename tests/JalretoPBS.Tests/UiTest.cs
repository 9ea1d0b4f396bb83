using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace GarriVio.Tests
{
    /// <summary>
    /// Drives the program as a user does: the main window from the program's own JalretoPBS, its
    /// ribbon tabs and buttons, then the calculators' own boxes and buttons. Message boxes and modal
    /// dialogs are closed by a timer that hands their text back. Every form is closed afterwards.
    /// </summary>
    public abstract class UiTest : IDisposable
    {
        private static readonly FieldInfo MessageText =
            Type.GetType("System.Windows.Forms.MessageBox+MessageBoxForm, System.Windows.Forms")
                .GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);

        private readonly List<Exception> errors = new List<Exception>();
        protected readonly JalretoPBS Main;

        protected UiTest()
        {
            // Started from another folder, as from a shortcut: the program finds HCK.ico beside itself.
            Environment.CurrentDirectory = System.IO.Path.GetTempPath();
            Application.ThreadException += OnThreadException;
            Main = new JalretoPBS();
            Main.Show();
            Pump();
        }

        private void OnThreadException(object sender, ThreadExceptionEventArgs e)
        {
            errors.Add(e.Exception);
        }

        /// <summary>Runs pending events; an exception the program raised in them fails the test.</summary>
        protected void Pump()
        {
            Application.DoEvents();
            if (errors.Count > 0)
            {
                throw new InvalidOperationException("The program raised an exception", errors[0]);
            }
        }

        protected static T Find<T>(Control root, string name) where T : Control
        {
            return (T)root.Controls.Find(name, true).First();
        }

        protected static T Open<T>() where T : Form
        {
            return Application.OpenForms.OfType<T>().Single();
        }

        protected void Click(Control root, string name)
        {
            Find<Button>(root, name).PerformClick();
            Pump();
        }

        /// <summary>Selects a ribbon tab, then clicks a button of its row.</summary>
        protected void Ribbon(string tab, string button)
        {
            Click(Main, tab);
            Click(Main, button);
        }

        protected static void Fill(Control root, params string[] nameValuePairs)
        {
            for (int i = 0; i < nameValuePairs.Length; i += 2)
            {
                Find<TextBox>(root, nameValuePairs[i]).Text = nameValuePairs[i + 1];
            }
        }

        protected static string Text(Control root, string name)
        {
            return Find<Control>(root, name).Text;
        }

        protected static void Check(Control root, string radio)
        {
            Find<RadioButton>(root, radio).Checked = true;
        }

        /// <summary>Whether the box lets a typed key through its KeyPress filter.</summary>
        protected static bool Accepts(TextBox box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return !e.Handled;
        }

        /// <summary>
        /// Clicks, closes the first modal form that read recognises and returns what read took from
        /// it, or null when no such form opened.
        /// </summary>
        protected string ClickAndClose(Control root, string name, Func<Form, string> read)
        {
            string seen = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
            timer.Interval = 200;
            timer.Tick += (sender, e) =>
            {
                foreach (Form form in Application.OpenForms)
                {
                    seen = read(form);
                    if (seen != null)
                    {
                        timer.Stop();
                        form.Close();
                        return;
                    }
                }
            };
            timer.Start();
            Click(root, name);
            timer.Dispose();
            return seen;
        }

        /// <summary>Clicks and returns the text of the message box that the click shows, or null.</summary>
        protected string ClickForMessage(Control root, string name)
        {
            return ClickAndClose(root, name, form => form.GetType() == MessageText.DeclaringType ? (string)MessageText.GetValue(form) : null);
        }

        public void Dispose()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                form.Dispose();
            }
            Application.DoEvents();
            Application.ThreadException -= OnThreadException;
        }
    }
}
