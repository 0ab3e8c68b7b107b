using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.mod_user
{
    /// <summary>
    /// A program user read by id from uzytkownik (see UserLoginForm). UserType maps the kw_UserType
    /// role name onto UserTypes; any other role counts as recep.
    /// </summary>
    public class CUser
    {
        public enum UserTypes
        {
            admin,
            recep,
            mrecep,
            portal,
            gosc,
            ksieg
        }

        public int UserID;
        public string UserName = "";
        public UserTypes UserType = UserTypes.recep;

        public CUser(int userID)
        {
            UserID = userID;
            DataTable dt = Uzytkownicy("SELECT u.nazwa, t.U_Name FROM uzytkownik u LEFT JOIN kw_Users k ON k.K_Login = u.nazwa"
                + " LEFT JOIN kw_UserType t ON t.U_Id = k.K_UserType WHERE u.id = @ID", userID);
            if (dt.Rows.Count == 0)
                return;
            UserName = dt.Rows[0]["nazwa"].ToString();
            UserTypes typ;
            if (Enum.TryParse(dt.Rows[0]["U_Name"].ToString(), true, out typ))
                UserType = typ;
        }

        /// <summary>
        /// "" when there is no such user.
        /// </summary>
        public static string GetUserName(int userID)
        {
            return new CUser(userID).UserName;
        }

        /// <summary>
        /// Binds the users (ID, name) to the combo and returns the bound table.
        /// </summary>
        public static DataTable GetDataTable(ComboBox cb)
        {
            FillComboBox(cb, false);
            return (DataTable)cb.DataSource;
        }

        /// <summary>
        /// Values are int user IDs; wszyscy adds a first entry 0 standing for every user.
        /// </summary>
        public static void FillComboBox(ComboBox cb, bool wszyscy)
        {
            DataTable tab = new DataTable("users");
            tab.Columns.Add("ID", typeof(int));
            tab.Columns.Add("nazwa", typeof(string));
            if (wszyscy)
                tab.Rows.Add(0, Translate("wszyscy"));
            foreach (DataRow dr in Uzytkownicy("SELECT id, nazwa FROM uzytkownik ORDER BY nazwa", 0).Rows)
                tab.Rows.Add(Convert.ToInt32(dr["id"]), dr["nazwa"].ToString());
            cb.DisplayMember = "nazwa";
            cb.ValueMember = "ID";
            cb.DataSource = tab;
        }

        /// <summary>
        /// A text without a translation is returned as it is.
        /// </summary>
        public static string Translate(string nazwa)
        {
            return CMain.Translate(nazwa) ?? nazwa;
        }

        private static DataTable Uzytkownicy(string sql, int id)
        {
            KwSql.Command cmd = new KwSql.Command(sql);
            if (sql.Contains("@ID"))
                cmd.AddParameter("@ID", SqlDbType.Int, id);
            return DataBase.Basic.ExecuteDataTable(cmd);
        }
    }

    /// <summary>
    /// Rights of the logged-in user: level 0 (every action) for the admin role, 1 for the others.
    /// </summary>
    public static class ActiveUser
    {
        public static int UserPoziom
        {
            get { return string.Equals(UserLoginForm.UserType, "admin", StringComparison.OrdinalIgnoreCase) ? 0 : 1; }
        }
    }
}
