using System;
using System.IO;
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

        public virtual void Dispose()
        {
            DataBase.Basic.Disconnect();
            Directory.Delete(katalog, true);
        }
    }
}
