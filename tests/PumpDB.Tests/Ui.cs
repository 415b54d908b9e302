using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PumpDB;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PumpDB.Tests {
    // Drives MainForm as a user does: its controls and its own handlers, reached by name.
    static class Ui {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        public static MainForm Open() {
            MainForm form = new MainForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        public static T Get<T>(this object o, string name) {
            for (Type t = o.GetType(); t != null; t = t.BaseType) {
                FieldInfo f = t.GetField(name, Any);
                if (f != null) return (T)f.GetValue(o);
            }
            return (T)o.GetType().GetProperty(name, Any).GetValue(o);
        }

        public static object Call(this object o, string method, params object[] args) {
            try {
                return o.GetType().GetMethods(Any).First(m => m.Name == method && m.GetParameters().Length == args.Length).Invoke(o, args);
            } catch (TargetInvocationException e) {
                throw e.InnerException;
            }
        }

        // A left click at x, y on a control: its own OnMouseDown, which raises MainForm's handler.
        public static void ClickAt(this Control c, int x = 1, int y = 1) {
            c.Call("OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            Application.DoEvents();
        }

        public static void ClickOn(this MainForm form, string control, int x = 1, int y = 1) {
            form.Get<Control>(control).ClickAt(x, y);
        }

        // Runs act; each modal dialog it opens is handed to answer, and its text is returned.
        public static List<string> Answering(Action act, Action<Form> answer) {
            List<string> seen = new List<string>();
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += delegate {
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                if (dialog == null) return;
                seen.Add(string.Join("|", dialog.Text, Texts(dialog)));
                try {
                    answer(dialog);
                } catch (Exception e) {
                    // A dialog the test did not expect is closed, so the run goes on to fail.
                    seen.Add(e.Message);
                    dialog.Close();
                }
            };
            timer.Start();
            try {
                act();
            } finally {
                timer.Dispose();
            }
            return seen;
        }

        // The strings a dialog shows: its own fields' (MessageBox draws its text) and its controls'.
        static string Texts(Control c) {
            return string.Join("|", c.GetType().GetFields(Any).Where(f => f.FieldType == typeof(string)).Select(f => (string)f.GetValue(c))
                .Concat(c.Controls.Cast<Control>().Select(Texts)).Concat(new[] { c.Text }));
        }

        // Answers a dialog: types fileName into its file name box, if given, then presses the button.
        public static Action<Form> Press(string button, string fileName = null) {
            return dialog => {
                Control[] all = Descendants(dialog).ToArray();
                if (fileName != null) all.OfType<ComboBox>().First(c => c.Text.EndsWith(".csv")).Text = fileName;
                all.OfType<Button>().First(b => b.Text == button).PerformClick();
            };
        }

        static IEnumerable<Control> Descendants(Control c) {
            return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Descendants(k)));
        }

        // The facility names in the result list, as the user reads them.
        public static List<string> Rows(this MainForm form) {
            PDBLib.PDBTableViewer list = form.Get<PDBLib.PDBTableViewer>("pdbResultList");
            return Enumerable.Range(0, list.GetRowCount()).Select(r => list.GetText(2, r)).ToList();
        }

        // A click on cell col, row of the result list: columns as MainForm sizes them, a 48-pixel header.
        public static void ClickResult(this MainForm form, int col, int row) {
            int[] widths = { 60, 190, 190, 81, 70, 85, 85, 85, 70, 70 };
            form.Get<Control>("pdbResultList").ClickAt(widths.Take(col).Sum() + 5, row < 0 ? 20 : 56 + 16 * row);
        }

        // Sets the named text boxes, then runs a search as the 絞り込み button does.
        public static List<string> Search(this MainForm form, params string[] nameThenText) {
            for (int i = 0; i < nameThenText.Length; i += 2) form.Get<Control>(nameThenText[i]).Text = nameThenText[i + 1];
            form.Call("btnSearch_Click", form, EventArgs.Empty);
            return form.Rows();
        }

        public static bool InFront(this MainForm form, string page) {
            Control c = form.Get<Control>(page);
            return c.Parent.Controls.GetChildIndex(c) == 0;
        }
    }
}
