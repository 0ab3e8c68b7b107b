/*
 * Shows a read-only grid of per-day prices bound to a caller-supplied DataTable and colours
 * Saturday and Sunday rows. When built with property, price-plan and date-range arguments, Load
 * also starts a GetPriceAndAllotment request and shows a busy picture until one of two callbacks
 * arrives. On success the callback empties the same table and refills it from the request's result
 * table, so the bound grid updates in place. The callbacks re-enter themselves on the UI thread
 * before touching controls.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxvaTo.mod_pokoje;

namespace IxvaTo.mod_rezerwacje
{
    public partial class CenyDniForm : Form
    {
        #region zmienne prywatne
        /// <summary>
        /// Owned by the caller and bound to the grid; it is cleared and refilled in place rather
        /// than replaced, so the binding stays valid.
        /// </summary>
        private DataTable dtPrices;

        /// <summary>
        /// Stays null when the single-argument constructor is used, which is how Load decides
        /// whether to fetch.
        /// </summary>
        private IxvaTo.mod_api.GetPriceAndAllotment paa;
        private int propId;
        private int roomCatId;
        private DateTime dtFrom;
        private DateTime dtTo;
        #endregion

        #region metody
        /// <summary>
        /// Ceny dzienne pobierane z kanału (GetPriceAndAllotment) dla pokoju propId i planu cenowego roomCatId.
        /// </summary>
        public CenyDniForm(int propId, int roomCatId, DateTime dtFrom, DateTime dtTo, DataTable dtPrices)
        {
            InitializeComponent();
            this.propId = propId;
            this.roomCatId = roomCatId;
            this.dtFrom = dtFrom;
            this.dtTo = dtTo;
            this.dtPrices = dtPrices;
            paa = new IxvaTo.mod_api.GetPriceAndAllotment(null);
            // Handlers are attached here, before Load calls Start, so no callback fires without a
            // subscriber.
            paa.StatusError += new VelveNia.IxvaTo.CHttpWeb.EventHandler(OnStatusError);
            paa.DataReceived += new VelveNia.IxvaTo.CHttpWeb.EventHandler(OnDataReceived);
        }

        /// <summary>Ceny dzienne już wczytane; bez zapytania do kanału.</summary>
        public CenyDniForm(DataTable dtPrices)
        {
            InitializeComponent();
            this.dtPrices = dtPrices;
        }

        private void CenyDniForm_Load(object sender, EventArgs e)
        {
            int i = 0;

            dataGridView1.DataSource = dtPrices;
            // Headers are copied from the labels, whose texts come from the form resources, so the
            // grid follows the form's localisation.
            dataGridView1.Columns[EmbeddedTextDecoder.DecodeEmbeddedText(1406899608, 1344960857, 1689421276)].HeaderText = labelCenyZaOsobe.Text;
            dataGridView1.Columns[EmbeddedTextDecoder.DecodeEmbeddedText(1134604689, 1344960855, 1689421272)].HeaderText = labelCenaNoc.Text;
            dataGridView1.Columns[EmbeddedTextDecoder.DecodeEmbeddedText(967305366, 1344960869, 1689421272)].HeaderText = labelCenaBazowa.Text + " W";
            dataGridView1.Columns[EmbeddedTextDecoder.DecodeEmbeddedText(334495699, 1344960885, 1689421272)].HeaderText = labelCenaBazowa.Text + " RW";
            dataGridView1.Columns[EmbeddedTextDecoder.DecodeEmbeddedText(1437980854, 1344960773, 1689421272)].HeaderText = labelCenaBazowa.Text + " R";
            // Any exception from this header is swallowed, for instance a missing column or text
            // lookup, so the default header stays and loading continues.
            try
            {
                dataGridView1.Columns[EmbeddedTextDecoder.DecodeEmbeddedText(882937013, 1344960789, 1689421272)].HeaderText = CPokoje.GetText(EmbeddedTextDecoder.DecodeEmbeddedText(1183169868, 1344960803, 1689421272));
            }
            catch
            { }
            
            // i tracks the grid row that matches each table row, since the grid is bound to this
            // table in the same order.
            foreach (DataRow dr in dtPrices.Rows)
            {
                DateTime dt = DateTime.Parse(dr[EmbeddedTextDecoder.DecodeEmbeddedText(1229266571, 1344960829, 1689421276)].ToString());
                if (dt.DayOfWeek == DayOfWeek.Saturday)
                {
                    dataGridView1[0, i].Style.BackColor = Color.FromArgb(230, 237, 247);
                }
                // A date has only one weekday, so at most one colour applies: light blue for
                // Saturday, salmon for Sunday.
                if (DateTime.Parse(dr[EmbeddedTextDecoder.DecodeEmbeddedText(1128754508, 1344960823, 1689421276)].ToString()).DayOfWeek == DayOfWeek.Sunday)
                    dataGridView1[0, i].Style.BackColor = Color.FromArgb(255, 189, 165);

                i++;
            }

            #region zaczytywanie danych z Web api
            // Reached when the form was built with only a table: the grid shows what was passed in
            // and nothing is requested.
            if (paa == null) return;

            // Stays visible until OnStatusError or OnDataReceived hides it.
            pictureBoxSM.Visible = true;

            paa.Start(propId, roomCatId, dtFrom, dtTo);
            #endregion
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Overrides the Cancel result the designer gives this button, so callers see Abort.
            this.DialogResult = DialogResult.Abort;
            Dispose();
        }


        #region pobieranie z internetu
        /// <summary>
        /// Matches the callbacks' signature so each can pass itself to Invoke.
        /// </summary>
        internal delegate void StringDelegate(string data);

        public void OnStatusError(string htmlText)
        {
            // The callbacks may arrive off the UI thread; Invoke runs the same method on the
            // form's thread and blocks until it finishes, and the early return stops the handler
            // from running twice.
            if (this.InvokeRequired)
            {
                StringDelegate d = new StringDelegate(OnStatusError);
                this.Invoke(d, new object[] { htmlText });
                return;
            }

            this.pictureBoxSM.Visible = false;
        }

        public void OnDataReceived(string htmlText)
        {
            if (this.InvokeRequired)
            {
                StringDelegate d = new StringDelegate(OnDataReceived);
                this.Invoke(d, new object[] { htmlText });
                return;
            }

            this.pictureBoxSM.Visible = false;

            // Only an exact match with the decoded text counts as success and leads to reading
            // paa.tab; any other text shows the error box.
            if (htmlText == EmbeddedTextDecoder.DecodeEmbeddedText(1740012024, 1344960937, 1689421278))
                // transforming data
                OnAllocationData(paa.tab);
            else
                MessageBox.Show("API transfer error. Check if extensions (SOAP) are enabled.");
        }

        private void OnAllocationData(DataTable tab)
        {
            // Cleared before the null check, so a null result leaves an empty grid instead of the
            // previous prices.
            dtPrices.Clear();

            if (tab == null)
                return;

            // transforming data
            string nazwaKultury =  System.Threading.Thread.CurrentThread.CurrentCulture.Name;
            // Used only for its decimal separator: under a comma culture "123.45" becomes
            // "123,45", which Convert.ToDecimal then reads as 123.45.
            System.Globalization.CultureInfo ci = new System.Globalization.CultureInfo(nazwaKultury);

            
            
            decimal suma_stary_cennik = 0;
            decimal wartosc_normalna = 0;

            for (int i = 0; i < tab.Rows.Count; i++)
            {
                wartosc_normalna = Convert.ToDecimal(tab.Rows[i]["Amount"].ToString().Replace(".", ci.NumberFormat.NumberDecimalSeparator ));
                suma_stary_cennik = suma_stary_cennik + wartosc_normalna;

                // Expects dtPrices to accept five values in this order: date text, amount, then
                // three zeros.
                dtPrices.Rows.Add(
                    tab.Rows[i]["Date"].ToString(),
                    wartosc_normalna,
                    0,
                    0,
                    0);

                #region kolory
                DataRow row;

                // Row i is the one just added, because the table was emptied first, and the grid
                // row with the same index shows it.
                row = dtPrices.Rows[i];
                DateTime dt = DateTime.Parse(row[EmbeddedTextDecoder.DecodeEmbeddedText(1902477218, 1344960903, 1689421276)].ToString());
                if (dt.DayOfWeek == DayOfWeek.Saturday)
                {
                    dataGridView1[0, i].Style.BackColor = Color.FromArgb(230, 237, 247);
                }
                if (DateTime.Parse(row[EmbeddedTextDecoder.DecodeEmbeddedText(317033685, 1344960913, 1689421276)].ToString()).DayOfWeek == DayOfWeek.Sunday)
                    dataGridView1[0, i].Style.BackColor = Color.FromArgb(255, 189, 165);

                #endregion
            }
        }
        
        #endregion
        #endregion

        #region components initialization
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created containers; it is disposed only on explicit
            // disposal, never from a finaliser.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CenyDniForm));
            this.btnCancel = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.labelCenaBazowa = new System.Windows.Forms.Label();
            this.labelCenaNoc = new System.Windows.Forms.Label();
            this.labelCenyZaOsobe = new System.Windows.Forms.Label();
            this.pictureBoxSM = new System.Windows.Forms.PictureBox();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSM)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // groupBox3
            // 
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.groupBox3.Controls.Add(this.dataGridView1);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            // 
            // labelCenaBazowa
            // 
            resources.ApplyResources(this.labelCenaBazowa, "labelCenaBazowa");
            this.labelCenaBazowa.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelCenaBazowa.Name = "labelCenaBazowa";
            // 
            // labelCenaNoc
            // 
            resources.ApplyResources(this.labelCenaNoc, "labelCenaNoc");
            this.labelCenaNoc.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelCenaNoc.Name = "labelCenaNoc";
            // 
            // labelCenyZaOsobe
            // 
            resources.ApplyResources(this.labelCenyZaOsobe, "labelCenyZaOsobe");
            this.labelCenyZaOsobe.ForeColor = System.Drawing.Color.Fuchsia;
            this.labelCenyZaOsobe.Name = "labelCenyZaOsobe";
            // 
            // pictureBoxSM
            // 
            this.pictureBoxSM.Image = global::IxvaTo.Properties.Resources.working;
            resources.ApplyResources(this.pictureBoxSM, "pictureBoxSM");
            this.pictureBoxSM.Name = "pictureBoxSM";
            this.pictureBoxSM.TabStop = false;
            this.pictureBoxSM.UseWaitCursor = true;
            // 
            // CenyDniForm
            // 
            this.AcceptButton = this.btnCancel;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.pictureBoxSM);
            this.Controls.Add(this.labelCenaBazowa);
            this.Controls.Add(this.labelCenaNoc);
            this.Controls.Add(this.labelCenyZaOsobe);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnCancel);
            this.Name = "CenyDniForm";
            this.Load += new System.EventHandler(this.CenyDniForm_Load);
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBoxSM)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private IContainer components;
        private Button btnCancel;
        private GroupBox groupBox3;
        private DataGridView dataGridView1;
        private Label labelCenaBazowa;
        private Label labelCenaNoc;
        private Label labelCenyZaOsobe;
        /// <summary>
        /// Busy picture shown while the price request is running.
        /// </summary>
        private PictureBox pictureBoxSM;
        #endregion
    }
}
