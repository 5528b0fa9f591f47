/*
 * Test helpers that use reflection to call, read and write non-public members of controls, paint a
 * control into a bitmap, and pump the WinForms message loop. Pump and WhileShown let a test wait
 * for asynchronous UI work or answer a modal form, since both depend on queued messages being
 * processed.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>Reaches the controls' protected/private members, and paints a control into a bitmap.</summary>
    static class Ui
    {
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object o, string name, params object[] args)
        {
            // Walks from the runtime type up through each base type with DeclaredOnly, so private
            // members of base classes are found too; the first method matching the name and
            // argument count wins, and overloads with equal counts are not told apart.
            for (var t = o.GetType(); t != null; t = t.BaseType)
                foreach (var m in t.GetMethods(All | BindingFlags.DeclaredOnly))
                    if (m.Name == name && m.GetParameters().Length == args.Length)
                        return m.Invoke(o, args);
            throw new MissingMethodException(name);
        }

        public static T Get<T>(object o, string name)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) return (T)f.GetValue(o);
            }
            throw new MissingFieldException(name);
        }

        public static Bitmap Paint(Control c, string method = "OnPaint")
        {
            // The bitmap covers the whole control, while the paint arguments clip to the client
            // rectangle.
            var bmp = new Bitmap(c.Width, c.Height);
            using (var g = Graphics.FromImage(bmp))
                Call(c, method, new PaintEventArgs(g, c.ClientRectangle));
            return bmp;
        }

        public static void Set(object o, string name, object value)
        {
            for (var t = o.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, All | BindingFlags.DeclaredOnly);
                if (f != null) { f.SetValue(o, value); return; }
            }
            throw new MissingFieldException(name);
        }

        /// <summary>Pumps the message loop until done() holds or ms pass; returns done().</summary>
        public static bool Pump(Func<bool> done, int ms = 5000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(5);
            }
            // Checked again after the loop so a condition that turned true just at the deadline
            // still reports success.
            return done();
        }

        /// <summary>Runs show; once a modal form of type T is up, act gets it (and must end it).</summary>
        public static R WhileShown<T, R>(Func<R> show, Action<T> act) where T : Form
        {
            var timer = new Timer { Interval = 50 };
            // Tick runs on the UI thread, and the modal loop inside show keeps processing
            // messages, so it fires while show blocks. Stopping before act keeps later ticks from
            // calling act again.
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<T>().FirstOrDefault(b => b.Visible);
                if (box == null) return;
                timer.Stop();
                act(box);
            };
            timer.Start();
            // The timer is disposed even if show throws or no form of type T ever appeared.
            try { return show(); } finally { timer.Dispose(); }
        }

        /// <summary>Runs a handler as its control's event would: handler(o, EventArgs.Empty).</summary>
        public static object Press(object o, string handler) => Call(o, handler, o, EventArgs.Empty);

        public static MouseEventArgs Mouse(int x, int y) => new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
    }
}
