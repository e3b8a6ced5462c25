using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace EQAW.Tests
{
    /// <summary>
    /// Reads and answers the program's modal message boxes from a WinForms timer on the test's own
    /// thread (the timer ticks inside the message box's loop), and keeps their texts in order.
    /// </summary>
    sealed class MessageBoxes : IDisposable
    {
        public readonly List<string> Shown = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        readonly HashSet<Form> answered = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 30 };

        public MessageBoxes()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms)
                {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && answered.Add(f))
                    {
                        Shown.Add((string)text.GetValue(f));
                        f.DialogResult = Answer;
                        return;
                    }
                }
            };
            timer.Start();
        }

        public void Dispose()
        {
            timer.Dispose();
        }

        /// <summary>Calls a form's private event handler as its control would.</summary>
        public static void Call(object form, string handler, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            m.Invoke(form, new object[] { null, e });
        }

        public static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }
    }
}
