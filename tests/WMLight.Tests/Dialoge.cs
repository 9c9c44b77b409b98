using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace WMLight.Tests
{
    /// <summary>
    /// Lets a test go on while the code under test shows a modal window: a timer (it ticks in the
    /// window's message loop) hands the first visible open form that fits to an action, which reads
    /// it and closes it. Should the action fail, the form is closed; after 20 s every open form is.
    /// </summary>
    internal static class Dialoge
    {
        public static void Bei(Func<Form, bool> welche, Action<Form> aktion)
        {
            Timer timer = new Timer();
            timer.Interval = 300;
            DateTime ende = DateTime.Now.AddSeconds(20);
            timer.Tick += delegate
            {
                List<Form> offen = Application.OpenForms.Cast<Form>().ToList();
                Form form = offen.FirstOrDefault(f => f.Visible && welche(f));
                if (form == null && DateTime.Now < ende) return;
                timer.Stop();
                timer.Dispose();
                if (form == null)
                {
                    offen.ForEach(f => f.Close());
                    return;
                }
                try
                {
                    aktion(form);
                }
                catch (Exception)
                {
                    form.Close();
                }
            };
            timer.Start();
        }

        /// <summary>
        /// All controls of type T under c, depth first.
        /// </summary>
        public static IEnumerable<T> Alle<T>(Control c) where T : Control
        {
            foreach (Control k in c.Controls)
            {
                if (k is T) yield return (T)k;
                foreach (T t in Alle<T>(k)) yield return t;
            }
        }

        /// <summary>
        /// A mouse click (or double click) on row index of a list, as the mouse would give it.
        /// </summary>
        public static void Klick(ListBox list, int index, bool doppelt)
        {
            System.Drawing.Rectangle r = list.GetItemRectangle(index);
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, doppelt ? 2 : 1, r.X + r.Width / 2, r.Y + r.Height / 2, 0);
            MethodInfo m = typeof(Control).GetMethod(doppelt ? "OnMouseDoubleClick" : "OnMouseClick", BindingFlags.Instance | BindingFlags.NonPublic);
            m.Invoke(list, new object[] { e });
        }
    }
}
