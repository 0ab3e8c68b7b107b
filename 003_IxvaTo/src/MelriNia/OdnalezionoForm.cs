/*
 * Lists the given document rows in a read-only grid where one row can be selected; OK, Enter or a
 * double click closes the dialog with OK and stores the selected row's DOK_ID in DocumentId.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace IxvaTo.MelriNia
{
    /// <summary>
    /// Wybór jednego z dokumentów odnalezionych po numerze (skrót Ctrl+G w MDIFaktury); OK
    /// zwraca DOK_ID wybranego wiersza.
    /// </summary>
    public class OdnalezionoForm : Form
    {
        public int DocumentId { get; private set; }
        private DataGridView lista;
        private Button okButton;
        private Button cancelButton;

        public OdnalezionoForm(DataRow[] znalezione, CDokument.DokumentTyp typ)
        {
            InitializeComponent();
            Text = typ.ToString();
            // The first row supplies the column layout for the copy, so at least one row is
            // needed.
            DataTable t = znalezione[0].Table.Clone();
            foreach (DataRow r in znalezione)
                t.ImportRow(r);
            lista.DataSource = t;
        }

        private void InitializeComponent()
        {
            lista = new DataGridView();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            lista.SetBounds(12, 12, 460, 200);
            lista.ReadOnly = true;
            lista.AllowUserToAddRows = false;
            lista.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            lista.MultiSelect = false;
            lista.DoubleClick += new EventHandler(okButton_Click);
            okButton.SetBounds(316, 220, 75, 24);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.SetBounds(397, 220, 75, 24);
            cancelButton.Text = "Anuluj";
            cancelButton.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(484, 256);
            Controls.AddRange(new Control[] { lista, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ResumeLayout(false);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // With no current row, OK and a double click leave the dialog open.
            if (lista.CurrentRow == null)
                return;
            DocumentId = Convert.ToInt32(((DataRowView)lista.CurrentRow.DataBoundItem)["DOK_ID"]);
            DialogResult = DialogResult.OK;
        }
    }
}
