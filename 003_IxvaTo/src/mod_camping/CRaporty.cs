/*
 * Builds a report table for a date range. A parameterized query fills a DataTable, nine extra
 * columns are appended, and each row is clipped to the range and priced by dws. Adjacent rows that
 * share the same int key are folded into the first row of their run by the two-row dws overload
 * and then deleted, so the returned table has one row per run. The single-row dws must run on a
 * head row before any other row is merged into it, because the merge overload adds onto values
 * already stored in that head. dtOd and dtDo serve both as query parameters and as clipping
 * bounds.
 */
namespace IxvaTo.mod_camping
{
    using System;
    using System.Data;
    using KwSql;

    internal class CRaporty
    {
        public CRaporty()
        {
        }

        /// <summary>
        /// Returns the query result with the nine added columns filled in and the merged rows
        /// removed; dtDo is inclusive, while the query gets the day after it.
        /// </summary>
        public static DataTable Klimatyczne(DateTime dtOd, DateTime dtDo)
        {
            // The normalized dates are passed on to dws, so the clipping and day counts there use
            // these values rather than the caller's.
            dtOd = Helper.ToShortDateString(dtOd);
            dtDo = Helper.ToShortDateString(dtDo);
            string s = StringDecoder05.DecodeString(287863878, 1029713870, 189670560);
            Command command = new Command(s);
            command.AddParameter(StringDecoder05.DecodeString(602455161, 1029713880, 189669422), SqlDbType.DateTime, dtOd);
            // The upper bound goes to the query as dtDo plus one day, but dws still clips rows to
            // dtDo itself.
            command.AddParameter(StringDecoder05.DecodeString(135232829, 1029713874, 189669422), SqlDbType.DateTime, dtDo.AddDays(1.0));

            DataTable dtResult = DataBase.Basic.ExecuteDataTable2(command);
            // These columns must exist before the loop, since both dws overloads write into them
            // by name.
            dtResult.Columns.Add(StringDecoder05.DecodeString(602353398, 1029713896, 189669410), Type.GetType(StringDecoder05.DecodeString(1424180887, 1029713904, 189669436)));
            dtResult.Columns.Add(StringDecoder05.DecodeString(1014019498, 1029713910, 189669410), Type.GetType(StringDecoder05.DecodeString(1029673190, 1029713808, 189669438)));
            dtResult.Columns.Add(StringDecoder05.DecodeString(1637386597, 1029713836, 189669416), Type.GetType(StringDecoder05.DecodeString(1193880347, 1029713844, 189669436)));
            dtResult.Columns.Add(StringDecoder05.DecodeString(191268516, 1029713484, 189669420), Type.GetType(StringDecoder05.DecodeString(1596115996, 1029713492, 189669436)));
            dtResult.Columns.Add(StringDecoder05.DecodeString(2046200963, 1029713516, 189669420), Type.GetType(StringDecoder05.DecodeString(1898439947, 1029713524, 189669436)));
            dtResult.Columns.Add(StringDecoder05.DecodeString(798028518, 1029713420, 189669420), Type.GetType(StringDecoder05.DecodeString(2117957784, 1029713430, 189669438)));
            dtResult.Columns.Add(StringDecoder05.DecodeString(1821353755, 1029713444, 189669418), Type.GetType(StringDecoder05.DecodeString(1848737220, 1029713600, 189669432)));
            dtResult.Columns.Add(StringDecoder05.DecodeString(257341899, 1029713624, 189669420), Type.GetType(StringDecoder05.DecodeString(661834575, 1029713632, 189669436)));
            dtResult.Columns.Add(StringDecoder05.DecodeString(55712587, 1029713638, 189669410), Type.GetType(StringDecoder05.DecodeString(2059687604, 1029713538, 189669432)));
            // Holds the first row of the current run of equal keys; it is null until the first row
            // is reached, so that row always starts a new run.
            DataRow pierwszyWiersz = null;

            for (int i = 0; i < dtResult.Rows.Count; i++)
            {
                // Only the current head row is compared, so rows with equal keys merge only while
                // they are adjacent; the same key after a different one starts a new run. Both
                // casts throw if the key column holds DBNull.
                if ((pierwszyWiersz != null) && (((int)pierwszyWiersz[StringDecoder05.DecodeString(1823932631, 1029713566, 189669416)]) == ((int)dtResult.Rows[i][StringDecoder05.DecodeString(857181354, 1029713578, 189669416)])))
                {
                    dws(pierwszyWiersz, dtResult.Rows[i], dtOd, dtDo);
                    // Deleting while iterating by index relies on the row staying in Rows until
                    // AcceptChanges, so the loop still sees every index.
                    dtResult.Rows[i].Delete();
                }
                else
                {
                    // A new head is priced on its own first; later rows of the run then add onto
                    // the values written here.
                    dws(dtResult.Rows[i], dtOd, dtDo);
                    pierwszyWiersz = dtResult.Rows[i];
                    // Rewrites a column of the head row from the text of a column with one
                    // substring replaced; this happens only for heads, not for merged rows.
                    pierwszyWiersz[StringDecoder05.DecodeString(240058470, 1029713572, 189669422)] = pierwszyWiersz[StringDecoder05.DecodeString(849384283, 1029713598, 189669422)].ToString().Replace(StringDecoder05.DecodeString(856548215, 1029713586, 189669408), StringDecoder05.DecodeString(967624565, 1029713590, 189669408));
                }
            }
            // Commits the Delete calls, so the merged-away rows are gone from the returned table.
            dtResult.AcceptChanges();
            return dtResult;
        }

