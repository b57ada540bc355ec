using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using NUnit.Framework;

[assembly: Apartment(ApartmentState.STA)]

namespace Editor.Tests
{
    /// <summary>
    /// Reaches a form's controls and handlers as its user does, and answers the dialogs it opens.
    /// </summary>
    static class Ui
    {
        const BindingFlags Members = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, Members).GetValue(owner);
        }

        public static void Call(object owner, string method, params object[] args)
        {
            owner.GetType().GetMethod(method, Members).Invoke(owner, args);
        }

        /// <summary>
        /// Shows a save dialog (FrmNew or NewRainBow), types a category and a title, and clicks OK.
        /// </summary>
        public static T Save<T>(T form, string category, string title) where T : Form
        {
            form.Show();
            Get<ComboBox>(form, "cbxCategory").Text = category;
            Get<TextBox>(form, "txtTitle").Text = title;
            Get<Button>(form, "btnOK").PerformClick();
            return form;
        }

        public static void PumpUntil(Func<bool> done)
        {
            DateTime deadline = DateTime.Now.AddSeconds(10);
            while (!done())
            {
                Assert.That(DateTime.Now, Is.LessThan(deadline), "timed out");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs action and, once a form whose type is named formType opens, hands it to answer.
        /// </summary>
        public static void Answer(string formType, Action<Form> answer, Action action)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += delegate
            {
                Form form = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == formType && f.Visible);
                if (form != null)
                {
                    timer.Stop();
                    answer(form);
                }
            };
            timer.Start();
            try
            {
                action();
                PumpUntil(() => !timer.Enabled);
            }
            finally
            {
                timer.Dispose();
            }
        }

        /// <summary>
        /// The text of the message box that action shows, which is closed at once.
        /// </summary>
        public static string MessageOf(Action action)
        {
            string text = null;
            Answer("MessageBoxForm", box => { text = Get<string>(box, "msgbox_text"); box.Close(); }, action);
            return text;
        }
    }
}
