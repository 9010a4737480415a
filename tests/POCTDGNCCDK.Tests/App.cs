using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using FA.Global;
using Npgsql;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace POCTDGNCCDK.Tests
{
    /// <summary>Runs the program as a user does: its own Main, the login dialog, the voucher window; a user's
    /// answers to the dialogs that open on the way. The database is made anew from db/schema.sql for each run.</summary>
    public class App
    {
        /// <summary>The texts of the message boxes shown, in order.</summary>
        public readonly List<string> Messages = new List<string>();
        /// <summary>The buttons to press in the next message boxes; the default button when none is left.</summary>
        public readonly Queue<string> Answers = new Queue<string>();
        /// <summary>The user's logins, in order; Cancel when none is left.</summary>
        public readonly Queue<string[]> Logins = new Queue<string[]>();
        /// <summary>What the user does in another dialog (search, lookup list, file dialog).</summary>
        public Action<Form> OnDialog = form => { };
        public voucher.voucher Window;

        /// <summary>
        /// Each App rebuilds the database from schema.sql, which is copied next to the test
        /// assembly.
        /// </summary>
        public App(string user = "admin", string password = "admin")
        {
            Logins.Enqueue(new[] { user, password });
            Sql(File.ReadAllText(Path.Combine(Path.GetDirectoryName(typeof(App).Assembly.Location), "schema.sql")));
        }

        /// <summary>Runs SQL on the program's database, outside the program.</summary>
        public static object Sql(string sql)
        {
            using (NpgsqlConnection cn = new NpgsqlConnection(Public.ConnectionString))
            {
                cn.Open();
                // ExecuteScalar gives the first column of the first row, or null when the
                // statements return no rows.
                using (NpgsqlCommand cmd = new NpgsqlCommand(sql, cn)) return cmd.ExecuteScalar();
            }
        }

        /// <summary>Starts POCTDGNCCDK.exe with the arguments; job runs in the open voucher window, which is then closed.</summary>
        public void Run(Action<voucher.voucher> job, params string[] args)
        {
            Exception failure = null;
            bool started = false;
            HashSet<Form> busy = new HashSet<Form>();
            // The time limit covers the whole run. After it, every visible form is closed and the
            // first failure is a TimeoutException.
            DateTime deadline = DateTime.Now.AddSeconds(60);
            // These statics outlive a run, and the tests share one process, so they are reset
            // here.
            voucher.MainApp.IsInitComponent = false;
            voucherlib.voucherlib.frmSearch = null;
            voucherlib.voucherlib.FinishedLoad = false;
            // what the user does runs from the message loop, not in the tick, so that the timer goes on in the dialogs it opens
            Action<Form, Action> later = (form, action) =>
            {
                // A form in busy is skipped by the tick until its action returns.
                busy.Add(form);
                form.BeginInvoke((Action)delegate
                {
                    try { action(); }
                    catch (Exception ex) { failure = failure ?? ex; form.Close(); }
                    finally { busy.Remove(form); }
                });
            };
            // The WinForms timer ticks on the UI thread, including inside modal dialogs.
            using (Timer timer = new Timer { Interval = 50 })
            {
                timer.Tick += delegate
                {
                    foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible && !busy.Contains(f)).ToList())
                    {
                        if (DateTime.Now > deadline) { failure = failure ?? new TimeoutException(form.Text); form.Close(); }
                        else if (form.GetType().Name == "MessageBoxForm") Answer(form);
                        else if (form.Text == "Đăng nhập") LogIn(form);
                        else if (form is voucher.voucher && voucherlib.voucherlib.FinishedLoad && !started)
                        {
                            started = true;
                            Window = (voucher.voucher)form;
                            // The window is closed even when the job throws, so Main returns.
                            later(form, () => { try { job(Window); } finally { form.Close(); } });
                        }
                        else if (!(form is voucher.voucher)) later(form, () => OnDialog(form));
                    }
                };
                timer.Start();
                // Main is private. It blocks until the program's message loop ends.
                typeof(voucher.MainApp).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { args });
            }
            if (failure != null) throw new Exception("job failed", failure);
        }

        private void Answer(Form box)
        {
            Messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
            Button[] buttons = box.Controls.OfType<Button>().ToArray();
            string answer = Answers.Count > 0 ? Answers.Dequeue() : null;
            (buttons.FirstOrDefault(b => b.Text == answer) ?? (Button)box.AcceptButton ?? buttons[0]).PerformClick();
        }

        private void LogIn(Form dialog)
        {
            TextBox[] boxes = dialog.Controls.OfType<TextBox>().ToArray();
            // With no login left, Cancel is pressed, which ends the program.
            if (Logins.Count == 0) { ((Button)dialog.CancelButton).PerformClick(); return; }
            string[] login = Logins.Dequeue();
            boxes[0].Text = login[0];
            boxes[1].Text = login[1];
            ((Button)dialog.AcceptButton).PerformClick();
        }

        /// <summary>The control of that name in the form.</summary>
        public static T Find<T>(Control parent, string name) where T : Control
        {
            // The name must be unique across all nested controls.
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>Types the text into the box and leaves it, as a user does.</summary>
        public static void Type(Control box, string text)
        {
            // Focus first, so the box is the active control when the engine validates it.
            box.Focus();
            box.Text = text;
            Leave(box);
        }

        /// <summary>Leaves the box: it is validated as when the focus moves on.</summary>
        public static void Leave(Control box)
        {
            System.ComponentModel.CancelEventArgs e = new System.ComponentModel.CancelEventArgs();
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            typeof(Control).GetMethod("OnValidating", flags).Invoke(box, new object[] { e });
            if (!e.Cancel) typeof(Control).GetMethod("OnValidated", flags).Invoke(box, new object[] { EventArgs.Empty });
        }

        /// <summary>Runs a menu command as its tool bar button does.</summary>
        public static void Click(string command)
        {
            // The order must match ToolBarButtons and curMenuItemEnableState. Separators are "".
            string[] commands = { "New", "Copy", "Edit", "Delete", "Save", "Cancel", "Search", "", "Print", "", "First", "Previous", "Next", "Last", "Exit" };
            ToolStripItem button = voucherlib.voucherlib.vlib.ToolBarButtons[Array.IndexOf(commands, command)];
            // This fails the test on a click that the user could not make.
            Assert.True(button.Enabled, command + " is disabled");
            button.PerformClick();
        }
    }
}