        private static void dws(DataRow row, DateTime dtOd, DateTime dtDo)
        {
            // Counts the whole days from the row's date up to dtOd, floored at zero; the int cast
            // truncates, so 2.5 days gives 2. For a date three days before dtOd, days is 3.
            int days = (int)(dtOd - (DateTime)row[StringDecoder05.DecodeString(1806242723, 1029712268, 189669418)]).TotalDays;
            if (days < 0) days = 0;
            int nki = (int)((DateTime)row[StringDecoder05.DecodeString(1699935723, 1029712282, 189669418)] - (DateTime)row[StringDecoder05.DecodeString(1890790758, 1029712296, 189669418)]).TotalDays + 1;
            // Unit price is the decimal column divided by two int columns in turn; a zero in
            // either int column throws DivideByZeroException.
            decimal CenaBrutto = (((decimal)row[StringDecoder05.DecodeString(398623296, 1029712292, 189669416)]) / ((int)row[StringDecoder05.DecodeString(1997770749, 1029712314, 189669410)])) / ((int)row[StringDecoder05.DecodeString(1556391904, 1029712308, 189669422)]);
            // Clamps the row's dates into the report range, so the day count below covers only the
            // part that falls between dtOd and dtDo.
            if ((DateTime)row[StringDecoder05.DecodeString(1463837807, 1029711938, 189669418)] < dtOd) row[StringDecoder05.DecodeString(1217943161, 1029711952, 189669418)] = dtOd;
            if ((DateTime)row[StringDecoder05.DecodeString(1617570327, 1029711982, 189669418)] > dtDo) row[StringDecoder05.DecodeString(710288521, 1029711996, 189669418)] = dtDo;
            // Inclusive day count after clipping: a range from the 10th to the 14th gives 5.
            nki = (int)((DateTime)row[StringDecoder05.DecodeString(766993760, 1029711882, 189669418)] - (DateTime)row[StringDecoder05.DecodeString(2139979885, 1029711896, 189669418)]).TotalDays + 1;
            // Subtracts the days that fall before the range from the row's count and then keeps
            // the result between 0 and nki. With a count of 5 and days of 3, ilosc is 2; a count
            // of 2 with days of 3 gives 0.
            int ilosc = ((int)row[StringDecoder05.DecodeString(1306030657, 1029711902, 189669410)]) - days;
            if (ilosc < 0) ilosc = 0;
            if (ilosc > nki) ilosc = nki;
            // ilosc times the multiplier column: with ilosc 2 and a multiplier of 3, sumDays is 6,
            // and sumValue is six times the unit price.
            int sumDays = ilosc * ((int)row[StringDecoder05.DecodeString(2026970357, 1029711912, 189669422)]);
            decimal sumValue = CenaBrutto * sumDays;
            // The int flag picks which set of four result columns receives the figures; any value
            // other than 1 falls into the second branch.
            if (((int)row[StringDecoder05.DecodeString(526936038, 1029711930, 189669430)]) == 1)
            {
                row[StringDecoder05.DecodeString(583681270, 1029711920, 189669410)] = ilosc;
                row[StringDecoder05.DecodeString(1303911851, 1029711926, 189669410)] = sumDays;
                row[StringDecoder05.DecodeString(1344493042, 1029712076, 189669410)] = CenaBrutto;
                row[StringDecoder05.DecodeString(1610409090, 1029712088, 189669416)] = sumValue;
            }
            else
            {
                row[StringDecoder05.DecodeString(493723923, 1029712080, 189669420)] = ilosc;
                row[StringDecoder05.DecodeString(1410831333, 1029712104, 189669420)] = sumDays;
                row[StringDecoder05.DecodeString(1444788229, 1029712096, 189669420)] = CenaBrutto;
                row[StringDecoder05.DecodeString(11355096, 1029712126, 189669418)] = sumValue;
                // This branch also copies an int column across and zeroes five others, so each of
                // those columns holds a value rather than DBNull once dws has run.
                row[StringDecoder05.DecodeString(808091838, 1029712010, 189669416)] = (int)row[StringDecoder05.DecodeString(680852371, 1029712004, 189669422)];
                row[StringDecoder05.DecodeString(1462939498, 1029712026, 189669410)] = 0;
                row[StringDecoder05.DecodeString(376527997, 1029712016, 189669410)] = 0;
                row[StringDecoder05.DecodeString(593202079, 1029712022, 189669410)] = 0;
                row[StringDecoder05.DecodeString(707440197, 1029712034, 189669416)] = 0;
                row[StringDecoder05.DecodeString(1229762741, 1029712060, 189669422)] = 0;
            }
            // Written in both branches; for a head row these are the starting totals that later
            // merges add onto.
            row[StringDecoder05.DecodeString(597584469, 1029712052, 189669420)] = sumDays;
            row[StringDecoder05.DecodeString(460717303, 1029712714, 189669410)] = sumValue;
        }

