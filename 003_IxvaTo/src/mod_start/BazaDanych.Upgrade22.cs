/*
 * Sets up and upgrades the database by running a fixed series of SQL commands through
 * DataBase.Basic. Each command's text comes from StringResolver.FetchResourceText using three
 * numeric keys. Each private method is one step that runs its commands top to bottom and then
 * returns true, so no method here ever returns false. Any exception from a call outside a try
 * block leaves the method before it reaches that return. Three methods branch on
 * DataBase.Basic.ToString(), so the commands sent depend on the active connection object.
 * SeedDatabase2 also reads rows back and issues one follow-up command for each row whose tag
 * matches one of five values.
 */
using System;
using System.Windows.Forms;
using static IxvaTo.DataBase;
using System.Data;

namespace IxvaTo.mod_start
{
    public partial class BazaDanych
    {        
        /// <summary>
        /// Runs the seed commands in their written order, then makes a pass over a query result.
        /// Only that row pass is inside a try block. A failure in any earlier command propagates to
        /// the caller and is not turned into a message.
        /// </summary>
        private bool SeedDatabase2()
        {            
            // These four commands and the following groups use fixed text. Nothing from settings
            // or resources is spliced into them.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(285543627, 1531106389, 132522430));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(362979050, 1531106521, 132522416));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1726735442, 1531106663, 132522430));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1093294205, 1531106773, 132522318));

            // The default tax value is converted with its own ToString() and appended to the end
            // of the command text. The fetched prefix therefore has to end exactly where that
            // value belongs in the statement.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1655432484, 1531095637, 132522428) + Settings.Faktury.DefaultTax.ToString());
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(823710342, 1531095761, 132522424));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1606386244, 1531095911, 132522422));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(2138585434, 1531096045, 132522422));

            // Another block of four fixed commands. They run only after every command above has
            // succeeded, because each call is sequential and uncaught.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(983879484, 1531095145, 132522424));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(256864250, 1531095285, 132522424));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(887568275, 1531095409, 132522424));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(64576188, 1531095549, 132522424));

            // Two fixed commands that sit between the tax-related group and the first
            // resource-built group.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(348706551, 1531096719, 132522418));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1011369220, 1531097029, 132521990));

            // Each command from here to the end of this group of six is built as prefix +
            // GetResourceString(key) + suffix. Only the middle text is looked up through
            // GetResourceString, so changing a resource entry changes what is written without
            // touching the prefix or suffix.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1064623635, 1531096121, 132522304) + GetResourceString(StringResolver.FetchResourceText(1817129483, 1531096141, 132522288)) + StringResolver.FetchResourceText(474895301, 1531096137, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(849327806, 1531096269, 132522304) + GetResourceString(StringResolver.FetchResourceText(325826480, 1531096285, 132522284)) + StringResolver.FetchResourceText(717858884, 1531096281, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1292833552, 1531096413, 132522304) + GetResourceString(StringResolver.FetchResourceText(418958588, 1531096429, 132522284)) + StringResolver.FetchResourceText(1155523869, 1531096425, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(2033274699, 1531096557, 132522304) + GetResourceString(StringResolver.FetchResourceText(1286833879, 1531096571, 132522286)) + StringResolver.FetchResourceText(908902521, 1531093511, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(348044311, 1531093627, 132522304) + GetResourceString(StringResolver.FetchResourceText(1607442773, 1531093655, 132522280)) + StringResolver.FetchResourceText(1734674994, 1531093651, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1366432940, 1531093783, 132522304) + GetResourceString(StringResolver.FetchResourceText(230423830, 1531093797, 132522286)) + StringResolver.FetchResourceText(209764083, 1531093793, 132522296));

            // Three fixed commands with no spliced values. They separate the two groups of
            // resource-built commands.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1159900753, 1531093921, 132522428));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(268363555, 1531093025, 132522428));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1184117220, 1531093153, 132522428));

            // Two more commands with the same prefix, resource text and suffix shape as the
            // earlier group. Each has its own keys for all three parts.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1620663484, 1531093285, 132522304) + GetResourceString(StringResolver.FetchResourceText(2064592644, 1531093299, 132522286)) + StringResolver.FetchResourceText(72578394, 1531093311, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1231794507, 1531093427, 132522304) + GetResourceString(StringResolver.FetchResourceText(153862141, 1531093455, 132522280)) + StringResolver.FetchResourceText(1793283000, 1531093451, 132522296));

            // Two fixed commands that run before the last group of resource-built commands.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(42206803, 1531094603, 132522428));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1763374419, 1531094731, 132522428));

            // Last resource-built group, seven commands long. As before, only the middle part
            // passes through GetResourceString and the outer parts are concatenated around it.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(743790372, 1531094863, 132522304) + GetResourceString(StringResolver.FetchResourceText(197628937, 1531094867, 132522288)) + StringResolver.FetchResourceText(657854707, 1531094879, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1134681331, 1531094995, 132522304) + GetResourceString(StringResolver.FetchResourceText(1688443156, 1531095015, 132522288)) + StringResolver.FetchResourceText(476588689, 1531095011, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1582113620, 1531094119, 132522304) + GetResourceString(StringResolver.FetchResourceText(1529903919, 1531094123, 132522288)) + StringResolver.FetchResourceText(61471698, 1531094135, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(923071290, 1531094251, 132522304) + GetResourceString(StringResolver.FetchResourceText(851861988, 1531094271, 132522288)) + StringResolver.FetchResourceText(1176666203, 1531094267, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(894545928, 1531094399, 132522304) + GetResourceString(StringResolver.FetchResourceText(1535404494, 1531094403, 132522288)) + StringResolver.FetchResourceText(1018331455, 1531094415, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(684016496, 1531099651, 132522304) + GetResourceString(StringResolver.FetchResourceText(157231304, 1531099671, 132522288)) + StringResolver.FetchResourceText(495721691, 1531099667, 132522296));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1742431141, 1531099799, 132522304) + GetResourceString(StringResolver.FetchResourceText(1598344533, 1531099803, 132522288)) + StringResolver.FetchResourceText(1090991671, 1531099815, 132522296));

            // The try covers the query, every column lookup and every follow-up command. The first
            // exception stops the loop at that row. Commands already issued for earlier rows are
            // not undone here.
            try
            {
                // The rows of this result drive the follow-up commands. An empty table means the
                // loop body never runs and nothing more is sent.
                DataTable dt = DataBase.Basic.ExecuteDataTable(StringResolver.FetchResourceText(509358406, 1531099849, 132522258));
                foreach (DataRow dw in dt.Rows)
                {
                    // The tag is read by column name and compared with == as an exact,
                    // case-sensitive string match.
                    string tag = dw[StringResolver.FetchResourceText(493313604, 1531099871, 132522294)].ToString();
                    // The else-if chain means the first matching tag wins. A row whose tag matches
                    // none of the five values is skipped silently.
                    if (tag == StringResolver.FetchResourceText(72874455, 1531099885, 132522286))
                    {
                        // The row's value from a second column is converted with ToString() and
                        // placed between a tag-specific prefix and suffix, giving one command per
                        // matching row.
                        DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(449206605, 1531100029, 132522360) + dw[StringResolver.FetchResourceText(327236648, 1531100037, 132522292)].ToString() + StringResolver.FetchResourceText(1697133842, 1531100081, 132522248));
                    }
                    else if (tag == StringResolver.FetchResourceText(892477699, 1531099897, 132522280))
                    {
                        // Same construction as the first branch, with the prefix, suffix and
                        // column name fetched through this branch's own keys.
                        DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(978820992, 1531100157, 132522360) + dw[StringResolver.FetchResourceText(1995055380, 1531099141, 132522292)].ToString() + StringResolver.FetchResourceText(1888678572, 1531099185, 132522248));
                    }
                    else if (tag == StringResolver.FetchResourceText(1202999536, 1531099927, 132522286))
                    {
                        // Third tag branch. It builds its command the same way from its own
                        // prefix, column value and suffix.
                        DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(2098970756, 1531099261, 132522360) + dw[StringResolver.FetchResourceText(1529627170, 1531099269, 132522292)].ToString() + StringResolver.FetchResourceText(1513183215, 1531099313, 132522248));
                    }
                    else if (tag == StringResolver.FetchResourceText(2116384588, 1531099941, 132522286))
                    {
                        // Fourth tag branch, with the same prefix + column value + suffix pattern.
                        DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1657044713, 1531099389, 132522360) + dw[StringResolver.FetchResourceText(1468223114, 1531099397, 132522292)].ToString() + StringResolver.FetchResourceText(1617074003, 1531099441, 132522248));
                    }
                    else if (tag == StringResolver.FetchResourceText(1767170872, 1531099953, 132522280))
                    {
                        // Fifth and last tag branch. Rows reaching past it without a match produce
                        // no command.
                        DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1633830176, 1531099517, 132522360) + dw[StringResolver.FetchResourceText(1966195004, 1531099525, 132522292)].ToString() + StringResolver.FetchResourceText(1231003700, 1531099569, 132522248));
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from the row pass ends up here. A fixed message is shown and the
                // exception object is discarded, so its details are not reported.
                MessageBox.Show(StringResolver.FetchResourceText(1286572703, 1531100831, 132522462));
            }

            // Returns true even when the catch above ran. A caller cannot tell from the result
            // whether the row pass finished.
            return true;
        }

        /// <summary>
        /// Runs two commands in order. The first is kept in a local only before being executed.
        /// </summary>
        private bool RunStartupScript()
        {
            string sql = StringResolver.FetchResourceText(173753834, 1531107147, 132522214);
            DataBase.Basic.ExecuteNonQuery(sql);
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(367800016, 1531107287, 132522424));
            return true;
        }

        /// <summary>
        /// Picks one of three command sets by comparing DataBase.Basic.ToString() with two fetched
        /// strings. The last branch covers every value that matches neither, including any
        /// connection type not named here.
        /// </summary>
        private bool ApplyProviderSetup()
        {
            if (DataBase.Basic.ToString() == StringResolver.FetchResourceText(1867438949, 1531109365, 132522288))
            {
                // The first branch sends a single command.
                DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(893000771, 1531108537, 132522480));
            }
            else
                if (DataBase.Basic.ToString() == StringResolver.FetchResourceText(1849462482, 1531108557, 132522288))
                {
                    // Only this first command of the second branch is guarded. The empty catch
                    // swallows any exception, so the next two commands run whether or not it
                    // succeeded.
                    try
                    {
                        DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(850226853, 1531105919, 132522130));
                    }
                    catch { }
                    // These two commands are not guarded. A failure here propagates out of the
                    // method.
                    DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1675687907, 1531106059, 132522408));
                    DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(363834106, 1531106255, 132522368));
                }
                else
                {
                    // The fallback branch runs three unguarded commands in sequence.
                    DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(654698715, 1531105365, 132522422));
                    DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1354074211, 1531105505, 132522408));
                    DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1161545454, 1531105653, 132522416));
                }                        
            return true;
        }

        /// <summary>
        /// Runs a shared prefix of two commands, then one of two provider-specific blocks, then
        /// twelve shared commands. The shared trailing commands therefore run after whichever
        /// branch was taken.
        /// </summary>
        private bool BuildTablesForProvider()
        {            
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(607859273, 1531110867, 132522320));
            string sql = StringResolver.FetchResourceText(234150091, 1531116861, 132523610);
            DataBase.Basic.ExecuteNonQuery(sql);

            // Only one fetched value is checked here. Any other DataBase.Basic.ToString() result
            // takes the seven-command branch.
            if (DataBase.Basic.ToString() == StringResolver.FetchResourceText(898487633, 1531116865, 132522288))
            {
                // The matching branch replaces all seven commands of the other branch with this
                // one command.
                sql = StringResolver.FetchResourceText(683784242, 1531115369, 132523796);
                DataBase.Basic.ExecuteNonQuery(sql);
            }
            else
            {
                // Seven commands run in order for every provider that did not match the check
                // above.
                DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1983473916, 1531114605, 132522432));
                DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(14573353, 1531114839, 132522458));
                DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(584552617, 1531103809, 132522442));
                DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1252351807, 1531104119, 132522006));
                DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(2031469512, 1531103389, 132522006));
                DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(599000052, 1531103641, 132522040));
                DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(895612088, 1531104927, 132522438));
            }

            // Everything from here on runs for all providers and assumes the branch above has
            // completed without an exception.
            string sql1;
            sql1 = StringResolver.FetchResourceText(1686225277, 1531102021, 132523414);
            DataBase.Basic.ExecuteNonQuery(sql1);

            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1416462995, 1531101255, 132522434));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1736736312, 1531101513, 132522034));
            // The local is reused for another command. Its earlier value is not needed after the
            // previous call.
            sql1 = StringResolver.FetchResourceText(116191425, 1531102997, 132522232);
            DataBase.Basic.ExecuteNonQuery(sql1);
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(678981457, 1531103175, 132522386));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1162647356, 1531102317, 132522390));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(2031324277, 1531102483, 132522390));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1534621156, 1531102649, 132522390));

            // Three further commands, run after the ones above.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(491861404, 1531107937, 132522388));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(306012314, 1531108105, 132522388));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(869907007, 1531108285, 132522384));

            // Final shared command before the method returns true.
            sql1 = StringResolver.FetchResourceText(171834478, 1531109345, 132523280);
            DataBase.Basic.ExecuteNonQuery(sql1);


            return true;
        }

        /// <summary>
        /// Runs eight commands for all providers, then a provider-specific block, then five more
        /// shared commands.
        /// </summary>
        private bool ApplyProviderUpgrades()
        {
            string sql = StringResolver.FetchResourceText(1278804074, 1531122545, 132522962);
            DataBase.Basic.ExecuteNonQuery(sql);
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(813570113, 1531122669, 132522312));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(455805785, 1531121775, 132522306));

            // The local is reassigned for each larger command. Each value is executed once before
            // the next assignment.
            sql = StringResolver.FetchResourceText(1495611032, 1531123353, 132522762);
            DataBase.Basic.ExecuteNonQuery(sql);

            sql = StringResolver.FetchResourceText(1189079830, 1531112305, 132523492);
            DataBase.Basic.ExecuteNonQuery(sql);

            sql = StringResolver.FetchResourceText(995683193, 1531112995, 132522898);
            DataBase.Basic.ExecuteNonQuery(sql);

            // Last two shared commands before the provider check.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(531028480, 1531113227, 132522452));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(260262424, 1531112575, 132522064));

            // The outer test skips the whole provider block when ToString() equals the first
            // fetched value. That provider gets no extra commands at this point.
            if (DataBase.Basic.ToString() != StringResolver.FetchResourceText(604145317, 1531112579, 132522288))
            {
                // For this provider the three commands go through ExecuteNonQueryTry instead of
                // ExecuteNonQuery. That is the only place in these methods that calls it.
                if (DataBase.Basic.ToString() == StringResolver.FetchResourceText(667548980, 1531112599, 132522288))
                {
                    DataBase.Basic.ExecuteNonQueryTry(StringResolver.FetchResourceText(1792077525, 1531109925, 132522158));
                    DataBase.Basic.ExecuteNonQueryTry(StringResolver.FetchResourceText(728156305, 1531110351, 132522138));
                    DataBase.Basic.ExecuteNonQueryTry(StringResolver.FetchResourceText(1263786620, 1531109741, 132522142));
                }
                else
                {
                    // Every other provider runs these three commands through plain
                    // ExecuteNonQuery, so a failure propagates to the caller.
                    DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(744712199, 1531109861, 132522308));
                    DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(2127320279, 1531111011, 132522430));
                    DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(895948265, 1531111139, 132522428));
                }
            }
                              
            // These five closing commands run for every provider, after whichever branch applied.
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(461436226, 1531111265, 132522430));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1017231602, 1531111413, 132522416));
                       
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1760060265, 1531110523, 132522422));

            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(2100744241, 1531110653, 132522306));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(450590360, 1531110767, 132522322));
            return true;
        }

        /// <summary>
        /// Runs five commands in order. Three of them are held in a reused local before execution.
        /// </summary>
        private bool CreateStartupTables()
        {
            string sql;

            sql = StringResolver.FetchResourceText(146250410, 1531117943, 132521996);
            DataBase.Basic.ExecuteNonQuery(sql);

            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1404697303, 1531119175, 132522476));

            sql = StringResolver.FetchResourceText(1829920654, 1531123987, 132524008);
            DataBase.Basic.ExecuteNonQuery(sql);

            sql = StringResolver.FetchResourceText(1074919124, 1531124763, 132522548);
            DataBase.Basic.ExecuteNonQuery(sql);

            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1657149924, 1531124879, 132522320));
            return true;
        }

        /// <summary>
        /// Sends five commands in order, with no branching and no guard. The first failure stops
        /// the rest.
        /// </summary>
        private bool CreateIndexes()
        {            
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(800117225, 1531118235, 132522306));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1522242493, 1531118329, 132522334));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1326882259, 1531118439, 132522334));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1649463442, 1531118551, 132522316));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1816320354, 1531117639, 132522316));
            return true;
        }

        /// <summary>
        /// Sends four commands in order, with no branching. An exception from any of them leaves
        /// the method before it returns true.
        /// </summary>
        private bool CreateViews()
        {            
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1520073817, 1531120793, 132522392));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(677837326, 1531120955, 132522402));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(1535152634, 1531121081, 132522430));
            DataBase.Basic.ExecuteNonQuery(StringResolver.FetchResourceText(343502956, 1531118105, 132522332));
            return true;
        }
    }
}
