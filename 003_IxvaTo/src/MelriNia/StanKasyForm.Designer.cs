namespace IxvaTo.MelriNia
{
  partial class StanKasyForm
  {
    private System.ComponentModel.IContainer components = null;
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #region Windows Form Designer generated code
    private void InitializeComponent()
    {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StanKasyForm));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.Zapisz_Button = new System.Windows.Forms.Button();
            this.NaglowekPanel = new System.Windows.Forms.Panel();
            this.AktualnyStanLabel = new System.Windows.Forms.Label();
            this.NaglowekLabel = new System.Windows.Forms.Label();
            this.NaglowekPictureBox = new System.Windows.Forms.PictureBox();
            this.StanKasyNumericUpDown = new System.Windows.Forms.NumericUpDown();
            this.StanKasyLabel = new System.Windows.Forms.Label();
            this.PrzyciskiPanel = new System.Windows.Forms.Panel();
            this.Zrezygnuj_Button = new System.Windows.Forms.Button();
            this.StanKasyDataGrid = new System.Windows.Forms.DataGridView();
            this.NaglowekPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NaglowekPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanKasyNumericUpDown)).BeginInit();
            this.PrzyciskiPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StanKasyDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // Zapisz_Button
            // 
            resources.ApplyResources(this.Zapisz_Button, "cff");
            this.Zapisz_Button.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.Zapisz_Button.Name = "cff";
            this.Zapisz_Button.UseVisualStyleBackColor = true;
            this.Zapisz_Button.Click += new System.EventHandler(this.Zapisz_Button_Click);
            // 
            // NaglowekPanel
            // 
            this.NaglowekPanel.BackgroundImage = global::IxvaTo.Properties.Resources.RDP_Blank_header;
            resources.ApplyResources(this.NaglowekPanel, "cfg");
            this.NaglowekPanel.Controls.Add(this.AktualnyStanLabel);
            this.NaglowekPanel.Controls.Add(this.NaglowekLabel);
            this.NaglowekPanel.Controls.Add(this.NaglowekPictureBox);
            this.NaglowekPanel.Name = "cfg";
            // 
            // AktualnyStanLabel
            // 
            resources.ApplyResources(this.AktualnyStanLabel, "cfh");
            this.AktualnyStanLabel.BackColor = System.Drawing.Color.Transparent;
            this.AktualnyStanLabel.ForeColor = System.Drawing.Color.White;
            this.AktualnyStanLabel.Name = "cfh";
            // 
            // NaglowekLabel
            // 
            resources.ApplyResources(this.NaglowekLabel, "cfi");
            this.NaglowekLabel.BackColor = System.Drawing.Color.Transparent;
            this.NaglowekLabel.ForeColor = System.Drawing.Color.White;
            this.NaglowekLabel.Name = "cfi";
            // 
            // NaglowekPictureBox
            // 
            this.NaglowekPictureBox.BackColor = System.Drawing.Color.Transparent;
            resources.ApplyResources(this.NaglowekPictureBox, "cfj");
            this.NaglowekPictureBox.Name = "cfj";
            this.NaglowekPictureBox.TabStop = false;
            // 
            // StanKasyNumericUpDown
            // 
            resources.ApplyResources(this.StanKasyNumericUpDown, "cfk");
            this.StanKasyNumericUpDown.DecimalPlaces = 2;
            this.StanKasyNumericUpDown.Maximum = new decimal(new int[] {
            9999999,
            0,
            0,
            0});
            this.StanKasyNumericUpDown.Minimum = new decimal(new int[] {
            9999999,
            0,
            0,
            -2147483648});
            this.StanKasyNumericUpDown.Name = "cfk";
            // 
            // StanKasyLabel
            // 
            resources.ApplyResources(this.StanKasyLabel, "cfl");
            this.StanKasyLabel.Name = "cfl";
            // 
            // PrzyciskiPanel
            // 
            this.PrzyciskiPanel.Controls.Add(this.StanKasyLabel);
            this.PrzyciskiPanel.Controls.Add(this.StanKasyNumericUpDown);
            this.PrzyciskiPanel.Controls.Add(this.Zrezygnuj_Button);
            this.PrzyciskiPanel.Controls.Add(this.Zapisz_Button);
            resources.ApplyResources(this.PrzyciskiPanel, "cfm");
            this.PrzyciskiPanel.Name = "cfm";
            // 
            // Zrezygnuj_Button
            // 
            resources.ApplyResources(this.Zrezygnuj_Button, "cfn");
            this.Zrezygnuj_Button.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.Zrezygnuj_Button.Name = "cfn";
            this.Zrezygnuj_Button.UseVisualStyleBackColor = true;
            this.Zrezygnuj_Button.Click += new System.EventHandler(this.Zrezygnuj_Button_Click);
            // 
            // StanKasyDataGrid
            // 
            this.StanKasyDataGrid.AllowUserToAddRows = false;
            this.StanKasyDataGrid.AllowUserToDeleteRows = false;
            this.StanKasyDataGrid.AllowUserToResizeColumns = false;
            this.StanKasyDataGrid.AllowUserToResizeRows = false;
            this.StanKasyDataGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.StanKasyDataGrid, "cfo");
            this.StanKasyDataGrid.Name = "cfo";
            this.StanKasyDataGrid.RowHeadersVisible = false;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.StanKasyDataGrid.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.StanKasyDataGrid.RowTemplate.Height = 34;
            this.StanKasyDataGrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.StanKasyDataGrid_CellValueChanged);
            this.StanKasyDataGrid.CellLeave += new System.Windows.Forms.DataGridViewCellEventHandler(this.StanKasyDataGrid_CellLeave);
            this.StanKasyDataGrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.StanKasyDataGrid_EditingControlShowing);
            // 
            // StanKasyForm
            // 
            this.AcceptButton = this.Zapisz_Button;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.StanKasyDataGrid);
            this.Controls.Add(this.PrzyciskiPanel);
            this.Controls.Add(this.NaglowekPanel);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "StanKasyForm";
            this.Load += new System.EventHandler(this.StanKasyForm_Load);
            this.NaglowekPanel.ResumeLayout(false);
            this.NaglowekPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NaglowekPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StanKasyNumericUpDown)).EndInit();
            this.PrzyciskiPanel.ResumeLayout(false);
            this.PrzyciskiPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.StanKasyDataGrid)).EndInit();
            this.ResumeLayout(false);

    }
    #endregion

    private System.Windows.Forms.Button Zapisz_Button;
    private System.Windows.Forms.Panel NaglowekPanel;
    private System.Windows.Forms.Label AktualnyStanLabel;
    private System.Windows.Forms.Label NaglowekLabel;
    private System.Windows.Forms.PictureBox NaglowekPictureBox;
    private System.Windows.Forms.NumericUpDown StanKasyNumericUpDown;
    private System.Windows.Forms.Label StanKasyLabel;
    private System.Windows.Forms.Panel PrzyciskiPanel;
    private System.Windows.Forms.Button Zrezygnuj_Button;
    private System.Windows.Forms.DataGridView StanKasyDataGrid;
  }
}
