/*
 * Loads the property table from the database, adds in-memory columns to it, and tracks a selected
 * company row and property row in static fields that the rest of the program reads. Load builds or
 * refreshes tabObiekt, and the HotelID property reads the current rowObiekt. The UstawDomyslny
 * overloads and Popraw need Load to have run first. Rows come in pairs: a company row sits
 * directly before its property row, so the selection methods step one row forward or back.
 * ComboBoxFeel fills a combo box from the visible rows.
 */
using System;
using System.Windows.Forms;
using System.Data;

namespace IxvaTo
{
    public class CDaneObiektu
    {
        public CDaneObiektu()
        {
        }

        /// <summary>
        /// Column of the company row that names it.
        /// </summary>
        public const string P_dobSAZZ = "Nazwa";

        /// <summary>
        /// Shared table filled by Load; row order matters because a company row and its property
        /// row are adjacent.
        /// </summary>
        public static DataTable tabObiekt;
        /// <summary>
        /// Company row of the current selection, set together with rowObiekt by the UstawDomyslny
        /// overloads.
        /// </summary>
        public static DataRow rowFirma;

        public static DataRow rowObiekt;

        public static byte HotelID
        {
            get
            {
                // With no selected row the id falls back to 1, so Load on an empty selection looks
                // for IxvaToID 1.
                if (rowObiekt == null)
                {
                    return 1;
                }
                else
                {
                    // Convert.ToByte throws OverflowException for ids above 255.
                    return Convert.ToByte(rowObiekt["IxvaToID"]);
                }
            }
        }

        public static void Load(bool tylkoOdswiez)
        {
            // Read before tabObiekt is replaced so that the same property can be selected again
            // after reloading.
            int hotelId = HotelID;
            String sqlStatement = "select * from BILKModel.IxvaTo1.Obiekt order by IxvaToID";
            DataTable params_Renamed = DataBase.Basic.ExecuteDataTable(sqlStatement);
            // A refresh keeps the existing table and its added columns, copying new values only
            // into rows at the same position whose IxvaToID equals the new row's ObiektID.
            if (tylkoOdswiez)
            {
                for (int i = 0; i < params_Renamed.Rows.Count; i++)
                {
                    if (tabObiekt.Rows.Count > i && Convert.ToInt32(tabObiekt.Rows[i]["IxvaToID"]) == Convert.ToInt32(params_Renamed.Rows[i]["ObiektID"]))
                    {
                        for (int j = 0; j < params_Renamed.Columns.Count; j++)
                        {
                            // Only the query's columns are copied by index, so ProfilEan and
                            // Widoczny, added at the end of the table, keep their values.
                            tabObiekt.Rows[i][j] = params_Renamed.Rows[i][j];
                        }
                    }
                }
                return;
            }
            tabObiekt = params_Renamed;
            tabObiekt.Columns.Add(new DataColumn("ProfilEan", System.Type.GetType("System.String")));
            tabObiekt.Columns.Add(new DataColumn("Widoczny", System.Type.GetType("System.Boolean")));
            foreach (DataRow dr in tabObiekt.Rows)
            {
                // Even ObiektID marks a row as Stale, for example 4 gives true and 5 gives false.
                if (Convert.ToInt32(dr["ObiektID"]) % 2 == 0)
                    dr["Stale"] = true;
                else
                    dr["Stale"] = false;
                dr["Widoczny"] = true;
            }
            if (tabObiekt.Rows.Count == 0)
            {
                rowObiekt = null;
            }
            else if (tabObiekt.Rows.Count == 1)
            {
                rowObiekt = tabObiekt.Rows[0];
            }
            else
            {
                // With several rows the previous HotelID picks the property; if none matches,
                // rowObiekt becomes null.
                DataRow[] wybrany = tabObiekt.Select("IxvaToID = " + hotelId);
                rowObiekt = wybrany.Length > 0 ? wybrany[0] : null;
            }
        }

