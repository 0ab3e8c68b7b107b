/*
 * Binds a combo box to an assortment list or a group list queried from the database. It can also
 * add a "Wszystkie" entry with id 0 and select it.
 */
using System.Data;
using System.Windows.Forms;
using KwSql;
using IxvaTo.MelriNia;

namespace IxvaTo.MelriNia
{
    class CAsortyment
    {
       
        /// <summary>
        /// The extra row is added after binding; the combo shows it because it is bound to the
        /// table's view.
        /// </summary>
        public static void FillComboBox(ComboBox cbForma, bool pierwszyPusty)
        {
            DataTable _tAsortyment = DataBase.Basic.ExecuteDataTable(XorResourceTextLoader.DecodeXorResourceText(95401729, 86633297, 878949335));
            cbForma.DataSource = _tAsortyment;
            if(pierwszyPusty)
            {
                // Rows.Add fills columns by position, so the query's first two columns must accept
                // an id and a text value.
                _tAsortyment.Rows.Add(0, "Wszystkie");
            }
            cbForma.DisplayMember = "nazwa";
            cbForma.ValueMember = "id";

            if(pierwszyPusty)
            {
                cbForma.SelectedValue = 0;
            }
            else
            {
                // On an empty result this throws ArgumentOutOfRangeException.
                cbForma.SelectedIndex = 0;
            }
        }

        public static void FillComboBoxGrupy(ComboBox cbForma, bool pierwszyPusty)
        {
            DataTable _tAsortyment = DataBase.Basic.ExecuteDataTable(XorResourceTextLoader.DecodeXorResourceText(195917243, 86633405, 878949173));
            cbForma.DataSource = _tAsortyment;
            if(pierwszyPusty)
            {
                _tAsortyment.Rows.Add(0, "Wszystkie");
            }
            // Same flow as FillComboBox, but the displayed text comes from the pozycja column.
            cbForma.DisplayMember = "pozycja";
            cbForma.ValueMember = "id";

            if(pierwszyPusty)
            {
                cbForma.SelectedValue = 0;
            }
            else
            {
                cbForma.SelectedIndex = 0;
            }
        }
    }
}
