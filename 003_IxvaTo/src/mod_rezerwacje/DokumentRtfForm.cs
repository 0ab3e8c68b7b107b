/*
 * Loads the RTF document for one reservation id from one of two tables, chosen by the grupa flag,
 * into the editor, and writes it back on save. Load keeps the row id in edit_id. Save uses it to
 * choose between inserting a new row (when it is 0) and updating that row. Save refuses RTF longer
 * than 4000 characters. When a row is written it sets DialogResult to OK and disposes the form;
 * otherwise it shows the text of m_blad.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.SqlTypes;
using KwSql;
using VelveNia;
using System.Windows;
using TextRuler.AdvancedTextEditorControl;
namespace IxvaTo.mod_rezerwacje
{
    public partial class DokumentRtfForm : Form
    {
        /// <summary>
        /// Reservation id used to find the document and stored in REZ_ID on insert.
        /// </summary>
        int rez_id = 0;
        /// <summary>
        /// When true, both reading and saving use K_REZ_RTF_GRUPA instead of K_REZ_RTF.
        /// </summary>
        bool grupa = false;
        /// <summary>
        /// Id of the loaded document row; stays 0 when none exists, which makes save insert.
        /// </summary>
        private int edit_id;
        public DokumentRtfForm(int rez_id, bool grupa)
        {
            InitializeComponent();

            this.rez_id = rez_id;
            this.grupa = grupa;
        }

        private void DokumentRtfForm_Load(object sender, EventArgs e)
        {
            Command cmd;

            if (!grupa)
            {
                cmd = new Command("SELECT id, rtf FROM K_REZ_RTF WHERE REZ_ID=@ID");

            }
            else
            {
                cmd = new Command("SELECT id, rtf FROM K_REZ_RTF_GRUPA WHERE REZ_ID=@ID");

            }
            cmd.AddParameter("@ID", SqlDbType.Int, rez_id);

            System.Data.DataTable dt_wzo = DataBase.Basic.ExecuteDataTable(cmd);
            // With no row, the editor stays empty and edit_id stays 0; with several rows, only the
            // first is used.
            if (dt_wzo.Rows.Count > 0)
            {
                this.edit_id = (int)dt_wzo.Rows[0]["id"];
                this.advancedTextEditor1.ExTextEditor.Rtf = dt_wzo.Rows[0]["rtf"].ToString();
                
                
            }
        }

        private void m_zapisz_Click(object sender, EventArgs e)
        {


            // The length counts RTF markup, not just visible text. For example, 4001 characters
            // shows label1's text followed by "4001", and nothing is saved.
            if (this.advancedTextEditor1.ExTextEditor.Rtf.Length > 4000)
            {
                MessageBox.Show( this.label1.Text +" "  +  this.advancedTextEditor1.ExTextEditor.Rtf.Length.ToString());
                return;
            }


            Command cmd;

            if (!grupa)
            {
                if (this.edit_id == 0)
                {
                    cmd = new Command("INSERT INTO K_REZ_RTF(REZ_ID,RTF) VALUES (@ID,@RTF) ");

                }
                else
                {
                    cmd = new Command("UPDATE K_REZ_RTF SET  RTF=@RTF WHERE ID=@EDIT_ID ");

                }
            }
            else
            {
                if (this.edit_id == 0)
                {
                    cmd = new Command("INSERT INTO K_REZ_RTF_GRUPA (REZ_ID,RTF) VALUES (@ID,@RTF) ");

                }
                else
                {
                    cmd = new Command("UPDATE K_REZ_RTF_GRUPA SET RTF=@RTF WHERE ID=@EDIT_ID ");

                }

            }
            // All three parameters are added whichever statement was chosen. INSERT uses @ID and
            // @RTF; UPDATE uses @EDIT_ID and @RTF.
            cmd.AddParameter("@EDIT_ID", SqlDbType.NVarChar, this.edit_id);
            cmd.AddParameter("@ID", SqlDbType.NVarChar, this.rez_id);
            cmd.AddParameter("@RTF", SqlDbType.NVarChar, this.advancedTextEditor1.ExTextEditor.Rtf);
            // A count above zero means the row was written.
            if (DataBase.Basic.ExecuteNonQuery(cmd) > 0)
            {
                this.DialogResult = DialogResult.OK;
                this.Dispose();
            }
            else
            {
                MessageBox.Show(m_blad.Text);
            }
        }

        private void m_togrupa_Paint(object sender, PaintEventArgs e)
        {

        }
    }
}
