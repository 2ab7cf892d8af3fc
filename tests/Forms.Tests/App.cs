using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Forms.Tests
{
    /// <summary>
    /// Runs each test in one AppDomain set up as Forms.exe's: its folder, with the trailing
    /// separator that MainForms' paths expect, and Forms.exe.config.
    /// </summary>
    class ProgramDomain : MarshalByRefObject
    {
        static ProgramDomain domain;

        public static void Run(Action test)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/') + "/";
            if (domain == null)
                domain = (ProgramDomain)AppDomain.CreateDomain("Forms", null, new AppDomainSetup { ApplicationBase = dir, ConfigurationFile = dir + "Forms.exe.config" })
                    .CreateInstanceAndUnwrap(typeof(ProgramDomain).Assembly.FullName, typeof(ProgramDomain).FullName);
            string failure = domain.RunHere(test);
            if (failure != null)
                throw new Xunit.Sdk.XunitException(failure);
        }

        /// <summary>Runs the test in this domain; a failure comes back as text.</summary>
        public string RunHere(Action test)
        {
            try
            {
                test();
                return null;
            }
            catch (Exception e)
            {
                return e.ToString();
            }
        }
    }

    /// <summary>
    /// Runs MainForms as Program does, against the SQL Server stand-in on the port that App.config
    /// names, and answers its modal windows: message boxes are recorded and closed, any other
    /// window goes to Dialog.
    /// </summary>
    static class App
    {
        public static readonly string Dir = AppDomain.CurrentDomain.BaseDirectory;
        static readonly string Connection = ConfigurationManager.ConnectionStrings["ConnectionString"].ConnectionString;
        public static readonly List<string> Messages = new List<string>();
        public static Action<Form> Dialog;

        static App()
        {
            SqlServer.Program.Start(int.Parse(new SqlConnectionStringBuilder(Connection).DataSource.Split(',').Last()),
                Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db"), Dir + "staff.sql");
        }

        /// <summary>Empties the staff table and inserts the rows.</summary>
        public static void Staff(params string[] rows)
        {
            Sql("delete from staff");
            foreach (string row in rows)
                Sql("insert into staff values (" + row + ")");
        }

        /// <summary>A staff row hired daysAgo days ago.</summary>
        public static string Row(string no, string name = "A", int daysAgo = 1, int stopSalary = 0, string dept = "D1")
        {
            return string.Format("'{0}', '{1}', '{2}', 'P', getdate()-{3}, {4}", no, name.Replace("'", "''"), dept, daysAgo, stopSalary);
        }

        public static void Sql(string sql)
        {
            using (var connection = new SqlConnection(Connection))
            using (var command = new SqlCommand(sql, connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// Starts with a new sysset.ini (Ininew's defaults, written by a first start), then sets
        /// the given section, key, value triples and starts the form that the test uses.
        /// </summary>
        public static MainForms Open(params string[] settings)
        {
            File.Delete(Dir + "sysset.ini");
            Show().Dispose();
            var ini = new INIFile();
            for (int i = 0; i < settings.Length; i += 3)
                ini.IniWriteValue(settings[i], settings[i + 1], settings[i + 2]);
            Messages.Clear();
            return Show();
        }

        /// <summary>Starts MainForms on the sysset.ini as it is.</summary>
        public static MainForms Show()
        {
            var form = new MainForms();
            Do(form.Show);
            return form;
        }

        /// <summary>Runs the action while the modal windows it opens are answered.</summary>
        public static void Do(Action action)
        {
            using (var timer = new System.Windows.Forms.Timer { Interval = 50 })
            {
                timer.Tick += (s, e) => Answer();
                timer.Start();
                action();
                Application.DoEvents();
            }
        }

        public static void Click(Form form, string item)
        {
            Do(() => Get<ToolStripItem>(form, item).PerformClick());
        }

        static void Answer()
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
            {
                if (form.GetType().Name == "MessageBoxForm")
                {
                    Messages.Add((string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form));
                    form.Close();
                }
                else if (form.Modal && Dialog != null)
                {
                    Dialog(form);
                }
            }
        }

        /// <summary>Lets the timers run until done holds, for five seconds at most.</summary>
        public static void WaitFor(Func<bool> done)
        {
            for (DateTime end = DateTime.Now.AddSeconds(5); !done() && DateTime.Now < end; Thread.Sleep(20))
                Application.DoEvents();
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The values of a column of the grid, in its order.</summary>
        public static string[] Column(MainForms form, string column = "EmpNo")
        {
            return Get<DataGridView>(form, "dbgSqls").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        /// <summary>All controls inside a window.</summary>
        public static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandchild in Controls(child))
                    yield return grandchild;
            }
        }
    }
}
