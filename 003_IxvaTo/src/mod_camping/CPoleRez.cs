/*
 * Holds one camping-pitch booking from the pole_rez table in public fields and moves it to and
 * from the database through the shared DataBase.Basic connection. The constructor either leaves a
 * blank booking or fills the fields through Wczytaj. Zapis writes the fields back, choosing UPDATE
 * or INSERT by whether rez_id is above zero, and after an insert stores the new id, so a second
 * Zapis on the same object updates that row. Static members delete a booking, list bookings joined
 * with client, user, car, sector and plot names, and look up resource strings.
 */
namespace IxvaTo.mod_camping
{
    using KwSql;
    using System;
    using System.Data;
    using System.Resources;
    using System.Windows.Forms;

    public class CPoleRez
    {
        public DateTime data;
        public DateTime data_do;
        public DateTime data_od;
        public DateTime data_wplaty;
        public string dzialka;
        /// <summary>
        /// Shared by every instance and read only through Translate; strings are looked up under
        /// the base name Kancelaria.CPoleRez in this class's assembly.
        /// </summary>
        private static ResourceManager resourceManager = new ResourceManager("Kancelaria.CPoleRez", typeof(CPoleRez).Assembly);
        public decimal cena_brutto;
        /// <summary>
        /// Read with Convert.ToInt16, so a stored value outside the short range makes Wczytaj throw
        /// an OverflowException.
        /// </summary>
        public short cena_rabat;
        public int dzialka_id = 0;
        public int klient_id = 0;
        public int liczba1;
        public int liczba2;
        public int liczba3;
        public int liczba4;
        public int liczba5;
        public decimal miejscowa;
        /// <summary>
        /// Read with Convert.ToByte, so a stored value outside 0 to 255 makes Wczytaj throw an
        /// OverflowException.
        /// </summary>
        public byte oblozenie;
        public int pobyt_id = 0;
        public int pole_rez_id;
        public int pole_sam_id;
        /// <summary>
        /// Zero marks a booking that is not yet in the table. Zapis updates when this is above
        /// zero, inserts otherwise, and fills it in after a successful insert.
        /// </summary>
        public int rez_id = 0;
        public bool ryczalt;
        public int sektor_id = 0;
        public string sektor;
        /// <summary>
        /// Read with Convert.ToByte; the parameterless GetTable lists only bookings whose status is
        /// below 3.
        /// </summary>
        public byte status = 0;
        public string tabliczka;
        public string tel;
        public int umowa_id = 0;
        public string uwagi;
        public int user_id = 0;
        public decimal wplata;
        public decimal zaliczka;
        public string nazwisko;

        /// <summary>
        /// 0 gives a new booking; any other id is read with Wczytaj.
        /// </summary>
        public CPoleRez(int rez_id)
        {
            // Any non-zero id, negative ones included, triggers a lookup; when no row is found
            // every field keeps its default after the message box closes.
            if (rez_id != 0)
                this.Wczytaj(rez_id);
        }

