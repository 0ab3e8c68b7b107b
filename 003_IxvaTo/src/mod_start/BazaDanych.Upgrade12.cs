/*
 * Runs fixed sequences of database commands, each command text being what
 * ManifestStringDecoder.FetchResourceText returns for a triple of integers, through the static
 * Basic helper imported from DataBase. Most steps are single ExecuteNonQuery calls in a set order.
 * Some steps read a table first: UpgradeDatabase branches per row on counts, InsertSettingsRow
 * copies one row into a typed parameterised Command, and RecalculatePrices rewrites stored net
 * amounts when they fail a round trip through a gross value. Every method returns true when it
 * finishes, so callers see failure only as a thrown exception. The only shared state is whatever
 * Basic holds.
 */
using System;
using System.Data;
using KwSql;
using static IxvaTo.DataBase;

namespace IxvaTo.mod_start
{
    public partial class BazaDanych
    {
        /// <summary>
        /// Runs a long fixed series of statements, then two row-by-row passes, then two closing
        /// statements. Nothing is caught here, so the first exception leaves the method and none of
        /// the later statements run. The method never returns false.
        /// </summary>
        private bool UpgradeDatabase()
        {
            // The text for each step comes from its own integer triple. Reordering these calls
            // changes the order in which the statements reach the database.
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(403516300, 1531070073, 132522416));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1257521030, 1531070209, 132522420));

            // strSQL only carries text from the fetch to the next call. Each reassignment below
            // replaces it, and no value is reused later.
            string strSQL = ManifestStringDecoder.FetchResourceText(1094432373, 1531075079, 132522950);
            Basic.ExecuteNonQuery(strSQL);

            strSQL = ManifestStringDecoder.FetchResourceText(55085244, 1531075519, 132522116);
            Basic.ExecuteNonQuery(strSQL);
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(189421958, 1531074781, 132522014));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(30513595, 1531075051, 132522030));

            strSQL = ManifestStringDecoder.FetchResourceText(1483857496, 1531076503, 132522136);
            Basic.ExecuteNonQuery(strSQL);
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1992747860, 1531075757, 132522022));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1116014370, 1531076059, 132521998));

            strSQL = ManifestStringDecoder.FetchResourceText(182725980, 1531072875, 132522668);
            Basic.ExecuteNonQuery(strSQL);
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(25668117, 1531074185, 132522014));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(579486440, 1531074503, 132521998));

            strSQL = ManifestStringDecoder.FetchResourceText(1538191179, 1531073849, 132522050);
            Basic.ExecuteNonQuery(strSQL);
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(929311664, 1531073975, 132522318));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1830672580, 1531062821, 132522318));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(357414966, 1531062947, 132522430));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1062286868, 1531063067, 132522308));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1619986239, 1531063223, 132522408));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(68737025, 1531062373, 132522382));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2111420775, 1531062547, 132522382));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1761048911, 1531063869, 132522010));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1956766949, 1531064023, 132522410));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(128260092, 1531064195, 132522376));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1082755975, 1531063359, 132522376));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(581179906, 1531063653, 132522006));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1659862551, 1531063807, 132522410));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(264059263, 1531061029, 132522006));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(135379992, 1531061189, 132522396));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2134908003, 1531060487, 132521986));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1412505369, 1531060633, 132522402));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1951604272, 1531061829, 132522392));

            System.Data.DataTable dataTable = Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(2051696706, 1531061885, 132522244));
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                // Each row's column value is converted with ToString and appended to the fetched
                // prefix, not passed as a parameter. The resulting command therefore changes with
                // that value's text form. The scalar result is converted to int for the zero test.
                int liczba = Convert.ToInt32(Basic.ExecuteScalar(ManifestStringDecoder.FetchResourceText(1257032766, 1531061991, 132522330) + dataRow[ManifestStringDecoder.FetchResourceText(2054200424, 1531061993, 132522290)].ToString()));
                if (liczba == 0)
                {
                    // A count of zero for the row picks this statement, built from a different
                    // prefix and the same row value.
                    Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(402910840, 1531062083, 132522346) + dataRow[ManifestStringDecoder.FetchResourceText(2113884617, 1531062101, 132522290)].ToString());
                }
                else
                {
                    liczba = Convert.ToInt32(Basic.ExecuteScalar(ManifestStringDecoder.FetchResourceText(44170816, 1531062211, 132522318) + dataRow[ManifestStringDecoder.FetchResourceText(160639843, 1531062225, 132522286)].ToString()));
                    if (liczba == 0)
                    {
                        Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2064536390, 1531061303, 132522342) + dataRow[ManifestStringDecoder.FetchResourceText(1453238723, 1531061317, 132522286)].ToString());
                    }
                }
            }

            // These two statements run between the passes, after every row of the first table has
            // been handled.
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(778844956, 1531061599, 132522026));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(387986460, 1531067001, 132522010));
            // The second pass has the same shape as the first but uses its own fetched texts. The
            // same column-append rule and the same two-level zero test apply to it.
            dataTable = Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(136644135, 1531067071, 132522246));
            foreach (System.Data.DataRow dataRow in dataTable.Rows)
            {
                int liczba = Convert.ToInt32(Basic.ExecuteScalar(ManifestStringDecoder.FetchResourceText(1723712908, 1531067161, 132522330) + dataRow[ManifestStringDecoder.FetchResourceText(1869767093, 1531067179, 132522290)].ToString()));
                if (liczba == 0)
                {
                    Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(108177003, 1531067267, 132522340) + dataRow[ManifestStringDecoder.FetchResourceText(800401398, 1531067285, 132522290)].ToString());
                }
                else
                {
                    liczba = Convert.ToInt32(Basic.ExecuteScalar(ManifestStringDecoder.FetchResourceText(1911102272, 1531066381, 132522308) + dataRow[ManifestStringDecoder.FetchResourceText(988467958, 1531066393, 132522280)].ToString()));
                    if (liczba == 0)
                    {
                        Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1686627142, 1531066491, 132522338) + dataRow[ManifestStringDecoder.FetchResourceText(303255461, 1531066519, 132522280)].ToString());
                    }
                }
            }

            // These final statements run only after the second loop has finished without an
            // exception.
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1046093188, 1531066797, 132522022));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2138104696, 1531068123, 132521998));
            return true;
        }
        /// <summary>
        /// The first four statements are unguarded and propagate any exception. The last two are
        /// each wrapped in their own empty catch, so their failures are discarded.
        /// </summary>
        private bool RunOptionalScripts()
        {
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1326489653, 1531069365, 132522426));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1258246330, 1531068475, 132522422));

            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(412721891, 1531068623, 132522416));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1733259563, 1531068745, 132522426));
            try
            {
                Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(644744542, 1531068839, 132522350));
            }
            catch
            {
            }
            try
            {
                Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2018001668, 1531068917, 132522350));
            }
            catch
            {
            }
            // The return is true even when both guarded statements failed, so a caller cannot tell
            // from the result.
            return true;
        }
        /// <summary>
        /// Five statements run strictly in sequence through strSQL. There is no branching or error
        /// handling, and an exception stops the series partway.
        /// </summary>
        private bool ApplyPatches()
        {
            string strSQL = ManifestStringDecoder.FetchResourceText(1011884136, 1531070915, 132522678);
            Basic.ExecuteNonQuery(strSQL);
            strSQL = ManifestStringDecoder.FetchResourceText(1226860629, 1531071803, 132522564);
            Basic.ExecuteNonQuery(strSQL);
            strSQL = ManifestStringDecoder.FetchResourceText(102111617, 1531071971, 132522388);
            Basic.ExecuteNonQuery(strSQL);
            strSQL = ManifestStringDecoder.FetchResourceText(1846426374, 1531069065, 132522390);
            Basic.ExecuteNonQuery(strSQL);
            strSQL = ManifestStringDecoder.FetchResourceText(83128233, 1531069227, 132522402);
            Basic.ExecuteNonQuery(strSQL);
            return true;
        }
        /// <summary>
        /// Runs three statements, then reads a table. When that table has rows, its first row is
        /// copied into one parameterised command.
        /// </summary>
        private bool InsertSettingsRow()
        {
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(249045485, 1531080863, 132522318));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1294485934, 1531081007, 132522412));

            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1128573558, 1531081093, 132522342));
            // This read must come after the three statements above, so the rows it returns reflect
            // their effects.
            string strSQL = ManifestStringDecoder.FetchResourceText(1830213075, 1531081205, 132522316);
            System.Data.DataTable dataTable = Basic.ExecuteDataTable(strSQL);
            // With zero rows, no command is built and the method still returns true. With several
            // rows, only Rows[0] is used and the rest are ignored.
            if (dataTable.Rows.Count != 0)
            {
                // Unlike the plain string calls elsewhere, this step uses Command so each value
                // goes in as a typed parameter. Each AddParameter pairs a fetched parameter name
                // with a fetched column name.
                strSQL = ManifestStringDecoder.FetchResourceText(1098842568, 1531081899, 132522886);
                Command Command = new Command(strSQL);
                // The eleven NVarChar parameters take the column's ToString text. A DBNull column
                // therefore becomes an empty string here rather than a null.
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(1593312171, 1531081913, 132522286), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(57819403, 1531081929, 132522284)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(650767291, 1531081949, 132522288), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(1951129983, 1531081955, 132522294)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(970739377, 1531081975, 132522288), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(510223773, 1531081981, 132522294)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(1544964073, 1531082005, 132522276), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(2090016557, 1531082031, 132522282)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(886870569, 1531082055, 132522276), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(723725596, 1531082065, 132522282)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(223891559, 1531082073, 132522292), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(734111607, 1531082083, 132522298)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(888374687, 1531082099, 132522284), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(204963644, 1531082117, 132522290)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(386544533, 1531082121, 132522288), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(1251672046, 1531082143, 132522294)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(2097816388, 1531082149, 132522294), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(107425888, 1531082157, 132522292)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(756615853, 1531082187, 132522270), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(1251718129, 1531082219, 132522268)].ToString());
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(804939447, 1531082227, 132522292), System.Data.SqlDbType.NVarChar, dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(902224367, 1531082237, 132522298)].ToString());
                // Convert.ToBoolean needs a value it can convert. A DBNull here throws
                // InvalidCastException and the insert is never executed.
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(1866351386, 1531070999, 132522282), System.Data.SqlDbType.Bit, System.Convert.ToBoolean(dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(264899676, 1531071011, 132522280)]));
                // Convert.ToByte throws OverflowException for values outside 0 to 255, matching
                // the TinyInt range, and throws for DBNull.
                Command.AddParameter(ManifestStringDecoder.FetchResourceText(1240549748, 1531071031, 132522288), System.Data.SqlDbType.TinyInt, System.Convert.ToByte(dataTable.Rows[0][ManifestStringDecoder.FetchResourceText(1983623065, 1531071037, 132522294)]));

                // The command runs once with all thirteen parameters attached.
                Basic.ExecuteNonQuery(Command);
            }
            return true;
        }
        /// <summary>
        /// Nine statements run in a fixed order, with the eighth carried through strSQL. There is
        /// no read, no branch and no catch, so a failure skips the remaining statements.
        /// </summary>
        private bool ResetCounters()
        {
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(907450285, 1531083219, 132522324));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(818672255, 1531084353, 132522318));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2002503928, 1531084471, 132522326));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1877958564, 1531084593, 132522426));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1267543943, 1531084715, 132522314));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(687990241, 1531083827, 132522420));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(734822028, 1531083947, 132522308));
            string strSQL = ManifestStringDecoder.FetchResourceText(354405479, 1531081639, 132522952);
            Basic.ExecuteNonQuery(strSQL);
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2033956494, 1531080737, 132522426));
            return true;
        }
        /// <summary>
        /// Six statements prepare the data. A table read then picks one of two statements and
        /// drives the first correction pass, and a second read drives a matching pass.
        /// </summary>
        private bool RecalculatePrices()
        {
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(774290104, 1531078227, 132522426));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(300519231, 1531078383, 132522408));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(402093081, 1531078541, 132522398));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(253547166, 1531077671, 132522410));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(986540102, 1531077813, 132522414));
            Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(197317382, 1531077957, 132522412));
            // Dt feeds both the branch below and the first loop, so the statement chosen always
            // matches the rows being looped over.
            DataTable Dt = Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(965102491, 1531078089, 132522416));
            // Exactly one of the two statements runs before the loop, depending only on whether
            // the read returned any rows. An empty table also makes the loop do nothing.
            if (Dt.Rows.Count == 0)
            {
                Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(151228343, 1531083339, 132522306));
            }
            else
            {
                Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(196646521, 1531083469, 132522306));
            }
            foreach (DataRow row in Dt.Rows)
            {
                int id = Convert.ToInt32(row[ManifestStringDecoder.FetchResourceText(921557597, 1531083511, 132522266)]);
                // The cast unboxes, so the column must hold a boxed decimal. DBNull or another
                // numeric type throws InvalidCastException.
                decimal netPrice = (decimal)row[ManifestStringDecoder.FetchResourceText(463983232, 1531083517, 132522294)];
                decimal vatFactor = Convert.ToDecimal(row[ManifestStringDecoder.FetchResourceText(1085229106, 1531083527, 132522298)]) / 100m + 1;
                // The gross value goes through string.Format and back through decimal.Parse, so
                // the fetched format decides how many digits survive. Both calls use the current
                // culture, which keeps the round trip consistent.
                decimal grossPrice = decimal.Parse(string.Format(ManifestStringDecoder.FetchResourceText(1313969667, 1531083531, 132522288), netPrice * vatFactor));
                // The net amount is rebuilt from the formatted gross by dividing by the same
                // factor and formatting again. Any difference from the stored value comes only
                // from the formatting steps.
                decimal recalculatedNet = decimal.Parse(string.Format(ManifestStringDecoder.FetchResourceText(1681558587, 1531083551, 132522288), grossPrice / vatFactor));
                // Rows whose stored net already equals the rebuilt value are left alone. Writes
                // happen only where the round trip changed the amount.
                if (netPrice != recalculatedNet)
                {
                    // The rebuilt amount is sent as Money and the row's id as Int, so neither
                    // value is spliced into the command text.
                    Command cmd = new Command(ManifestStringDecoder.FetchResourceText(350821045, 1531083705, 132522394));
                    cmd.AddParameter(ManifestStringDecoder.FetchResourceText(1040764149, 1531083725, 132522288), SqlDbType.Money, recalculatedNet);
                    cmd.AddParameter(ManifestStringDecoder.FetchResourceText(527483510, 1531083735, 132522298), SqlDbType.Int, id);
                    Basic.ExecuteNonQuery(cmd);
                }
            }
            // The second pass repeats the same round-trip check on another table with its own
            // update text. Unlike the first read, an empty result here triggers no extra
            // statement.
            Dt = Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(2088058859, 1531082855, 132522412));
            foreach (DataRow row in Dt.Rows)
            {
                int id = Convert.ToInt32(row[ManifestStringDecoder.FetchResourceText(23964332, 1531082895, 132522260)]);
                decimal netPrice = (decimal)row[ManifestStringDecoder.FetchResourceText(903840855, 1531082901, 132522294)];
                decimal vatFactor = Convert.ToDecimal(row[ManifestStringDecoder.FetchResourceText(1838958432, 1531082911, 132522298)]) / 100m + 1;
                decimal grossPrice = decimal.Parse(string.Format(ManifestStringDecoder.FetchResourceText(1349898749, 1531082915, 132522288), netPrice * vatFactor));
                decimal recalculatedNet = decimal.Parse(string.Format(ManifestStringDecoder.FetchResourceText(823219339, 1531082935, 132522288), grossPrice / vatFactor));
                // As in the first pass, a row is updated only when the stored and rebuilt net
                // amounts differ.
                if (netPrice != recalculatedNet)
                {
                    Command cmd = new Command(ManifestStringDecoder.FetchResourceText(929981892, 1531083101, 132522390));
                    cmd.AddParameter(ManifestStringDecoder.FetchResourceText(2048042673, 1531083105, 132522288), SqlDbType.Money, recalculatedNet);
                    cmd.AddParameter(ManifestStringDecoder.FetchResourceText(1507356891, 1531083115, 132522298), SqlDbType.Int, id);
                    Basic.ExecuteNonQuery(cmd);
                }
            }

            // Both passes finish before returning true. An exception in any row leaves earlier
            // rows updated and later ones untouched.
            return true;
        }
        /// <summary>
        /// Runs six statements in order through DataBase.Basic, the same member the other methods
        /// reach through the static import. Nothing is read back, and the method returns true
        /// unless a statement throws.
        /// </summary>
        private bool ClearTemporaryTables()
        {
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(286250747, 1531077351, 132522426));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1076921882, 1531077491, 132522408));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(50070807, 1531076625, 132522398));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(673845846, 1531076779, 132522410));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(128152264, 1531076921, 132522414));
            DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1555231189, 1531077065, 132522412));
            return true;
        }
    }
}
