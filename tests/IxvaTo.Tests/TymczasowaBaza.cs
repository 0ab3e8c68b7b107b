using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using KwSql;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>A temporary IxvaTo.sdf made from the shipped schema, opened as DataBase.Basic the way Load opens it.</summary>
    public abstract class TymczasowaBaza : IDisposable
    {
        protected readonly string katalog = Path.Combine(Path.GetTempPath(), "ixvato-" + Guid.NewGuid().ToString("N"));

        protected TymczasowaBaza()
        {
            Directory.CreateDirectory(katalog);
            File.WriteAllBytes(Path.Combine(katalog, "IxvaTo.sdf"), new byte[0]);
            AppDomain.CurrentDomain.SetData("DataDirectory", katalog);
            DataBase.Basic = new CMsCeSQL();
            Assert.True(DataBase.Basic.Connect("master", "", "", ""), DataBase.Basic.GetError);
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "003_IxvaTo", "db", "IxvaTo.sql"))) dir = Path.GetDirectoryName(dir.TrimEnd('/'));
            DataBase.Basic.ExecuteNonQuery(File.ReadAllText(Path.Combine(dir, "003_IxvaTo", "db", "IxvaTo.sql")));
        }

        /// <summary>Runs a job that opens modal windows; a timer inside their loop hands each open window to odpowiedz.</summary>
        protected static void Odpowiadaj(Action<Form> odpowiedz, Action job)
        {
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) => { foreach (Form f in Application.OpenForms.Cast<Form>().ToArray()) odpowiedz(f); };
            timer.Start();
            try { job(); }
            finally { timer.Dispose(); }
        }

        /// <summary>A message box's caption and text, or null for another window (Mono's MessageBox is a form).</summary>
        protected static string Komunikat(Form f)
        {
            FieldInfo tekst = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            return tekst == null ? null : f.Text + "|" + tekst.GetValue(f);
        }

        /// <summary>A form whose designer stops at hidden text or a missing .resx, made without its constructor and
        /// given the private fields its handler reads.</summary>
        protected static T BezKonstruktora<T>(params (string, object)[] pola)
        {
            T o = (T)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(T));
            GC.SuppressFinalize(o);
            foreach (var (n, v) in pola) typeof(T).GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, v);
            return o;
        }

        /// <summary>Calls a private method the way the form's event or save calls it.</summary>
        protected static object Wywolaj(object o, string metoda, params object[] argumenty)
        {
            return o.GetType().GetMethod(metoda, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, argumenty);
        }

        public virtual void Dispose()
        {
            DataBase.Basic.Disconnect();
            Directory.Delete(katalog, true);
        }
    }
}
