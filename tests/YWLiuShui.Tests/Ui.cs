using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace YWLiuShui.Tests
{
    /// <summary>Answers the modal form a job opens, as a person would, from a timer on the UI thread.</summary>
    public static class Ui
    {
        /// <summary>When a form of type T is shown, runs <paramref name="act"/> on it (e.g. click a button).</summary>
        public static Timer When<T>(Action<T> act) where T : Form
        {
            // A WinForms timer ticks on the UI thread, and it keeps ticking while a modal dialog
            // runs its own message loop.
            Timer t = new Timer { Interval = 30 };
            t.Tick += (s, e) =>
            {
                // Forms that are created but not yet shown are skipped until a later tick.
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                // The timer is one-shot. It stops before act because act may open another modal
                // form and block inside this tick.
                t.Stop(); t.Dispose();
                act(f);
            };
            t.Start();
            // Callers stop the returned timer when the form may never appear; otherwise it keeps
            // polling into later tests.
            return t;
        }

        /// <summary>When a form of type T is shown, clicks its button named <paramref name="button"/>.</summary>
        public static void Click<T>(string button) where T : Form
        {
            // Must be called before the code that shows the form, because that code blocks until
            // the form is answered.
            When<T>(f => Find<Button>(f, button).PerformClick());
        }

        public static C Find<C>(Control root, string name) where C : Control
        {
            // Searches all descendants. First throws when no control of type C has that name.
            return (C)root.Controls.Find(name, true).First(c => c is C);
        }
    }

    /// <summary>Answers, in order, each modal form a job opens (the rest are cancelled) and keeps their texts.</summary>
    public sealed class Dialogs : IDisposable
    {
        readonly Queue<Action<Form>> steps = new Queue<Action<Form>>();
        readonly HashSet<Form> seen = new HashSet<Form>();
        readonly Timer timer = new Timer { Interval = 30 };
        public readonly List<string> Texts = new List<string>();
        Exception error;

        public Dialogs() { timer.Tick += Tick; timer.Start(); }
        public Dialogs Then(Action<Form> step) { steps.Enqueue(step); return this; }
        /// <summary>
        /// Rethrows the first error a step raised, then requires that every queued step was used.
        /// </summary>
        public void Dispose() { timer.Dispose(); if (error != null) throw error; Assert.Empty(steps); }

        void Tick(object sender, EventArgs e)
        {
            Form f;
            // Enumerating OpenForms throws while forms open or close, so that tick is skipped and
            // retried. Forms owned by another thread and the splash screen are never answered.
            try { f = Application.OpenForms.Cast<Form>().ToArray().LastOrDefault(x => !x.InvokeRequired && x.Modal && x.Visible && !seen.Contains(x) && x.Name != "frmSplash"); }
            catch (InvalidOperationException) { return; }
            if (f == null) return;
            // A form is answered only once, even while it stays open.
            seen.Add(f);
            Texts.Add(f.GetType().Name + ":" + AllText(f));
            Action<Form> step = steps.Count > 0 ? steps.Dequeue() : x => x.DialogResult = DialogResult.Cancel;
            // The step runs after the tick returns. A failing step is recorded and its form is
            // cancelled so the job does not hang.
            f.BeginInvoke(new Action(() =>
            {
                try { step(f); } catch (Exception ex) { error = error ?? ex; f.DialogResult = DialogResult.Cancel; }
            }));
        }

        static string AllText(Control c) { return c.Text + " " + string.Join(" ", c.Controls.Cast<Control>().Select(AllText)); }
    }
}
