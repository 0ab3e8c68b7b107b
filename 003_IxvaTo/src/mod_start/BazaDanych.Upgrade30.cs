/*
 * Holds database upgrade steps for BazaDanych. Each private method sends a fixed sequence of SQL
 * statements through the shared DataBase.Basic object and returns a bool. InitializeDatabase and
 * RunUpdateWithFallback first try a larger step (RunBillingBatch or SynchronizeTables) and return
 * true as soon as that step returns true. Otherwise they run their own list of statements and
 * return false. SynchronizeTables and ApplyScriptsWithRollback take all their SQL text from
 * ManifestStringDecoder.FetchResourceText and choose branches by comparing
 * DataBase.Basic.ToString() with fetched strings.
 */
namespace IxvaTo.mod_start
{
    using System;
    using System.Data;
    using System.Threading;
    using System.Windows.Forms;

    public partial class BazaDanych
    {
        /// <summary>
        /// Returns true only when the column additions below all complete and RunBillingBatch(true)
        /// then returns true. In every other case it runs the ExecuteNonQueryTry statements further
        /// down and returns false.
        /// </summary>
        private bool InitializeDatabase()
        {
            // Stays true unless an exception leaves the first try block; it gates the call to
            // RunBillingBatch.
            bool hakData1 = true;
            string query;
            try
            {
                // The eleven column additions run in order, and all of them allow NULL. If one
                // throws, the ones after it in this block are skipped.
                query = "alter table GrupaGosci add ZnizkaWlaczTax bit NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxCompany varchar(100) NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxAddress varchar(100) NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxNIP varchar(100) NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxKraj varchar(100) NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxMiejscowosc varchar(100) NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxOsobaFizyczna  bit  NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxImie varchar(50)  NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxNazwisko varchar(50)  NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table GrupaGosci add TaxPESEL varchar(50)  NULL";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "alter table RodzajPlatnosci add typKarta smallint";
                DataBase.Basic.ExecuteNonQuery(query);
            }
            catch (Exception exception)
            {
                // Only the exception message is shown, not the stack trace. The method then
                // carries on to the statements after the second try block.
                MessageBox.Show(exception.Message);
                hakData1 = false;
            }

            try
            {
                if (hakData1 )
                {
                    // A true result skips every statement below. A false result or an exception
                    // falls through to them.
                    if (this.RunBillingBatch(true))
                    {
                        return true;
                    }
                }
            }
            catch (Exception exception1)
            {
                MessageBox.Show(exception1.Message);
            }

            // The column is widened before the update further down writes generated text into
            // pot_NrDok.
            query = "alter table Potwierdzenia alter column pot_NrDok varchar(20)";
            DataBase.Basic.ExecuteNonQueryTry(query);

            query = "update HARMONOG set planZakw=0, realZakw=0";
            DataBase.Basic.ExecuteNonQueryTry(query);
            // Only rows whose value is NULL are changed, so existing account values are kept. The
            // same NULL-only pattern is used for BlokujDokKsieg, wystsad, civa and test.
            query = "update Komputery set gk_KontoZaliczki=83 where gk_KontoZaliczki IS NULL";
            DataBase.Basic.ExecuteNonQueryTry(query);
            query = "update Komputery set BlokujDokKsieg = 0 where BlokujDokKsieg IS NULL";
            DataBase.Basic.ExecuteNonQueryTry(query);
            query = "update Komputery set wystsad = 0 where wystsad IS NULL";
            DataBase.Basic.ExecuteNonQueryTry(query);
            query = "update Kasa8 set http='https://fiscal-service.example/fiscalization/' where LEFT(http,4)<>'http' or http is NULL";
            DataBase.Basic.ExecuteNonQueryTry(query);
            query = "update Komputery set civa=2  where civa is null";
            DataBase.Basic.ExecuteNonQueryTry(query);
            query = "update Komputery set test=1  where test is null";
            DataBase.Basic.ExecuteNonQueryTry(query);
            // STR(n,8) right-aligns the number in 8 characters and LTRIM strips the padding. For
            // example, 123 becomes "     123" and then "123". Only rows with pot_LP = 2 and P
            // other than 'F' are rewritten.
            query = "update Potwierdzenia set pot_NrDok = ltrim(str(pot_NrLiczby,8)) where P<>'F' AND pot_LP=2";
            DataBase.Basic.ExecuteNonQueryTry(query);
            query = "update HARMONOG set planZakw=0, realZakw=0";
            DataBase.Basic.ExecuteNonQueryTry(query);
            // Unlike the Kasa8 update above, this sets http on every Komputery row, whatever its
            // current value.
            query = "update Komputery set http='https://fiscal-service.example/fiscalization/'";
            DataBase.Basic.ExecuteNonQueryTry(query);
            // The two font-size columns are changed to float as the last statements before the
            // false result.
            query = "alter table Komputery alter column mapaZapalonyFontSize float";
            DataBase.Basic.ExecuteNonQueryTry(query);
            query = "alter table Komputery alter column mapaKomputery1FontSize float";
            DataBase.Basic.ExecuteNonQueryTry(query);
            return false;
        }

