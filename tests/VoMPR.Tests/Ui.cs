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
        readonly Timer timer = new Timer { Interval = 50 };
        readonly Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        Exception failure;
        bool busy;

        public Ui()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        public Ui On<T>(Action<T> step) where T : Form
        {
            steps.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => step((T)f)));
            return this;
        }

        void Tick(object sender, EventArgs e)
        {
            Form[] open = Application.OpenForms.Cast<Form>().ToArray();
            Form box = open.FirstOrDefault(f => f.GetType().Name == "MessageBoxForm");
            if (box != null)
            {
                Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.DialogResult = Answer;
                box.Close();
                return;
            }
            if (busy || steps.Count == 0)
                return;
            Form target = open.FirstOrDefault(f => f.GetType() == steps.Peek().Key && f.Visible);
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
            timer.Stop();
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
