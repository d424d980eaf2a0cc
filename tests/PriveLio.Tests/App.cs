using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PriveLio.Tests
{
    /// <summary>
    /// Starts the program's main form as Program.Main does and reaches its private handlers, fields
    /// and methods, as a user's clicks would.
    /// </summary>
    static class App
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>A new main form in a new, empty working directory.</summary>
        public static SourceDataGen Start()
        {
            var dir = Path.Combine(Path.GetTempPath(), "sdg-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Directory.SetCurrentDirectory(dir);
            return new SourceDataGen();
        }

        public static T Get<T>(this object o, string field)
        {
            return (T)o.GetType().GetField(field, Any).GetValue(o);
        }

        public static object Call(this object o, string method, params object[] args)
        {
            var m = o.GetType().GetMethods(Any).Single(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(o, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static void Press(this Form form, string handler)
        {
            form.Call(handler, form, EventArgs.Empty);
        }

        public static void Key(this Form form, Keys keys, string handler = "SourceDataGen_KeyDown", object sender = null)
        {
            form.Call(handler, sender ?? form, new KeyEventArgs(keys));
        }

        public static void SetText(this Form form, string control, string text)
        {
            form.Get<Control>(control).Text = text;
        }

        public static void Check(this Form form, string checkBox, bool value)
        {
            form.Get<CheckBox>(checkBox).Checked = value;
        }

        /// <summary>
        /// Answers the next file dialog that opens with the given path, as a user typing the name and
        /// pressing Open or Save.
        /// </summary>
        public static void AnswerFileDialog(string path)
        {
            WhenFormOpens(f => f.GetType().Name == "DialogForm", dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Single(c => c.Focused).Text = Path.GetFullPath(path);
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open" || b.Text == "Save").PerformClick();
            });
        }

        /// <summary>Runs act on the first open form that fits, from the UI thread's message loop.</summary>
        public static void WhenFormOpens(Func<Form, bool> fits, Action<Form> act)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.Cast<Form>().FirstOrDefault(fits);
                if (form == null) return;
                timer.Dispose();
                act(form);
            };
            timer.Start();
        }

        /// <summary>Lets the message loop run until done holds or the time is up.</summary>
        public static bool PumpUntil(Func<bool> done, int ms = 10000)
        {
            var end = DateTime.Now.AddMilliseconds(ms);
            while (!done() && DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return done();
        }

        public static string[] Column(this DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
        }
    }
}
