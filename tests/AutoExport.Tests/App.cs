/*
 * A static constructor starts one STA background thread that runs queued actions in order. Run
 * queues an action that shows a Form1 and runs the test body, while the test thread waits on a
 * ManualResetEvent. Meanwhile a watcher thread polls Application.OpenForms every 50 ms and hands
 * each new form to Handle through BeginInvoke. Errors from the body, Handle and OnDialog are
 * collected in errors, and the first one is rethrown on the test thread.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AutoExport.Tests
{
    /// <summary>
    /// Runs Form1 as Program does, on a UI thread of its own, with auto_export.ini,
    /// GEO_DATACENTER.db3 and DataLanguage.xml laid in Application.StartupPath, and answers the
    /// modal windows it opens: each message box with Answer, any other window but the export
    /// dialog through OnDialog. Removes what it laid when disposed.
    /// </summary>
    internal sealed class App : IDisposable
    {
        /// <summary>
        /// Dir is where the program looks for its files; Out is where the build puts
        /// DataLanguage.xml and the stubs folder.
        /// </summary>
        public static readonly string Dir = Application.StartupPath;
        public static readonly string Out = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// report_temp is a folder, which Clean deletes recursively.
        /// </summary>
        private static readonly string[] Laid = { "auto_export.ini", "GEO_DATACENTER.db3", "DataLanguage.xml", "report_temp" };

        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.OK;
        /// <summary>
        /// If OnDialog is left null, Handle's call throws. The exception is recorded and the dialog
        /// is cancelled.
        /// </summary>
        public Action<Form> OnDialog;
        private readonly List<Exception> errors = new List<Exception>();

        public App(string ini)
        {
            // Leftovers from an earlier run are cleared first, since File.Copy throws when its
            // target exists.
            Clean();
            File.WriteAllText(Path.Combine(Dir, "auto_export.ini"), ini);
            File.Copy(Path.Combine(Out, "DataLanguage.xml"), Path.Combine(Dir, "DataLanguage.xml"));
            using (SQLiteConnection con = new SQLiteConnection("Data Source=" + Path.Combine(Dir, "GEO_DATACENTER.db3")))
            {
                con.Open();
                // The whole stub script runs as one command and builds the database that Form1
                // reads.
                new SQLiteCommand(File.ReadAllText(Path.Combine(Out, "stubs", "GEO_DATACENTER.sql")), con).ExecuteNonQuery();
            }
        }

        public static string Ini(string section, string key)
        {
            // A fresh IniFile rereads the file on each call, so checks made after Run see what the
            // form saved.
            return new Ini.IniFile(Path.Combine(Dir, "auto_export.ini")).IniReadValue(section, key);
        }

        public static T Get<T>(object owner, string field)
        {
            // Looks only at fields declared on the runtime type. A wrong name makes GetField
            // return null, and the call then throws.
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Pumps the calling UI thread's messages until done() holds.
        /// </summary>
        public static void Pump(Func<bool> done, int seconds = 30)
        {
            DateTime until = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > until)
                {
                    throw new TimeoutException("waited " + seconds + " s");
                }
                // DoEvents also runs BeginInvoke'd Handle calls, so a body waiting here still gets
                // its dialogs answered.
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        /// <summary>
        /// One UI thread for every test, as the program has: Mono's WinForms posts
        /// SynchronizationContext callbacks to the first thread that made a control.
        /// </summary>
        private static readonly BlockingCollection<Action> work = new BlockingCollection<Action>();

        static App()
        {
            // Blocks until work arrives and runs one action at a time.
            Thread ui = new Thread(() => { foreach (Action a in work.GetConsumingEnumerable()) a(); });
            // WinForms needs a single-threaded apartment.
            ui.SetApartmentState(ApartmentState.STA);
            // A background thread does not keep the test process alive.
            ui.IsBackground = true;
            ui.Start();
        }

        /// <summary>
        /// Shows a new Form1, runs body with it on the UI thread, then closes it.
        /// </summary>
        public void Run(Action<Form1> body)
        {
            bool stop = false;
            Thread watcher = new Thread(() => { while (!stop) { Watch(); Thread.Sleep(50); } });
            watcher.IsBackground = true;
            ManualResetEvent done = new ManualResetEvent(false);
            work.Add(() =>
            {
                Form1 form = null;
                try
                {
                    form = new Form1();
                    form.Show();
                    Pump(() => form.Visible);
                    Application.DoEvents();
                    // Started once the UI thread has set up Mono's WinForms, so that the two
                    // threads do not race to set it up.
                    watcher.Start();
                    body(form);
                }
                catch (Exception e)
                {
                    // The error is recorded rather than thrown, because an exception escaping here
                    // would end the shared UI thread's loop.
                    lock (errors) errors.Add(e);
                }
                finally
                {
                    if (form != null)
                    {
                        // Closing in finally means the next Run starts with no Form1 left open.
                        form.Close();
                        form.Dispose();
                    }
                    done.Set();
                }
            });
            // The 120 s cap fails a hung test instead of blocking the whole run.
            bool ended = done.WaitOne(TimeSpan.FromSeconds(120));
            stop = true;
            Assert.True(ended, "the UI thread did not end");
            lock (errors)
            {
                if (errors.Count > 0)
                {
                    // Only the first error is rethrown, with its original stack trace.
                    ExceptionDispatchInfo.Capture(errors[0]).Throw();
                }
            }
        }

        /// <summary>
        /// Each form is handled at most once. Only the watcher thread touches this set.
        /// </summary>
        private readonly HashSet<Form> seen = new HashSet<Form>();

        private void Watch()
        {
            Form[] forms;
            try
            {
                // OpenForms can change while another thread reads it. If copying fails, this poll
                // is skipped and the next one retries.
                forms = Application.OpenForms.Cast<Form>().ToArray();
            }
            catch (Exception)
            {
                return;
            }
            foreach (Form f in forms)
            {
                // The checks skip the form under test, the wait dialog (which closes itself),
                // forms without a handle for BeginInvoke, and forms already taken.
                if (f == null || f is Form1 || f is DlgDoModal || !f.Visible || !f.IsHandleCreated || !seen.Add(f))
                {
                    continue;
                }
                try
                {
                    // Handle runs on the form's own thread, and the watcher does not wait for it.
                    // If the call fails, the form is forgotten so a later poll tries again.
                    f.BeginInvoke((MethodInvoker)(() => Handle(f)));
                }
                catch (Exception)
                {
                    seen.Remove(f);
                }
            }
        }

        private void Handle(Form f)
        {
            try
            {
                // Any form with a private msgbox_text field is treated as a message box.
                FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                if (text != null)
                {
                    lock (Messages) Messages.Add((string)text.GetValue(f));
                    // Setting DialogResult on a modal form closes it.
                    f.DialogResult = Answer;
                }
                else
                {
                    OnDialog(f);
                }
            }
            catch (Exception e)
            {
                lock (errors) errors.Add(e);
                // Cancelling keeps a failed handler from leaving a modal open with the body stuck
                // behind it.
                f.DialogResult = DialogResult.Cancel;
            }
        }

        public void Dispose()
        {
            Clean();
        }

        private static void Clean()
        {
            foreach (string name in Laid)
            {
                string path = Path.Combine(Dir, name);
                if (Directory.Exists(path))
                {
                    Directory.Delete(path, true);
                }
                // File.Delete does nothing for a missing file, and the folder case was handled
                // just above.
                File.Delete(path);
            }
        }
    }
}
