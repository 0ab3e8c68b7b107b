using System;
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo.mod_main
{
    /// <summary>
    /// Chooses the property (hotel) the main window works on. It opens at the bottom right of a
    /// window of the given size, next to the status label that opens it.
    /// </summary>
    public class HotelForm : Form
    {
        private ComboBox hotelComboBox;
        private Button okButton;

        public HotelForm(Size rozmiar)
        {
            InitializeComponent();
            StartPosition = FormStartPosition.Manual;
            Location = new Point(Math.Max(0, rozmiar.Width - Width), Math.Max(0, rozmiar.Height - Height));
            CDaneObiektu.ComboBoxFeel(hotelComboBox);
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            if (hotelComboBox.SelectedValue != null)
                CDaneObiektu.UstawDomyslny(Convert.ToInt32(hotelComboBox.SelectedValue));
            DialogResult = DialogResult.OK;
            Close();
        }

        private void InitializeComponent()
        {
            this.hotelComboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Size = new Size(260, 21) };
            this.okButton = new Button { Text = "OK", Location = new Point(197, 42), Size = new Size(75, 23) };
            this.okButton.Click += new EventHandler(this.okButton_Click);
            this.Controls.AddRange(new Control[] { this.hotelComboBox, this.okButton });
            this.AcceptButton = this.okButton;
            this.ClientSize = new Size(284, 75);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "HotelForm";
            this.Text = "Obiekt";
        }
    }
}
