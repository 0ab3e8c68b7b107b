/*
 * Runs fixed sequences of database commands against DataBase.Basic, with each command text
 * obtained from ManifestStringDecoder.FetchResourceText, grouped into five bool methods of the
 * BazaDanych partial class. Each method runs its main sequence inside a try block and returns true
 * only when the whole sequence completes. The first exception stops that sequence and moves to a
 * catch block, which runs its own fixed list of commands, mostly through ExecuteNonQueryTry, and
 * then returns false. Several steps branch on the connection, either by comparing
 * DataBase.Basic.ToString() with a fetched text or by testing whether it is a CMySQL or CMsCeSQL
 * instance. LoadConstantsCache also reads three query results into Settings.StaleBazy between
 * Const_Read and Const_Write(false).
 */
using System;
using System.Data;
using KwSql;

namespace IxvaTo.mod_start
{
    public partial class BazaDanych
    {
        /// <summary>
        /// Executes twenty-four commands in a fixed order and returns true only if none of them
        /// throws. If, say, the tenth command fails, the remaining fourteen are skipped and control
        /// goes to the catch block. Commands that already ran are not repeated or reversed by any
        /// code in this method.
        /// </summary>
        bool CreateDatabaseSchema()
        {
            try
            {
                // The order matters because these calls run strictly one after another, and each
                // one runs only if every earlier call returned without an exception.
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(87992850, 1531145795, 132522306));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1702667683, 1531145921, 132522430));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(522939547, 1531146079, 132522414));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1508994643, 1531146229, 132522406));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1322776566, 1531145353, 132522400));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1515635816, 1531145497, 132522412));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1421621051, 1531145633, 132522420));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(114025914, 1531142717, 132522408));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1424043525, 1531142859, 132522414));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1623263330, 1531143021, 132522402));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(166679281, 1531142151, 132522410));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1448481869, 1531142301, 132522406));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(609327268, 1531142451, 132522406));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(79980897, 1531142607, 132522408));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(482141967, 1531143769, 132522410));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(320166313, 1531143923, 132522410));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(356834836, 1531144075, 132522404));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1299485848, 1531143195, 132522412));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(151430937, 1531143323, 132522428));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(508421873, 1531143445, 132522314));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(297176775, 1531143567, 132522314));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1484844493, 1531143659, 132522328));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(907414150, 1531148891, 132522316));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(273732976, 1531149017, 132522430));
                return (true);
            }
            catch (System.Exception)
            {
                // The catch path sends every command through ExecuteNonQueryTry rather than
                // ExecuteNonQuery, and it runs the same list whichever step in the try block
                // failed.
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1255542796, 1531149113, 132522332));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1334234690, 1531149203, 132522346));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1918199792, 1531149307, 132522324));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1924067301, 1531148373, 132522346));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(493117326, 1531148461, 132522340));

                // This extra command runs only when the connection object's ToString() result
                // matches the fetched text exactly. The comparison is an ordinary case-sensitive
                // string equality.
                if (DataBase.Basic.ToString() == ManifestStringDecoder.FetchResourceText(670628757, 1531148465, 132522288))
                {
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1650629228, 1531149891, 132522162));
                }

                // Runs last on the failure path, after the optional provider-specific command, and
                // then the method reports failure with false.
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(331181793, 1531149979, 132522340));
                return (false);
            }
        }

        /// <summary>
        /// Runs three commands in order and returns true. On any exception it runs a short list of
        /// commands through ExecuteNonQueryTry, with two extra ones for one provider string, and
        /// returns false.
        /// </summary>
        bool UpgradeSchemaTables()
        {
            try
            {
                // The first command text is kept in a local only so it can be passed to
                // ExecuteNonQuery on the next line. It is used nowhere else.
                string sTemp = ManifestStringDecoder.FetchResourceText(192087588, 1531155669, 132523518);
                DataBase.Basic.ExecuteNonQuery(sTemp);
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(534423513, 1531155787, 132522310));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(155733228, 1531155913, 132522430));
                return (true);
            }
            catch (System.Exception)
            {
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1687171162, 1531155967, 132522262));

                // Uses the same ToString() comparison against a fetched text as the other methods.
                // Here it selects two extra failure-path commands that run before the final two.
                if (DataBase.Basic.ToString() == ManifestStringDecoder.FetchResourceText(529996773, 1531144707, 132522288))
                {
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(123121903, 1531145117, 132522154));
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1161097643, 1531144475, 132522174));
                }

                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1795273524, 1531144561, 132522342));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(847776578, 1531144641, 132522348));
                return (false);
            }
        }

        /// <summary>
        /// Runs the longest main sequence in this file. It has two provider branches, a
        /// scalar-driven choice near the end, and a catch block that mixes ExecuteNonQueryTry with
        /// plain ExecuteNonQuery. It returns true only if the try block completes.
        /// </summary>
        bool UpgradeSchemaViews()
        {
            try
            {
                // Each of the first two commands is built by joining three parts: a fetched
                // prefix, the text that GetResourceString returns for a fetched key, and a fetched
                // suffix. Any exception from GetResourceString also leads to the catch path.
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1204706739, 1531165755, 132522304) + GetResourceString(ManifestStringDecoder.FetchResourceText(704763197, 1531165781, 132522282)) + ManifestStringDecoder.FetchResourceText(2053862237, 1531165777, 132522296));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(49900706, 1531165909, 132522304) + GetResourceString(ManifestStringDecoder.FetchResourceText(886015822, 1531165923, 132522286)) + ManifestStringDecoder.FetchResourceText(1515202214, 1531165935, 132522296));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1843725510, 1531163351, 132522196));
                // Inside the try block, this is the first command sent through ExecuteNonQueryTry
                // instead of ExecuteNonQuery.
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1249443386, 1531163595, 132522432));

                // When ToString() matches, the six commands below go through ExecuteNonQueryTry.
                // In the else branch the corresponding six go through ExecuteNonQuery, so an
                // exception there ends the try block and the method returns false.
                if (DataBase.Basic.ToString() == ManifestStringDecoder.FetchResourceText(1028005658, 1531163615, 132522288))
                {
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1858621851, 1531162723, 132522416));
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(215670909, 1531162865, 132522414));
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(944703003, 1531163011, 132522418));
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1025634452, 1531164171, 132522420));
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(888155313, 1531164311, 132522424));
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(2141586471, 1531164471, 132522396));
                }
                else
                {
                    // The plain ExecuteNonQuery variant: any exception from one of these six
                    // commands skips everything after it in the try block.
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1268856815, 1531164603, 132522416));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(816588027, 1531163721, 132522414));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1228708790, 1531163867, 132522418));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1484075222, 1531164003, 132522420));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1801868881, 1531164143, 132522424));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1720328981, 1531153039, 132522396));
                }

                // Makes a second, separate provider check with its own fetched comparison text.
                // Each branch runs two commands through ExecuteNonQuery, so a failure in either
                // branch leads to the catch path.
                if (DataBase.Basic.ToString() == ManifestStringDecoder.FetchResourceText(1367581028, 1531153043, 132522288))
                {
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(6746589, 1531153925, 132522578));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1879684371, 1531153589, 132522892));
                }
                else
                {
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1850856122, 1531151331, 132522510));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1475213884, 1531152001, 132522910));
                }

                // These five commands run for every provider, after both provider branches have
                // finished.
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1335702544, 1531151531, 132522778));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(578241588, 1531157295, 132522816));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1967533359, 1531157421, 132522430));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2024417793, 1531156547, 132522406));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(969992108, 1531156983, 132522128));

                // The unboxing cast succeeds only if ExecuteScalar returns a boxed decimal. A null
                // result or a value of another boxed type, such as int, throws, and that sends
                // control to the catch block.
                decimal scalar = (decimal)DataBase.Basic.ExecuteScalar(ManifestStringDecoder.FetchResourceText(744447799, 1531158119, 132522316));
                // Picks one of two commands by the scalar's value. For example, 0m runs the
                // command in the else branch, while 3m or -1m runs the first one. Either command
                // is sent through ExecuteNonQueryTry before the method returns true.
                if (scalar != 0m)
                {
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1557733281, 1531158217, 132522322));
                }
                else
                {
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(655724104, 1531158331, 132522322));
                }
                return (true);
            }
            catch (System.Exception)
            {
                // The first ten failure-path commands go through ExecuteNonQueryTry.
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1190912984, 1531158425, 132522334));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(634299373, 1531157505, 132522324));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1812702492, 1531157613, 132522328));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(87804761, 1531157711, 132522338));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(94591989, 1531157797, 132522342));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(551073109, 1531157891, 132522334));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1068137800, 1531157939, 132522252));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(848714646, 1531157993, 132522246));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1958587001, 1531154983, 132522254));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(2059077190, 1531155029, 132522254));
                // These three commands use plain ExecuteNonQuery inside the catch block. An
                // exception from any of them leaves the method instead of producing false, and the
                // final ExecuteNonQueryTry call is then skipped.
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1699657824, 1531155177, 132522400));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(87717807, 1531155287, 132522334));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(688254853, 1531155381, 132522334));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(2082370932, 1531154455, 132522338));
                return (false);
            }
        }

        /// <summary>
        /// Runs six commands through ExecuteNonQuery and returns true. The bare catch clause
        /// handles every exception thrown in the try block, then runs six recovery commands and
        /// returns false.
        /// </summary>
        bool RunMaintenanceScripts()
        {
            try
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(396133057, 1531165495, 132522314));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1476227252, 1531165605, 132522318));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2015369036, 1531164691, 132522318));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(886073120, 1531164831, 132522424));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1396224699, 1531164955, 132522424));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(172248136, 1531165087, 132522304));
                return (true);
            }
            catch
            {
                // The first three catch-path commands use ExecuteNonQueryTry and the last three
                // use ExecuteNonQuery. An exception from one of those last three propagates out of
                // the method.
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1205601361, 1531165169, 132522338));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1936036866, 1531166285, 132522344));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(134733398, 1531166361, 132522344));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(217075222, 1531166457, 132522332));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(87369445, 1531166553, 132522332));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1130821051, 1531166663, 132522334));
                return (false);
            }
        }

        /// <summary>
        /// Runs three preparatory commands, then loads descriptions, prices and flags into
        /// Settings.StaleBazy between Const_Read and Const_Write(false). It then runs
        /// provider-specific commands and a closing list. If any step throws, a fixed list of
        /// thirteen commands runs through ExecuteNonQueryTry and the method returns false.
        /// </summary>
        bool LoadConstantsCache()
        {
            try
            {
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1870386012, 1531174517, 132522110));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1721444702, 1531174837, 132522108));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1500675271, 1531174119, 132522002));

                // Const_Read is called before the three loops that set values on
                // Settings.StaleBazy, and Const_Write(false) is called only after all three loops
                // finish.
                Settings.StaleBazy.Const_Read();

                // Each row supplies a pair, column 0 and column 1, which goes to ConstOpis.
                // Calling ToString() on a DBNull cell yields an empty string, so null cells do not
                // throw here.
                DataTable descriptions = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(901943052, 1531174163, 132522248));
                foreach (DataRow row in descriptions.Rows)
                {
                    Settings.StaleBazy.ConstOpis(row[0].ToString(), row[1].ToString());
                }

                // This query and the flag query below read columns 1 and 2, not column 0.
                DataTable prices = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(2094612087, 1531174209, 132522254));
                foreach (DataRow row in prices.Rows)
                {
                    // Column 2 must hold a boxed decimal. For example, a cell containing 12.50m
                    // passes 12.50m to ConstCeny. A cell holding an int or a DBNull makes the cast
                    // throw, and the whole method then returns false.
                    Settings.StaleBazy.ConstCeny(row[1].ToString(), (decimal)row[2]);
                }

                DataTable flags = DataBase.Basic.ExecuteDataTable(ManifestStringDecoder.FetchResourceText(1367350560, 1531174257, 132522252));
                foreach (DataRow row in flags.Rows)
                {
                    // Convert.ToBoolean turns a numeric 1 into true and 0 into false, and parses
                    // the strings "True" and "False". A DBNull cell or an unparsable string throws
                    // and ends the try block.
                    Settings.StaleBazy.ConstBoolean(row[1].ToString(), Convert.ToBoolean(row[2]));
                }

                // Runs only after all three tables have been applied. If a loop throws first, this
                // write does not happen.
                Settings.StaleBazy.Const_Write(false);

                // These six commands run for every provider, after the settings write and before
                // the provider-specific branch.
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(678022852, 1531174399, 132522430));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(2019149583, 1531171453, 132522430));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1408017112, 1531171579, 132522430));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1586624975, 1531170877, 132521986));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1048363450, 1531170989, 132522316));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(529275397, 1531171107, 132522310));

                // Branches on the runtime type of DataBase.Basic rather than its ToString() text.
                // A CMySQL connection runs one command, a CMsCeSQL connection runs a per-row loop
                // and three commands, and any other type runs a per-row loop and four commands.
                if (DataBase.Basic is CMySQL)
                {
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(905134450, 1531171241, 132522422));
                }
                else if (DataBase.Basic is CMsCeSQL)
                {
                    // Uses ExecuteDataTable2, not ExecuteDataTable, to read the rows that drive
                    // the loop below.
                    DataTable ceRows = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(463863136, 1531172663, 132522174));
                    foreach (DataRow row in ceRows.Rows)
                    {
                        // Builds one command per row by appending the row's first column text to a
                        // fixed prefix. For example, three rows produce three separate commands,
                        // run in row order. An empty table runs none and goes straight on.
                        DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1659338102, 1531172741, 132522350) + row[0].ToString());
                    }
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(730406668, 1531171851, 132522422));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(109046877, 1531171961, 132522318));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(379210295, 1531172125, 132522400));
                }
                else
                {
                    // Does the same per-row loop as the CMsCeSQL branch, but with its own fetched
                    // query and prefix texts.
                    DataTable sqlRows = DataBase.Basic.ExecuteDataTable2(ManifestStringDecoder.FetchResourceText(554483190, 1531161243, 132522174));
                    foreach (DataRow row in sqlRows.Rows)
                    {
                        DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1653473808, 1531161321, 132522350) + row[0].ToString());
                    }
                    // This branch has one command that the CMsCeSQL branch lacks, and it is sent
                    // through ExecuteNonQueryTry.
                    DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1652379576, 1531161413, 132522344));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1849521176, 1531161547, 132522422));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(15252756, 1531160633, 132522318));
                    DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1089190705, 1531160797, 132522400));
                }

                // These closing commands run for all three provider branches. The first four go
                // through ExecuteNonQuery and can still end the try block, while the last five go
                // through ExecuteNonQueryTry.
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(796774665, 1531160897, 132522320));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(949792376, 1531161009, 132522316));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(1533457437, 1531161925, 132522672));
                DataBase.Basic.ExecuteNonQuery(ManifestStringDecoder.FetchResourceText(235991984, 1531158555, 132522982));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(2087051542, 1531158717, 132522402));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1451524881, 1531158867, 132522406));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(331992469, 1531159021, 132522410));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1300603212, 1531160189, 132522412));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(413899087, 1531160321, 132522416));
                return (true);
            }
            catch (System.Exception)
            {
                // The failure path for LoadConstantsCache. It runs thirteen commands through
                // ExecuteNonQueryTry, with no provider check, regardless of which step failed.
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1816133736, 1531160371, 132522258));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1111288081, 1531160421, 132522258));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1104251886, 1531160471, 132522258));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1152125723, 1531160519, 132522252));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1866678479, 1531159569, 132522346));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(148908397, 1531159671, 132522342));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1193468884, 1531159717, 132522254));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(936841222, 1531159749, 132522268));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(422464998, 1531159849, 132522320));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(623638054, 1531159953, 132522324));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1904974174, 1531160061, 132522328));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1766042328, 1531165287, 132522330));
                DataBase.Basic.ExecuteNonQueryTry(ManifestStringDecoder.FetchResourceText(1081243324, 1531165373, 132522342));
                // Returns false even if Settings.StaleBazy was already changed by the loops before
                // the failure.
                return (false);
            }
        }
    }
}
