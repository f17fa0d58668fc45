using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace FenviRix.Tests
{
    /// <summary>
    /// Drives the player's forms on the test's thread: pumps the forms' messages until a condition
    /// holds, and closes each message box that opens, keeping its text.
    /// </summary>
    public static class Ui
    {
        /// <summary>
        /// The texts of the message boxes closed during the last Pump.
        /// </summary>
        public static readonly List<string> Messages = new List<string>();

        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Closes each open message box, adding its text to texts.
        /// </summary>
        public static void CloseMessageBoxes(List<string> texts)
        {
            foreach (Form box in System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                // Mono's message box keeps its text in a private field.
                texts.AddRange(box.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                    .Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(box)).Where(t => !string.IsNullOrEmpty(t) && t != box.Text));
                box.Close();
            }
        }

        /// <summary>
        /// Answers the next dialog of type T that opens, from inside its modal loop, as a user would.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                T dialog = System.Windows.Forms.Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible);
                if (dialog == null) return;
                timer.Dispose();
                answer(dialog);
            };
            timer.Start();
        }

        public static void Pump(Func<bool> done, int timeoutMs = 30000)
        {
            if (!(SynchronizationContext.Current is WindowsFormsSynchronizationContext))
            {
                SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            }
            Messages.Clear();
            using (System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) => CloseMessageBoxes(Messages);
                timer.Start();
                Stopwatch watch = Stopwatch.StartNew();
                while (!done() && watch.ElapsedMilliseconds < timeoutMs)
                {
                    System.Windows.Forms.Application.DoEvents();
                    Thread.Sleep(20);
                }
                System.Windows.Forms.Application.DoEvents();
            }
        }
    }
}
