using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace VoMPR.Tests
{
    /// <summary>
    /// Drives the screens as a user would: while it runs, a timer answers each message box and
    /// records its text, and hands each form a step waits for to that step once the form is open.
    /// </summary>
    sealed class Ui : IDisposable
    {
        // Two timers: a timer does not tick again while its own handler runs, and a step's handler
        // may wait in a message box.
        readonly Timer boxes = new Timer { Interval = 50 };
        readonly Timer timer = new Timer { Interval = 50 };
        readonly Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        Exception failure;
        bool busy;

        public Ui()
        {
            boxes.Tick += AnswerBox;
            boxes.Start();
            timer.Tick += Tick;
            timer.Start();
        }

        public Ui On<T>(Action<T> step) where T : Form
        {
            steps.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => step((T)f)));
            return this;
        }

        void AnswerBox(object sender, EventArgs e)
        {
            Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box != null)
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = Answer;
                box.Close();
            }
        }

        void Tick(object sender, EventArgs e)
        {
            if (busy || steps.Count == 0)
                return;
            Form target = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == steps.Peek().Key && f.Visible);
            if (target == null)
                return;
            busy = true;
            try
            {
                steps.Dequeue().Value(target);
            }
            catch (Exception ex)
            {
                failure = failure ?? ex;
                target.Close();
            }
            busy = false;
        }

        public void Dispose()
        {
            boxes.Dispose();
            timer.Dispose();
            if (failure != null)
                throw new Exception("A screen step failed", failure);
        }

        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        public static T Get<T>(object form, string field)
        {
            return (T)form.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }
    }
}
