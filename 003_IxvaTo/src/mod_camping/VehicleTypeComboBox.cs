/*
 * Binds a combo box to the vehicle type list from the database, showing each typ while the
 * selected value is its typ_id.
 */
using System.Data;


namespace IxvaTo.mod_camping
{
    internal class VehicleTypeComboBox
    {
        public static void FillComboBox(System.Windows.Forms.ComboBox cbTypPojazdu)
        {
            KwSql.Command command = new KwSql.Command("pSelectTypPojazdu");

            DataTable rodzaj = DataBase.Basic.ExecuteDataTable(command);

            cbTypPojazdu.DataSource = rodzaj;
            cbTypPojazdu.ValueMember = "typ_id";
            cbTypPojazdu.DisplayMember = "typ";
        }
    }
}
