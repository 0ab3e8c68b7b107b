/*
 * Maps rows of the API_WAIT table to an object and back, and lays out a grid over that table. The
 * constructor reads one row by key into the public fields. Zapis writes the fields back as an
 * update, or as an insert when Id is not positive, and then fills in Id. Usun deletes by key.
 * GetTable either reads the whole table into a new DataTable or merges a fresh read into the
 * caller's table in place; GetTableView names and sizes the grid columns, taking headers from
 * Translate.
 */
using System;
using System.Text;
using System.Data;
using IxvaTo.mod_api;
using System.Data.SqlClient;
using System.Windows.Forms;
using static IxvaTo.DataBase;

using System.Resources;
using System.Reflection;
namespace IxvaTo.mod_api
{
	/// <summary>
	/// Each instance holds one API_WAIT row; apw_id is kept in Id and apw_int in ExtraCount.
	/// </summary>
	public class CApiWait
	{
		public int Id = 0;
		public int apw_api_id = 0;
		public string apw_roomcode;
		public DateTime apw_date;
		public Status apw_status;
		public DateTime apw_book;
		public int apw_night;
		/// <summary>
		/// Zapis stores a value of 0 as database NULL, and NULL reloads as null, so 0 does not
		/// survive a save and reload.
		/// </summary>
		public int? ExtraCount = null;
		/// <summary>
		/// Zapis stores 0 as NULL, as with ExtraCount.
		/// </summary>
		public decimal? apw_dec = null;
		/// <summary>
		/// Zapis stores an empty string as NULL, and loading turns NULL back into an empty string.
		/// </summary>
		public string apw_str;
        /// <summary>
        /// Shared by all instances and read only through Translate.
        /// </summary>
        static ResourceManager dpRes = new ResourceManager("IxvaTo.mod_api.kw.mod_api.ap_MACTermVehicle", Assembly.GetExecutingAssembly());

		// Id 0 daje nowe zadanie; inne wczytuje wiersz z API_WAIT.
		public CApiWait(int apw_id) {
			// Any nonzero id, negative included, is looked up; an id with no row leaves every
			// field at its default, so Id stays 0 and a later Zapis inserts.
			if (apw_id != 0) dpLoadFromBase(apw_id);
		}

