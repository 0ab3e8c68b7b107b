/*
 * Checks two repaired behaviours on the temporary database: an access right entered twice through
 * AcessForm on one new v_ProfileList row must end as a single stored row holding the second entry,
 * and the default lock SystemID must decrypt to "1" while an encrypt-then-decrypt round trip
 * returns its input. Edytuj drives the form the way a user would, so both edits go through the
 * same DataRowView.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace IxvaTo.Tests
{
    /// <summary>Mended faults that run without hidden text: rights saved by AcessForm, the locks' default SystemID.</summary>
    [Collection("DataBase.Basic")]
    public class PoprawkiTests : TymczasowaBaza
    {
        /// <summary>AcessForm on a v_ProfileList row the way AdminAcessForm opens it; OK as the user presses it.</summary>
        private static void Edytuj(DataRowView drv, string nazwa)
        {
            using (AcessForm f = new AcessForm(drv))
            {
                f.Show();
                // Combo boxes are taken by their order in Controls: the first gets value 2, the
                // profile the test inserts, and the second its first entry, the only PC type.
                ComboBox[] listy = f.Controls.OfType<ComboBox>().ToArray();
                listy[0].SelectedValue = 2;
                listy[1].SelectedIndex = 0;
                f.Controls.OfType<TextBox>().Last().Text = nazwa;
                ((Button)f.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
        }

        [Fact]
        public void Access_right_added_and_changed_in_AcessForm_is_in_the_database_after_OK()
        {
            DataBase.Basic.ExecuteNonQuery("INSERT INTO Profiles VALUES (2, 'Recepcja'); INSERT INTO PC_Types (PCT_Name) VALUES ('Kasa')");
            BindingSource lista = new BindingSource { DataSource = DataBase.Galica.ExecuteDataTable("SELECT * FROM v_ProfileList") };
            DataRowView drv = (DataRowView)lista.AddNew();
            drv[0] = 0;
            Edytuj(drv, "Rezerwacje");
            // The second edit reuses the same row, so the Single read below and the count of one
            // in Uprawnienia_Moduly show that it changed the first entry instead of adding
            // another.
            Edytuj(drv, "Rezerwacje grupowe");
            DataRow r = DataBase.Basic.ExecuteDataTable("SELECT * FROM v_ProfileList").Rows.Cast<DataRow>().Single();
            Assert.Equal(new[] { drv["KPP_ID"], 2, "Kasa", "Rezerwacje grupowe" }.Select(v => v.ToString()), new[] { r["KPP_ID"], r["KP_ID"], r["UPM_Module"], r["UPM_Name"] }.Select(v => v.ToString()));
            Assert.Equal(1, System.Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT COUNT(*) FROM Uprawnienia_Moduly")));
        }

        [Fact]
        public void Lock_system_id_of_the_default_settings_decrypts_as_MDIParent_reads_it_and_a_saved_one_still_does()
        {
            // MDIParent_Load and ZamkiForm read Settings.Locks.SystemID ("1" until ZamkiForm saves one) this way.
            Assert.Equal("1", EncDec.Decrypt(Settings.Locks.SystemID, "<locks-system-key>"));
            Assert.Equal("1207", EncDec.Decrypt(EncDec.Encrypt("1207", "<locks-system-key>"), "<locks-system-key>"));
        }
    }
}
