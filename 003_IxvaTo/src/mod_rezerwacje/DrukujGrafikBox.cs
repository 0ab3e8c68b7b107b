/*
 * Dialog that collects print options for a ControlPrint and reports the choice through
 * DialogResult: OK for preview, Yes for buffered print, Cancel for cancel. Both print buttons copy
 * the orientation and colour radio states into fields before disposing. The caller reads those
 * fields afterwards through the two getters.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlTypes;
using KwSql;

namespace IxvaTo.mod_rezerwacje
{
    //okno wydruku grafiki
    public partial class DrukujGrafikBox 
    {
        private PrintControl.ControlPrint m_print;
        private bool m_landscape;
        private bool m_drukuj_kolor;

        public DrukujGrafikBox(PrintControl.ControlPrint m_print)
        {
            InitializeComponent();

            this.m_print = m_print;
        }

        private void m_podglad_Click(object sender, EventArgs e)
        {
            m_landscape = this.m_landscape_tak.Checked;
            m_drukuj_kolor = this.m_kolor_tak.Checked;
            DialogResult = DialogResult.OK;
            Dispose();
        }

        //ustawienia wydruku z buforem
        private void m_drukuj_buffer_Click(object sender, EventArgs e)
        {
            m_landscape = this.m_landscape_tak.Checked;
            m_drukuj_kolor = this.m_kolor_tak.Checked;
           
            
            DialogResult = DialogResult.Yes;
            Dispose();
        }

        private void m_anuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Dispose();
        }

        /// <summary>
        /// After Cancel this stays false, because only the print buttons set it.
        /// </summary>
        public bool GetPrintLandscape()
        {
            return m_landscape;
        }

        public bool GetPrintKolor()
        {
            return m_drukuj_kolor;
        }


        private void m_ustawienia_strony_Click(object sender, EventArgs e)
        {
            // The dialog starts from m_print's printer settings, and its result is not checked
            // here.
            printDialog1.PrinterSettings = m_print.PrinterSettings;
            printDialog1.ShowDialog();
        }

    }
}
