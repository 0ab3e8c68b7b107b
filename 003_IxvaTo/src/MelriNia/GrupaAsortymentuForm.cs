/*
 * A modal dialog that adds an assortment group or edits the name and active flag of an existing
 * one. After OK, the public fields hold what was stored, and for a new group m_GrupaID holds its
 * new id.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.MelriNia
{
    /// <summary>
    /// Dodanie lub poprawa grupy asortymentu (tabela AsortymentGrupy).
    /// </summary>
    public class GrupaAsortymentuForm : Form
    {
        /// <summary>
        /// 0 marks a group that is not yet stored. The caller reads this field and the next two
        /// after OK.
        /// </summary>
        public int m_GrupaID;
        public string groupName = "";
        public bool m_Active = true;

        private TextBox nazwaBox;
        private CheckBox aktywnaCheck;
        private Button okButton;
        private Button cancelButton;

        public GrupaAsortymentuForm()
        {
            InitializeComponent();
        }

        public GrupaAsortymentuForm(int grupaID, string grupa, bool aktywna) : this()
        {
            m_GrupaID = grupaID;
            nazwaBox.Text = groupName = grupa;
            aktywnaCheck.Checked = m_Active = aktywna;
        }

        private void InitializeComponent()
        {
            nazwaBox = new TextBox();
            aktywnaCheck = new CheckBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            nazwaBox.SetBounds(12, 12, 260, 20);
            aktywnaCheck.SetBounds(12, 40, 200, 20);
            aktywnaCheck.Text = "Aktywna";
            aktywnaCheck.Checked = true;
            okButton.SetBounds(116, 70, 75, 24);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.SetBounds(197, 70, 75, 24);
            cancelButton.Text = "Anuluj";
            cancelButton.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(284, 106);
            Controls.AddRange(new Control[] { nazwaBox, aktywnaCheck, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Grupa asortymentu";
            ResumeLayout(false);
        }

        /// <summary>
        /// Nowa grupa (id 0) jest dopisywana i dostaje id odczytane po nazwie; istniejąca jest poprawiana.
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            if (nazwaBox.Text.Trim() == "")
                return;
            groupName = nazwaBox.Text.Trim();
            m_Active = aktywnaCheck.Checked;
            Command cmd = new Command(m_GrupaID == 0
                ? "INSERT INTO AsortymentGrupy (agr_grupy_grupa, agr_grupy_aktywny) VALUES (@grupa, @aktywny)"
                : "UPDATE AsortymentGrupy SET agr_grupy_grupa = @grupa, agr_grupy_aktywny = @aktywny WHERE asort_grupy_agid = @agid");
            cmd.AddParameter("@grupa", SqlDbType.NVarChar, groupName);
            cmd.AddParameter("@aktywny", SqlDbType.Bit, m_Active);
            // Added for both statements, though only the UPDATE refers to @agid.
            cmd.AddParameter("@agid", SqlDbType.Int, m_GrupaID);
            // If not exactly one row changed, the dialog stays open without a message, but
            // groupName and m_Active already hold the typed values.
            if (DataBase.Basic.ExecuteNonQuery(cmd) != 1)
                return;
            if (m_GrupaID == 0)
            {
                // The new id is found by name; if several groups share that name, the largest
                // asort_grupy_agid is taken.
                cmd = new Command("SELECT MAX(asort_grupy_agid) FROM AsortymentGrupy WHERE agr_grupy_grupa = @grupa");
                cmd.AddParameter("@grupa", SqlDbType.NVarChar, groupName);
                m_GrupaID = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
            }
            DialogResult = DialogResult.OK;
        }
    }
}