        /// <summary>
        /// Always returns false and touches nothing.
        /// </summary>
        private bool NoOp()
        {
            return false;
        }

        /// <summary>
        /// The loop body always returns on its first pass, so the two statements run exactly once.
        /// With no catch here, an exception from either one leaves the method without a return
        /// value.
        /// </summary>
        private bool ExecuteSetupScript()
        {
            while (true)
            {
                // NULL category ids become 0; existing ids are untouched.
                string query = "update info_spec_pokoje set isp_idkategorii=0 where isp_idkategorii is null";
                DataBase.Basic.ExecuteNonQuery(query);
                query = "ALTER TABLE Van_Slot ALTER COLUMN dzien datetime not null";
                DataBase.Basic.ExecuteNonQuery(query);
                return true;
            }
        }

        /// <summary>
        /// The loop body runs once: it either returns true from SynchronizeTables or runs the
        /// statements below and returns false.
        /// </summary>
        private bool RunUpdateWithFallback()
        {
            while (true)
            {
                try
                {
                    if (this.SynchronizeTables(true))
                    {
                        return true;
                    }
                }
                catch (Exception exception)
                {
                    // The full exception text, including the stack trace, is shown, and the
                    // fallback statements still run.
                    MessageBox.Show(exception.ToString());
                }
                string query = "alter table GRUPYRESERV add czyResOfflajnWWWDom bit";
                DataBase.Basic.ExecuteNonQueryTry(query);
                // The three GRUPYRESERV statements form a sequence. The column is added, existing
                // NULLs are set to 0, and then a default of 0 is attached so later inserts also
                // get 0. The last two run only when DataBase.Basic.ToString() is not "-1".
                if (DataBase.Basic.ToString() != "-1")
                {
                    query = "update GRUPYRESERV set czyResOfflajnWWWDom=0 where czyResOfflajnWWWDom is null";
                    DataBase.Basic.ExecuteNonQueryTry(query);
                    query = "alter table GRUPYRESERV add DEFAULT 0 FOR czyResOfflajnWWWDom";
                    DataBase.Basic.ExecuteNonQueryTry(query);
                }
                query = "alter table RODZAJOPIEKI add InwojsDodawacDoWniosku bit";
                DataBase.Basic.ExecuteNonQueryTry(query);
                // Only when DataBase.Basic.ToString() is "-1" after the previous statement are the
                // four RODZAJOPIEKI bit columns sent, InwojsDodawacDoWniosku included again.
                if (DataBase.Basic.ToString() == "-1")
                {
                    query = "alter table RODZAJOPIEKI add inw_ch bit";
                    DataBase.Basic.ExecuteNonQueryTry(query);
                    query = "alter table RODZAJOPIEKI add InwojsDodawacDoWniosku bit";
                    DataBase.Basic.ExecuteNonQueryTry(query);
                    query = "alter table RODZAJOPIEKI add inw_rek bit";
                    DataBase.Basic.ExecuteNonQueryTry(query);
                    query = "alter table RODZAJOPIEKI add inw_kam bit";
                    DataBase.Basic.ExecuteNonQueryTry(query);
                }
                query = "alter table GrupaMiejsc add DodajRodzCeleWyjPowFormularzGDDKiA bit";
                DataBase.Basic.ExecuteNonQueryTry(query);
                // The table is created without a key. The primary key on mst_Id is added by the
                // next statement, so it depends on this one having created the table.
                query = "create table ModyfikacjaStanuTechnicznegoPokoi( mst_Id int NOT NULL IDENTITY(1,1), mst_NumerRezerwacji int NULL, mst_Pok_Kod char(10) NULL, mst_PokojStatus int NULL, mst_02Kod char(2) NULL, mst_Uwagi varchar(max) NULL, mst_OPD_KOD char(5) NULL, mst_DataModyfikacji datetime NULL, mst_PokojojOdKod char(10) NULL, mst_PokojojDoKod char(10) NULL, mst_EdytowacRez smallint NULL )";
                DataBase.Basic.ExecuteNonQueryTry(query);
                query = "alter table ModyfikacjaStanuTechnicznegoPokoi add CONSTRAINT ModyfikacjaStanuTechnicznegoPokoi_mst_Id PRIMARY KEY (mst_Id)";
                DataBase.Basic.ExecuteNonQueryTry(query);
                // The DodajNrPropaGrupMiejsc statements follow the same order as for GRUPYRESERV:
                // add the column, set NULLs to 0, then add the named default (0) constraint.
                query = "alter table Komputery add DodajNrPropaGrupMiejsc smallint";
                DataBase.Basic.ExecuteNonQueryTry(query);
                query = "update Komputery set DodajNrPropaGrupMiejsc=0 where DodajNrPropaGrupMiejsc is null";
                DataBase.Basic.ExecuteNonQueryTry(query);
                query = "ALTER TABLE  [dbo].[Komputery] ADD CONSTRAINT [DF_Komputery_DodajNrPropaGrupMiejsc]  DEFAULT (0) FOR [DodajNrPropaGrupMiejsc]";
                DataBase.Basic.ExecuteNonQueryTry(query);
                query = "alter table Komputery add dzienNaliczaniaOplatyNocne int";
                DataBase.Basic.ExecuteNonQueryTry(query);
                query = "alter table Komputery add wyswietlajMaxZapasZalicz int";
                DataBase.Basic.ExecuteNonQueryTry(query);
                query = "alter table Komputery add IDKLIENTAWWW int";
                DataBase.Basic.ExecuteNonQueryTry(query);
                query = "alter table Komputery add IDKONTRAHENTAWWW int";
                DataBase.Basic.ExecuteNonQueryTry(query);
                query = "alter table Komputery add wwwrodk varchar(15)";
                DataBase.Basic.ExecuteNonQueryTry(query);
                return false;
            }
        }