        /// <summary>
        /// Copies each column of the row into the field of the same name. Most columns are cast
        /// directly, so a NULL in any column except umowa_id, data_wplaty, pole_rez_id and
        /// pole_sam_id throws InvalidCastException. The text columns uwagi and tabliczka go through
        /// ToString and never throw on NULL.
        /// </summary>
        private void Wczytaj(int rez_id)
        {
            Command command = new Command("SELECT * FROM pole_rez WHERE rez_id = @rez_id");
            command.AddParameter("@rez_id", SqlDbType.Int, rez_id);
            DataTable table = DataBase.Basic.ExecuteDataTable(command);
            // Only exactly one row is accepted; zero or several rows both end in the message box
            // with no field changed.
            if (table.Rows.Count == 1)
            {
                this.rez_id = (int) table.Rows[0]["rez_id"];
                this.sektor_id = (int) table.Rows[0]["sektor_id"];
                this.dzialka_id = (int) table.Rows[0]["dzialka_id"];
                this.klient_id = (int) table.Rows[0]["klient_id"];
                this.user_id = (int) table.Rows[0]["user_id"];
                this.status = Convert.ToByte(table.Rows[0]["status"]);
                this.pobyt_id = (int) table.Rows[0]["pobyt_id"];
                // DBNull.ToString() gives an empty string, so this test skips a NULL column and
                // leaves umowa_id at 0.
                if (table.Rows[0]["umowa_id"].ToString() != "")
                {
                    this.umowa_id = (int) table.Rows[0]["umowa_id"];
                }
                this.data = (DateTime) table.Rows[0]["data"];
                this.data_od = (DateTime) table.Rows[0]["data_od"];
                this.data_do = (DateTime) table.Rows[0]["data_do"];
                this.oblozenie = Convert.ToByte(table.Rows[0]["oblozenie"]);
                this.ryczalt = Convert.ToBoolean(table.Rows[0]["ryczalt"]);
                this.cena_brutto = (decimal) table.Rows[0]["cena_brutto"];
                this.cena_rabat = Convert.ToInt16(table.Rows[0]["cena_rabat"]);
                this.wplata = (decimal) table.Rows[0]["wplata"];
                this.zaliczka = (decimal) table.Rows[0]["zaliczka"];
                // A NULL payment date leaves data_wplaty at DateTime.MinValue, its default, and
                // Zapis later sends that value back.
                if (table.Rows[0]["data_wplaty"].ToString() != "")
                {
                    this.data_wplaty = (DateTime) table.Rows[0]["data_wplaty"];
                }
                // ToString turns a NULL note into an empty string rather than throwing.
                this.uwagi = table.Rows[0]["uwagi"].ToString();
                this.miejscowa = (decimal) table.Rows[0]["miejscowa"];
                if (table.Rows[0]["pole_rez_id"].ToString() != "")
                {
                    this.pole_rez_id = (int) table.Rows[0]["pole_rez_id"];
                }
                if (table.Rows[0]["pole_sam_id"].ToString() != "")
                {
                    this.pole_sam_id = (int) table.Rows[0]["pole_sam_id"];
                }
                this.tabliczka = table.Rows[0]["tabliczka"].ToString();
            }
            else
            {
                // The modal box blocks the caller until the user closes it, and the constructor
                // then returns an object that still has rez_id 0.
                MessageBox.Show("Nie znaleziono rezerwacji", "Rezerwacja");
            }
        }