        public static void ComboBoxFeel(ComboBox cb)
        {
            cb.DisplayMember = "Nazwa";
            cb.ValueMember = "HotelID";
            DataTable tableComboBox = new DataTable("tableComboBox");
            tableComboBox.Columns.Add(new DataColumn("HotelID", System.Type.GetType("System.Int32")));
            tableComboBox.Columns.Add(new DataColumn("Nazwa", System.Type.GetType("System.String")));
            // Id 255 is the "all" entry placed first; HotelID 255 selects it by index below.
            tableComboBox.Rows.Add(new Object[] { 255, Helper.Translate("wszystkie") });
            for (int i = 0; i < tabObiekt.Rows.Count; i++)
            {
                // Only visible rows with an odd ObiektID become entries.
                if (Convert.ToInt32(tabObiekt.Rows[i]["ObiektID"]) % 2 == 1 && (Boolean)tabObiekt.Rows[i]["Widoczny"])
                {
                    tableComboBox.Rows.Add(new Object[] { Convert.ToInt32(tabObiekt.Rows[i]["IxvaToID"]), tabObiekt.Rows[i]["Nazwa"].ToString() });
                }
            }
            cb.DataSource = tableComboBox;
            if (HotelID != 255)
                cb.SelectedValue = HotelID;
            else
                cb.SelectedIndex = 0;
        }

        //domyślny na starcie
        public static void UstawDomyslny()
        {
            try
            {
                if (tabObiekt != null)
                {
                    for (int i = 0; i < tabObiekt.Rows.Count; i++)
                    {
                        if (Convert.ToInt32(tabObiekt.Rows[i]["ObiektID"]) % 2 == 0 && (Boolean)tabObiekt.Rows[i]["Widoczny"])
                        {
                            DataRow rowTelephone = tabObiekt.Rows[i];
                            // The test passes when the login HotelID is 0, taking the first
                            // visible even row, or when this row's ObiektID is one below it: login
                            // HotelID 5 matches ObiektID 4.
                            if (IxvaTo.mod_user.UserLoginForm.HotelID + 1 == 1 || Convert.ToByte(rowTelephone["ObiektID"]) == IxvaTo.mod_user.UserLoginForm.HotelID - 1)
                            {
                                rowObiekt = rowFirma = tabObiekt.Rows[i];
                                if (i + 1 < tabObiekt.Rows.Count)
                                {
                                    // The property is the row after the company, or null when the
                                    // company is the last row.
                                    rowObiekt = tabObiekt.Rows[i + 1];
                                }
                                else
                                {
                                    rowObiekt = null;
                                }
                                return;
                            }
                        }
                    }
                }
            }
            catch { }
            // Reached when no row matched or when any exception was swallowed, leaving both
            // selections empty.
            rowFirma = null;
            rowObiekt = null;
        }

        //po zmianie
        public static void UstawDomyslny(int hotelID)
        {
            for (int i = 0; i < tabObiekt.Rows.Count; i++)
            {
                if (Convert.ToInt32(tabObiekt.Rows[i]["ObiektID"]) == hotelID && (Boolean)tabObiekt.Rows[i]["Widoczny"])
                {
                    // A login bound to one hotel leaves the selection unchanged for any other id;
                    // login HotelID 0 allows any.
                    if (IxvaTo.mod_user.UserLoginForm.HotelID != 0 && hotelID != IxvaTo.mod_user.UserLoginForm.HotelID)
                        return;
                    // An even IxvaToID marks a company row, so the property is the next row;
                    // otherwise the row is the property itself.
                    if (Convert.ToInt32(tabObiekt.Rows[i]["IxvaToID"]) % 2 == 0)
                    {
                        rowObiekt = rowFirma = tabObiekt.Rows[i];
                        if (i + 1 < tabObiekt.Rows.Count)
                        {
                            rowObiekt = tabObiekt.Rows[i + 1];
                        }
                        else
                        {
                            rowObiekt = null;
                        }
                    }
                    else
                    {
                        // For a property row the company is set to the row before it, and the
                        // property to the row itself.
                        rowFirma = tabObiekt.Rows[i - 1];
                        rowObiekt = tabObiekt.Rows[i];
                    }
                    return;
                }
            }
        }

        /// <summary>
        /// Sets visibility of the row matching the company id and of the row whose IxvaToID is one
        /// higher.
        /// </summary>
        public static void Popraw(int FirmaID, bool active)
        {
            foreach (DataRow dr in tabObiekt.Rows)
            {
                // Every matching row is changed, and the current selection is left as it is;
                // FirmaID 4 affects ObiektID 4 and IxvaToID 5.
                if (Convert.ToInt32(dr["ObiektID"]) == FirmaID || Convert.ToInt32(dr["IxvaToID"]) == (FirmaID + 1))
                {
                    dr["Widoczny"] = active;
                }
            }
        }
    }
}
