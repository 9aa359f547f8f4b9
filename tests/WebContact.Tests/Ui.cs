// Test helpers: run WinForms code on an STA thread, answer the modal dialogs the code opens
// (MessageBox included: a Form under Mono), and reach the forms' private handlers.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WebContact.Tests
{
    public static class Ui
    {
        const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        /// <summary>Runs the body on its own STA thread and rethrows what it threw; the program's registry keys are put back afterwards.</summary>
        public static void Run(Action body)
        {
            Exception error = null;
            Thread t = new Thread(() => { try { body(); } catch (Exception e) { error = e; } });
            t.SetApartmentState(ApartmentState.STA);
            using (new RegistryGuard(@"Software\Pelrolix"))
            {
                t.Start();
                if (!t.Join(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI test did not end");
            }
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// From now on, every form that opens and matches is handed to act (on the UI thread, while
        /// the code waits in ShowDialog). Returns the record of what was answered: for a MessageBox its
        /// text, for another form its type name. Dispose the result to stop answering.
        /// </summary>
        public static Answerer Answer(Func<Form, bool> match, Action<Form> act)
        {
            return new Answerer(match, act);
        }

        /// <summary>Answers every MessageBox with the given result.</summary>
        public static Answerer AnswerMessages(DialogResult result)
        {
            return Answer(f => IsMessageBox(f), f => f.DialogResult = result);
        }

        public static bool IsMessageBox(Form f) { return f.GetType().Name == "MessageBoxForm"; }

        public static string MessageText(Form f)
        {
            FieldInfo fi = f.GetType().GetField("msgbox_text", All);
            return fi == null ? f.Text : (string)fi.GetValue(f);
        }

        public static object Call(object target, string method, params object[] args)
        {
            MethodInfo m = target.GetType().GetMethods(All).First(x => x.Name == method && x.GetParameters().Length == args.Length);
            try { return m.Invoke(target, args); }
            catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
        }

        /// <summary>Calls an (object, EventArgs) handler.</summary>
        public static void Click(object form, string handler) { Call(form, handler, form, EventArgs.Empty); }

        public static T Get<T>(object target, string field)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(field, All);
                if (fi != null) return (T)fi.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, field);
        }

        /// <summary>Lets the message loop run for a while (timers, posted messages, page loads).</summary>
        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end) { Application.DoEvents(); Thread.Sleep(10); }
        }

        /// <summary>Pumps until the condition holds or the time runs out.</summary>
        public static bool PumpUntil(Func<bool> condition, int milliseconds = 20000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition()) { if (DateTime.Now > end) return false; Application.DoEvents(); Thread.Sleep(10); }
            return true;
        }

        /// <summary>The contact file the main window opens by default (created at start, deleted at close: the trial).</summary>
        public static string DefaultMdb
        {
            get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Ewaycom", "WebContact", "webcontact.mdb"); }
        }

        /// <summary>The main window as Program runs it, shown and loaded.</summary>
        public static WEBCONTACT.Form1 StartMain()
        {
            WEBCONTACT.Form1 main = new WEBCONTACT.Form1();
            main.Show();
            Pump(300);
            return main;
        }

        /// <summary>Closes the main window, answering its evaluation message.</summary>
        public static void CloseMain(WEBCONTACT.Form1 main)
        {
            using (AnswerMessages(DialogResult.OK)) { main.Close(); Pump(200); }
        }

        /// <summary>Adds a contact to a folder of a contact file: the 11 fields of the list, in its column order
        /// (Nom, Adresse, codepostal, Ville, Telephone1, Telephone2, Mobile, Telecopie, Email, Siteweb, Annonce).</summary>
        public static void Insert(string mdb, string folder, params string[] fields)
        {
            string[] cols = { "Nom", "Adresse", "codepostal", "Ville", "Telephone1", "Telephone2", "Mobile", "Telecopie", "Email", "Siteweb", "Annonce" };
            using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + mdb))
            {
                c.Open();
                using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(
                    "insert into [" + folder + "] (" + string.Join(",", cols) + ") values (" + string.Join(",", cols.Select(x => "?")) + ")", c))
                {
                    for (int i = 0; i < cols.Length; i++) cmd.Parameters.Add(new Mono.Data.Sqlite.SqliteParameter { Value = i < fields.Length ? fields[i] : "" });
                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>The rows of a query on a contact file (an SQLite file here, read directly), as strings.</summary>
        public static List<string[]> Rows(string mdb, string sql)
        {
            List<string[]> rows = new List<string[]>();
            using (Mono.Data.Sqlite.SqliteConnection c = new Mono.Data.Sqlite.SqliteConnection("Data Source=" + mdb))
            {
                c.Open();
                using (Mono.Data.Sqlite.SqliteCommand cmd = new Mono.Data.Sqlite.SqliteCommand(sql, c))
                using (Mono.Data.Sqlite.SqliteDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                    {
                        string[] row = new string[r.FieldCount];
                        for (int i = 0; i < row.Length; i++) row[i] = Convert.ToString(r.GetValue(i));
                        rows.Add(row);
                    }
            }
            return rows;
        }

        public sealed class Answerer : IDisposable
        {
            readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            readonly HashSet<Form> done = new HashSet<Form>();
            public readonly List<string> Seen = new List<string>();

            internal Answerer(Func<Form, bool> match, Action<Form> act)
            {
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    {
                        if (!f.Visible || done.Contains(f) || !match(f)) continue;
                        done.Add(f);
                        Seen.Add(IsMessageBox(f) ? MessageText(f) : f.GetType().Name);
                        act(f);
                    }
                };
                timer.Start();
            }

            public void Dispose() { timer.Stop(); timer.Dispose(); }
        }
    }
}
