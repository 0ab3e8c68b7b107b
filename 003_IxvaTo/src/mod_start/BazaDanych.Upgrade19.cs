/*
 * Upgrades and seeds the application database through DataBase.Basic, whose ToString() value
 * ("CKW_SQL_COMMAND", "SLQ_SERWER" or anything else) picks which statements each method runs.
 * UpgradeDatabase2 reshapes two payment tables, switches off constraint checking on several
 * tables, resets stored parameters and version numbers, then runs branch-specific statements.
 * MigrateLegacyData creates or fills payment-definition data depending on the branch.
 * SeedDefaultRecords runs fixed statements and inserts one parametrized record. Many statement
 * texts come from ManifestStringDecoder.FetchResourceText, and each method returns true whenever
 * it finishes without an exception.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using KwSql;

namespace IxvaTo.mod_start
{
    public partial class BazaDanych
    {
        /// <summary>
        /// Order matters: the table rebuilds and constraint changes come first, so the resets and
        /// branch statements below run against the reshaped tables. Only the two constraint drops
        /// are guarded; an exception from any other statement, including those inside the catch
        /// blocks, leaves the method at once.
        /// </summary>
        bool UpgradeDatabase2()
        {
            try
            {
                // When this drop succeeds, the table keeps all its columns and only loses the
                // constraint. When it throws for any reason, the catch block rebuilds the table
                // instead.
                DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.DefRodzajDokPlatn DROP CONSTRAINT FK_DefRodzajDokPlatn_Bazoplatnosc");
            }
            catch
            {
                // The rebuild keeps only the ModPlatnosci column. The copy must run before the
                // DROP or the rows are lost, and sp_rename restores the original name so later
                // statements that use dbo.DefRodzajDokPlatn still find it.
                DataBase.Basic.ExecuteNonQuery("CREATE TABLE dbo.Tmp_DefRodzajDokPlatn (ModPlatnosci nvarchar(MAX) NULL) ON [PRIMARY]");
                DataBase.Basic.ExecuteNonQuery("INSERT INTO dbo.Tmp_DefRodzajDokPlatn (ModPlatnosci) SELECT ModPlatnosci FROM dbo.DefRodzajDokPlatn");
                DataBase.Basic.ExecuteNonQuery("DROP TABLE dbo.DefRodzajDokPlatn");
                DataBase.Basic.ExecuteNonQuery("EXECUTE sp_rename N'dbo.Tmp_DefRodzajDokPlatn', N'DefRodzajDokPlatn', 'OBJECT'");
            }
            try
            {
                // The same drop-or-rebuild pattern applies here. In the rebuild, both kept columns
                // are NOT NULL, so the copy fails if any existing row has NULL in Wystawiono or
                // Zaplacono.
                DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.RodzajDokPlatnosci DROP CONSTRAINT FK_RodzajDokPlatnosci_RodzajDokPlatnosci");
            }
            catch
            {
                DataBase.Basic.ExecuteNonQuery("CREATE TABLE dbo.Tmp_RodzajDokPlatnosci (Wystawiono int NOT NULL, Zaplacono bit NOT NULL) ON [PRIMARY]");
                DataBase.Basic.ExecuteNonQuery("INSERT INTO dbo.Tmp_RodzajDokPlatnosci (Wystawiono, Zaplacono) SELECT Wystawiono, Zaplacono FROM dbo.RodzajDokPlatnosci");
                DataBase.Basic.ExecuteNonQuery("DROP TABLE dbo.RodzajDokPlatnosci");
                DataBase.Basic.ExecuteNonQuery("EXECUTE sp_rename N'dbo.Tmp_RodzajDokPlatnosci', N'RodzajDokPlatnosci', 'OBJECT'");
            }

            // NOCHECK CONSTRAINT ALL stops SQL Server from enforcing foreign-key and check
            // constraints on later changes to these tables. That is why the bulk updates below are
            // not rejected by those constraints.
            DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.Parametry NOCHECK CONSTRAINT ALL");
            DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.DBProperty  NOCHECK CONSTRAINT ALL");
            DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.Kasir NOCHECK CONSTRAINT ALL");
            DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.DataZerowania NOCHECK CONSTRAINT ALL");
            DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.NaliczeniaVat NOCHECK CONSTRAINT ALL");
            DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.ZapisaneNaliczeniaVat  NOCHECK CONSTRAINT ALL");
            DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.STPozycje  NOCHECK CONSTRAINT ALL");
            DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.Pozycje  NOCHECK CONSTRAINT ALL");
            // DBMES3 and KontaKasowe are handled only on the "CKW_SQL_COMMAND" connection type.
            if (DataBase.Basic.ToString() == "CKW_SQL_COMMAND")
            {
                DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.DBMES3 NOCHECK CONSTRAINT ALL;");
                DataBase.Basic.ExecuteNonQuery("ALTER TABLE dbo.KontaKasowe NOCHECK CONSTRAINT ALL;");
            }

            // None of these updates has a WHERE clause, so each one rewrites every row. In
            // Parametry, the two time columns are set to a fixed timestamp, WielkoscCalejBazy is
            // set to -1 and the three version numbers are set to 0. RecepcjaID is then cleared in
            // both position tables.
            DataBase.Basic.ExecuteNonQuery("UPDATE Parametry SET CzasDoby='1899-12-30 00:00:00'");
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(86749726, 1531091893, 132522328));
            DataBase.Basic.ExecuteNonQuery("UPDATE Parametry SET CzasZmianyMiesiaca='1899-12-30 00:00:00'");
            DataBase.Basic.ExecuteNonQuery("UPDATE Parametry SET WielkoscCalejBazy=-1");
            DataBase.Basic.ExecuteNonQuery("UPDATE Parametry SET NrWersjiCenniki=0");
            DataBase.Basic.ExecuteNonQuery("UPDATE Parametry SET NrWersji=0");
            DataBase.Basic.ExecuteNonQuery("UPDATE Parametry SET NrWersjiBD=0");
            DataBase.Basic.ExecuteNonQuery("UPDATE STPozycje SET RecepcjaID=0");
            DataBase.Basic.ExecuteNonQuery("UPDATE Tg_Pozycje SET RecepcjaID=0");
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1260634997, 1531089563, 132522098));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1606288570, 1531089901, 132522098));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(282622715, 1531089009, 132522416));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1245800529, 1531089163, 132522410));

            // The scalar result is converted to int and acts only as a gate. Nothing else in the
            // method uses it.
            int rowCount = Convert.ToInt32(DataBase.Basic.ExecuteScalar(ManifestStringDecoder.FetchResourceText(2038942131, 1531089281, 132522310)));
            // The insert and the Sem resets run only when the count is above zero and the
            // connection type is "CKW_SQL_COMMAND". With a count of 0 this whole block is skipped.
            if (rowCount > 0 && DataBase.Basic.ToString() == "CKW_SQL_COMMAND")
            {
                // The command takes five NVarChar parameters and one Bit parameter fixed at true.
                // It runs once before the highest Parametry NrID is read.
                KwSql.Command k = new KwSql.Command(ManifestStringDecoder.FetchResourceText(1006308030, 1531090673, 132522072));
                k.AddParameter(ManifestStringDecoder.FetchResourceText(1358202662, 1531090695, 132522294), SqlDbType.NVarChar, ManifestStringDecoder.FetchResourceText(1939981298, 1531090731, 132522256));
                k.AddParameter(ManifestStringDecoder.FetchResourceText(1150724253, 1531090745, 132522286), SqlDbType.NVarChar, ManifestStringDecoder.FetchResourceText(1122982707, 1531090769, 132522276));
                k.AddParameter(ManifestStringDecoder.FetchResourceText(1111450370, 1531090789, 132522288), SqlDbType.NVarChar, ManifestStringDecoder.FetchResourceText(163464827, 1531090827, 132522262));
                k.AddParameter(ManifestStringDecoder.FetchResourceText(1079155261, 1531090841, 132522286), SqlDbType.NVarChar, ManifestStringDecoder.FetchResourceText(1233925838, 1531090841, 132522300));
                k.AddParameter(ManifestStringDecoder.FetchResourceText(1435317307, 1531090871, 132522286), SqlDbType.NVarChar, ManifestStringDecoder.FetchResourceText(144690921, 1531090875, 132522288));
                k.AddParameter(ManifestStringDecoder.FetchResourceText(116276099, 1531090893, 132522290), SqlDbType.Bit, true);
                DataBase.Basic.ExecuteNonQuery(k);
                // MAX returns NULL on an empty Parametry table, and Convert.ToInt32 throws for
                // DBNull. The value read here is passed to the commands below.
                int id = Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT MAX(NrID) AS Expr1 FROM Parametry"));
                // This clears Sem on every row of Pokoje, then the same update runs on Budynki.
                k = new KwSql.Command("UPDATE Pokoje SET Sem=0");
                k.AddParameter("@nr", SqlDbType.Int, id);
                DataBase.Basic.ExecuteNonQuery(k);

                k = new KwSql.Command("UPDATE Budynki SET Sem=0");
                k.AddParameter("@nr", SqlDbType.Int, id);
                DataBase.Basic.ExecuteNonQuery(k);
            }
            // The closing statements depend on the connection type: two run for "CKW_SQL_COMMAND",
            // five for "SLQ_SERWER" and five others for any other value.
            if (DataBase.Basic.ToString() == "CKW_SQL_COMMAND")
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1885802257, 1531079279, 132522338));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(109861464, 1531079469, 132522494));
            }
            else if (DataBase.Basic.ToString() == "SLQ_SERWER")
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(491382980, 1531078871, 132522150));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1180699068, 1531079005, 132522422));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1880984642, 1531080195, 132522390));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(857441381, 1531080615, 132522144));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1643257356, 1531080697, 132522338));
            }
            else
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(657872661, 1531079799, 132522318));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1184772227, 1531079881, 132522338));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(569786742, 1531080009, 132522428));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1808070104, 1531080159, 132522422));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(558436882, 1531077213, 132522430));
            }
            return true;
        }

        /// <summary>
        /// Each branch does different work, but the method returns true in all three.
        /// </summary>
        bool MigrateLegacyData()
        {
            if (DataBase.Basic.ToString() == "CKW_SQL_COMMAND")
            {
                KwSql.Command k = new KwSql.Command(ManifestStringDecoder.FetchResourceText(1555036730, 1531098613, 132522438));
                DataBase.Basic.ExecuteNonQuery(k);
            }
            else if (DataBase.Basic.ToString() == "SLQ_SERWER")
            {
                // Tmp_DBProperty gets an identity NrID that starts at 1 and steps by 1, a required
                // name of up to 300 characters, and an optional value of unlimited length.
                KwSql.Command k = new KwSql.Command("CREATE TABLE Tmp_DBProperty (NrID int NOT NULL IDENTITY (1, 1), DBPropertyName nvarchar(300) NOT NULL, DBPropertyValue nvarchar(MAX) NULL) ON [PRIMARY]");
                DataBase.Basic.ExecuteNonQuery(k);
            }
            else
            {
                // MessageBox.Show is modal, so the progress form and the insert loop start only
                // after the user closes the box.
                MessageBox.Show(ManifestStringDecoder.FetchResourceText(588468109, 1531086875, 132522370), ManifestStringDecoder.FetchResourceText(1652030173, 1531086881, 132522294), MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                InfoWczytujeForm iw = new InfoWczytujeForm();
                iw.Show();
                // Control.Update repaints the form right away, so it shows before the loop keeps
                // the UI thread busy.
                iw.Update();
                iw.ZmianaOpisu(ManifestStringDecoder.FetchResourceText(1940508292, 1531086943, 132522254));
                // One insert runs for each RodzajDokument row. With an empty table the loop is
                // skipped and only the form is shown and closed.
                DataTable dt = DataBase.Basic.ExecuteDataTable("SELECT NrID FROM RodzajDokument");
                int i = 0;
                foreach (DataRow dr in dt.Rows)
                {
                    // Both parameters receive the same NrID from the current row, and Wprowadzono
                    // is fixed at -1.
                    KwSql.Command k = new KwSql.Command(@"INSERT [DefRodzajDokPlatn2] ( RodzajDokSprzedarzyID, BazaOplatnosciID, Wprowadzono) VALUES ((@RodzajDokSprzedarzyID), (@BazaOplatnosciID), -1) ");
                    k.AddParameter("@RodzajDokSprzedarzyID", SqlDbType.Int, dr["NrID"]);
                    k.AddParameter("@BazaOplatnosciID", SqlDbType.Int, dr["NrID"]);
                    DataBase.Basic.ExecuteNonQuery(k);
                    // The counter is tested before it is incremented, so the label changes at i =
                    // 0, 20, 40 and so on. For example, with 45 rows it is updated three times,
                    // showing 0, 20 and 40 together with the total of 45.
                    if (i % 20 == 0)
                       iw.ZmianaOpisu(ManifestStringDecoder.FetchResourceText(1628868732, 1531088625, 132522278) + i.ToString() + ManifestStringDecoder.FetchResourceText(1264456039, 1531088635, 132522298) + dt.Rows.Count);
                    i++;
                }
                iw.Dispose();
                iw.Close();
            }
            return true;
        }





        /// <summary>
        /// Runs one fixed statement, then one parametrized insert, then four more statements, all
        /// in a fixed order. Any failure throws out of the method before it can return.
        /// </summary>
        bool SeedDefaultRecords()
        {
            string sql = ManifestStringDecoder.FetchResourceText(741479873, 1531097895, 132523444);
            DataBase.Basic.ExecuteNonQuery(sql);
            KwSql.Command k = new KwSql.Command(ManifestStringDecoder.FetchResourceText(1718131342, 1531097323, 132522224));
            // The two NVarChar values are looked up in resourceManager by key at run time, so
            // their text follows the current resources.
            k.AddParameter(ManifestStringDecoder.FetchResourceText(1803555901, 1531097343, 132522288), SqlDbType.NVarChar, resourceManager.GetString(ManifestStringDecoder.FetchResourceText(1007042977, 1531097383, 132522260)));
            k.AddParameter(ManifestStringDecoder.FetchResourceText(119250149, 1531097389, 132522294), SqlDbType.NVarChar, resourceManager.GetString(ManifestStringDecoder.FetchResourceText(2110865487, 1531097431, 132522266)));
            // DateTime.Today gives the current local date with its time at midnight. The next
            // parameter is a fixed far-future date built in code.
            k.AddParameter(ManifestStringDecoder.FetchResourceText(1068852188, 1531097445, 132522286), SqlDbType.DateTime, DateTime.Today);
            k.AddParameter(ManifestStringDecoder.FetchResourceText(1369204407, 1531097459, 132522286), SqlDbType.DateTime, new DateTime(2100, 1, 1));
            DataBase.Basic.ExecuteNonQuery(k);

            // These four statements take no parameters and run one after another after the
            // parametrized insert.
            sql = ManifestStringDecoder.FetchResourceText(1140030944, 1531098947, 132522220);
            DataBase.Basic.ExecuteNonQuery(sql);
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1446425871, 1531099107, 132522396));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1064663640, 1531098231, 132522416));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1277733376, 1531098347, 132522304));
            return true;
        }
    }
}
