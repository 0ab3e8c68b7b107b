/*
 * Builds a small dialog with one label and two buttons and no event handlers. Each button only
 * sets the form's DialogResult, to OK or Cancel. As the Accept and Cancel buttons, they also
 * answer Enter and Esc, so the form holds no values and writes none.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PluginAgroBooking
{
    // Okno konfiguracji wtyczki: wszystkie ustawienia połączenia podaje host, więc nie ma tu nic do ustawienia.
    public class ConfigForm : Form
    {
        public ConfigForm()
        {
            Label label1 = new Label();
            label1.AutoSize = true;
            label1.Location = new Point(12, 26);
            label1.Text = "Brak dodatkowej konfiguracji";
            Button btnOK = new Button();
            btnOK.Location = new Point(174, 92);
            btnOK.Text = "Zapisz";
            // Because DialogResult is set here, a click closes a form opened with ShowDialog and
            // returns OK without any Click handler.
            btnOK.DialogResult = DialogResult.OK;
            Button btnCancel = new Button();
            btnCancel.Location = new Point(255, 92);
            btnCancel.Text = "Anuluj";
            btnCancel.DialogResult = DialogResult.Cancel;
            this.ClientSize = new Size(342, 127);
            this.Controls.AddRange(new Control[] { label1, btnOK, btnCancel });
            this.AcceptButton = btnOK;
            this.CancelButton = btnCancel;
            this.Text = "ConfigForm";
        }
    }
}
