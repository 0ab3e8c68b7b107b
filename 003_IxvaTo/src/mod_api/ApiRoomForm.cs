/*
 * Dialog that pairs room rows read for the online API's id, shown in the left grid through
 * CApiRoom, with the plugin's room types shown read-only in the right grid. Load fills the left
 * grid and creates the CApiRoom that OK later saves through. Shown fetches the room types behind a
 * wait panel. OK closes only when the save succeeds, and Cancel closes without saving.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using VelveNia.IxvaTo.PluginApiInterface;
namespace IxvaTo.mod_api
{
    public class ApiRoomForm : Form
    {
        IPlugin ipi;
        CApiOnLine api;
        CApiRoom crt;

        private IContainer components;
        private Panel pnlButtons;
        private Button BtnCancel;
        private Button BtnOK;
        private Label lblInfo;
        private DataGridView grvApiRooms;
        private DataGridView grvKWRooms;
        private SplitContainer splitContainer;
        private Panel pbxWait;
        private Label lblWait;

        public ApiRoomForm(IPlugin ipi, CApiOnLine cApi)
        {
            InitializeComponent();
            this.ipi = ipi;
            this.api = cApi;
        }

        private void Form_Load(object sender, EventArgs e)
        {
            crt = new CApiRoom(0);

            DataTable dt = crt.GetTable(api.api_id);
            CApiRoom.GetTableView(grvApiRooms);
            grvApiRooms.DataSource = dt;
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            // On a false result the dialog stays open with its DialogResult unchanged.
            if (crt.SetTable())
            {
                DialogResult = DialogResult.OK;
                Dispose();
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Dispose();
        }

        private void ApiRoomForm_Shown(object sender, EventArgs e)
        {
            // Update paints the wait panel now, because GetRoomTypes blocks the UI thread until it
            // returns.
            pbxWait.Visible = true;
            this.Update();

            DataTable dtRm = null;

            try
            {
                dtRm = ipi.GetRoomTypes();

                if (dtRm != null)
                {
                    grvKWRooms.ReadOnly = true;
                    grvKWRooms.DataSource = dtRm;                    
                    // This assumes at least two columns; any exception here or in the fetch is
                    // swallowed below, leaving the grid only partly set up.
                    grvKWRooms.Columns[0].HeaderText = "Id";
                    grvKWRooms.Columns[1].HeaderText = "Nazwa";
                    grvKWRooms.Columns[1].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
            }
            catch { }

            // Reached both on success and after any swallowed error.
            pbxWait.Visible = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ApiRoomForm));
            splitContainer = new SplitContainer();
            grvApiRooms = new DataGridView();
            pbxWait = new Panel();
            lblWait = new Label();
            grvKWRooms = new DataGridView();
            pnlButtons = new Panel();
            BtnCancel = new Button();
            BtnOK = new Button();
            lblInfo = new Label();
            splitContainer.Panel1.SuspendLayout();
            splitContainer.Panel2.SuspendLayout();
            splitContainer.SuspendLayout();
            ((ISupportInitialize)grvApiRooms).BeginInit();
            pbxWait.SuspendLayout();
            ((ISupportInitialize)grvKWRooms).BeginInit();
            pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer
            // 
            resources.ApplyResources(splitContainer, "splitContainer");
            splitContainer.Name = "splitContainer";
            splitContainer.Panel1.Controls.Add(grvApiRooms);
            splitContainer.Panel2.Controls.Add(pbxWait);
            splitContainer.Panel2.Controls.Add(grvKWRooms);
            // 
            // grvApiRooms
            // 
            grvApiRooms.AllowUserToAddRows = false;
            grvApiRooms.AllowUserToDeleteRows = false;
            grvApiRooms.BackgroundColor = Color.WhiteSmoke;
            grvApiRooms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(grvApiRooms, "grvApiRooms");
            grvApiRooms.MultiSelect = false;
            grvApiRooms.Name = "grvApiRooms";
            grvApiRooms.RowHeadersVisible = false;
            grvApiRooms.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // 
            // pbxWait
            // 
            pbxWait.BackgroundImage = IxvaTo.Properties.Resources.ToolStrip_2;
            pbxWait.Controls.Add(lblWait);
            resources.ApplyResources(pbxWait, "pbxWait");
            pbxWait.Name = "pbxWait";
            // 
            // lblWait
            // 
            lblWait.BackColor = Color.Transparent;
            resources.ApplyResources(lblWait, "lblWait");
            lblWait.Name = "lblWait";
            // 
            // grvKWRooms
            // 
            grvKWRooms.AllowUserToAddRows = false;
            grvKWRooms.AllowUserToDeleteRows = false;
            grvKWRooms.BackgroundColor = Color.WhiteSmoke;
            grvKWRooms.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(grvKWRooms, "grvKWRooms");
            grvKWRooms.MultiSelect = false;
            grvKWRooms.Name = "grvKWRooms";
            grvKWRooms.RowHeadersVisible = false;
            grvKWRooms.SelectionMode = DataGridViewSelectionMode.CellSelect;
            // 
            // pnlButtons
            // 
            pnlButtons.BackColor = Color.WhiteSmoke;
            pnlButtons.Controls.Add(BtnCancel);
            pnlButtons.Controls.Add(BtnOK);
            resources.ApplyResources(pnlButtons, "pnlButtons");
            pnlButtons.Name = "pnlButtons";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(BtnCancel, "BtnCancel");
            BtnCancel.Image = IxvaTo.Properties.Resources.button_cancel;
            BtnCancel.Name = "BtnCancel";
            BtnCancel.UseVisualStyleBackColor = true;
            BtnCancel.Click += new EventHandler(BtnCancel_Click);
            // 
            // BtnOK
            // 
            resources.ApplyResources(BtnOK, "BtnOK");
            BtnOK.Image = IxvaTo.Properties.Resources.button_ok;
            BtnOK.Name = "BtnOK";
            BtnOK.UseVisualStyleBackColor = true;
            BtnOK.Click += new EventHandler(BtnOK_Click);
            // 
            // lblInfo
            // 
            lblInfo.BackColor = Color.White;
            resources.ApplyResources(lblInfo, "lblInfo");
            lblInfo.ForeColor = Color.Blue;
            lblInfo.Name = "lblInfo";
            // 
            // ApiRoomForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(splitContainer);
            this.Controls.Add(lblInfo);
            this.Controls.Add(pnlButtons);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Name = "ApiRoomForm";
            this.Load += new EventHandler(Form_Load);
            this.Shown += new EventHandler(ApiRoomForm_Shown);
            splitContainer.Panel1.ResumeLayout(false);
            splitContainer.Panel2.ResumeLayout(false);
            splitContainer.ResumeLayout(false);
            ((ISupportInitialize)grvApiRooms).EndInit();
            pbxWait.ResumeLayout(false);
            ((ISupportInitialize)grvKWRooms).EndInit();
            pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