        /// <summary>
        /// The parameter pom is never read. It returns false as soon as either UpdateDataTable call
        /// returns -1, and true after the final branch otherwise. All SQL text and column names
        /// come from FetchResourceText calls.
        /// </summary>
        private bool SynchronizeTables(bool pom)
        {
            DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(375637784, 1531134491, 132522338));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(709345399, 1531134613, 132522314));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(222198520, 1531134739, 132522430));
            // The DataBase.Basic string form is compared with a fetched string to pick one of two
            // statement groups: two statements on a match, four otherwise.
            if (DataBase.Basic.ToString() == ManifestStringDecoder.FetchResourceText(439399540, 1531134759, 132522288))
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1544653655, 1531134953, 132522482));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1262819318, 1531134151, 132522478));
            }
            else
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(515554767, 1531134249, 132522322));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1061972427, 1531134373, 132522312));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(376730683, 1531135625, 132522448));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(414385041, 1531135877, 132522440));
            }

            DataTable sourceTable = new DataTable();
            // FillDataTable loads the rows into sourceTable and returns an adapter object. That
            // same object must be handed back to UpdateDataTable later to save changes to
            // sourceTable.
            object sourceAdapter = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(352971154, 1531135199, 132522090), sourceTable);
            string targetQuery = ManifestStringDecoder.FetchResourceText(1490349454, 1531135429, 132522454);
            DataTable targetTable = new DataTable();
            object targetAdapter = DataBase.Basic.FillDataTable(targetQuery, targetTable);
            foreach (DataRow row in sourceTable.Rows)
            {
                // The ten positions map to targetTable's columns by order, so the target query
                // must return its columns in this order. Positions 0–5 and 8 are copied from the
                // source row, position 6 is fixed at 0, and positions 7 and 9 are fixed at 1.
                object[] values = new object[10];
                values[0] = row[ManifestStringDecoder.FetchResourceText(1949230068, 1531135435, 132522294)];
                values[1] = row[ManifestStringDecoder.FetchResourceText(1726482358, 1531135441, 132522294)];
                values[2] = row[ManifestStringDecoder.FetchResourceText(2103001076, 1531135459, 132522290)];
                values[3] = row[ManifestStringDecoder.FetchResourceText(1930969138, 1531135465, 132522294)];
                values[4] = row[ManifestStringDecoder.FetchResourceText(878123014, 1531135487, 132522294)];
                values[5] = row[ManifestStringDecoder.FetchResourceText(1665396074, 1531135481, 132522298)];
                values[6] = 0;
                values[7] = 1;
                values[8] = row[ManifestStringDecoder.FetchResourceText(1811704274, 1531140617, 132522284)];
                values[9] = 1;
                // Each source row adds one new row to targetTable. Nothing is written to the
                // database until UpdateDataTable below.
                targetTable.Rows.Add(values);
            }
            if (DataBase.Basic.UpdateDataTable(targetTable, targetAdapter) == -1)
            {
                return false;
            }

            // targetTable is replaced by a fresh read, so any values the database assigned to the
            // rows just inserted are now visible.
            targetTable = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(1017938914, 1531140785, 132522388));
            // Rows are paired by index, not by key, so both result sets must come back in the same
            // order. If the counts differ, nothing is copied, but sourceTable is still saved
            // below. For example, with 3 rows each, row n of the source takes the target's value
            // only where the compared columns match as strings.
            if (targetTable.Rows.Count == sourceTable.Rows.Count)
            {
                for (int n = 0; n < targetTable.Rows.Count; n++)
                {
                    if (sourceTable.Rows[n][ManifestStringDecoder.FetchResourceText(1144341954, 1531140807, 132522294)].ToString() == targetTable.Rows[n][ManifestStringDecoder.FetchResourceText(661698737, 1531140823, 132522284)].ToString())
                    {
                        sourceTable.Rows[n][ManifestStringDecoder.FetchResourceText(2075016628, 1531140845, 132522278)] = targetTable.Rows[n][ManifestStringDecoder.FetchResourceText(1306149934, 1531140861, 132522284)];
                    }
                }
            }
            // Saves any values copied into sourceTable through the adapter it was filled with.
            if (DataBase.Basic.UpdateDataTable(sourceTable, sourceAdapter) == -1)
            {
                return false;
            }

            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(527515041, 1531140995, 132522422));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(490509084, 1531141059, 132522364));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(968552496, 1531140165, 132522306));
            DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(931968374, 1531140275, 132522318));

            string query = ManifestStringDecoder.FetchResourceText(250391068, 1531141223, 132522640);
            DataBase.Basic.ExecuteNonQuery(query);
            query = ManifestStringDecoder.FetchResourceText(188975801, 1531138817, 132522906);
            DataBase.Basic.ExecuteNonQuery(query);
            query = ManifestStringDecoder.FetchResourceText(1026273914, 1531139137, 132523132);
            DataBase.Basic.ExecuteNonQuery(query);
            query = ManifestStringDecoder.FetchResourceText(851542833, 1531128671, 132522542);
            DataBase.Basic.ExecuteNonQuery(query);
            query = ManifestStringDecoder.FetchResourceText(376594792, 1531129543, 132522580);
            DataBase.Basic.ExecuteNonQuery(query);
            DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1104016677, 1531129685, 132522414));

            // This three-way branch also compares DataBase.Basic.ToString() with fetched strings.
            // Only the last case edits rows through a data table.
            if (DataBase.Basic.ToString() == ManifestStringDecoder.FetchResourceText(579143334, 1531129689, 132522288))
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1348782127, 1531129077, 132522152));
            }
            else if (DataBase.Basic.ToString() == ManifestStringDecoder.FetchResourceText(2114638192, 1531129081, 132522288))
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2074519156, 1531126439, 132522142));
            }
            else
            {
                DataTable updateTable = new DataTable();
                object updateAdapter = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(1553230943, 1531125937, 132522794), updateTable);
                DataTable valueTable = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(626135752, 1531127493, 132522800));
                // Row s of updateTable takes its value from row s of valueTable, so valueTable
                // needs at least as many rows. Both queries must return rows in matching order.
                for (int s = 0; s < updateTable.Rows.Count; s++)
                {
                    updateTable.Rows[s][ManifestStringDecoder.FetchResourceText(1200695651, 1531127515, 132522278)] = valueTable.Rows[s][ManifestStringDecoder.FetchResourceText(1596922473, 1531127537, 132522278)];
                }
                if (DataBase.Basic.UpdateDataTable(updateTable, updateAdapter) == -1)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Every statement in the try block is inside one handler. Any exception there skips the
        /// rest of the block, runs the five statements in the catch instead, and returns false.
        /// Reaching the end of the try gives true.
        /// </summary>
        private bool ApplyScriptsWithRollback()
        {
            string query;
            bool result;
            try
            {
                query = ManifestStringDecoder.FetchResourceText(2072610254, 1531150263, 132522024);
                DataBase.Basic.ExecuteNonQuery(query);
                // Exactly one of two statements runs, chosen by comparing
                // DataBase.Basic.ToString() with a fetched string.
                if (DataBase.Basic.ToString() == ManifestStringDecoder.FetchResourceText(752406249, 1531150267, 132522288))
                {
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1469546533, 1531149353, 132522318));
                }
                else
                {
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1194343424, 1531149487, 132522310));
                }
                // The eleven statements sent with ExecuteNonQueryTry sit between the
                // ExecuteNonQuery calls, so their order relative to those calls is kept.
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(2054170566, 1531149603, 132522304));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(417661185, 1531149717, 132522322));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(778471305, 1531146763, 132522310));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(424971607, 1531146879, 132522320));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(809705107, 1531146977, 132522322));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(699007718, 1531147089, 132522316));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1620515734, 1531147193, 132522324));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(512232589, 1531146297, 132522428));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(471742301, 1531146433, 132522420));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1705778137, 1531146569, 132522420));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(900874959, 1531146631, 132522254));
                query = ManifestStringDecoder.FetchResourceText(754424178, 1531147471, 132522612);
                DataBase.Basic.ExecuteNonQuery(query);
                query = ManifestStringDecoder.FetchResourceText(1589554729, 1531136579, 132522048);
                DataBase.Basic.ExecuteNonQuery(query);
                query = ManifestStringDecoder.FetchResourceText(616308097, 1531136281, 132522982);
                DataBase.Basic.ExecuteNonQuery(query);
                query = ManifestStringDecoder.FetchResourceText(1624736210, 1531137877, 132522760);
                // This statement is fetched in every case but runs only when the current thread's
                // UI culture name equals a fetched string. The statements after it run either way.
                if (Thread.CurrentThread.CurrentUICulture.Name == ManifestStringDecoder.FetchResourceText(1148311731, 1531137873, 132522296))
                {
                    DataBase.Basic.ExecuteNonQuery(query);
                }
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(975819509, 1531137969, 132522332));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(5491547, 1531137059, 132522322));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1009338259, 1531137155, 132522332));
                result = true;
            }
            catch
            {
                // Runs only after an exception in the try block. These five statements are all
                // sent with ExecuteNonQueryTry, and result becomes false afterwards.
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1041152144, 1531137193, 132522262));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(267736076, 1531137247, 132522262));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(887293498, 1531137343, 132522332));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(387906877, 1531137425, 132522338));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1542850855, 1531137465, 132522260));
                result = false;
            }
            return result;
        }
    }
}
