/*
 * Upgrades a database schema by running fixed sequences of SQL statements against DataBase.Basic,
 * and can also copy the database file into a backup folder. Most statement texts are fetched from
 * resources through three-integer lookups. Text resolves a statement, Execute passes it to
 * ExecuteNonQuery and ExecuteTry passes it to ExecuteNonQueryTry. Each upgrade method wraps its
 * sequence in a try/catch, returns true when the whole sequence finishes and returns false after
 * running fallback statements in its catch. Several branches compare DataBase.Basic.ToString()
 * with a fetched text, so which statements run depends on what that object reports.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace IxvaTo.mod_start
{
    public partial class BazaDanych
    {
        /// <summary>
        /// Passes the three integers unchanged to ManifestStringDecoder.FetchResourceText. The
        /// result serves both as SQL to run and as the value that DataBase.Basic.ToString() is
        /// compared with.
        /// </summary>
        static string Text(int id, int offset, int key)
        {
            return ManifestStringDecoder.FetchResourceText(id, offset, key);
        }

        /// <summary>
        /// Any exception from ExecuteNonQuery propagates out of this helper, so the calling upgrade
        /// method stops there and jumps to its catch block.
        /// </summary>
        static void Execute(int id, int offset, int key)
        {
            DataBase.Basic.ExecuteNonQuery(Text(id, offset, key));
        }

        /// <summary>
        /// Same lookup as Execute, but the text goes to ExecuteNonQueryTry instead of
        /// ExecuteNonQuery.
        /// </summary>
        static void ExecuteTry(int id, int offset, int key)
        {
            DataBase.Basic.ExecuteNonQueryTry(Text(id, offset, key));
        }

        /// <summary>
        /// The two ALTER statements run in order. If the second throws, the first column may
        /// already exist by the time the catch block runs.
        /// </summary>
        bool CreateBaseTables()
        {
            try
            {
                DataBase.Basic.ExecuteNonQuery("ALTER TABLE CEN_DEFINICJA ADD SZABLON nvarchar (20) ");
                DataBase.Basic.ExecuteNonQuery("ALTER TABLE CEN_DEFINICJA ADD PARAMETR nvarchar (50) ");
                return true;
            }
            catch (Exception)
            {
                // The catch still runs this column change on WYD_KAT_OGOLNE_REJ and then returns
                // false, so the caller sees a failure even though this statement may have
                // succeeded.
                DataBase.Basic.ExecuteNonQueryTry("ALTER TABLE WYD_KAT_OGOLNE_REJ ADD TARG bit DEFAULT 0");
                return false;
            }
        }

        /// <summary>
        /// Statements run strictly top to bottom. An exception from any step skips every later step
        /// and goes straight to the catch, so each step can rely only on the earlier ones having
        /// run.
        /// </summary>
        bool UpgradeSchema()
        {
            try
            {
                Execute(1475074922, 1531175563, 132522316);
                Execute(1317374109, 1531175645, 132522354);
                ExecuteTry(22239269, 1531175777, 132522416);
                ExecuteTry(1847180509, 1531174915, 132522402);
                ExecuteTry(1220130319, 1531175077, 132522402);
                // These six statements run only when DataBase.Basic's string form equals the
                // fetched text. Otherwise the whole block is skipped and nothing replaces it.
                if (DataBase.Basic.ToString() == Text(1038354495, 1531175081, 132522288))
                {
                    ExecuteTry(907479464, 1531176515, 132522154);
                    ExecuteTry(433738253, 1531176897, 132522174);
                    ExecuteTry(1259850535, 1531175975, 132522342);
                    ExecuteTry(841207006, 1531176055, 132522348);
                    Execute(696537757, 1531176171, 132522304);
                    Execute(588756095, 1531176311, 132522424);
                }
                // This check does not depend on the one above. Because it has an else, exactly one
                // of its two branches runs on each call.
                if (DataBase.Basic.ToString() == Text(455482049, 1531176327, 132522284))
                {
                    ExecuteTry(1995433853, 1531176413, 132522342);
                    ExecuteTry(242487112, 1531181613, 132522348);
                    Execute(929730435, 1531181729, 132522304);
                    Execute(519400281, 1531181869, 132522424);
                }
                else
                {
                    ExecuteTry(1879954732, 1531182011, 132522414);
                    ExecuteTry(564536853, 1531181123, 132522420);
                }

                Execute(2080491982, 1531181249, 132522430);
                Execute(2105865936, 1531181395, 132522418);
                Execute(1443338113, 1531182839, 132522144);
                Execute(782331832, 1531182943, 132522324);
                Execute(288806506, 1531183047, 132522324);
                ExecuteTry(1491328136, 1531182163, 132522408);
                ExecuteTry(1627011157, 1531182325, 132522402);
                Execute(18215322, 1531182513, 132522488);
                Execute(944900817, 1531179651, 132522482);

                // Both branches hold twelve statements. The matching branch uses ExecuteTry for
                // each one, while the other uses Execute, so there any single exception ends the
                // upgrade.
                if (DataBase.Basic.ToString() == Text(111249551, 1531179671, 132522288))
                {
                    ExecuteTry(82110123, 1531179795, 132522424);
                    ExecuteTry(60817958, 1531179935, 132522424);
                    ExecuteTry(1012887784, 1531179035, 132522424);
                    ExecuteTry(1291786905, 1531179175, 132522424);
                    ExecuteTry(1251171121, 1531179325, 132522406);
                    ExecuteTry(871030722, 1531179471, 132522418);
                    ExecuteTry(388020446, 1531180625, 132522418);
                    ExecuteTry(1118355745, 1531180781, 132522408);
                    ExecuteTry(352198683, 1531180937, 132522392);
                    ExecuteTry(1778261381, 1531180065, 132522404);
                    ExecuteTry(296015507, 1531180217, 132522404);
                    ExecuteTry(1250456721, 1531180379, 132522402);
                }
                else
                {
                    Execute(1593011432, 1531180517, 132522426);
                    Execute(521085129, 1531169391, 132522426);
                    Execute(819420762, 1531169513, 132522426);
                    Execute(1931385202, 1531169651, 132522426);
                    Execute(87800883, 1531168791, 132522400);
                    Execute(506447988, 1531168935, 132522412);
                    Execute(792092385, 1531169079, 132522412);
                    Execute(181667677, 1531169217, 132522410);
                    Execute(1179022938, 1531170411, 132522394);
                    Execute(1551439715, 1531170561, 132522406);
                    Execute(2090141213, 1531170727, 132522406);
                    Execute(1144113297, 1531169863, 132522396);
                }

                Execute(1425201060, 1531170033, 132522378);
                Execute(427556264, 1531170225, 132522492);
                ExecuteTry(605955221, 1531167303, 132522422);
                // Version equality compares all four components. new Version(0, 40) has Build and
                // Revision set to -1, so a versjaAktualna of 0.40.0 would not match and this step
                // would be skipped.
                if (versjaAktualna == new Version(0, 40))
                {
                    Execute(57587476, 1531167421, 132522310);
                }

                return true;
            }
            catch (Exception error)
            {
                // The full exception text is shown first. Then these eleven statements run no
                // matter which step failed, followed by the conditional group below, and the
                // method returns false.
                MessageBox.Show(error.ToString());
                ExecuteTry(558084015, 1531167535, 132522322);
                ExecuteTry(542134929, 1531167655, 132522308);
                ExecuteTry(401622637, 1531166789, 132522398);
                ExecuteTry(1891724650, 1531166953, 132522384);
                ExecuteTry(1583870177, 1531167071, 132522326);
                ExecuteTry(353717598, 1531167157, 132522342);
                ExecuteTry(98532937, 1531167195, 132522262);
                ExecuteTry(28481744, 1531168335, 132522320);
                ExecuteTry(2119924151, 1531168435, 132522320);
                ExecuteTry(193717962, 1531168521, 132522342);
                ExecuteTry(1418612893, 1531168623, 132522342);

                // The comparison here is negated: these twelve statements run only when the string
                // form differs from the fetched text.
                if (DataBase.Basic.ToString() != Text(1130214278, 1531168627, 132522288))
                {
                    ExecuteTry(2004910157, 1531168713, 132522342);
                    ExecuteTry(1483305861, 1531167791, 132522342);
                    ExecuteTry(431361125, 1531167879, 132522340);
                    ExecuteTry(307980770, 1531167965, 132522342);
                    ExecuteTry(1259371854, 1531168063, 132522338);
                    ExecuteTry(2008814539, 1531168151, 132522340);
                    ExecuteTry(968386081, 1531168235, 132522336);
                    ExecuteTry(1507741438, 1531173449, 132522334);
                    ExecuteTry(257397108, 1531173553, 132522324);
                    ExecuteTry(355659889, 1531173663, 132522334);
                    ExecuteTry(1610333633, 1531173753, 132522330);
                    ExecuteTry(1429343258, 1531173871, 132522326);
                }

                return false;
            }
        }

        /// <summary>
        /// Follows the same pattern as UpgradeSchema. The method returns true once every step runs,
        /// or false after the four statements in its catch.
        /// </summary>
        bool ApplyDocumentScripts()
        {
            try
            {
                Execute(1242540249, 1530925373, 132522420);
                ExecuteTry(504670507, 1530925505, 132522416);
                ExecuteTry(851755936, 1530926687, 132522414);
                ExecuteTry(823301043, 1530926815, 132522428);
                ExecuteTry(1311756482, 1530926943, 132522428);
                ExecuteTry(204780168, 1530927071, 132522428);
                ExecuteTry(507734572, 1530926175, 132522428);
                Execute(712261422, 1530926249, 132522346);
                Execute(1753597894, 1530926339, 132522346);
                Execute(1531005721, 1530926429, 132522346);
                Execute(1512618544, 1530926519, 132522346);
                Execute(222700070, 1531177517, 132522310);
                // When the string form matches, five statements run through ExecuteTry. Otherwise
                // a single different statement runs.
                if (DataBase.Basic.ToString() == Text(734935403, 1531177521, 132522288))
                {
                    ExecuteTry(1068951664, 1531177777, 132522044);
                    ExecuteTry(1783570159, 1531177023, 132522046);
                    ExecuteTry(619609210, 1531177257, 132522442);
                    ExecuteTry(1017132192, 1531178531, 132522442);
                    ExecuteTry(261123522, 1531178781, 132522442);
                }
                else
                {
                    ExecuteTry(1491927622, 1531178905, 132522424);
                }

                // Translate may return null, and ?? replaces that with an empty string so that
                // Replace below does not fail on a null reference.
                string documentName = IxvaTo.MelriNia.CDokument.Translate(Text(792301092, 1531178025, 132522270)) ?? "";
                // Doubling single quotes turns a name such as a'b into a''b. This keeps the name
                // intact when it is placed between the two fetched fragments to form one
                // statement.
                DataBase.Basic.ExecuteNonQuery(Text(1264114350, 1531177995, 132522322) + documentName.Replace("'", "''") + Text(1650228083, 1531178037, 132522296));
                // Runs last, so it executes only after the statement built from the translated
                // name has been run.
                Execute(2061279760, 1531178155, 132522310);
                return true;
            }
            catch (Exception)
            {
                ExecuteTry(531460511, 1531178255, 132522336);
                ExecuteTry(1696254529, 1531178339, 132522336);
                ExecuteTry(716918627, 1531178439, 132522336);
                ExecuteTry(1897927902, 1531175451, 132522336);
                return false;
            }
        }

        /// <summary>
        /// Copies IxvaToSQL.mdf from the startup folder to backup\&lt;nazwa&gt;.mdf, creating the
        /// folder when needed. Returns false on any error, such as a missing source file or an
        /// invalid name.
        /// </summary>
        public static bool BackupBazy(string nazwa)
        {
            try
            {
                // All paths are built by joining strings with backslashes under the application's
                // startup folder.
                string patch = System.Windows.Forms.Application.StartupPath;
                string CurrentFile = patch + @"\IxvaToSQL.mdf";

                if (!Directory.Exists(patch + "\\backup"))
                    Directory.CreateDirectory(patch + "\\backup");
                // nazwa is used exactly as given, so "x" becomes backup\x.mdf. A name containing
                // invalid path characters ends in the catch.
                string NewFile = patch + @"\backup\" + nazwa + ".mdf";

                // An existing backup with the same name is left untouched and the method still
                // returns true, so calling it again never overwrites an earlier copy.
                if (!File.Exists(NewFile))
                    File.Copy(CurrentFile, NewFile);

                return true;
            }
            catch (Exception)
            {
                // Every exception, including a missing IxvaToSQL.mdf or an unwritable folder, is
                // reduced to a false result with no details kept.
                return false;
            }
        }

        public static void KorektaRejestrow()
        {

        }
    }
}