        /// <summary>
        /// Sends every mapped field and returns true only when the statement reports exactly one
        /// affected row. For example, an UPDATE whose rez_id matches no row affects 0 rows and
        /// returns false, and the object is left as it was.
        /// </summary>
        public bool Zapis()
        {
            string commandText = "";
            // A rez_id above zero means the row already exists; zero or a negative value takes the
            // INSERT path.
            if (this.rez_id > 0)
            {
                commandText = "UPDATE pole_rez SET sektor_id = @sektor_id, dzialka_id = @dzialka_id, klient_id = @klient_id, user_id = @user_id, status = @status, pobyt_id = @pobyt_id, umowa_id = @umowa_id, data = @data, data_od = @data_od, data_do = @data_do, oblozenie = @oblozenie, ryczalt = @ryczalt, cena_brutto = @cena_brutto, cena_rabat = @cena_rabat, wplata = @wplata, zaliczka = @zaliczka, data_wplaty = @data_wplaty, uwagi = @uwagi, miejscowa = @miejscowa, pole_rez_id = @pole_rez_id, pole_sam_id = @pole_sam_id WHERE rez_id = @rez_id";
            }
            else
            {
                commandText = "INSERT INTO pole_rez (sektor_id, dzialka_id, klient_id, user_id, status, pobyt_id, umowa_id, data, data_od, data_do, oblozenie, ryczalt, cena_brutto, cena_rabat, wplata, zaliczka, data_wplaty, uwagi, miejscowa, pole_rez_id, pole_sam_id) VALUES (@sektor_id, @dzialka_id, @klient_id, @user_id, @status, @pobyt_id, @umowa_id, @data, @data_od, @data_do, @oblozenie, @ryczalt, @cena_brutto, @cena_rabat, @wplata, @zaliczka, @data_wplaty, @uwagi, @miejscowa, @pole_rez_id, @pole_sam_id)";
            }
            Command command = new Command(commandText);
            // @rez_id is added for both statements even though the INSERT text does not use it.
            command.AddParameter("@rez_id", SqlDbType.Int, (object) this.rez_id);
            command.AddParameter("@sektor_id", SqlDbType.Int, (object) this.sektor_id);
            command.AddParameter("@dzialka_id", SqlDbType.Int, (object) this.dzialka_id);
            command.AddParameter("@klient_id", SqlDbType.Int, (object) this.klient_id);
            command.AddParameter("@user_id", SqlDbType.Int, (object) this.user_id);
            command.AddParameter("@status", SqlDbType.Int, (object) this.status);
            command.AddParameter("@pobyt_id", SqlDbType.Int, (object) this.pobyt_id);
            command.AddParameter("@umowa_id", SqlDbType.Int, (object) this.umowa_id);
            command.AddParameter("@data", SqlDbType.DateTime, (object) this.data);
            command.AddParameter("@data_od", SqlDbType.DateTime, (object) this.data_od);
            command.AddParameter("@data_do", SqlDbType.DateTime, (object) this.data_do);
            command.AddParameter("@oblozenie", SqlDbType.Int, (object) this.oblozenie);
            command.AddParameter("@ryczalt", SqlDbType.Bit, (object) this.ryczalt);
            command.AddParameter("@cena_brutto", SqlDbType.Decimal, (object) this.cena_brutto);
            command.AddParameter("@cena_rabat", SqlDbType.Int, (object) this.cena_rabat);
            command.AddParameter("@wplata", SqlDbType.Decimal, (object) this.wplata);
            command.AddParameter("@zaliczka", SqlDbType.Decimal, (object) this.zaliczka);
            command.AddParameter("@data_wplaty", SqlDbType.DateTime, (object) this.data_wplaty);
            command.AddParameter("@uwagi", SqlDbType.VarChar, (object) this.uwagi);
            command.AddParameter("@miejscowa", SqlDbType.Decimal, (object) this.miejscowa);
            command.AddParameter("@pole_rez_id", SqlDbType.Int, (object) this.pole_rez_id);
            command.AddParameter("@pole_sam_id", SqlDbType.Int, (object) this.pole_sam_id);
            if (DataBase.Basic.ExecuteNonQuery(command) == 1)
            {
                // After an insert the new id is read back as the highest rez_id for this client
                // (ORDER BY rez_id DESC). For example, if the client already has bookings 12 and
                // 30 and the insert creates 41, rez_id becomes 41.
                if (this.rez_id == 0)
                {
                    commandText = "SELECT rez_id FROM pole_rez WHERE klient_id = @klient_id ORDER BY rez_id DESC";
                    command = new Command(commandText);
                    command.AddParameter("@klient_id", SqlDbType.Int, (object) this.klient_id);
                    this.rez_id = int.Parse(DataBase.Basic.ExecuteScalar(command).ToString());
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Deletes the booking with this key and returns true only if exactly one row was removed;
        /// an id with no row returns false without any message.
        /// </summary>
        public static bool Usus(int rez_id)
        {
            string commandText;
            commandText = "DELETE FROM pole_rez WHERE rez_id = @rez_id";
            Command command = new Command(commandText);
            command.AddParameter("@rez_id", SqlDbType.Int, (object) rez_id);
            if (DataBase.Basic.ExecuteNonQuery(command) == 1)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lists bookings with status below 3, newest data first, with rez_id descending breaking
        /// ties. Inner joins drop any booking whose client, user, user's printer or sector row is
        /// missing. The car and plot joins are outer, so tabliczka and dzialka come back NULL when
        /// those rows are absent.
        /// </summary>
        public static DataTable GetTable()
        {
            DataTable table = DataBase.Basic.ExecuteDataTable("    SELECT pole_rez.rez_id, pole_rez.status, pole_rez.oblozenie, pole_rez.cena_brutto, pole_rez.wplata," + " pole_rez.zaliczka, pole_rez.data_wplaty, pole_rez.pole_rez_id, pole_rez.pole_sam_id, pole_rez.uwagi," + " CONCAT(klient.imie, ' ', klient.nazwisko) AS klient," + " CONCAT(users.imie, ' ', users.nazwisko) AS pracownik," + " pole_rez.data, pole_rez.data_od, pole_rez.data_do," + " pole_rez.liczba1, pole_rez.liczba2, pole_rez.liczba3, pole_rez.liczba4, pole_rez.liczba5" + ", pole_samochody.tabliczka" + ", pole_rez.pobyt_id" + ", pole_sektor.nazwa" + ", pole_dzialka.nazwa AS dzialka" + " FROM pole_rez INNER JOIN" + "      klient ON pole_rez.klient_id = klient.klient_id INNER JOIN" + "      users ON pole_rez.user_id = users.user_id INNER JOIN" + "      printers ON users.printer_id = printers.printer_id LEFT OUTER JOIN" + "      pole_samochody ON pole_rez.pole_sam_id = pole_samochody.pole_sam_id LEFT OUTER JOIN" + "      pole_dzialka ON pole_rez.dzialka_id = pole_dzialka.dzialka_id INNER JOIN" + "      pole_sektor ON pole_rez.sektor_id = pole_sektor.sektor_id" + " WHERE pole_rez.status < 3" + " ORDER BY pole_rez.data DESC, pole_rez.rez_id DESC");
            return table;
        }

        /// <summary>
        /// When rez_id is not 0, returns that one booking and ignores both filters. When rez_id is
        /// 0, returns up to 200 bookings filtered by surname and plate. In every returned row the
        /// data column is moved one day later before the table is handed back.
        /// </summary>
        public static DataTable GetTable(int rez_id, string nazwisko, string tabliczka)
        {
            Command command;
            // Trailing carriage returns, spaces, line feeds and the character with code 8206 are
            // stripped from both filters, so input that ends in these characters still matches.
            char[] trimChars = new char[] { '\r', ' ', '\n', Convert.ToChar(8206) };
            // Both strings must be non-null, because TrimEnd on null throws
            // NullReferenceException.
            nazwisko = nazwisko.TrimEnd(trimChars);
            tabliczka = tabliczka.TrimEnd(trimChars);
            string whereClause = "";
            // When both surname and plate are given, whereClause ends with " WHERE ... AND ...".
            // Either one or both filters yield one WHERE clause.
            if (nazwisko != "")
            {
                whereClause = whereClause + " WHERE klient.nazwisko like @nazwisko";
            }
            if ((nazwisko != "") && (tabliczka != ""))
            {
                whereClause = whereClause + " AND pole_samochody.tabliczka like @tabliczka";
            }
            if ((nazwisko == "") && (tabliczka != ""))
            {
                whereClause = whereClause + " WHERE pole_samochody.tabliczka like @tabliczka";
            }
            // The filter clause is used only in this branch; with a non-zero id the query filters
            // on the id alone.
            if (rez_id == 0)
            {
                // The query text is chosen by the string form of DataBase.Basic. Both texts ask
                // for TOP 200 with the same columns, joins, filter and order.
                if (DataBase.Basic.ToString() != "MSSQL")
                {
                    command = new Command("SELECT TOP 200 pole_rez.rez_id, pole_rez.status, pole_rez.oblozenie, pole_rez.cena_brutto, pole_rez.wplata, pole_rez.zaliczka, pole_rez.data_wplaty, pole_rez.pole_rez_id, pole_rez.pole_sam_id, pole_rez.uwagi, CONCAT(klient.imie, ' ', klient.nazwisko) AS klient, CONCAT(users.imie, ' ', users.nazwisko) AS pracownik, pole_rez.data, pole_rez.data_od, pole_rez.data_do, pole_rez.liczba1, pole_rez.liczba2, pole_rez.liczba3, pole_rez.liczba4, pole_rez.liczba5, pole_samochody.tabliczka, pole_rez.pobyt_id, pole_rez.dzialka_id, pole_rez.sektor_id, pole_rez.ryczalt FROM pole_rez INNER JOIN klient ON pole_rez.klient_id = klient.klient_id INNER JOIN users ON pole_rez.user_id = users.user_id LEFT OUTER JOIN pole_samochody ON pole_rez.pole_sam_id = pole_samochody.pole_sam_id" + whereClause + " ORDER BY pole_rez.data DESC, pole_rez.rez_id DESC");
                }
                else
                {
                    command = new Command("    SELECT TOP 200 pole_rez.rez_id, pole_rez.status, pole_rez.oblozenie, pole_rez.cena_brutto, pole_rez.wplata," + " pole_rez.zaliczka, pole_rez.data_wplaty, pole_rez.pole_rez_id, pole_rez.pole_sam_id, pole_rez.uwagi," + " CONCAT(klient.imie, ' ', klient.nazwisko) AS klient," + " CONCAT(users.imie, ' ', users.nazwisko) AS pracownik," + " pole_rez.data, pole_rez.data_od, pole_rez.data_do," + " pole_rez.liczba1, pole_rez.liczba2, pole_rez.liczba3, pole_rez.liczba4, pole_rez.liczba5" + ", pole_samochody.tabliczka" + ", pole_rez.pobyt_id" + ", pole_rez.dzialka_id" + ", pole_rez.sektor_id" + ", pole_rez.ryczalt" + " FROM pole_rez INNER JOIN" + "      klient ON pole_rez.klient_id = klient.klient_id INNER JOIN" + "      users ON pole_rez.user_id = users.user_id LEFT OUTER JOIN" + "      pole_samochody ON pole_rez.pole_sam_id = pole_samochody.pole_sam_id" + whereClause + " ORDER BY pole_rez.data DESC, pole_rez.rez_id DESC");
                }
            }
            else
            {
                command = new Command("    SELECT pole_rez.rez_id, pole_rez.status, pole_rez.oblozenie, pole_rez.cena_brutto, pole_rez.wplata," + " pole_rez.zaliczka, pole_rez.data_wplaty, pole_rez.pole_rez_id, pole_rez.pole_sam_id, pole_rez.uwagi," + " CONCAT(klient.imie, ' ', klient.nazwisko) AS klient," + " CONCAT(users.imie, ' ', users.nazwisko) AS pracownik," + " pole_rez.data, pole_rez.data_od, pole_rez.data_do," + " pole_rez.liczba1, pole_rez.liczba2, pole_rez.liczba3, pole_rez.liczba4, pole_rez.liczba5" + ", pole_samochody.tabliczka" + ", pole_rez.pobyt_id" + ", pole_rez.dzialka_id" + ", pole_rez.sektor_id" + ", pole_rez.ryczalt" + " FROM pole_rez INNER JOIN" + "      klient ON pole_rez.klient_id = klient.klient_id INNER JOIN" + "      users ON pole_rez.user_id = users.user_id LEFT OUTER JOIN" + "      pole_samochody ON pole_rez.pole_sam_id = pole_samochody.pole_sam_id" + " WHERE pole_rez.rez_id = @rez_id");
            }
            // All three parameters are added whichever text was chosen, including ones that the
            // text does not reference.
            command.AddParameter("@rez_id", SqlDbType.Int, (object) rez_id);
            // Example: surname "Kow" becomes "%Kow%" and matches anywhere in klient.nazwisko,
            // while plate "WA1" becomes "WA1%" and matches only plates that start with it.
            command.AddParameter("@nazwisko", SqlDbType.NVarChar, (object) ("%" + nazwisko + "%"));
            command.AddParameter("@tabliczka", SqlDbType.NVarChar, (object) (tabliczka + "%"));
            DataTable table = DataBase.Basic.ExecuteDataTable(command);
            // The stored value is replaced in the returned table, so callers see data plus one
            // day; a NULL data makes the DateTime cast throw.
            foreach (DataRow row in table.Rows)
            {
                row["data"] = ((DateTime) row["data"]).AddDays(1.0);
            }
            return table;
        }

		/// <summary>
		/// Returns the resource string for the key nazwa, or null when the ResourceManager has no
		/// entry for that key.
		/// </summary>
		public static string Translate(string nazwa)
        {
            return resourceManager.GetString(nazwa);
        }
	}
}
