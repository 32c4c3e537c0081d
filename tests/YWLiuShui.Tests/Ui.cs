using System;
using System.Linq;
using System.Windows.Forms;

namespace YWLiuShui.Tests
{
    /// <summary>Answers the modal form a job opens, as a person would, from a timer on the UI thread.</summary>
    public static class Ui
    {
        /// <summary>When a form of type T is shown, runs <paramref name="act"/> on it (e.g. click a button).</summary>
        public static Timer When<T>(Action<T> act) where T : Form
        {
            Timer t = new Timer { Interval = 30 };
            t.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(x => x.Visible);
                if (f == null) return;
                t.Stop(); t.Dispose();
                act(f);
            };
            t.Start();
            return t;
        }

        /// <summary>When a form of type T is shown, clicks its button named <paramref name="button"/>.</summary>
        public static void Click<T>(string button) where T : Form
        {
            When<T>(f => Find<Button>(f, button).PerformClick());
        }

        public static C Find<C>(Control root, string name) where C : Control
        {
            return (C)root.Controls.Find(name, true).First(c => c is C);
        }
    }
}
