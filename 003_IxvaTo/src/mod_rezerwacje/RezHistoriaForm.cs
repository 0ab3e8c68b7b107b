/*
 * Shows one stored reservation history record in a fixed, read-only dialog. The constructor keeps
 * the record id and its kind, and InitializeComponent builds the labels and hooks the Load
 * handler. On load, the record is fetched through CRezHistoria and its fields are written into the
 * labels. Numeric codes become translated text, dates and amounts are formatted, and the only
 * control is a Back button that closes the dialog with Cancel.
 */
namespace IxvaTo.mod_rezerwacje
{
    using IxvaTo.Properties;
    using Settings = IxvaTo.Settings;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class RezHistoriaForm : Form
    {
        /// <summary>
        /// Id passed to CRezHistoria on load; what it identifies depends on idKind.
        /// </summary>
        private int recordId;
        /// <summary>
        /// Tells CRezHistoria how to read recordId; it is passed as the enum's integer value.
        /// </summary>
        private ReservationKind idKind;
        private IContainer components;
        private Panel panelButtons;
        private Button buttonBack;
        private GroupBox groupDetails;
        private GroupBox groupOperator;
        private Label labelPersons0;
        private Label labelDateTo;
        private Label labelMethod;
        private Label labelPayment;
        private Label labelDateFrom;
        private Label labelClient;
        private Label labelPrice;
        private Label labelStatus;
        private Label labelSymbol;
        private Label captionLabel1;
        private Label captionLabel2;
        private Label captionLabel3;
        private Label captionLabel4;
        private Label captionLabel5;
        private Label captionLabel6;
        private Label captionLabel7;
        private Label captionLabel8;
        private Label captionLabel9;
        private Label labelPersons3;
        private Label labelPersons2;
        private Label labelPersons1;
        private Label labelCategory3Caption;
        private Label labelCategory2Caption;
        private Label labelCategory1Caption;
        private Label labelOperator;
        private GroupBox groupNotes;
        private Label labelNotes;

        /// <summary>
        /// The fields are stored before InitializeComponent, and the load handler reads them only
        /// after the form is shown.
        /// </summary>
        public RezHistoriaForm(int recordId, ReservationKind idKind)
        {
            this.recordId = recordId;
            this.idKind = idKind;
            this.InitializeComponent();
        }

        private void RezHistoriaForm_Load(object sender, EventArgs e)
        {
            // A record whose rhi_id comes back as 0 is treated as not found.
            CRezHistoria historia = new CRezHistoria(this.recordId, (int) this.idKind);
            if (historia.rhi_id == 0)
            {
                // Sets the Abort result for the caller and disposes the form, but the method does
                // not return here.
                base.DialogResult = DialogResult.Abort;
                base.Dispose();
            }
            // The three category captions come from Settings.StaleBazy.ConstOpis rather than from
            // the form's resources.
            this.labelCategory1Caption.Text = Settings.StaleBazy.ConstOpis(ResourceStringDecoder6.Decode(1793476144, 1048654677, 136255513));
            this.labelCategory2Caption.Text = Settings.StaleBazy.ConstOpis(ResourceStringDecoder6.Decode(1032577615, 1048654697, 136255513));
            this.labelCategory3Caption.Text = Settings.StaleBazy.ConstOpis(ResourceStringDecoder6.Decode(1844082677, 1048654717, 136255513));
            this.labelSymbol.Text = historia.symbol;
            this.labelClient.Text = historia.klient;
            // Method codes 0 and 1 have their own texts, and any other value falls to a shared
            // default text.
            switch (historia.rhi_sposob)
            {
                case 0:
                    this.labelMethod.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(1648584519, 1048654619, 136255543));
                    break;

                case 1:
                    this.labelMethod.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(86475813, 1048654649, 136255543));
                    break;

                default:
                    this.labelMethod.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(626671815, 1048654549, 136255537));
                    break;
            }
            // Status codes 0 to 5 each map to a translated text; any other code leaves the label
            // empty.
            switch (historia.rhi_sta_id)
            {
                case 0:
                    this.labelStatus.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(1343128765, 1048654579, 136255543));
                    break;

                case 1:
                    this.labelStatus.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(112915575, 1048654505, 136255551));
                    break;

                case 3:
                    this.labelStatus.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(1214102671, 1048654415, 136255503));
                    break;

                case 2:
                    this.labelStatus.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(382279119, 1048654459, 136255521));
                    break;

                case 4:
                    this.labelStatus.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(847999278, 1048654361, 136255543));
                    break;

                case 5:
                    this.labelStatus.Text = CRezerwacja.Translate(ResourceStringDecoder6.Decode(1220229395, 1048654393, 136255541));
                    break;

                default:
                    this.labelStatus.Text = "";
                    break;
            }
            this.labelDateFrom.Text = historia.rhi_dataF.ToShortDateString();
            // The shown end date is one day later than the stored rhi_dataT.
            this.labelDateTo.Text = historia.rhi_dataT.AddDays(1.0).ToShortDateString();
            // The pattern groups digits in threes with spaces and always keeps one integer digit
            // and two decimals, so 0.5 shows as 0.50.
            this.labelPrice.Text = historia.rhi_cena.ToString("### ### ### ##0.00");
            this.labelPayment.Text = historia.rhi_wplata.ToString("### ### ### ##0.00");
            this.labelPersons0.Text = historia.rhi_osob0.ToString();
            this.labelPersons1.Text = historia.rhi_osob1.ToString();
            this.labelPersons2.Text = historia.rhi_osob2.ToString();
            this.labelPersons3.Text = historia.rhi_osob3.ToString();
            this.labelOperator.Text = historia.userName;
            this.labelNotes.Text = historia.rhi_uwagi;
        }

        protected override void Dispose(bool disposing)
        {
            // The components container is only disposed on an explicit Dispose call, not during
            // finalization.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout and texts come from the resource manager by key, so some control Names differ
        /// from their field names. The Load handler is attached at the end.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager manager1 = new ComponentResourceManager(typeof(RezHistoriaForm));
            this.panelButtons = new Panel();
            this.buttonBack = new Button();
            this.groupDetails = new GroupBox();
            this.labelPersons3 = new Label();
            this.labelPersons2 = new Label();
            this.labelPersons1 = new Label();
            this.labelPersons0 = new Label();
            this.labelDateTo = new Label();
            this.labelMethod = new Label();
            this.labelPayment = new Label();
            this.labelDateFrom = new Label();
            this.labelClient = new Label();
            this.labelPrice = new Label();
            this.labelStatus = new Label();
            this.labelSymbol = new Label();
            this.labelCategory3Caption = new Label();
            this.labelCategory2Caption = new Label();
            this.labelCategory1Caption = new Label();
            this.captionLabel1 = new Label();
            this.captionLabel2 = new Label();
            this.captionLabel3 = new Label();
            this.captionLabel4 = new Label();
            this.captionLabel5 = new Label();
            this.captionLabel6 = new Label();
            this.captionLabel7 = new Label();
            this.captionLabel8 = new Label();
            this.captionLabel9 = new Label();
            this.groupOperator = new GroupBox();
            this.labelOperator = new Label();
            this.groupNotes = new GroupBox();
            this.labelNotes = new Label();
            this.panelButtons.SuspendLayout();
            this.groupDetails.SuspendLayout();
            this.groupOperator.SuspendLayout();
            this.groupNotes.SuspendLayout();
            base.SuspendLayout();
            this.panelButtons.BackColor = Color.WhiteSmoke;
            this.panelButtons.Controls.Add(this.buttonBack);
            manager1.ApplyResources(this.panelButtons, "btnEdite");
            this.panelButtons.Name = "panel1";
            manager1.ApplyResources(this.buttonBack, "buttonRezwy");
            this.buttonBack.DialogResult = DialogResult.Cancel;
            this.buttonBack.Image = Resources.button_cancel;
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.UseVisualStyleBackColor = true;
            this.groupDetails.Controls.Add(this.labelPersons3);
            this.groupDetails.Controls.Add(this.labelPersons2);
            this.groupDetails.Controls.Add(this.labelPersons1);
            this.groupDetails.Controls.Add(this.labelPersons0);
            this.groupDetails.Controls.Add(this.labelDateTo);
            this.groupDetails.Controls.Add(this.labelMethod);
            this.groupDetails.Controls.Add(this.labelPayment);
            this.groupDetails.Controls.Add(this.labelDateFrom);
            this.groupDetails.Controls.Add(this.labelClient);
            this.groupDetails.Controls.Add(this.labelPrice);
            this.groupDetails.Controls.Add(this.labelStatus);
            this.groupDetails.Controls.Add(this.labelSymbol);
            this.groupDetails.Controls.Add(this.labelCategory3Caption);
            this.groupDetails.Controls.Add(this.labelCategory2Caption);
            this.groupDetails.Controls.Add(this.labelCategory1Caption);
            this.groupDetails.Controls.Add(this.captionLabel1);
            this.groupDetails.Controls.Add(this.captionLabel2);
            this.groupDetails.Controls.Add(this.captionLabel3);
            this.groupDetails.Controls.Add(this.captionLabel4);
            this.groupDetails.Controls.Add(this.captionLabel5);
            this.groupDetails.Controls.Add(this.captionLabel6);
            this.groupDetails.Controls.Add(this.captionLabel7);
            this.groupDetails.Controls.Add(this.captionLabel8);
            this.groupDetails.Controls.Add(this.captionLabel9);
            manager1.ApplyResources(this.groupDetails, "groupBox1");
            this.groupDetails.Name = "groupBox1";
            this.groupDetails.TabStop = false;
            manager1.ApplyResources(this.labelPersons3, "label2");
            this.labelPersons3.Name = "label2";
            manager1.ApplyResources(this.labelPersons2, "label4");
            this.labelPersons2.Name = "label4";
            manager1.ApplyResources(this.labelPersons1, "label6");
            this.labelPersons1.Name = "label6";
            manager1.ApplyResources(this.labelPersons0, "label8");
            this.labelPersons0.Name = "label8";
            manager1.ApplyResources(this.labelDateTo, "label10");
            this.labelDateTo.Name = "label10";
            manager1.ApplyResources(this.labelMethod, "labelSposobDatyPrzyjazdu");
            this.labelMethod.Name = "labelSposobDatyPrzyjazdu";
            manager1.ApplyResources(this.labelPayment, "label12");
            this.labelPayment.Name = "label12";
            manager1.ApplyResources(this.labelDateFrom, "label14");
            this.labelDateFrom.Name = "label14";
            manager1.ApplyResources(this.labelClient, "labelPosDni");
            this.labelClient.Name = "labelPosDni";
            manager1.ApplyResources(this.labelPrice, "labelPosobowyDzien");
            this.labelPrice.Name = "labelPosobowyDzien";
            manager1.ApplyResources(this.labelStatus, "labelPokoj");
            this.labelStatus.Name = "labelPokoj";
            manager1.ApplyResources(this.labelSymbol, "labelPokType");
            this.labelSymbol.Name = "labelPokType";
            manager1.ApplyResources(this.labelCategory3Caption, "label20");
            this.labelCategory3Caption.Name = "label20";
            manager1.ApplyResources(this.labelCategory2Caption, "label21");
            this.labelCategory2Caption.Name = "label21";
            manager1.ApplyResources(this.labelCategory1Caption, "labelKategoria");
            this.labelCategory1Caption.Name = "labelKategoria";
            manager1.ApplyResources(this.captionLabel1, "label24");
            this.captionLabel1.Name = "label24";
            manager1.ApplyResources(this.captionLabel2, "label26");
            this.captionLabel2.Name = "label26";
            manager1.ApplyResources(this.captionLabel3, "label25");
            this.captionLabel3.Name = "label25";
            manager1.ApplyResources(this.captionLabel4, "label28");
            this.captionLabel4.Name = "label28";
            manager1.ApplyResources(this.captionLabel5, "label30");
            this.captionLabel5.Name = "label30";
            manager1.ApplyResources(this.captionLabel6, "label29");
            this.captionLabel6.Name = "label29";
            manager1.ApplyResources(this.captionLabel7, "label32");
            this.captionLabel7.Name = "label32";
            manager1.ApplyResources(this.captionLabel8, "label31");
            this.captionLabel8.Name = "label31";
            manager1.ApplyResources(this.captionLabel9, "label34");
            this.captionLabel9.Name = "label34";
            this.groupOperator.Controls.Add(this.labelOperator);
            manager1.ApplyResources(this.groupOperator, "groupOperator");
            this.groupOperator.Name = "groupOperator";
            this.groupOperator.TabStop = false;
            manager1.ApplyResources(this.labelOperator, "labelKlient");
            this.labelOperator.Name = "labelKlient";
            this.groupNotes.Controls.Add(this.labelNotes);
            manager1.ApplyResources(this.groupNotes, "groupBox2");
            this.groupNotes.Name = "groupBox2";
            this.groupNotes.TabStop = false;
            manager1.ApplyResources(this.labelNotes, "labelUwagi");
            this.labelNotes.Name = "labelUwagi";
            manager1.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.groupNotes);
            base.Controls.Add(this.groupOperator);
            base.Controls.Add(this.groupDetails);
            base.Controls.Add(this.panelButtons);
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "RezHistoriaForm";
            base.Load += new EventHandler(this.RezHistoriaForm_Load);
            this.panelButtons.ResumeLayout(false);
            this.groupDetails.ResumeLayout(false);
            this.groupDetails.PerformLayout();
            this.groupOperator.ResumeLayout(false);
            this.groupOperator.PerformLayout();
            this.groupNotes.ResumeLayout(false);
            base.ResumeLayout(false);
        }

        /// <summary>
        /// The order of the members matters because the value is cast to int: historiaID is 0,
        /// rezerwID is 1 and grupaID is 2.
        /// </summary>
        public enum ReservationKind
        {
            historiaID,
            rezerwID,
            grupaID
        }
    }
}
