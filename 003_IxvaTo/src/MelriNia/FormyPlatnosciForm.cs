/*
 * A modal dialog that adds a payment form or changes the description of an existing one. A new one
 * is added when symbol is 0, as it is after the parameterless constructor. The dialog closes with
 * OK only after exactly one row is written.
 */
using System;
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo
{
    /// <summary>
    /// Dodanie lub poprawa formy płatności (tabela FormaPlatnosci: Symbol, Opis) z ustawień.
    /// </summary>
    public class FormyPlatnosciForm : Form
    {
        private int symbol;
        private TextBox opisBox;
        private Button okButton;
        private Button cancelButton;

        public FormyPlatnosciForm()
        {
            InitializeComponent();
        }

        public FormyPlatnosciForm(int symbol, string opis) : this()
        {
            this.symbol = symbol;
            opisBox.Text = opis;
        }

        private void InitializeComponent()
        {
            opisBox = new TextBox();
            okButton = new Button();
            cancelButton = new Button();
            SuspendLayout();
            opisBox.SetBounds(12, 12, 260, 20);
            okButton.SetBounds(116, 44, 75, 24);
            okButton.Text = "OK";
            okButton.Click += new EventHandler(okButton_Click);
            cancelButton.SetBounds(197, 44, 75, 24);
            cancelButton.Text = "Anuluj";
            cancelButton.DialogResult = DialogResult.Cancel;
            ClientSize = new System.Drawing.Size(284, 80);
            Controls.AddRange(new Control[] { opisBox, okButton, cancelButton });
            AcceptButton = okButton;
            CancelButton = cancelButton;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Forma płatności";
            ResumeLayout(false);
        }

        /// <summary>
        /// Nowa forma dostaje kolejny wolny symbol (największy + 1).
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only description keeps the dialog open with no message.
            if (opisBox.Text.Trim() == "")
                return;
            Command cmd;
            if (symbol == 0)
            {
                // COALESCE gives 1 on an empty table; with symbols 1 to 4 stored, the new one is
                // 5.
                symbol = Convert.ToInt32(DataBase.Basic.ExecuteScalar("SELECT COALESCE(MAX(Symbol), 0) + 1 FROM FormaPlatnosci"));
                cmd = new Command("INSERT INTO FormaPlatnosci (Symbol, Opis) VALUES (@Symbol, @Opis)");
            }
            else
                cmd = new Command("UPDATE FormaPlatnosci SET Opis = @Opis WHERE Symbol = @Symbol");
            cmd.AddParameter("@Symbol", SqlDbType.Int, symbol);
            cmd.AddParameter("@Opis", SqlDbType.NVarChar, opisBox.Text.Trim());
            // Any other row count leaves DialogResult unset, so the dialog stays open.
            if (DataBase.Basic.ExecuteNonQuery(cmd) == 1)
                DialogResult = DialogResult.OK;
        }
    }
}
