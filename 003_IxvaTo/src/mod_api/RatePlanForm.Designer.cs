using System.Windows.Forms;
namespace IxvaTo.mod_api
{
    partial class RatePlanForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RatePlanForm));
            this.bottomPanel = new System.Windows.Forms.Panel();
            this.activateButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.okButton = new System.Windows.Forms.Button();
            this.activeCheckBox = new System.Windows.Forms.CheckBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.nameTextBox = new System.Windows.Forms.TextBox();
            this.minStayNumeric = new System.Windows.Forms.NumericUpDown();
            this.minStayLabel = new System.Windows.Forms.Label();
            this.weekDaysLabel = new System.Windows.Forms.Label();
            this.weekDay2CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay3CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay4CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay5CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay7CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay6CheckBox = new System.Windows.Forms.CheckBox();
            this.weekDay1CheckBox = new System.Windows.Forms.CheckBox();
            this.periodsLabel = new System.Windows.Forms.Label();
            this.periodsGrid = new System.Windows.Forms.DataGridView();
            this.dateFromLabel = new System.Windows.Forms.Label();
            this.dateFromPicker = new System.Windows.Forms.DateTimePicker();
            this.dateToLabel = new System.Windows.Forms.Label();
            this.dateToPicker = new System.Windows.Forms.DateTimePicker();
            this.errorLabel = new System.Windows.Forms.Label();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.rateNumberLabel = new System.Windows.Forms.Label();
            this.deletePeriodButton = new System.Windows.Forms.Button();
            this.editPeriodButton = new System.Windows.Forms.Button();
            this.addPeriodButton = new System.Windows.Forms.Button();
            this.maxLabel = new System.Windows.Forms.Label();
            this.maxNumeric = new System.Windows.Forms.NumericUpDown();
            this.minLabel = new System.Windows.Forms.Label();
            this.minNumeric = new System.Windows.Forms.NumericUpDown();
            this.bottomPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minStayNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumeric)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.minNumeric)).BeginInit();
            this.SuspendLayout();
            // 
            // bottomPanel
            // 
            this.bottomPanel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.bottomPanel.Controls.Add(this.activateButton);
            this.bottomPanel.Controls.Add(this.cancelButton);
            this.bottomPanel.Controls.Add(this.okButton);
            this.bottomPanel.Controls.Add(this.activeCheckBox);
            resources.ApplyResources(this.bottomPanel, "dte");
            this.bottomPanel.Name = "dte";
            // 
            // activateButton
            // 
            resources.ApplyResources(this.activateButton, "duk");
            this.activateButton.Name = "duk";
            this.activateButton.UseVisualStyleBackColor = true;
            this.activateButton.Click += new System.EventHandler((object sender, System.EventArgs e) =>
            {
                errorReported = false;
                if (!weekDay1CheckBox.Checked && !weekDay2CheckBox.Checked && !weekDay3CheckBox.Checked && !weekDay4CheckBox.Checked && !weekDay5CheckBox.Checked && !weekDay6CheckBox.Checked && !weekDay7CheckBox.Checked &&
                    activeCheckBox.Checked)
                {
                    errorLabel.Visible = true;
                    errorLabel.Text = CApiRatePlanDate.Translate("???????? ???? ???? ????????????????? ???????????????? ???? ????? ?????????");
                    return;
                }

                for (int i = 0; i < CApiStatic.ipis.Length; i++)
                {
                    if (ratePlan.arp_api_id == CApiStatic.ipis[i].ID)
                    {
                        plugin = CApiStatic.ipis[i];
                    }
                }

                if (plugin == null)
                {
                    return;
                }

                System.Data.DataRow[] dr = CApiStatic.tabPokoi.Select(CApiStatic.Db_ID_API + " = " + plugin.ID.ToString());
                progressBar.Maximum = dr.Length + 3;
                progressBar.Step = 1;
                progressBar.Value = 0;


                progressBar.Visible = true;

                try
                {
                    SaveData();

                    if (periodsChanged || originalWeek != ratePlan.arp_week || originalActive != activeCheckBox.Checked)
                    {
                        ratePlan.Zapis(false);
                    }

                    if (activeCheckBox.Checked)
                    {
                        ratePlan.arp_active = false;
                        CApiStatic.WczytajStale(ratePlan.arp_id, false);
                        progressBar.PerformStep();
                        CheckPriceAndAllotment();
                    }
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            });
            // 
            // cancelButton
            // 
            resources.ApplyResources(this.cancelButton, "dtf");
            this.cancelButton.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.cancelButton.Name = "dtf";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new System.EventHandler(this.cancelButton_Click);
            // 
            // okButton
            // 
            resources.ApplyResources(this.okButton, "dtg");
            this.okButton.Image = global::IxvaTo.Properties.Resources.button_ok;
            this.okButton.Name = "dtg";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // activeCheckBox
            // 
            resources.ApplyResources(this.activeCheckBox, "dtl");
            this.activeCheckBox.Name = "dtl";
            this.activeCheckBox.UseVisualStyleBackColor = true;
            // 
            // nameLabel
            // 
            resources.ApplyResources(this.nameLabel, "dth");
            this.nameLabel.Name = "dth";
            // 
            // nameTextBox
            // 
            resources.ApplyResources(this.nameTextBox, "dti");
            this.nameTextBox.Name = "dti";
            this.nameTextBox.ReadOnly = true;
            // 
            // minStayNumeric
            // 
            resources.ApplyResources(this.minStayNumeric, "dtj");
            this.minStayNumeric.Maximum = new decimal(new int[] {
            127,
            0,
            0,
            0});
            this.minStayNumeric.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.minStayNumeric.Name = "dtj";
            this.minStayNumeric.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // minStayLabel
            // 
            resources.ApplyResources(this.minStayLabel, "dtk");
            this.minStayLabel.Name = "dtk";
            // 
            // weekDaysLabel
            // 
            resources.ApplyResources(this.weekDaysLabel, "dtm");
            this.weekDaysLabel.Name = "dtm";
            // 
            // weekDay2CheckBox
            // 
            resources.ApplyResources(this.weekDay2CheckBox, "dtn");
            this.weekDay2CheckBox.Checked = true;
            this.weekDay2CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.weekDay2CheckBox.Name = "dtn";
            this.weekDay2CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay3CheckBox
            // 
            resources.ApplyResources(this.weekDay3CheckBox, "dto");
            this.weekDay3CheckBox.Checked = true;
            this.weekDay3CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.weekDay3CheckBox.Name = "dto";
            this.weekDay3CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay4CheckBox
            // 
            resources.ApplyResources(this.weekDay4CheckBox, "dtp");
            this.weekDay4CheckBox.Checked = true;
            this.weekDay4CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.weekDay4CheckBox.Name = "dtp";
            this.weekDay4CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay5CheckBox
            // 
            resources.ApplyResources(this.weekDay5CheckBox, "dtq");
            this.weekDay5CheckBox.Checked = true;
            this.weekDay5CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.weekDay5CheckBox.Name = "dtq";
            this.weekDay5CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay7CheckBox
            // 
            resources.ApplyResources(this.weekDay7CheckBox, "dtr");
            this.weekDay7CheckBox.Checked = true;
            this.weekDay7CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.weekDay7CheckBox.Name = "dtr";
            this.weekDay7CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay6CheckBox
            // 
            resources.ApplyResources(this.weekDay6CheckBox, "dts");
            this.weekDay6CheckBox.Checked = true;
            this.weekDay6CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.weekDay6CheckBox.Name = "dts";
            this.weekDay6CheckBox.UseVisualStyleBackColor = true;
            // 
            // weekDay1CheckBox
            // 
            resources.ApplyResources(this.weekDay1CheckBox, "dtt");
            this.weekDay1CheckBox.Checked = true;
            this.weekDay1CheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.weekDay1CheckBox.Name = "dtt";
            this.weekDay1CheckBox.UseVisualStyleBackColor = true;
            // 
            // periodsLabel
            // 
            resources.ApplyResources(this.periodsLabel, "dtu");
            this.periodsLabel.Name = "dtu";
            // 
            // periodsGrid
            // 
            this.periodsGrid.AllowUserToAddRows = false;
            this.periodsGrid.AllowUserToDeleteRows = false;
            this.periodsGrid.AllowUserToResizeColumns = false;
            this.periodsGrid.AllowUserToResizeRows = false;
            this.periodsGrid.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.periodsGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.periodsGrid, "dtv");
            this.periodsGrid.MultiSelect = false;
            this.periodsGrid.Name = "dtv";
            this.periodsGrid.ReadOnly = true;
            this.periodsGrid.RowHeadersVisible = false;
            this.periodsGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.periodsGrid.SelectionChanged += new System.EventHandler(this.periodsGrid_SelectionChanged);
            // 
            // dateFromLabel
            // 
            resources.ApplyResources(this.dateFromLabel, "dtw");
            this.dateFromLabel.Name = "dtw";
            // 
            // dateFromPicker
            // 
            resources.ApplyResources(this.dateFromPicker, "dtx");
            this.dateFromPicker.Name = "dtx";
            // 
            // dateToLabel
            // 
            resources.ApplyResources(this.dateToLabel, "dty");
            this.dateToLabel.Name = "dty";
            // 
            // dateToPicker
            // 
            resources.ApplyResources(this.dateToPicker, "dtz");
            this.dateToPicker.Name = "dtz";
            // 
            // errorLabel
            // 
            resources.ApplyResources(this.errorLabel, "dud");
            this.errorLabel.ForeColor = System.Drawing.Color.Red;
            this.errorLabel.Name = "dud";
            // 
            // progressBar
            // 
            resources.ApplyResources(this.progressBar, "due");
            this.progressBar.Name = "due";
            // 
            // rateNumberLabel
            // 
            resources.ApplyResources(this.rateNumberLabel, "duf");
            this.rateNumberLabel.Name = "duf";
            // 
            // deletePeriodButton
            // 
            this.deletePeriodButton.Image = global::IxvaTo.Properties.Resources.trash;
            resources.ApplyResources(this.deletePeriodButton, "duc");
            this.deletePeriodButton.Name = "duc";
            this.deletePeriodButton.UseVisualStyleBackColor = true;
            this.deletePeriodButton.Click += new System.EventHandler(this.deletePeriodButton_Click);
            // 
            // editPeriodButton
            // 
            this.editPeriodButton.Image = global::IxvaTo.Properties.Resources.edit;
            resources.ApplyResources(this.editPeriodButton, "dub");
            this.editPeriodButton.Name = "dub";
            this.editPeriodButton.UseVisualStyleBackColor = true;
            this.editPeriodButton.Click += new System.EventHandler(this.editPeriodButton_Click);
            // 
            // addPeriodButton
            // 
            this.addPeriodButton.Image = global::IxvaTo.Properties.Resources.add;
            resources.ApplyResources(this.addPeriodButton, "dua");
            this.addPeriodButton.Name = "dua";
            this.addPeriodButton.UseVisualStyleBackColor = true;
            this.addPeriodButton.Click += new System.EventHandler(this.addPeriodButton_Click);
            // 
            // maxLabel
            // 
            resources.ApplyResources(this.maxLabel, "dug");
            this.maxLabel.Name = "dug";
            // 
            // maxNumeric
            // 
            resources.ApplyResources(this.maxNumeric, "duh");
            this.maxNumeric.Name = "duh";
            // 
            // minLabel
            // 
            resources.ApplyResources(this.minLabel, "dui");
            this.minLabel.Name = "dui";
            // 
            // minNumeric
            // 
            resources.ApplyResources(this.minNumeric, "duj");
            this.minNumeric.Name = "duj";
            // 
            // RatePlanForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Controls.Add(this.minNumeric);
            this.Controls.Add(this.minLabel);
            this.Controls.Add(this.maxNumeric);
            this.Controls.Add(this.maxLabel);
            this.Controls.Add(this.progressBar);
            this.Controls.Add(this.errorLabel);
            this.Controls.Add(this.deletePeriodButton);
            this.Controls.Add(this.editPeriodButton);
            this.Controls.Add(this.addPeriodButton);
            this.Controls.Add(this.dateToPicker);
            this.Controls.Add(this.dateFromPicker);
            this.Controls.Add(this.dateToLabel);
            this.Controls.Add(this.dateFromLabel);
            this.Controls.Add(this.periodsGrid);
            this.Controls.Add(this.periodsLabel);
            this.Controls.Add(this.weekDaysLabel);
            this.Controls.Add(this.weekDay1CheckBox);
            this.Controls.Add(this.weekDay5CheckBox);
            this.Controls.Add(this.weekDay6CheckBox);
            this.Controls.Add(this.weekDay7CheckBox);
            this.Controls.Add(this.weekDay3CheckBox);
            this.Controls.Add(this.weekDay4CheckBox);
            this.Controls.Add(this.weekDay2CheckBox);
            this.Controls.Add(this.minStayNumeric);
            this.Controls.Add(this.nameTextBox);
            this.Controls.Add(this.minStayLabel);
            this.Controls.Add(this.rateNumberLabel);
            this.Controls.Add(this.nameLabel);
            this.Controls.Add(this.bottomPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "RatePlanForm";
            this.Load += new System.EventHandler(this.RatePlanForm_Load);
            this.bottomPanel.ResumeLayout(false);
            this.bottomPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.minStayNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.maxNumeric)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.minNumeric)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private Panel bottomPanel;
        private Button cancelButton;
        private Button okButton;
        private Label nameLabel;
        private TextBox nameTextBox;
        private NumericUpDown minStayNumeric;
        private Label minStayLabel;
        private CheckBox activeCheckBox;
        private Label weekDaysLabel;
        private CheckBox weekDay2CheckBox;
        private CheckBox weekDay3CheckBox;
        private CheckBox weekDay4CheckBox;
        private CheckBox weekDay5CheckBox;
        private CheckBox weekDay7CheckBox;
        private CheckBox weekDay6CheckBox;
        private CheckBox weekDay1CheckBox;
        private Label periodsLabel;
        private DataGridView periodsGrid;
        private Label dateFromLabel;
        private DateTimePicker dateFromPicker;
        private Label dateToLabel;
        private DateTimePicker dateToPicker;
        private Button addPeriodButton;
        private Button editPeriodButton;
        private Button deletePeriodButton;
        private Label errorLabel;
        private ProgressBar progressBar;
        private Label rateNumberLabel;
        private Label maxLabel;
        private NumericUpDown maxNumeric;
        private Label minLabel;
        private NumericUpDown minNumeric;
        private Button activateButton;
    }
}
