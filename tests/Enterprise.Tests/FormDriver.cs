using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Drives the program's forms as a user would: reads their private controls, calls their private
    /// handlers and answers the dialogs and message boxes they open.
    /// </summary>
    static class FormDriver
    {
        static int depth;

        public static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        // Calls a private method of the form; a handler gets the form as sender and e (else EventArgs.Empty).
        // What the method throws comes out as it was thrown.
        public static void Call(object form, string method, EventArgs e = null)
        {
            MethodInfo m = form.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance);
            try { m.Invoke(form, m.GetParameters().Length == 0 ? null : new object[] { form, e ?? EventArgs.Empty }); }
            catch (TargetInvocationException x) { throw x.InnerException; }
        }

        public static void Yes(Form f) { f.DialogResult = DialogResult.Yes; }

        // Runs act while a timer answers, in turn, each modal form that opens (a dialog or a message box)
        // with the next answer, the forms after the last answer with the last one, and with no answers
        // each with OK; returns what each showed: a message box's message, else the title. While an
        // answer runs Answering again, only the inner one answers.
        public static List<string> Answering(Action act, params Action<Form>[] answers)
        {
            var shown = new List<string>();
            var handled = new List<Form>();
            Exception error = null;
            int level = ++depth;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (depth != level) return;
                Form f = Application.OpenForms.Cast<Form>().LastOrDefault(o => o.Modal && o.Visible && !handled.Contains(o));
                if (f == null) return;
                Action<Form> answer = answers.Length == 0 ? (o => o.DialogResult = DialogResult.OK) : answers[Math.Min(handled.Count, answers.Length - 1)];
                handled.Add(f);
                FieldInfo message = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                shown.Add(message != null ? (string)message.GetValue(f) : f.Text);
                f.BeginInvoke((Action)(() => { try { answer(f); } catch (Exception ex) { error = error ?? ex; f.Close(); } }));
            };
            timer.Start();
            try { act(); } finally { timer.Dispose(); depth--; }
            if (error != null) throw error;
            Assert.True(handled.Count >= answers.Length, "A form to answer did not open.");
            return shown;
        }
    }
}
