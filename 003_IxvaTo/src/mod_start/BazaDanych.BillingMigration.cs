/*
 * Copies billing data from source queries into several destination tables in a fixed sequence of
 * phases, returning false as soon as a phase cannot proceed and true once all of them have saved.
 * Each phase fills a destination DataTable through DataBase.Basic.FillDataTable and keeps the
 * adapter object it returns, builds new rows from source tables read with ExecuteDataTable2 or
 * ExecuteDataTable, then writes them back with UpdateDataTable using that same adapter. Three
 * document phases are each followed by a position phase, which rereads headers and attaches line
 * rows found in the item table loaded for that document phase. A booking phase and a booking-item
 * phase close the run. Shared locals carry values across phases: constText and withMonth are read
 * once, while signPrefix, suffix, description, documents, sourceItems and positionSource are
 * reassigned as phases advance, so the order of the blocks matters.
 */
namespace IxvaTo.mod_start
{
    public partial class BazaDanych
    {
        /// <summary>
        /// Returns true only after every phase below has saved. Returns false when a guarded
        /// document destination already holds rows, when any UpdateDataTable call reports -1, or
        /// when a booking item finds no booking. A false return does not undo phases saved before
        /// it, because no rollback happens in this method.
        /// </summary>
        private bool RunBillingBatch(bool option)
        {
            // constText is read once and written unchanged into every document and booking row
            // built below.
            string constText = Settings.OldStaleBazy.ConstOpis(ManifestStringDecoder.FetchResourceText(1161006995, 1530940427, 132522288));
            // The setting goes through ToString(), so a null result from ConstOpis raises
            // NullReferenceException here. Only the VAT prefix below has a fallback for null.
            string signPrefix = Settings.OldStaleBazy.ConstOpis(ManifestStringDecoder.FetchResourceText(1649096736, 1530940441, 132522286)).ToString();
            // Keeps at most the first three characters: a six-character setting is cut to three,
            // and a two-character one is kept as is.
            if(signPrefix.Length > 3)
                {
                    signPrefix = signPrefix.Remove(3);
                }
            // This value may be null. In that case the fetched default already in vatPrefix is
            // used; any other value replaces it through ToString().
            object vatPrefixValue = Settings.OldStaleBazy.ConstOpis(ManifestStringDecoder.FetchResourceText(661603345, 1530940471, 132522286));
            string vatPrefix = ManifestStringDecoder.FetchResourceText(1892431163, 1530940471, 132522300);
            if(vatPrefixValue != null)
                {
                    vatPrefix = vatPrefixValue.ToString();
                }
            // withMonth decides in every phase whether the month number and a separator go before
            // the year in the description. It is also stored on each header and booking row.
            bool withMonth = Settings.OldStaleBazy.ConstBoolean(ManifestStringDecoder.FetchResourceText(1563102017, 1530940495, 132522276));
            // Both start from fetched texts, but each loop iteration reassigns them before they
            // are read.
            string suffix = ManifestStringDecoder.FetchResourceText(1878116937, 1530940495, 132522300);
            string description = ManifestStringDecoder.FetchResourceText(1338243838, 1530940495, 132522300);
            System.Data.DataTable documents = new System.Data.DataTable();
            // FillDataTable loads the destination into documents and returns the adapter object
            // that UpdateDataTable needs later to write the added rows back, so the table and
            // adapter must stay paired.
            object documentsAdapter = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(1512775709, 1530940615, 132522308), documents);
            // Guard: this phase proceeds only into an empty destination. Any existing row stops
            // the whole method before anything is written.
            if(documents.Rows.Count > 0)
                {
                    return false;
                }
            // Source headers and their items are each loaded in full once. Items are then picked
            // per header with DataTable.Select instead of one query per header.
            System.Data.DataTable sourceDocuments = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(1445528565, 1530938171, 132522816));
            // The sourceItems loaded here also feeds the first position phase below, so it must
            // not be reassigned before that phase runs.
            System.Data.DataTable sourceItems = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(2052455448, 1530938237, 132522242));
            foreach(System.Data.DataRow sourceRow in sourceDocuments.Rows)
                {
                    System.Data.DataRow documentRow = documents.NewRow();
                    // Suffix choice per row: when vatPrefix differs from the fetched comparison
                    // text and the row's flag is true, the suffix is vatPrefix, a fetched
                    // separator and signPrefix, or vatPrefix alone when signPrefix equals its
                    // comparison text. Otherwise the suffix is signPrefix. Convert.ToBoolean
                    // raises an exception on a DBNull flag.
                    if(vatPrefix != ManifestStringDecoder.FetchResourceText(1953864331, 1530938237, 132522300) && System.Convert.ToBoolean(sourceRow[ManifestStringDecoder.FetchResourceText(1481071486, 1530938249, 132522280)]))
                        {
                            if(signPrefix != ManifestStringDecoder.FetchResourceText(11974133, 1530938249, 132522300))
                                {
                                    suffix = vatPrefix + ManifestStringDecoder.FetchResourceText(1367142550, 1530938263, 132522302) + signPrefix;
                                }
                            else
                                {
                                    suffix = vatPrefix;
                                }
                        }
                    else
                        {
                            suffix = signPrefix;
                        }
                    // When a usable suffix remains, a fetched format with two placeholders
                    // receives the row value and the suffix. Otherwise a one-placeholder format
                    // receives only the row value.
                    if(suffix != null && suffix != ManifestStringDecoder.FetchResourceText(1721703324, 1530938263, 132522300))
                        {
                            description = string.Format(ManifestStringDecoder.FetchResourceText(1168769266, 1530938273, 132522282), sourceRow[ManifestStringDecoder.FetchResourceText(1373120377, 1530938303, 132522286)].ToString(), suffix);
                        }
                    else
                        {
                            description = string.Format(ManifestStringDecoder.FetchResourceText(1455825885, 1530938305, 132522290), sourceRow[ManifestStringDecoder.FetchResourceText(1683991871, 1530938335, 132522286)].ToString());
                        }
                    // Month and year are appended as plain unpadded numbers. A date in March 2021
                    // adds "3", the fetched separator, then "2021" when withMonth is true, and
                    // only "2021" when it is false. The casts raise InvalidCastException if the
                    // column does not hold a DateTime.
                    if(withMonth)
                        {
                            description += ((System.DateTime)sourceRow[ManifestStringDecoder.FetchResourceText(741505995, 1530938353, 132522274)]).Month.ToString() + ManifestStringDecoder.FetchResourceText(1613593254, 1530938367, 132522302);
                        }
                    description += ((System.DateTime)sourceRow[ManifestStringDecoder.FetchResourceText(1148712061, 1530937361, 132522274)]).Year.ToString();
                    // The row flag picks the type code written: 22 when true, 2 when false.
                    if(System.Convert.ToBoolean(sourceRow[ManifestStringDecoder.FetchResourceText(643960202, 1530937389, 132522280)]))
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(1269926219, 1530937407, 132522290)] = 22;
                        }
                    else
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(2107178147, 1530937409, 132522290)] = 2;
                        }
                    // Header totals are summed from this header's item rows. Each line is
                    // formatted with a fetched format string and parsed back before it is added,
                    // so the totals are sums of already formatted line values.
                    decimal dRataPodVAT = 0;
                    decimal dRataBrutto = 0;
                    // The filter is a fetched prefix followed by this header's value as text. When
                    // no item matches, both totals stay at zero.
                    System.Data.DataRow[] zR = sourceItems.Select(ManifestStringDecoder.FetchResourceText(590535620, 1530937433, 132522276) + sourceRow[ManifestStringDecoder.FetchResourceText(1776691778, 1530937463, 132522286)].ToString());
                    foreach(System.Data.DataRow zRow in zR)
                        {
                            // Line value = first factor × second factor × (1 - percentage/100).
                            // Example: 3 × 12.50 × (1 - 10/100) = 33.75; with a rate of 23 the
                            // gross becomes 33.75 × 1.23 = 41.5125 before formatting.
                            decimal dRaz1 = System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1660420840, 1530937469, 132522294)]) * System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1819691108, 1530937475, 132522294)]) * (1 - System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1096428480, 1530937481, 132522294)]) / 100);
                            dRataPodVAT += decimal.Parse(dRaz1.ToString(ManifestStringDecoder.FetchResourceText(1497885547, 1530937493, 132522296)));
                            // Gross multiplies the unformatted line value, not the parsed net, by
                            // (1 + rate/100).
                            dRataBrutto += decimal.Parse((dRaz1 * (1 + System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(152677587, 1530937503, 132522298)]) / 100)).ToString(ManifestStringDecoder.FetchResourceText(1089526401, 1530937499, 132522296)));
                        }
                    // Header columns are copied straight from the source row. Destination and
                    // source names are fetched separately, so they need not match.
                    documentRow[ManifestStringDecoder.FetchResourceText(1625686597, 1530937519, 132522288)] = sourceRow[ManifestStringDecoder.FetchResourceText(2060113224, 1530937533, 132522286)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1563714052, 1530937537, 132522288)] = sourceRow[ManifestStringDecoder.FetchResourceText(371854197, 1530937567, 132522286)];
                    // signPrefix and withMonth are stored as they were when this row's description
                    // was built.
                    documentRow[ManifestStringDecoder.FetchResourceText(1824259278, 1530937581, 132522286)] = signPrefix;
                    documentRow[ManifestStringDecoder.FetchResourceText(308997329, 1530937595, 132522286)] = withMonth;
                    documentRow[ManifestStringDecoder.FetchResourceText(1349314964, 1530937621, 132522282)] = description;
                    documentRow[ManifestStringDecoder.FetchResourceText(1723336692, 1530937645, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(1004889491, 1530937667, 132522278)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1667529788, 1530937691, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(1803336881, 1530937725, 132522274)];
                    // When the source value's text differs from the fetched comparison text, one
                    // source column is copied; otherwise another one is. Each branch fetches its
                    // own destination and source names. A DBNull value gives an empty string from
                    // ToString().
                    if(sourceRow[ManifestStringDecoder.FetchResourceText(2008120637, 1530937759, 132522274)].ToString() != ManifestStringDecoder.FetchResourceText(1036923262, 1530937759, 132522300))
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(1049688795, 1530937783, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(1036816361, 1530937801, 132522274)];
                        }
                    else
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(1367992175, 1530937825, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(782172376, 1530938883, 132522274)];
                        }
                    documentRow[ManifestStringDecoder.FetchResourceText(810888200, 1530938909, 132522282)] = sourceRow[ManifestStringDecoder.FetchResourceText(2069079792, 1530938913, 132522288)];
                    documentRow[ManifestStringDecoder.FetchResourceText(291898684, 1530938951, 132522278)] = sourceRow[ManifestStringDecoder.FetchResourceText(2055604386, 1530938967, 132522284)];
                    documentRow[ManifestStringDecoder.FetchResourceText(2136017495, 1530938999, 132522268)] = sourceRow[ManifestStringDecoder.FetchResourceText(491181700, 1530939031, 132522268)];
                    // Every header of this phase gets constText here, a fixed 1 in the next column
                    // and a fixed 0 after the totals.
                    documentRow[ManifestStringDecoder.FetchResourceText(1657219213, 1530939043, 132522280)] = constText;
                    documentRow[ManifestStringDecoder.FetchResourceText(416406830, 1530939079, 132522272)] = 1;
                    // Totals pass once more through a fetched format string and decimal.Parse.
                    // ToString and Parse both use the current culture, so the round trip keeps
                    // matching decimal separators.
                    documentRow[ManifestStringDecoder.FetchResourceText(47163298, 1530939091, 132522280)] = decimal.Parse(dRataPodVAT.ToString(ManifestStringDecoder.FetchResourceText(316564987, 1530939103, 132522296)));
                    documentRow[ManifestStringDecoder.FetchResourceText(1655054726, 1530939127, 132522276)] = decimal.Parse(dRataBrutto.ToString(ManifestStringDecoder.FetchResourceText(331582475, 1530939123, 132522296)));
                    documentRow[ManifestStringDecoder.FetchResourceText(860362825, 1530939147, 132522276)] = 0;
                    documentRow[ManifestStringDecoder.FetchResourceText(349565514, 1530939175, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(667506, 1530939199, 132522276)];
                    documentRow[ManifestStringDecoder.FetchResourceText(158239329, 1530939219, 132522272)] = sourceRow[ManifestStringDecoder.FetchResourceText(952966677, 1530939237, 132522290)];
                    // Text longer than 128 characters is cut to its first 128: a 200-character
                    // note keeps 128, and a 50-character one is unchanged.
                    string nota = sourceRow[ManifestStringDecoder.FetchResourceText(479142504, 1530939243, 132522294)].ToString();
                    if(nota.Length > 128)
                        {
                            nota = nota.Remove(128);
                        }
                    documentRow[ManifestStringDecoder.FetchResourceText(830599896, 1530939257, 132522286)] = nota;
                    // The closing boolean columns are fixed values, false here and true after one
                    // more value copied from the source row.
                    documentRow[ManifestStringDecoder.FetchResourceText(367037604, 1530939281, 132522276)] = false;
                    documentRow[ManifestStringDecoder.FetchResourceText(1367447410, 1530939309, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(620085546, 1530939323, 132522286)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1825723510, 1530939351, 132522280)] = true;
                    documents.Rows.Add(documentRow);
                }
            // A result of -1 from UpdateDataTable ends the method. The boolean result alone does
            // not tell the caller which phase failed.
            if(DataBase.Basic.UpdateDataTable(documents, documentsAdapter) == -1)
                {
                    return false;
                }

            // First position phase: line rows for the headers just saved, built from the item
            // table of the first document phase.
            System.Data.DataTable dtPoz = new System.Data.DataTable();
            object oDataAdapterp = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(1484661907, 1530938401, 132522346), dtPoz);
            // positionSource is read only after the header save above has succeeded. It stays in
            // scope for the third document phase, which searches it again.
            System.Data.DataTable positionSource = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(1148253909, 1530938559, 132522414));
            foreach(System.Data.DataRow rTBZAPPOZ in positionSource.Rows)
                {
                    // Each row's items are found with a Select filter made of a fetched prefix and
                    // this row's value as text.
                    System.Data.DataRow[] zR = sourceItems.Select(ManifestStringDecoder.FetchResourceText(46592854, 1530938583, 132522276) + rTBZAPPOZ[ManifestStringDecoder.FetchResourceText(74864986, 1530938587, 132522288)].ToString());
                    // lp restarts at 0 for each row and becomes 1 on the first item, so line
                    // numbers run 1, 2, 3 within one header.
                    int lp = 0;
                    decimal net = 0;
                    decimal gross = 0;
                    foreach(System.Data.DataRow zRow in zR)
                        {
                            lp++;
                            System.Data.DataRow positionRow = dtPoz.NewRow();
                            // Every position row takes this row's value, which keeps the lines
                            // tied to it.
                            positionRow[ManifestStringDecoder.FetchResourceText(1742842111, 1530938613, 132522282)] = rTBZAPPOZ[ManifestStringDecoder.FetchResourceText(30136530, 1530938617, 132522288)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1562384045, 1530938655, 132522278)] = zRow[ManifestStringDecoder.FetchResourceText(323531623, 1530938679, 132522276)];
                            positionRow[ManifestStringDecoder.FetchResourceText(700766625, 1530938681, 132522290)] = lp;
                            positionRow[ManifestStringDecoder.FetchResourceText(1392778587, 1530938709, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1107744277, 1530938715, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(955755507, 1530938743, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1007256582, 1530938749, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1975559324, 1530938761, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1577478014, 1530938783, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(573420054, 1530938797, 132522286)] = zRow[ManifestStringDecoder.FetchResourceText(1226069448, 1530938811, 132522286)];
                            positionRow[ManifestStringDecoder.FetchResourceText(341671169, 1530938839, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(91499520, 1530938845, 132522294)];
                            // A second per-line figure: the item's value × (1 + rate/100),
                            // formatted and parsed back. A value of 100 at a rate of 8 gives 108,
                            // subject to the format.
                            positionRow[ManifestStringDecoder.FetchResourceText(1994993744, 1530938871, 132522282)] = decimal.Parse((System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1568978671, 1530938877, 132522294)]) * (1 + System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1327661248, 1530944007, 132522298)]) / 100)).ToString(ManifestStringDecoder.FetchResourceText(141592674, 1530944003, 132522296)));
                            positionRow[ManifestStringDecoder.FetchResourceText(459532929, 1530944031, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1242712894, 1530944037, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(765909961, 1530944053, 132522284)] = zRow[ManifestStringDecoder.FetchResourceText(1522846647, 1530944063, 132522298)];
                            // Here net and gross are per-line values, overwritten on each item
                            // rather than summed. The formula is the same one used for the header
                            // totals.
                            decimal dRaz1 = System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1035393604, 1530944069, 132522294)]) * System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1822505882, 1530944075, 132522294)]) * (1 - System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(139058162, 1530944081, 132522294)]) / 100);
                            net = decimal.Parse(dRaz1.ToString(ManifestStringDecoder.FetchResourceText(1180071523, 1530944093, 132522296)));
                            gross = decimal.Parse((dRaz1 * (1 + System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1314808981, 1530944103, 132522298)]) / 100)).ToString(ManifestStringDecoder.FetchResourceText(260392355, 1530944099, 132522296)));
                            positionRow[ManifestStringDecoder.FetchResourceText(1512421726, 1530944125, 132522282)] = net;
                            positionRow[ManifestStringDecoder.FetchResourceText(703544433, 1530944149, 132522276)] = gross;
                            positionRow[ManifestStringDecoder.FetchResourceText(1984225913, 1530944153, 132522288)] = zRow[ManifestStringDecoder.FetchResourceText(2093435397, 1530944195, 132522266)];
                            dtPoz.Rows.Add(positionRow);
                        }
                }
            // A failed position save returns false after this phase's headers have already been
            // written.
            if(DataBase.Basic.UpdateDataTable(dtPoz, oDataAdapterp) == -1)
                {
                    return false;
                }

            // Second document phase: a different setting is read, cut to three characters and used
            // directly as the suffix, with no VAT variant.
            signPrefix = Settings.OldStaleBazy.ConstOpis(ManifestStringDecoder.FetchResourceText(152223285, 1530944223, 132522280)).ToString();
            if(signPrefix.Length > 3)
                {
                    signPrefix = signPrefix.Remove(3);
                }
            description = ManifestStringDecoder.FetchResourceText(1440487542, 1530944223, 132522300);
            // A new DataTable and adapter replace the first phase's ones, and the same
            // empty-destination guard applies.
            documents = new System.Data.DataTable();
            documentsAdapter = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(1083080598, 1530944343, 132522308), documents);
            if(documents.Rows.Count > 0)
                {
                    return false;
                }
            sourceDocuments = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(1450273370, 1530945245, 132522678));
            // This sourceItems replaces the first phase's set and is the one the second position
            // phase below uses.
            sourceItems = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(219852291, 1530945309, 132522364));
            foreach(System.Data.DataRow sourceRow in sourceDocuments.Rows)
                {
                    System.Data.DataRow documentRow = documents.NewRow();
                    // signPrefix alone decides between the two-placeholder and one-placeholder
                    // formats.
                    if(signPrefix != null && signPrefix != ManifestStringDecoder.FetchResourceText(251737135, 1530945309, 132522300))
                        {
                            description = string.Format(ManifestStringDecoder.FetchResourceText(2130479829, 1530945335, 132522282), sourceRow[ManifestStringDecoder.FetchResourceText(1769238706, 1530945347, 132522280)].ToString(), signPrefix);
                        }
                    else
                        {
                            description = string.Format(ManifestStringDecoder.FetchResourceText(1034930977, 1530945365, 132522290), sourceRow[ManifestStringDecoder.FetchResourceText(325678307, 1530945377, 132522280)].ToString());
                        }
                    if(withMonth)
                        {
                            description += ((System.DateTime)sourceRow[ManifestStringDecoder.FetchResourceText(116113521, 1530945411, 132522274)]).Month.ToString() + ManifestStringDecoder.FetchResourceText(456943153, 1530945409, 132522302);
                        }
                    description += ((System.DateTime)sourceRow[ManifestStringDecoder.FetchResourceText(787016619, 1530945443, 132522274)]).Year.ToString();
                    // Every header of this phase gets type code 3, with no flag check.
                    documentRow[ManifestStringDecoder.FetchResourceText(479418482, 1530945461, 132522290)] = 3;
                    // Both totals add the same formatted line value with no rate applied. When the
                    // two format strings match, totalGross equals totalNet: lines of 10 and 5.5
                    // give 15.5 for both.
                    decimal totalNet = 0;
                    decimal totalGross = 0;
                    System.Data.DataRow[] zR = sourceItems.Select(ManifestStringDecoder.FetchResourceText(1056928096, 1530945483, 132522278) + sourceRow[ManifestStringDecoder.FetchResourceText(1118276000, 1530945511, 132522280)].ToString());
                    foreach(System.Data.DataRow zRow in zR)
                        {
                            decimal dRaz1 = System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(288528693, 1530945517, 132522294)]) * System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1707049837, 1530945521, 132522288)]) * (1 - System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(614848173, 1530944519, 132522294)]) / 100);
                            totalNet += decimal.Parse(dRaz1.ToString(ManifestStringDecoder.FetchResourceText(427648759, 1530944515, 132522296)));
                            totalGross += decimal.Parse(dRaz1.ToString(ManifestStringDecoder.FetchResourceText(1548077875, 1530944527, 132522296)));
                        }
                    documentRow[ManifestStringDecoder.FetchResourceText(1891665207, 1530944531, 132522288)] = sourceRow[ManifestStringDecoder.FetchResourceText(503723662, 1530944559, 132522280)];
                    documentRow[ManifestStringDecoder.FetchResourceText(655477249, 1530944563, 132522288)] = sourceRow[ManifestStringDecoder.FetchResourceText(1457065632, 1530944591, 132522280)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1126952898, 1530944605, 132522286)] = signPrefix;
                    documentRow[ManifestStringDecoder.FetchResourceText(462258216, 1530944619, 132522286)] = withMonth;
                    documentRow[ManifestStringDecoder.FetchResourceText(1824069065, 1530944645, 132522282)] = description;
                    documentRow[ManifestStringDecoder.FetchResourceText(238212448, 1530944669, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(467657084, 1530944703, 132522274)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1916440385, 1530944727, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(1500838581, 1530944745, 132522274)];
                    if(sourceRow[ManifestStringDecoder.FetchResourceText(351951816, 1530944779, 132522274)].ToString() != ManifestStringDecoder.FetchResourceText(777922585, 1530944779, 132522300))
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(191833059, 1530944803, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(1905549513, 1530944837, 132522274)];
                        }
                    else
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(626272265, 1530944861, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(627334958, 1530944895, 132522274)];
                        }
                    documentRow[ManifestStringDecoder.FetchResourceText(1694287797, 1530944905, 132522282)] = sourceRow[ManifestStringDecoder.FetchResourceText(1359013333, 1530944925, 132522288)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1144421553, 1530944947, 132522278)] = sourceRow[ManifestStringDecoder.FetchResourceText(442572829, 1530944961, 132522286)];
                    documentRow[ManifestStringDecoder.FetchResourceText(429605518, 1530944993, 132522268)] = sourceRow[ManifestStringDecoder.FetchResourceText(1768201279, 1530941953, 132522268)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1553858576, 1530941981, 132522280)] = constText;
                    documentRow[ManifestStringDecoder.FetchResourceText(835213133, 1530942001, 132522272)] = 1;
                    documentRow[ManifestStringDecoder.FetchResourceText(219452677, 1530942029, 132522280)] = decimal.Parse(totalNet.ToString(ManifestStringDecoder.FetchResourceText(1184886338, 1530942025, 132522296)));
                    documentRow[ManifestStringDecoder.FetchResourceText(274143637, 1530942049, 132522276)] = decimal.Parse(totalGross.ToString(ManifestStringDecoder.FetchResourceText(1003015262, 1530942061, 132522296)));
                    documentRow[ManifestStringDecoder.FetchResourceText(1142733127, 1530942085, 132522276)] = 0;
                    documentRow[ManifestStringDecoder.FetchResourceText(1805171320, 1530942097, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(630957391, 1530942121, 132522276)];
                    documentRow[ManifestStringDecoder.FetchResourceText(696699882, 1530942157, 132522272)] = sourceRow[ManifestStringDecoder.FetchResourceText(1239277766, 1530942175, 132522290)];
                    // A fetched constant text is written here instead of a value from the source
                    // row.
                    documentRow[ManifestStringDecoder.FetchResourceText(2000317552, 1530942189, 132522286)] = ManifestStringDecoder.FetchResourceText(1747455640, 1530942189, 132522300);
                    documentRow[ManifestStringDecoder.FetchResourceText(1218058823, 1530942213, 132522276)] = false;
                    // Two trailing booleans are set to true.
                    documentRow[ManifestStringDecoder.FetchResourceText(1578972960, 1530942225, 132522280)] = true;
                    documentRow[ManifestStringDecoder.FetchResourceText(1465901072, 1530942253, 132522280)] = true;
                    documents.Rows.Add(documentRow);
                }
            if(DataBase.Basic.UpdateDataTable(documents, documentsAdapter) == -1)
                {
                    return false;
                }

            // Second position phase. The documents variable is reused to hold a plain query
            // result, because the destination table it held has already been saved.
            System.Data.DataTable positions = new System.Data.DataTable();
            oDataAdapterp = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(63548509, 1530942343, 132522346), positions);
            documents = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(1617655087, 1530941461, 132522414));
            foreach(System.Data.DataRow sourceRow in documents.Rows)
                {
                    // Items come from the second phase's sourceItems, loaded at the top of that
                    // phase.
                    System.Data.DataRow[] zR = sourceItems.Select(ManifestStringDecoder.FetchResourceText(639444840, 1530941483, 132522278) + sourceRow[ManifestStringDecoder.FetchResourceText(2021824535, 1530941503, 132522288)].ToString());
                    int lp = 0;
                    decimal net = 0;
                    decimal gross = 0;
                    foreach(System.Data.DataRow zRow in zR)
                        {
                            lp++;
                            System.Data.DataRow positionRow = positions.NewRow();
                            positionRow[ManifestStringDecoder.FetchResourceText(1595246458, 1530941513, 132522282)] = sourceRow[ManifestStringDecoder.FetchResourceText(12736042, 1530941533, 132522288)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1850493734, 1530941555, 132522278)] = zRow[ManifestStringDecoder.FetchResourceText(424014600, 1530941579, 132522276)];
                            positionRow[ManifestStringDecoder.FetchResourceText(15381533, 1530941597, 132522290)] = lp;
                            positionRow[ManifestStringDecoder.FetchResourceText(1838030173, 1530941609, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1529400230, 1530941631, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(949470421, 1530941643, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(848349966, 1530941649, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(804851284, 1530941677, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1706802233, 1530941683, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1222327890, 1530941697, 132522286)] = zRow[ManifestStringDecoder.FetchResourceText(88303552, 1530941727, 132522286)];
                            positionRow[ManifestStringDecoder.FetchResourceText(636924879, 1530941739, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1299468832, 1530941759, 132522288)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1405005865, 1530941769, 132522282)] = zRow[ManifestStringDecoder.FetchResourceText(1975737787, 1530941789, 132522288)];
                            positionRow[ManifestStringDecoder.FetchResourceText(2015339053, 1530941801, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(845946193, 1530941823, 132522294)];
                            // A fixed 0 is written here instead of a value taken from the item.
                            positionRow[ManifestStringDecoder.FetchResourceText(328699440, 1530941839, 132522284)] = 0;
                            decimal dRaz1 = System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(823791404, 1530941845, 132522294)]) * System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1820885092, 1530941849, 132522288)]) * (1 - System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1023336248, 1530941871, 132522294)]) / 100);
                            net = decimal.Parse(dRaz1.ToString(ManifestStringDecoder.FetchResourceText(562958679, 1530941867, 132522296)));
                            // gross is the net value formatted and parsed again. No rate is
                            // applied, so gross equals net whenever the two format strings agree.
                            gross = decimal.Parse(net.ToString(ManifestStringDecoder.FetchResourceText(1784392137, 1530941879, 132522296)));
                            positionRow[ManifestStringDecoder.FetchResourceText(1855089240, 1530941889, 132522282)] = net;
                            positionRow[ManifestStringDecoder.FetchResourceText(14349263, 1530941913, 132522276)] = gross;
                            positionRow[ManifestStringDecoder.FetchResourceText(600139272, 1530941933, 132522288)] = zRow[ManifestStringDecoder.FetchResourceText(11769435, 1530942997, 132522260)];
                            positions.Rows.Add(positionRow);
                        }
                }
            if(DataBase.Basic.UpdateDataTable(positions, oDataAdapterp) == -1)
                {
                    return false;
                }

            // Third document phase: signPrefix is a fetched text rather than a setting, and suffix
            // is set to it for each row.
            signPrefix = ManifestStringDecoder.FetchResourceText(1960123675, 1530943007, 132522298);
            description = ManifestStringDecoder.FetchResourceText(574775746, 1530943007, 132522300);
            documents = new System.Data.DataTable();
            documentsAdapter = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(254390035, 1530943127, 132522308), documents);
            if(documents.Rows.Count > 0)
                {
                    return false;
                }
            // These are new header and item sources; this sourceItems is the one the third
            // position phase uses.
            sourceDocuments = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(25488392, 1530931799, 132522748));
            sourceItems = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(1101411382, 1530931863, 132522364));
            foreach(System.Data.DataRow sourceRow in sourceDocuments.Rows)
                {
                    System.Data.DataRow documentRow = documents.NewRow();
                    suffix = signPrefix;
                    if(suffix != null && suffix != ManifestStringDecoder.FetchResourceText(1905515942, 1530931863, 132522300))
                        {
                            description = string.Format(ManifestStringDecoder.FetchResourceText(1330307225, 1530931879, 132522284), sourceRow[ManifestStringDecoder.FetchResourceText(651072991, 1530931891, 132522280)].ToString(), suffix);
                        }
                    else
                        {
                            description = string.Format(ManifestStringDecoder.FetchResourceText(630220057, 1530931899, 132522292), sourceRow[ManifestStringDecoder.FetchResourceText(477568712, 1530931927, 132522280)].ToString());
                        }
                    if(withMonth)
                        {
                            description += ((System.DateTime)sourceRow[ManifestStringDecoder.FetchResourceText(1635494030, 1530931945, 132522274)]).Month.ToString() + ManifestStringDecoder.FetchResourceText(1746454582, 1530931959, 132522302);
                        }
                    description += ((System.DateTime)sourceRow[ManifestStringDecoder.FetchResourceText(1493121739, 1530931977, 132522274)]).Year.ToString();
                    // The flag picks type code 24 when true and 4 when false.
                    if(System.Convert.ToBoolean(sourceRow[ManifestStringDecoder.FetchResourceText(904513541, 1530932005, 132522280)]))
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(131266095, 1530932023, 132522290)] = 24;
                        }
                    else
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(751660697, 1530932025, 132522290)] = 4;
                        }
                    decimal totalNet = 0;
                    decimal totalGross = 0;
                    System.Data.DataRow[] zR = sourceItems.Select(ManifestStringDecoder.FetchResourceText(384900200, 1530932063, 132522278) + sourceRow[ManifestStringDecoder.FetchResourceText(51659889, 1530932075, 132522280)].ToString());
                    foreach(System.Data.DataRow zRow in zR)
                        {
                            decimal dRaz1 = System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1313508367, 1530932081, 132522294)]) * System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1227296311, 1530932103, 132522294)]) * (1 - System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1007246116, 1530932109, 132522294)]) / 100);
                            totalNet += decimal.Parse(dRaz1.ToString(ManifestStringDecoder.FetchResourceText(1861055444, 1530932105, 132522296)));
                            // Gross applies (1 + rate/100) to each line here, as in the first
                            // phase.
                            totalGross += decimal.Parse((dRaz1 * (1 + System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(13861831, 1530932115, 132522298)]) / 100)).ToString(ManifestStringDecoder.FetchResourceText(1390188186, 1530932127, 132522296)));
                        }
                    documentRow[ManifestStringDecoder.FetchResourceText(89752024, 1530932131, 132522288)] = sourceRow[ManifestStringDecoder.FetchResourceText(534856422, 1530932159, 132522280)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1919014777, 1530932163, 132522288)] = sourceRow[ManifestStringDecoder.FetchResourceText(852804972, 1530932191, 132522280)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1943229277, 1530932205, 132522286)] = signPrefix;
                    documentRow[ManifestStringDecoder.FetchResourceText(1637739209, 1530932219, 132522286)] = withMonth;
                    documentRow[ManifestStringDecoder.FetchResourceText(1134182541, 1530931221, 132522282)] = description;
                    // When the source value's text differs from the fetched comparison text,
                    // positionSource from the first position phase is searched with a filter built
                    // from that value, and the first match's column is copied. When nothing
                    // matches, or the texts are equal, the column keeps what NewRow gave it.
                    if(sourceRow[ManifestStringDecoder.FetchResourceText(809646980, 1530931235, 132522286)].ToString() != ManifestStringDecoder.FetchResourceText(1720256053, 1530931235, 132522300))
                        {
                            System.Data.DataRow[] matches = positionSource.Select(ManifestStringDecoder.FetchResourceText(919506297, 1530931249, 132522286) + sourceRow[ManifestStringDecoder.FetchResourceText(96600555, 1530931279, 132522286)].ToString());
                            if(matches.Length > 0)
                                {
                                    documentRow[ManifestStringDecoder.FetchResourceText(269775579, 1530931303, 132522276)] = matches[0][ManifestStringDecoder.FetchResourceText(2009110906, 1530931307, 132522288)];
                                }
                        }
                    documentRow[ManifestStringDecoder.FetchResourceText(1007994979, 1530931331, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(1797208473, 1530931365, 132522274)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1459211702, 1530931389, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(2043932336, 1530931423, 132522274)];
                    if(sourceRow[ManifestStringDecoder.FetchResourceText(755997110, 1530931441, 132522274)].ToString() != ManifestStringDecoder.FetchResourceText(23610152, 1530931441, 132522300))
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(1605087308, 1530931465, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(595665300, 1530931499, 132522274)];
                        }
                    else
                        {
                            documentRow[ManifestStringDecoder.FetchResourceText(2074713520, 1530931523, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(1917049962, 1530931557, 132522274)];
                        }
                    documentRow[ManifestStringDecoder.FetchResourceText(1035134214, 1530931583, 132522282)] = sourceRow[ManifestStringDecoder.FetchResourceText(202053324, 1530931587, 132522288)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1981412940, 1530931609, 132522278)] = sourceRow[ManifestStringDecoder.FetchResourceText(783353467, 1530931639, 132522286)];
                    documentRow[ManifestStringDecoder.FetchResourceText(267663502, 1530931671, 132522268)] = sourceRow[ManifestStringDecoder.FetchResourceText(400865579, 1530931703, 132522268)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1729559269, 1530932739, 132522280)] = constText;
                    documentRow[ManifestStringDecoder.FetchResourceText(339382652, 1530932775, 132522272)] = 1;
                    documentRow[ManifestStringDecoder.FetchResourceText(1600098478, 1530932787, 132522280)] = decimal.Parse(totalNet.ToString(ManifestStringDecoder.FetchResourceText(287204933, 1530932799, 132522296)));
                    documentRow[ManifestStringDecoder.FetchResourceText(565361206, 1530932823, 132522276)] = decimal.Parse(totalGross.ToString(ManifestStringDecoder.FetchResourceText(1666263763, 1530932819, 132522296)));
                    documentRow[ManifestStringDecoder.FetchResourceText(243130472, 1530932843, 132522276)] = 0;
                    documentRow[ManifestStringDecoder.FetchResourceText(1708465589, 1530932871, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(1810259442, 1530932895, 132522276)];
                    documentRow[ManifestStringDecoder.FetchResourceText(915841325, 1530932915, 132522272)] = sourceRow[ManifestStringDecoder.FetchResourceText(138427113, 1530932933, 132522290)];
                    // The note is cut to 128 characters, as in the first phase.
                    string nota = sourceRow[ManifestStringDecoder.FetchResourceText(425417981, 1530932939, 132522294)].ToString();
                    if(nota.Length > 128)
                        {
                            nota = nota.Remove(128);
                        }
                    documentRow[ManifestStringDecoder.FetchResourceText(1715821818, 1530932953, 132522286)] = nota;
                    documentRow[ManifestStringDecoder.FetchResourceText(17487887, 1530932977, 132522276)] = false;
                    documentRow[ManifestStringDecoder.FetchResourceText(1778025630, 1530933005, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(350495715, 1530933019, 132522286)];
                    documentRow[ManifestStringDecoder.FetchResourceText(1990564691, 1530933047, 132522280)] = true;
                    documents.Rows.Add(documentRow);
                }
            if(DataBase.Basic.UpdateDataTable(documents, documentsAdapter) == -1)
                {
                    return false;
                }

            // Third position phase: same row layout and formulas as the first one, fed from the
            // third phase's items.
            positions = new System.Data.DataTable();
            oDataAdapterp = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(1101976205, 1530933121, 132522346), positions);
            documents = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(1659539467, 1530932255, 132522414));
            foreach(System.Data.DataRow sourceRow in documents.Rows)
                {
                    System.Data.DataRow[] zR = sourceItems.Select(ManifestStringDecoder.FetchResourceText(1816195751, 1530932277, 132522278) + sourceRow[ManifestStringDecoder.FetchResourceText(16235411, 1530932281, 132522288)].ToString());
                    // lp again restarts per row, so each header's lines are numbered from 1.
                    int lp = 0;
                    decimal net = 0;
                    decimal gross = 0;
                    foreach(System.Data.DataRow zRow in zR)
                        {
                            lp++;
                            System.Data.DataRow positionRow = positions.NewRow();
                            positionRow[ManifestStringDecoder.FetchResourceText(334919541, 1530932307, 132522282)] = sourceRow[ManifestStringDecoder.FetchResourceText(2005696248, 1530932327, 132522288)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1753519835, 1530932349, 132522278)] = zRow[ManifestStringDecoder.FetchResourceText(1957328868, 1530932373, 132522276)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1373101928, 1530932391, 132522290)] = lp;
                            positionRow[ManifestStringDecoder.FetchResourceText(1265843795, 1530932403, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1218883766, 1530932409, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(989816663, 1530932437, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(2071106694, 1530932443, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1193379362, 1530932471, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(1285919514, 1530932477, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1069355811, 1530932491, 132522286)] = zRow[ManifestStringDecoder.FetchResourceText(1968114214, 1530932505, 132522286)];
                            positionRow[ManifestStringDecoder.FetchResourceText(1163685020, 1530932533, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(2097252287, 1530932539, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(2137962294, 1530932565, 132522282)] = decimal.Parse((System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(611425239, 1530932571, 132522294)]) * (1 + System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(439876000, 1530932581, 132522298)]) / 100)).ToString(ManifestStringDecoder.FetchResourceText(2085088982, 1530932577, 132522296)));
                            positionRow[ManifestStringDecoder.FetchResourceText(975683225, 1530932605, 132522280)] = zRow[ManifestStringDecoder.FetchResourceText(875166690, 1530932611, 132522294)];
                            positionRow[ManifestStringDecoder.FetchResourceText(771870798, 1530932627, 132522284)] = zRow[ManifestStringDecoder.FetchResourceText(1179880150, 1530932637, 132522298)];
                            decimal dRaz1 = System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1286956971, 1530932643, 132522294)]) * System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1906161033, 1530932649, 132522294)]) * (1 - System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(1443984036, 1530932671, 132522294)]) / 100);
                            net = decimal.Parse(dRaz1.ToString(ManifestStringDecoder.FetchResourceText(1617250732, 1530932667, 132522296)));
                            gross = decimal.Parse((dRaz1 * (1 + System.Convert.ToDecimal(zRow[ManifestStringDecoder.FetchResourceText(430048121, 1530932677, 132522298)]) / 100)).ToString(ManifestStringDecoder.FetchResourceText(367648309, 1530932673, 132522296)));
                            positionRow[ManifestStringDecoder.FetchResourceText(717633835, 1530932699, 132522282)] = net;
                            positionRow[ManifestStringDecoder.FetchResourceText(411241175, 1530932723, 132522276)] = gross;
                            positionRow[ManifestStringDecoder.FetchResourceText(1486825277, 1530929671, 132522288)] = zRow[ManifestStringDecoder.FetchResourceText(1760157193, 1530929711, 132522260)];
                            positions.Rows.Add(positionRow);
                        }
                }
            if(DataBase.Basic.UpdateDataTable(positions, oDataAdapterp) == -1)
                {
                    return false;
                }

            // Booking phase: suffix is reloaded from another setting and cut to three characters.
            // As with signPrefix, a null setting raises NullReferenceException at ToString().
            suffix = Settings.OldStaleBazy.ConstOpis(ManifestStringDecoder.FetchResourceText(804008362, 1530929725, 132522286)).ToString();
            if(suffix.Length > 3)
                {
                    suffix = suffix.Remove(3);
                }
            System.Data.DataTable bookings = new System.Data.DataTable();
            // This phase has no empty-destination guard, so rows are added even when the
            // destination already holds rows.
            object bookingsAdapter = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(254465498, 1530929809, 132522336), bookings);
            // Sources in this phase are read with ExecuteDataTable, not ExecuteDataTable2.
            System.Data.DataTable sourceBookings = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(881109844, 1530929865, 132522244));
            foreach(System.Data.DataRow sourceRow in sourceBookings.Rows)
                {
                    // One query runs per source row, built by appending the row's value as text to
                    // a fetched query. Rows whose query returns nothing are skipped, and no
                    // booking is built for them.
                    System.Data.DataTable holder = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(2030492221, 1530929963, 132522338) + sourceRow[ManifestStringDecoder.FetchResourceText(416780276, 1530929977, 132522286)].ToString());
                    if(holder.Rows.Count != 0)
                        {
                            if(suffix != null && suffix != ManifestStringDecoder.FetchResourceText(421668414, 1530929977, 132522300))
                                {
                                    description = string.Format(ManifestStringDecoder.FetchResourceText(38831938, 1530930001, 132522276), sourceRow[ManifestStringDecoder.FetchResourceText(1742548137, 1530930031, 132522286)].ToString(), suffix);
                                }
                            else
                                {
                                    description = string.Format(ManifestStringDecoder.FetchResourceText(2135329791, 1530930047, 132522284), sourceRow[ManifestStringDecoder.FetchResourceText(1957667736, 1530930061, 132522286)].ToString());
                                }
                            if(withMonth)
                                {
                                    description += ((System.DateTime)sourceRow[ManifestStringDecoder.FetchResourceText(1537392219, 1530930095, 132522274)]).Month.ToString() + ManifestStringDecoder.FetchResourceText(1002253565, 1530930093, 132522302);
                                }
                            description += ((System.DateTime)sourceRow[ManifestStringDecoder.FetchResourceText(766542895, 1530930127, 132522274)]).Year.ToString();
                            System.Data.DataRow bookingRow = bookings.NewRow();
                            // Each booking gets type code 62. The booking-item phase looks
                            // bookings up with this same number.
                            bookingRow[ManifestStringDecoder.FetchResourceText(454974919, 1530930129, 132522290)] = 62;
                            bookingRow[ManifestStringDecoder.FetchResourceText(1144493075, 1530930149, 132522288)] = sourceRow[ManifestStringDecoder.FetchResourceText(618993072, 1530930163, 132522286)];
                            // The booking stores the suffix and withMonth that shaped its
                            // description.
                            bookingRow[ManifestStringDecoder.FetchResourceText(1326812272, 1530929153, 132522286)] = suffix;
                            bookingRow[ManifestStringDecoder.FetchResourceText(2116306470, 1530929183, 132522286)] = withMonth;
                            bookingRow[ManifestStringDecoder.FetchResourceText(1072327485, 1530929193, 132522282)] = description;
                            // Only the first row of holder is used, even if the query returns
                            // more.
                            bookingRow[ManifestStringDecoder.FetchResourceText(415385057, 1530929217, 132522276)] = holder.Rows[0][ManifestStringDecoder.FetchResourceText(1005739785, 1530929237, 132522288)];
                            bookingRow[ManifestStringDecoder.FetchResourceText(219971557, 1530929261, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(2086199031, 1530929295, 132522274)];
                            bookingRow[ManifestStringDecoder.FetchResourceText(1237882868, 1530929319, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(121896625, 1530929337, 132522274)];
                            if(sourceRow[ManifestStringDecoder.FetchResourceText(842690865, 1530929371, 132522274)].ToString() != ManifestStringDecoder.FetchResourceText(229798863, 1530929371, 132522300))
                                {
                                    bookingRow[ManifestStringDecoder.FetchResourceText(671888254, 1530929395, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(222057400, 1530929429, 132522274)];
                                }
                            else
                                {
                                    bookingRow[ManifestStringDecoder.FetchResourceText(1425964270, 1530929453, 132522276)] = sourceRow[ManifestStringDecoder.FetchResourceText(224053959, 1530929487, 132522274)];
                                }
                            bookingRow[ManifestStringDecoder.FetchResourceText(2081206822, 1530929497, 132522282)] = sourceRow[ManifestStringDecoder.FetchResourceText(630934960, 1530929517, 132522288)];
                            bookingRow[ManifestStringDecoder.FetchResourceText(246818218, 1530929539, 132522278)] = sourceRow[ManifestStringDecoder.FetchResourceText(858118726, 1530929555, 132522284)];
                            bookingRow[ManifestStringDecoder.FetchResourceText(1825339208, 1530929587, 132522268)] = sourceRow[ManifestStringDecoder.FetchResourceText(1152331671, 1530929619, 132522268)];
                            bookingRow[ManifestStringDecoder.FetchResourceText(1765585359, 1530929647, 132522280)] = constText;
                            bookingRow[ManifestStringDecoder.FetchResourceText(1105095765, 1530930691, 132522272)] = 1;
                            // Unlike the document phases, an amount is copied from the source row
                            // here, and the next two columns are fixed at 0.
                            bookingRow[ManifestStringDecoder.FetchResourceText(2002376453, 1530930719, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(1002546704, 1530930725, 132522294)];
                            bookingRow[ManifestStringDecoder.FetchResourceText(324110410, 1530930749, 132522276)] = 0;
                            bookingRow[ManifestStringDecoder.FetchResourceText(1687020847, 1530930773, 132522276)] = 0;
                            // A fetched constant text fills this column.
                            bookingRow[ManifestStringDecoder.FetchResourceText(1226980509, 1530930787, 132522286)] = ManifestStringDecoder.FetchResourceText(1927588963, 1530930787, 132522300);
                            bookingRow[ManifestStringDecoder.FetchResourceText(917557381, 1530930811, 132522276)] = false;
                            bookingRow[ManifestStringDecoder.FetchResourceText(1092598114, 1530930839, 132522280)] = true;
                            bookingRow[ManifestStringDecoder.FetchResourceText(17526988, 1530930851, 132522280)] = true;
                            bookingRow[ManifestStringDecoder.FetchResourceText(1864961858, 1530930871, 132522288)] = sourceRow[ManifestStringDecoder.FetchResourceText(1210507609, 1530930885, 132522286)];
                            bookings.Rows.Add(bookingRow);
                        }
                }
            if(DataBase.Basic.UpdateDataTable(bookings, bookingsAdapter) == -1)
                {
                    return false;
                }

            // Booking-item phase: each source item must find a booking saved above, or the method
            // stops.
            System.Data.DataTable bookingItems = new System.Data.DataTable();
            object bookingItemsAdapter = DataBase.Basic.FillDataTable(ManifestStringDecoder.FetchResourceText(254790012, 1530930995, 132522318), bookingItems);
            System.Data.DataTable sourceBookingItems = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(450459210, 1530931077, 132522354));
            // itemNumber starts at 1 and runs across all items of all bookings. Unlike lp, it does
            // not restart per booking.
            int itemNumber = 1;
            foreach(System.Data.DataRow sourceRow in sourceBookingItems.Rows)
                {
                    // The query joins a fetched text, the item's value, another fetched text and
                    // "62", so only bookings with that type code match.
                    System.Data.DataTable booking = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(977816406, 1530931175, 132522338) + sourceRow[ManifestStringDecoder.FetchResourceText(603121430, 1530931189, 132522286)].ToString() + ManifestStringDecoder.FetchResourceText(1423472155, 1530930199, 132522274) + 62.ToString());
                    // A missing booking returns false at once. Items already added to bookingItems
                    // are then never saved, while the bookings above stay saved.
                    if(booking.Rows.Count == 0)
                        {
                            return false;
                        }
                    // linkedId stays 0 when the source value equals the comparison text or the
                    // lookup returns no row. A value of 0 leaves the target column unset, so a
                    // real value of 0 cannot be stored.
                    int linkedId = 0;
                    if(sourceRow[ManifestStringDecoder.FetchResourceText(1011457608, 1530930225, 132522266)].ToString() != ManifestStringDecoder.FetchResourceText(1589567178, 1530930225, 132522300))
                        {
                            System.Data.DataTable linked = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(1592542339, 1530930323, 132522338) + sourceRow[ManifestStringDecoder.FetchResourceText(100342181, 1530930365, 132522266)].ToString());
                            if(linked.Rows.Count > 0)
                                {
                                    // Unboxing with (int) requires the column to hold an Int32.
                                    // Any other numeric type, or DBNull, raises
                                    // InvalidCastException.
                                    linkedId = (int)linked.Rows[0][ManifestStringDecoder.FetchResourceText(1064200674, 1530930383, 132522290)];
                                }
                        }
                    System.Data.DataRow itemRow = bookingItems.NewRow();
                    itemRow[ManifestStringDecoder.FetchResourceText(868453276, 1530930385, 132522290)] = itemNumber++;
                    // The booking's first row supplies the value that ties this item to it.
                    itemRow[ManifestStringDecoder.FetchResourceText(416987962, 1530930411, 132522282)] = booking.Rows[0][ManifestStringDecoder.FetchResourceText(1442261851, 1530930431, 132522288)];
                    itemRow[ManifestStringDecoder.FetchResourceText(109896519, 1530930453, 132522278)] = sourceRow[ManifestStringDecoder.FetchResourceText(1661620958, 1530930477, 132522276)];
                    if(linkedId != 0)
                        {
                            itemRow[ManifestStringDecoder.FetchResourceText(1808783463, 1530930501, 132522276)] = linkedId;
                        }
                    itemRow[ManifestStringDecoder.FetchResourceText(263615450, 1530930513, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(1342747625, 1530930535, 132522294)];
                    itemRow[ManifestStringDecoder.FetchResourceText(2145468523, 1530930547, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(379130174, 1530930553, 132522294)];
                    itemRow[ManifestStringDecoder.FetchResourceText(1380157617, 1530930581, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(972933909, 1530930587, 132522294)];
                    itemRow[ManifestStringDecoder.FetchResourceText(910510793, 1530930601, 132522286)] = sourceRow[ManifestStringDecoder.FetchResourceText(351936555, 1530930631, 132522286)];
                    itemRow[ManifestStringDecoder.FetchResourceText(427605855, 1530930643, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(756171725, 1530930649, 132522294)];
                    // Same rate formula as in the position phases: the source value × (1 +
                    // rate/100), formatted and parsed back.
                    itemRow[ManifestStringDecoder.FetchResourceText(1814924181, 1530930675, 132522282)] = decimal.Parse((System.Convert.ToDecimal(sourceRow[ManifestStringDecoder.FetchResourceText(2019502874, 1530930681, 132522294)]) * (1 + System.Convert.ToDecimal(sourceRow[ManifestStringDecoder.FetchResourceText(1165848272, 1530935811, 132522298)]) / 100)).ToString(ManifestStringDecoder.FetchResourceText(1871088318, 1530935823, 132522296)));
                    itemRow[ManifestStringDecoder.FetchResourceText(216034683, 1530935835, 132522280)] = sourceRow[ManifestStringDecoder.FetchResourceText(1648199939, 1530935841, 132522294)];
                    itemRow[ManifestStringDecoder.FetchResourceText(1739552976, 1530935857, 132522284)] = sourceRow[ManifestStringDecoder.FetchResourceText(74123452, 1530935867, 132522298)];
                    // net and gross follow the shared formula. For example, 2 × 50 × (1 - 0/100) =
                    // 100, and a rate of 5 gives a gross of 105 before formatting.
                    decimal dRaz1 = System.Convert.ToDecimal(sourceRow[ManifestStringDecoder.FetchResourceText(952298894, 1530935873, 132522294)]) * System.Convert.ToDecimal(sourceRow[ManifestStringDecoder.FetchResourceText(1395436413, 1530935895, 132522294)]) * (1 - System.Convert.ToDecimal(sourceRow[ManifestStringDecoder.FetchResourceText(177477862, 1530935901, 132522294)]) / 100);
                    decimal net = decimal.Parse(dRaz1.ToString(ManifestStringDecoder.FetchResourceText(378090290, 1530935897, 132522296)));
                    decimal gross = decimal.Parse((dRaz1 * (1 + System.Convert.ToDecimal(sourceRow[ManifestStringDecoder.FetchResourceText(1007119356, 1530935907, 132522298)]) / 100)).ToString(ManifestStringDecoder.FetchResourceText(1280223241, 1530935919, 132522296)));
                    itemRow[ManifestStringDecoder.FetchResourceText(539826735, 1530935929, 132522282)] = net;
                    itemRow[ManifestStringDecoder.FetchResourceText(1974151905, 1530935953, 132522276)] = gross;
                    bookingItems.Rows.Add(itemRow);
                }
            // This is the last save, and true is returned only when it succeeds.
            if(DataBase.Basic.UpdateDataTable(bookingItems, bookingItemsAdapter) == -1)
                {
                    return false;
                }
            return true;
        }
    }
}
