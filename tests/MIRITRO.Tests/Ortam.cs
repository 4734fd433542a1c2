/*
 * Prepares the shared test environment and the base class every form test builds on. Ortam runs
 * once per test run through the "Ortam" collection: it finds the repository root, starts two
 * helper programs with dotnet and waits for each to report "listening", and kills them at the end.
 * FormTesti gives each test parameterised SQL helpers, reflection access to private fields and
 * methods, and a 50 ms timer that answers modal dialogs from a queue as they appear. Tests must
 * queue answers before the action that opens the dialogs. Any dialog left without an answer, or
 * any answer left unused, fails the test in Dispose.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MIRITRO.Tests
{
    /// <summary>
    /// Starts the SQL Server stand-in on a fresh database and the SMS/N11 stand-in, once for all
    /// tests, on the ports the program's App.config names.
    /// </summary>
    public class Ortam : IDisposable
    {
        /// <summary>
        /// Set once when the class is first used; every other path (schema, helper builds) is built
        /// from it.
        /// </summary>
        public static readonly string Kok = KokBul();
        /// <summary>
        /// A new folder name on each run. It is passed to Servisler with --dir, and the SMS tests
        /// read sms.txt from it.
        /// </summary>
        public static readonly string ServisKlasoru = Path.Combine(Path.GetTempPath(), "miritro-servis-" + Guid.NewGuid().ToString("N"));
        readonly List<Process> surecler = new List<Process>();

        public Ortam()
        {
            // Makes relative paths used by the program resolve against the test output folder
            // rather than the runner's working directory.
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
            // A new database file name on each run, so no data survives from an earlier run.
            string db = Path.Combine(Path.GetTempPath(), "miritro-" + Guid.NewGuid().ToString("N") + ".db");
            Baslat("SqlServer", "--port 14330 --db \"" + db + "\" --schema \"" + Path.Combine(Kok, "db", "schema.sql") + "\"");
            Baslat("Servisler", "--port 14340 --dir \"" + ServisKlasoru + "\"");
        }

        static string KokBul()
        {
            string klasor = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one folder at a time; the loop stops only when db/schema.sql is found.
            while (!File.Exists(Path.Combine(klasor, "db", "schema.sql")))
                klasor = Path.GetDirectoryName(klasor.TrimEnd(Path.DirectorySeparatorChar));
            return klasor;
        }

        void Baslat(string ad, string argumanlar)
        {
            // Searches every build output under stubs/<ad>/bin and takes the most recently written
            // dll, so the latest build is started.
            string dll = Directory.GetFiles(Path.Combine(Kok, "stubs", ad, "bin"), ad + ".dll", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();
            Process surec = Process.Start(new ProcessStartInfo("dotnet", "\"" + dll + "\" " + argumanlar)
            { UseShellExecute = false, RedirectStandardOutput = true, RedirectStandardError = true });
            surecler.Add(surec);
            string satir;
            // Blocks until the program prints a line starting with "listening". A null line means
            // its output closed first, usually because it exited.
            while ((satir = surec.StandardOutput.ReadLine()) != null && !satir.StartsWith("listening")) { }
            // The error text read from standard error is added to the exception so a failed start
            // shows why.
            if (satir == null)
                throw new InvalidOperationException(ad + " başlamadı: " + surec.StandardError.ReadToEnd());
        }

        public void Dispose()
        {
            // Forms are disposed before the processes are killed, so no form is still using the
            // database connection.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            foreach (Process surec in surecler)
                surec.Kill();
        }
    }

    [CollectionDefinition("Ortam")]
    public class OrtamKoleksiyonu : ICollectionFixture<Ortam> { }

    /// <summary>
    /// What the tests share: SQL on the test database, the forms' private members, and answers to
    /// the dialogs a form opens, given in the order they open.
    /// </summary>
    [Collection("Ortam")]
    public abstract class FormTesti : IDisposable
    {
        /// <summary>
        /// One static instance serves every test and all helpers below.
        /// </summary>
        static readonly SqlConnecitonClass sql = new SqlConnecitonClass();
        /// <summary>
        /// Answers are used first in, first out, in the order the dialogs open.
        /// </summary>
        readonly Queue<Action<Form>> cevaplar = new Queue<Action<Form>>();
        /// <summary>
        /// A form already answered is skipped on later ticks, so a dialog still closing is never
        /// handed a second answer.
        /// </summary>
        readonly HashSet<Form> cevaplananlar = new HashSet<Form>();
        /// <summary>
        /// This is the Windows Forms timer, so its ticks run on the UI thread inside the message
        /// loop of ShowDialog. That is how a dialog gets answered while the test's call that opened
        /// it is still blocked.
        /// </summary>
        readonly Timer zamanlayici = new Timer { Interval = 50 };
        /// <summary>
        /// Only the first failure is kept, and it is rethrown in Dispose.
        /// </summary>
        Exception hata;

        protected FormTesti()
        {
            zamanlayici.Tick += delegate
            {
                // Takes the newest visible modal form that has not been answered yet, which is the
                // dialog opened most recently.
                Form modal = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !cevaplananlar.Contains(f));
                if (modal != null && cevaplar.Count > 0)
                {
                    cevaplananlar.Add(modal);
                    cevaplar.Dequeue()(modal);
                }
                else if (modal != null)
                {
                    cevaplananlar.Add(modal);
                    hata = hata ?? new InvalidOperationException("Beklenmeyen pencere: " + modal.Text);
                    modal.DialogResult = DialogResult.Cancel;
                }
            };
            zamanlayici.Start();
        }

        public void Dispose()
        {
            zamanlayici.Dispose();
            foreach (Form form in Application.OpenForms.Cast<Form>().ToList())
                form.Dispose();
            if (hata != null)
                throw hata;
            Assert.Empty(cevaplar);
        }

        protected static object Sorgu(string metin, params object[] degerler)
        {
            // Values become @p0, @p1, … in the order given, matching the names used in the SQL
            // text.
            return sql.CommScalar(metin, degerler.Select((d, i) => new SqlParameter("@p" + i, d)).ToArray());
        }

        protected static DataTable Tablo(string metin, params object[] degerler)
        {
            return sql.ShowTable(metin, degerler.Select((d, i) => new SqlParameter("@p" + i, d)).ToArray());
        }

        protected static int Ekle(string metin, params object[] degerler)
        {
            // Appending SELECT SCOPE_IDENTITY() to the same batch returns the identity the insert
            // created. For example, Ekle("INSERT …") gives back the new row's id as an int.
            return Convert.ToInt32(Sorgu(metin + " SELECT SCOPE_IDENTITY()", degerler));
        }

        /// <summary>The next modal dialog gets this answer (a message box's button).</summary>
        protected void Cevap(DialogResult sonuc)
        {
            // Setting DialogResult on a modal form closes it, and ShowDialog returns that value.
            cevaplar.Enqueue(f => f.DialogResult = sonuc);
        }

        /// <summary>The next modal form is handed to this action (fill it in, click its button).</summary>
        protected void Cevap(Action<Form> islem)
        {
            // BeginInvoke runs the action after this tick returns. If the action throws, the
            // exception is kept for Dispose and the form is closed so ShowDialog returns.
            cevaplar.Enqueue(f => f.BeginInvoke((Action)delegate
            {
                try { islem(f); }
                catch (Exception e) { hata = e; f.Close(); }
            }));
        }

        protected static T Goster<T>(T form) where T : Form
        {
            form.Show();
            // DoEvents processes the messages Show queued, so the form has loaded before the test
            // reads its controls.
            Application.DoEvents();
            return form;
        }

        protected static T Alan<T>(object nesne, string ad)
        {
            // Looks up a field by name, public or not. A wrong name makes GetField return null and
            // the call throws.
            return (T)nesne.GetType().GetField(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(nesne);
        }

        protected static void Cagir(object nesne, string ad, params object[] argumanlar)
        {
            // Calls a method by name with the given arguments; event handlers are called here with
            // a null sender.
            nesne.GetType().GetMethod(ad, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(nesne, argumanlar);
        }

        /// <summary>Focuses the grid row whose ID is given and opens the grid's context menu over it.</summary>
        protected static void Sec(Form form, string gorunum, string menu, int id)
        {
            // The menu's Opening handler runs only after focus moves, so it sees the chosen row.
            Sec(form, gorunum, id);
            Cagir(form, menu, null, new System.ComponentModel.CancelEventArgs());
        }

        protected static void Sec(Form form, string gorunum, int id)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grid = Alan<DevExpress.XtraGrid.Views.Grid.GridView>(form, gorunum);
            // Every row is checked, so when IDs repeat the last match wins. When none match, the
            // focused row is left as it was.
            for (int i = 0; i < grid.RowCount; i++)
                if (Convert.ToInt32(grid.GetRowCellValue(i, "ID")) == id)
                    grid.FocusedRowHandle = i;
        }

        protected static void Tikla(object form, string dugme)
        {
            // Calling the control's non-public OnClick raises its Click event directly, the same
            // way a user click does.
            Alan<Control>(form, dugme).GetType().GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Alan<Control>(form, dugme), new object[] { EventArgs.Empty });
        }
    }
}
