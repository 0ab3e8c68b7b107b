/*
 * Writes meal data for a reservation to the database through KwSql commands, whose SQL text comes
 * from ResourceMessageDecoder. The static method Zapisz reads the dates, the adult count and three
 * child counts from a CRezerwacja. For an existing reservation it first runs two commands keyed by
 * the reservation ID. It then executes one summary command with person-day totals, followed by up
 * to two per-day commands for each day of the stay, all through DataBase.Basic.ExecuteNonQuery.
 */
using System;
using System.Data;
using KwSql;
using IxvaTo.mod_rezerwacje;

namespace IxvaTo.Mod_Posilki
{
    class CPosilki
    {
        public CPosilki()
        {

        }
        /// <summary>
        /// The nowa flag set to false marks an existing reservation, which adds the two ID-keyed
        /// commands before the rest; the result is false as soon as a checked command affects no
        /// rows.
        /// </summary>
        public static Boolean Zapisz(CRezerwacja cRez, Boolean nowa)
        {

            if (cRez.Meal1 == true)
            {
                // Both end dates are counted: DataOd on the 10th and DataDo on the 12th give a
                // difference of 2 days, plus 1, so 3. The Days part of the TimeSpan drops any
                // time-of-day remainder.
                int liczbaDni = (cRez.DataDo - cRez.DataOd).Days + 1;
                KwSql.Command command;
                // Both commands take only the reservation ID, and their row counts are not
                // checked, so a zero result here does not stop the save.
                if (nowa == false)
                {
                    command = new KwSql.Command(ResourceMessageDecoder.GetString(1536654436, 157544578, 1395275044));
                    command.AddParameter(ResourceMessageDecoder.GetString(2142611154, 157544616, 1395275198), SqlDbType.Int, cRez.RezerwacjaID);
                    DataBase.Basic.ExecuteNonQuery(command);

                    command = new KwSql.Command(ResourceMessageDecoder.GetString(939313589, 157544490, 1395275226));
                    command.AddParameter(ResourceMessageDecoder.GetString(1460835807, 157544528, 1395275198), SqlDbType.Int, cRez.RezerwacjaID);
                    DataBase.Basic.ExecuteNonQuery(command);
                }

                String Zapytanie = ResourceMessageDecoder.GetString(1002608520, 157546052, 1395275688);
                command = new KwSql.Command(Zapytanie);

                command.AddParameter(ResourceMessageDecoder.GetString(205475187, 157546090, 1395275198), SqlDbType.Int, cRez.RezerwacjaID);
                // Of the twelve Decimal parameters, only two carry computed values, the adult and
                // child person-day totals; the rest are sent as 0.
                command.AddParameter(ResourceMessageDecoder.GetString(280364770, 157546398, 1395275176), SqlDbType.Decimal, 0);
                command.AddParameter(ResourceMessageDecoder.GetString(1499213183, 157546386, 1395275176), SqlDbType.Decimal, 0);

                command.AddParameter(ResourceMessageDecoder.GetString(1650813583, 157546374, 1395275176), SqlDbType.Decimal, 0);
                 command.AddParameter(ResourceMessageDecoder.GetString(1026034109, 157546424, 1395275178), SqlDbType.Decimal, 0);
                  command.AddParameter(ResourceMessageDecoder.GetString(193081640, 157546410, 1395275178), SqlDbType.Decimal, 0);
                command.AddParameter(ResourceMessageDecoder.GetString(1247767134, 157546460, 1395275178), SqlDbType.Decimal, 0);
                // Adult person-days: 3 days with 2 adults gives 6.
                command.AddParameter(ResourceMessageDecoder.GetString(185859309, 157546448, 1395275176), SqlDbType.Decimal, liczbaDni*cRez.Osob);
                command.AddParameter(ResourceMessageDecoder.GetString(2217701, 157546436, 1395275176), SqlDbType.Decimal, 0);
                 command.AddParameter(ResourceMessageDecoder.GetString(640869988, 157546488, 1395275176), SqlDbType.Decimal, 0);

                // The three child groups are summed before multiplying, so 3 days with 1, 0 and 2
                // children gives 9.
                command.AddParameter(ResourceMessageDecoder.GetString(2043496808, 157546472, 1395275188), SqlDbType.Decimal, liczbaDni*(cRez.Dzieci1+cRez.Dzieci2+cRez.Dzieci3));
                command.AddParameter(ResourceMessageDecoder.GetString(994481085, 157546264, 1395275188), SqlDbType.Decimal, 0);
                command.AddParameter(ResourceMessageDecoder.GetString(1748633516, 157546248, 1395275188), SqlDbType.Decimal, 0);

                // A summary command that touches no rows ends the save with false before any
                // per-day command runs.
                if (DataBase.Basic.ExecuteNonQuery(command) == 0)
                    return false;

                for (int i = 0; i < liczbaDni; i++)
                {
                    // Each day gets an adult record when adults are present and a child record
                    // when children are, matching the totals stored above.
                    if (cRez.Osob > 0)
                    {
                        Zapytanie = ResourceMessageDecoder.GetString(1171578361, 157545498, 1395275082);
                        command = new KwSql.Command(Zapytanie);

                        command.AddParameter(ResourceMessageDecoder.GetString(523057503, 157545472, 1395275198), SqlDbType.Int, cRez.RezerwacjaID);
                        command.AddParameter(ResourceMessageDecoder.GetString(2032886288, 157545526, 1395275182), SqlDbType.DateTime, cRez.DataOd.AddDays(i + 1));
                        command.AddParameter(ResourceMessageDecoder.GetString(1187494061, 157545512, 1395275178), SqlDbType.TinyInt, cRez.Osob);
                        // The Bit flag separates the two record kinds: true here for adults and
                        // false in the child record below, while both send 1 in the last TinyInt
                        // parameter.
                        command.AddParameter(ResourceMessageDecoder.GetString(1366272905, 157545566, 1395275182), SqlDbType.Bit, true);
                        command.AddParameter(ResourceMessageDecoder.GetString(1305155128, 157545556, 1395275182), SqlDbType.TinyInt, 1);


                        // Returning false at the first per-day command that writes no row leaves
                        // that day's child record and all later days unwritten by this call.
                        if (DataBase.Basic.ExecuteNonQuery(command) == 0)
                            return false;
                    }

                    if ((cRez.Dzieci1 + cRez.Dzieci2 + cRez.Dzieci3) > 0)
                    {
                        Zapytanie = ResourceMessageDecoder.GetString(1670206008, 157545766, 1395275082);
                        command = new KwSql.Command(Zapytanie);

                        command.AddParameter(ResourceMessageDecoder.GetString(1057416193, 157545804, 1395275198), SqlDbType.Int, cRez.RezerwacjaID);
                        command.AddParameter(ResourceMessageDecoder.GetString(397600298, 157545794, 1395275182), SqlDbType.DateTime, cRez.DataOd.AddDays(i + 1));
                        command.AddParameter(ResourceMessageDecoder.GetString(1857593958, 157545844, 1395275178), SqlDbType.TinyInt, (cRez.Dzieci1 + cRez.Dzieci2 + cRez.Dzieci3));
                        command.AddParameter(ResourceMessageDecoder.GetString(359746976, 157545834, 1395275182), SqlDbType.Bit, false);
                        command.AddParameter(ResourceMessageDecoder.GetString(769247084, 157545824, 1395275182), SqlDbType.TinyInt, 1);


                        if (DataBase.Basic.ExecuteNonQuery(command) == 0)
                            return false;
                    }

                }
            }
            // Reached when Meal1 is false, so nothing is written, or when every checked command
            // affected at least one row.
            return true;
        }
    }
}