		private void dpLoadFromBase( int apw_id) {
			string sSQL = "select * from API_WAIT " +
			"where apw_id = @apw_id ";
		KwSql.Command myComm = new KwSql.Command(sSQL);
		myComm.AddParameter("@apw_id" , System.Data.SqlDbType.Int , apw_id);
		System.Data.DataTable myTable = DataBase.Basic.ExecuteDataTable( myComm);
		// Fields are filled only when exactly one row matches; otherwise a message box is shown
		// and nothing is assigned.
		if (myTable.Rows.Count == 1) {
						// These columns are unboxed directly, so a NULL in any of them throws.
						this.Id = (int) myTable.Rows[ 0][ "apw_id"];
			this.apw_api_id = (int) myTable.Rows[ 0][ "apw_api_id"];
			this.apw_roomcode = myTable.Rows[ 0][ "apw_roomcode"].ToString();
			this.apw_date = (DateTime) myTable.Rows[ 0][ "apw_date"];
		// A status number that is not a defined Status value leaves apw_status at its current value.
		if ( Enum.IsDefined( typeof( Status), Convert.ToInt32( myTable.Rows[ 0][ "apw_status"]))) {apw_status = (Status)Convert.ToInt32( myTable.Rows[ 0][ "apw_status"]);}
			this.apw_book = (DateTime) myTable.Rows[ 0][ "apw_book"];
			this.apw_night = (int) myTable.Rows[ 0][ "apw_night"];
		// On load ExtraCount is still null, so the test passes and "as int?" turns a NULL cell
		// into null.
		if ((!ExtraCount.HasValue) || ExtraCount != (int) 0) {
			ExtraCount = myTable.Rows[ 0][ "apw_int"] as int?;
		}
		// As above, a NULL apw_dec cell yields null.
		if ((!apw_dec.HasValue) || apw_dec != 0) {
			apw_dec = myTable.Rows[ 0][ "apw_dec"] as decimal?;
		}
		// apw_str starts as null, which is not "", so it is read; DBNull.ToString() gives "", so a
		// NULL cell becomes an empty string.
		if (apw_str != "") {
			apw_str = myTable.Rows[ 0][ "apw_str"].ToString();
		}
		} else { MessageBox.Show("???????? ??? ?????? ???? ???????. ??????????? ? ?????????????????.");}
		}
		/// <summary>
		/// Returns true only when exactly one row is affected; on false, Id is left as it was.
		/// </summary>
		public bool Zapis() {
			string sSQL = "update ";
								if( Id <= 0) { sSQL = "insert into "; }
								sSQL += "API_WAIT set " +
			"apw_api_id = @apw_api_id, " +
			"apw_roomcode = @apw_roomcode, " +
			"apw_date = @apw_date, " +
			"apw_status = @apw_status, " +
			"apw_book = @apw_book, " +
			"apw_night = @apw_night, " +
			"apw_int = @apw_int, " +
			"apw_dec = @apw_dec, " +
			"apw_str = @apw_str " +
		"";
		// An insert replaces the whole text, so the SET form built above serves only updates.
		if( Id <= 0) { sSQL = "insert into API_WAIT (apw_api_id, apw_roomcode, apw_date, apw_status, apw_book, apw_night, apw_int, apw_dec, apw_str) values (@apw_api_id, @apw_roomcode, @apw_date, @apw_status, @apw_book, @apw_night, @apw_int, @apw_dec, @apw_str); select @apw_id = SCOPE_IDENTITY()"; }
		else { sSQL += "where apw_id = @apw_id "; }
		KwSql.Command myComm = new KwSql.Command(sSQL);
		// Added for both forms; the update's WHERE clause reads it.
		myComm.AddParameter("@apw_id" , System.Data.SqlDbType.Int , Id);
		myComm.AddParameter("@apw_api_id" , System.Data.SqlDbType.Int , apw_api_id);
		myComm.AddParameter("@apw_roomcode" , System.Data.SqlDbType.NVarChar , apw_roomcode);
		myComm.AddParameter("@apw_date" , System.Data.SqlDbType.DateTime , apw_date);
		// The enum is sent as its number, e.g. GetOrder as 10.
		myComm.AddParameter("@apw_status" , System.Data.SqlDbType.SmallInt , (int)apw_status);
		myComm.AddParameter("@apw_book" , System.Data.SqlDbType.DateTime , apw_book);
		myComm.AddParameter("@apw_night" , System.Data.SqlDbType.Int , apw_night);
		// Example: ExtraCount = 0 goes to the else branch and is saved as NULL.
		if ((!ExtraCount.HasValue) || ExtraCount != (int) 0) {
			myComm.AddParameter("@apw_int" , System.Data.SqlDbType.Int , ExtraCount);
		}
		else {
			myComm.AddParameter("@apw_int" , System.Data.SqlDbType.Int , System.DBNull.Value);
		}
		if ((!apw_dec.HasValue) || apw_dec != (decimal)0) {
			myComm.AddParameter("@apw_dec" , System.Data.SqlDbType.Decimal , apw_dec);
		}
		else {
			myComm.AddParameter("@apw_dec" , System.Data.SqlDbType.Decimal , System.DBNull.Value);
		}
		// Example: apw_str = "" is saved as NULL and reloads as "".
		if (apw_str != "") {
			myComm.AddParameter("@apw_str" , System.Data.SqlDbType.NVarChar , apw_str);
		}
		else {
			myComm.AddParameter("@apw_str" , System.Data.SqlDbType.NVarChar , System.DBNull.Value);
		}
		if (DataBase.Basic.ExecuteNonQuery( myComm) == 1) {
			// Only an Id of exactly zero is refreshed from the table, with the newest key of the
			// channel; a negative Id keeps its value after insert.
			if (Id == 0) {
				sSQL = "select MAX(apw_id) from API_WAIT where apw_api_id = @apw_api_id";
				KwSql.Command myComm2 = new KwSql.Command(sSQL);
				myComm2.AddParameter("@apw_api_id" , System.Data.SqlDbType.Int , this.apw_api_id);
				Id = int.Parse( DataBase.Basic.ExecuteScalar(myComm2).ToString());
			}
			return true;
		}
		return false;
		}
		/// <summary>
		/// True only when exactly one row was deleted; a key with no row gives false.
		/// </summary>
		public static bool Usun(int apw_id) {
			string sSQL = "delete API_WAIT ";
		sSQL += "where apw_id = @apw_id ";
		KwSql.Command myComm = new KwSql.Command(sSQL);
		myComm.AddParameter("@apw_id" , System.Data.SqlDbType.Int , apw_id);
		if (DataBase.Basic.ExecuteNonQuery( myComm) == 1) {return true;}
		return false;
		}
		public static DataTable GetTable(DataTable tabWait) {
			// Only seven columns are read; apw_int, apw_dec and apw_str are added empty below in
			// the new-table branch.
			string lSQL = "select apw_id, apw_api_id, apw_roomcode, apw_date, apw_status, apw_book, apw_night from API_WAIT";
			lSQL = lSQL + " order by apw_api_id, apw_roomcode, apw_date, apw_book";
			KwSql.Command myComm = new KwSql.Command(lSQL);
			// With no table given, a new one is built; otherwise the given table is updated in
			// place and returned.
			if (tabWait == null) {
				tabWait = DataBase.Basic.ExecuteDataTable(myComm);
				tabWait.Columns.Add(new DataColumn("apw_int", System.Type.GetType("System.Int32")));
				tabWait.Columns.Add(new DataColumn("apw_dec", System.Type.GetType("System.Decimal")));
				tabWait.Columns.Add(new DataColumn("apw_str", System.Type.GetType("System.String")));
				foreach (DataRow aRow in tabWait.Rows) {
					// Passes the stored number through the Status enum and keeps it numeric for the
					// smallint column. Enum.Parse accepts a numeric string, so "2" becomes SetPrice.
					aRow["apw_status"] = Convert.ToInt16( Enum.Parse( typeof( Status), ( aRow["apw_status"].ToString()), true));
				}
				// Removes any key and read-only settings so status can be edited and merged rows
				// with a repeated apw_id raise no constraint error.
				tabWait.Columns["apw_status"].ReadOnly = false;
				tabWait.PrimaryKey = null;
				tabWait.Columns["apw_id"].Unique = false;
			}
			else {
				DataTable myTable = DataBase.Basic.ExecuteDataTable(myComm);
				// Only the fresh read gets apw_ext; values are copied into tabWait by position,
				// not by name.
				myTable.Columns.Add(new DataColumn("apw_ext", System.Type.GetType("System.String")));
                foreach (DataRow aRow in myTable.Rows)
                {
					// Enum.Parse also accepts an undefined number, so "7" becomes 7, while text
					// that is neither a number nor a Status name throws.
					aRow["apw_status"] = Convert.ToInt16( Enum.Parse( typeof( Status), ( aRow["apw_status"].ToString()), true));
				}
				// First pass: a fresh row counts as present if a live row matches it on api id,
				// roomcode, status, date and night. apw_id and apw_book are not compared, so a row
				// that differs only in apw_book is not added.
				foreach(DataRow aRow in myTable.Rows) {
					bool aFind = false;
					foreach(DataRow tRow in tabWait.Rows) {
						// Reading fields of a deleted row throws, so such rows are passed over.
						if (tRow.RowState == DataRowState.Deleted) { continue; } // tego wiersza nie ma
						if ((	int)aRow["apw_api_id"] == (int)tRow["apw_api_id"] &&
						aRow["apw_roomcode"].ToString() == tRow["apw_roomcode"].ToString() &&
						Convert.ToByte(aRow["apw_status"]) == Convert.ToByte(tRow["apw_status"]) &&
						(DateTime)aRow["apw_date"] == (DateTime)tRow["apw_date"] &&
						(int)aRow["apw_night"] == (int)tRow["apw_night"])
						{
							aFind = true;
							break;
						}
					}
					if (aFind == false) {
						tabWait.Rows.Add(aRow.ItemArray);
					}
				}
				// Select() returns an array of the non-deleted rows, so deleting inside the loop
				// does not disturb the enumeration.
				DataRow[] tRows = tabWait.Select();
				// Second pass: a row whose apw_id is missing from the fresh read is deleted.
				// Example: tabWait holds ids 4 and 5 and the read holds 5, so row 4 is marked
				// deleted.
				for(int i = tRows.Length - 1; i >= 0; i--) {
					bool aFind = false;
					foreach(DataRow aRow in myTable.Rows) {
						if ((int)tRows[i]["apw_id"] == (int)aRow["apw_id"]) {
							aFind = true;
							break;
						}
					}
					if (aFind == false) {
						tRows[ i]. Delete();
					}
				}
			}
			return tabWait;
		}
		/// <summary>
		/// Sets fourteen columns, each with Name equal to its DataPropertyName for binding, and
		/// shows seven of them.
		/// </summary>
		public static void GetTableView(DataGridView dgv)
		{
			int aRow = 0;
			dgv.ColumnCount = 14;
			dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None;
			// The left index is read before aRow++ runs on the right, so Name and DataPropertyName
			// go to the same column and aRow then moves to the next one.
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_id";
			dgv.Columns["apw_id"].HeaderText = Translate("Id");
			dgv.Columns["apw_id"].DefaultCellStyle.Format = "f0";
			dgv.Columns["apw_id"].Width = 70;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_roomcode";
			dgv.Columns["apw_roomcode"].HeaderText = Translate("Roomcode");
			dgv.Columns["apw_roomcode"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_date";
			dgv.Columns["apw_date"].HeaderText = Translate("Date");
			dgv.Columns["apw_date"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_status";
			dgv.Columns["apw_status"].HeaderText = Translate("Status");
			dgv.Columns["apw_status"].Width = 70;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_api_id";
			dgv.Columns["apw_api_id"].HeaderText = Translate("Api id");
			dgv.Columns["apw_api_id"].Width = 40;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_book";
			dgv.Columns["apw_book"].HeaderText = Translate("Booked");
			dgv.Columns["apw_book"].Width = 60;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_night";
			dgv.Columns["apw_night"].HeaderText = Translate("Night");
			dgv.Columns["apw_night"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_str";
			dgv.Columns["apw_str"].Visible = false;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_int";
			dgv.Columns["apw_int"].Visible = false;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_dec";
			dgv.Columns["apw_dec"].Visible = false;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_ext";
			dgv.Columns["apw_ext"].Visible = false;
			// GetTable produces no columns with these three names.
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_hidden1";
			dgv.Columns["apw_hidden1"].Visible = false;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_hidden2";
			dgv.Columns["apw_hidden2"].Visible = false;
			dgv.Columns[aRow].Name = dgv.Columns[aRow++].DataPropertyName = "apw_hidden3";
			dgv.Columns["apw_hidden3"].Visible = false;
			dgv.Update();
			dgv.Refresh();
		}
        public static string Translate(string nazwa)
        {
            // ResourceManager returns null for a name that is not in the resource set.
            return dpRes.GetString(nazwa);
        }


		/// <summary>
		/// apw_status holds these numbers; GetTable keeps them as Int16.
		/// </summary>
		public enum Status {
			SetAllotment = (int) 1,
			SetPrice = (int) 2,
			GetOrder = (int) 10,
			SetOrder = (int) 11,
			GetPriceAndAllotment = (int) 30,
		}
	}
}