        /// <summary>
        /// Does the same clipping and pricing for wiersz, but writes the results into pierwszyWiersz, the first
        /// row of the same place. wiersz is deleted by the caller afterwards.
        /// </summary>
        private static void dws(DataRow pierwszyWiersz, DataRow wiersz, DateTime dtOd, DateTime dtDo)
        {
            // Same clipping and pricing as the single-row overload, applied to the merged row's
            // own values.
            int days = (int)(dtOd - (DateTime)wiersz[StringDecoder05.DecodeString(792258760, 1029711412, 189669418)]).TotalDays;
            if (days < 0) days = 0;
            int nki = (int)((DateTime)wiersz[StringDecoder05.DecodeString(1971949815, 1029711554, 189669418)] - (DateTime)wiersz[StringDecoder05.DecodeString(788735251, 1029711568, 189669418)]).TotalDays + 1;
            decimal CenaBrutto = (((decimal)wiersz[StringDecoder05.DecodeString(1717606070, 1029711596, 189669416)]) / ((int)wiersz[StringDecoder05.DecodeString(2000406338, 1029711586, 189669410)])) / ((int)wiersz[StringDecoder05.DecodeString(1934300452, 1029711612, 189669422)]);
            if ((DateTime)wiersz[StringDecoder05.DecodeString(1675540034, 1029711498, 189669418)] < dtOd) wiersz[StringDecoder05.DecodeString(1129776653, 1029711512, 189669418)] = dtOd;
            if ((DateTime)wiersz[StringDecoder05.DecodeString(255157075, 1029711510, 189669418)] > dtDo) wiersz[StringDecoder05.DecodeString(1270463166, 1029711524, 189669418)] = dtDo;
            nki = (int)((DateTime)wiersz[StringDecoder05.DecodeString(633655758, 1029711538, 189669418)] - (DateTime)wiersz[StringDecoder05.DecodeString(1055143817, 1029712192, 189669418)]).TotalDays + 1;
            int ilosc = ((int)wiersz[StringDecoder05.DecodeString(529428774, 1029712198, 189669410)]) - days;
            if (ilosc < 0) ilosc = 0;
            if (ilosc > nki) ilosc = nki;
            int sumDays = ilosc * ((int)wiersz[StringDecoder05.DecodeString(1143023481, 1029712208, 189669422)]);
            decimal sumValue = CenaBrutto * sumDays;
            if (((int)wiersz[StringDecoder05.DecodeString(1988479594, 1029712226, 189669430)]) == 1)
            {
                pierwszyWiersz[StringDecoder05.DecodeString(1010111832, 1029712248, 189669410)] = ilosc;
                pierwszyWiersz[StringDecoder05.DecodeString(1548941953, 1029712254, 189669410)] = sumDays;
                pierwszyWiersz[StringDecoder05.DecodeString(1224237625, 1029712244, 189669410)] = CenaBrutto;
                pierwszyWiersz[StringDecoder05.DecodeString(314541200, 1029712128, 189669416)] = sumValue;
                // Overwrites rather than adds, so after a run these columns hold the figures of
                // the last merged row in that branch.
                pierwszyWiersz[StringDecoder05.DecodeString(1119008800, 1029712156, 189669416)] = (int)wiersz[StringDecoder05.DecodeString(727963090, 1029712150, 189669422)];
            }
            else
            {
                pierwszyWiersz[StringDecoder05.DecodeString(1754433485, 1029712174, 189669420)] = ilosc;
                pierwszyWiersz[StringDecoder05.DecodeString(1016158391, 1029712166, 189669420)] = sumDays;
                pierwszyWiersz[StringDecoder05.DecodeString(1621613095, 1029712190, 189669420)] = CenaBrutto;
                pierwszyWiersz[StringDecoder05.DecodeString(1363960494, 1029712332, 189669418)] = sumValue;
                pierwszyWiersz[StringDecoder05.DecodeString(1318230540, 1029712344, 189669416)] = (int)wiersz[StringDecoder05.DecodeString(1134332688, 1029712338, 189669422)];
            }
            // Adds this row's sumDays and sumValue to values read from the head; the casts throw
            // if those head columns hold DBNull.
            pierwszyWiersz[StringDecoder05.DecodeString(1965891708, 1029712362, 189669420)] = (int)pierwszyWiersz[StringDecoder05.DecodeString(1979312454, 1029712354, 189669420)] + sumDays;
            pierwszyWiersz[StringDecoder05.DecodeString(1643387670, 1029712376, 189669410)] = (decimal)pierwszyWiersz[StringDecoder05.DecodeString(1704222635, 1029712382, 189669410)] + sumValue;
        }
    }
}
