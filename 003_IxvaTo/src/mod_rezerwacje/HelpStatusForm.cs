/*
 * Shows a fixed-size dialog of coloured labels in three group boxes; clicking OK disposes the
 * form.
 */
using System;
using System.Windows.Forms;

namespace IxvaTo.mod_rezerwacje
{
    public partial class HelpStatusForm : Form
    {
        public HelpStatusForm()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Disposing closes the dialog, and the instance cannot be shown again afterwards.
            base.Dispose();
        }

        private void HelpStatusForm_Load(object sender, EventArgs e)
        {
        }
    }
}
