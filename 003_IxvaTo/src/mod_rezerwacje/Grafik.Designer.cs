namespace IxvaTo.mod_rezerwacje
{
    partial class Grafik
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
            SerializeSettings();

            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            aForm = null;
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Grafik));
            this.panel3 = new System.Windows.Forms.Panel();
            this.button16 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.hebutton = new RepeatButton.RepeatButton();
            this.btHistDa = new RepeatButton.RepeatButton();
            this.btHistMn = new RepeatButton.RepeatButton();
            this.button14 = new RepeatButton.RepeatButton();
            this.button15 = new RepeatButton.RepeatButton();
            this.button23 = new RepeatButton.RepeatButton();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker3 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.linkLabel3 = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.trackBar1 = new System.Windows.Forms.TrackBar();
            this.button20 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.extendedButton1 = new System.Windows.Forms.Button();
            this.trackBar2 = new System.Windows.Forms.TrackBar();
            this.rectanglerColorControl11 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl1 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl2 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl3 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl4 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl5 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl6 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl7 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl8 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl9 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl10 = new EvneRel.RectanglerColorControl();
            this.rectanglerColorControl12 = new EvneRel.RectanglerColorControl();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.grafikView1 = new EvneRel.GrafikView();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.button22 = new System.Windows.Forms.Label();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.btClPl = new System.Windows.Forms.Button();
            this.cmbPokoje = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.pokojeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).BeginInit();
            this.contextMenuStrip.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pokojeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.button16);
            this.panel3.Controls.Add(this.button11);
            this.panel3.Controls.Add(this.hebutton);
            this.panel3.Controls.Add(this.btHistDa);
            this.panel3.Controls.Add(this.btHistMn);
            this.panel3.Controls.Add(this.button14);
            this.panel3.Controls.Add(this.button15);
            this.panel3.Controls.Add(this.button23);
            this.panel3.Controls.Add(this.dateTimePicker2);
            this.panel3.Controls.Add(this.dateTimePicker3);
            this.panel3.Controls.Add(this.dateTimePicker1);
            this.panel3.Controls.Add(this.linkLabel3);
            this.panel3.Controls.Add(this.label3);
            this.panel3.Controls.Add(this.label4);
            this.panel3.Controls.Add(this.hScrollBar1);
            this.panel3.Controls.Add(this.trackBar1);
            this.panel3.Controls.Add(this.button20);
            this.panel3.Controls.Add(this.button13);
            this.panel3.Controls.Add(this.button21);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Controls.Add(this.extendedButton1);
            this.panel3.Controls.Add(this.trackBar2);
            this.panel3.Controls.Add(this.rectanglerColorControl11);
            this.panel3.Controls.Add(this.rectanglerColorControl1);
            this.panel3.Controls.Add(this.rectanglerColorControl2);
            this.panel3.Controls.Add(this.rectanglerColorControl3);
            this.panel3.Controls.Add(this.rectanglerColorControl4);
            this.panel3.Controls.Add(this.rectanglerColorControl5);
            this.panel3.Controls.Add(this.rectanglerColorControl6);
            this.panel3.Controls.Add(this.rectanglerColorControl7);
            this.panel3.Controls.Add(this.rectanglerColorControl8);
            this.panel3.Controls.Add(this.rectanglerColorControl9);
            this.panel3.Controls.Add(this.rectanglerColorControl10);
            this.panel3.Controls.Add(this.rectanglerColorControl12);
            this.panel3.Controls.Add(this.checkBox1);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // button16
            // 
            resources.ApplyResources(this.button16, "button16");
            this.button16.Name = "button16";
            this.toolTip1.SetToolTip(this.button16, resources.GetString("button16.ToolTip"));
            this.button16.UseVisualStyleBackColor = true;
            this.button16.Click += new System.EventHandler(this.SzukajRezID);
            // 
            // button11
            // 
            resources.ApplyResources(this.button11, "button11");
            this.button11.Name = "button11";
            this.toolTip1.SetToolTip(this.button11, resources.GetString("button11.ToolTip"));
            this.button11.UseVisualStyleBackColor = true;
            this.button11.Click += new System.EventHandler(this.label14_Click);
            // 
            // hebutton
            // 
            resources.ApplyResources(this.hebutton, "hebutton");
            this.hebutton.InitialDelay = 500;
            this.hebutton.Name = "hebutton";
            this.hebutton.RepeatDelay = 100;
            this.hebutton.UseVisualStyleBackColor = true;
            this.hebutton.Click += new System.EventHandler(this.btHistRokMn_Click);
            // 
            // btHistDa
            // 
            resources.ApplyResources(this.btHistDa, "btHistDa");
            this.btHistDa.InitialDelay = 500;
            this.btHistDa.Name = "btHistDa";
            this.btHistDa.RepeatDelay = 100;
            this.btHistDa.UseVisualStyleBackColor = true;
            this.btHistDa.Click += new System.EventHandler(this.btHistMn_Click);
            // 
            // btHistMn
            // 
            resources.ApplyResources(this.btHistMn, "btHistMn");
            this.btHistMn.InitialDelay = 500;
            this.btHistMn.Name = "btHistMn";
            this.btHistMn.RepeatDelay = 100;
            this.btHistMn.UseVisualStyleBackColor = true;
            this.btHistMn.Click += new System.EventHandler(this.button11_Click);
            // 
            // button14
            // 
            resources.ApplyResources(this.button14, "button14");
            this.button14.InitialDelay = 500;
            this.button14.Name = "button14";
            this.button14.RepeatDelay = 100;
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.btPlusRok_Click);
            // 
            // button15
            // 
            resources.ApplyResources(this.button15, "button15");
            this.button15.InitialDelay = 500;
            this.button15.Name = "button15";
            this.button15.RepeatDelay = 100;
            this.button15.UseVisualStyleBackColor = true;
            this.button15.Click += new System.EventHandler(this.btPlusMn_Click);
            // 
            // button23
            // 
            this.button23.AutoEllipsis = true;
            resources.ApplyResources(this.button23, "button23");
            this.button23.InitialDelay = 500;
            this.button23.Name = "button23";
            this.button23.RepeatDelay = 100;
            this.button23.UseVisualStyleBackColor = true;
            this.button23.Click += new System.EventHandler(this.button12_Click);
            // 
            // dateTimePicker2
            // 
            resources.ApplyResources(this.dateTimePicker2, "dateTimePicker2");
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.ValueChanged += new System.EventHandler(this.dtRok_ValueChanged);
            // 
            // dateTimePicker3
            // 
            resources.ApplyResources(this.dateTimePicker3, "dateTimePicker3");
            this.dateTimePicker3.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker3.Name = "dateTimePicker3";
            this.dateTimePicker3.ValueChanged += new System.EventHandler(this.dtAbs_ValueChanged);
            // 
            // dateTimePicker1
            // 
            resources.ApplyResources(this.dateTimePicker1, "dateTimePicker1");
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // linkLabel3
            // 
            resources.ApplyResources(this.linkLabel3, "linkLabel3");
            this.linkLabel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.linkLabel3.ForeColor = System.Drawing.Color.Blue;
            this.linkLabel3.LinkColor = System.Drawing.Color.Blue;
            this.linkLabel3.Name = "linkLabel3";
            this.linkLabel3.TabStop = true;
            this.linkLabel3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel2_LinkClicked);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Name = "label4";
            // 
            // hScrollBar1
            // 
            resources.ApplyResources(this.hScrollBar1, "hScrollBar1");
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.MouseCaptureChanged += new System.EventHandler(this.hScrollBar1_MouseCaptureChanged);
            this.hScrollBar1.MouseLeave += new System.EventHandler(this.hScrollBar1_MouseLeave);
            this.hScrollBar1.ValueChanged += new System.EventHandler(this.hScrollBar1_ValueChanged);
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // trackBar1
            // 
            resources.ApplyResources(this.trackBar1, "trackBar1");
            this.trackBar1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.trackBar1.Maximum = 80;
            this.trackBar1.Minimum = 10;
            this.trackBar1.Name = "trackBar1";
            this.toolTip1.SetToolTip(this.trackBar1, resources.GetString("trackBar1.ToolTip"));
            this.trackBar1.Value = 28;
            this.trackBar1.Scroll += new System.EventHandler(this.trackBar1_Scroll);
            // 
            // button20
            // 
            resources.ApplyResources(this.button20, "button20");
            this.button20.Name = "button20";
            this.toolTip1.SetToolTip(this.button20, resources.GetString("button20.ToolTip"));
            this.button20.UseVisualStyleBackColor = true;
            this.button20.Click += new System.EventHandler(this.PrintPrev);
            // 
            // button13
            // 
            resources.ApplyResources(this.button13, "button13");
            this.button13.Image = global::IxvaTo.Properties.Resources.button_print;
            this.button13.Name = "button13";
            this.button13.UseVisualStyleBackColor = true;
            this.button13.Click += new System.EventHandler(this.butPrint);
            // 
            // button21
            // 
            resources.ApplyResources(this.button21, "button21");
            this.button21.Name = "button21";
            this.button21.UseVisualStyleBackColor = true;
            this.button21.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // extendedButton1
            // 
            resources.ApplyResources(this.extendedButton1, "extendedButton1");
            this.extendedButton1.Image = global::IxvaTo.Properties.Resources._checked;
            this.extendedButton1.Name = "extendedButton1";
            this.toolTip1.SetToolTip(this.extendedButton1, resources.GetString("extendedButton1.ToolTip"));
            this.extendedButton1.UseVisualStyleBackColor = true;
            this.extendedButton1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // trackBar2
            // 
            resources.ApplyResources(this.trackBar2, "trackBar2");
            this.trackBar2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.trackBar2.Maximum = 60;
            this.trackBar2.Minimum = 7;
            this.trackBar2.Name = "trackBar2";
            this.toolTip1.SetToolTip(this.trackBar2, resources.GetString("trackBar2.ToolTip"));
            this.trackBar2.Value = 14;
            this.trackBar2.Scroll += new System.EventHandler(this.trackBar2_Scroll);
            // 
            // rectanglerColorControl11
            // 
            resources.ApplyResources(this.rectanglerColorControl11, "rectanglerColorControl11");
            this.rectanglerColorControl11.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl11.CienieRezerw = true;
            this.rectanglerColorControl11.Fill3DColor = System.Drawing.Color.Black;
            this.rectanglerColorControl11.Name = "rectanglerColorControl11";
            this.rectanglerColorControl11.OstreRezerw = true;
            this.rectanglerColorControl11.Skos = 20;
            this.rectanglerColorControl11.Click += new System.EventHandler(this.rectanglerColorControl11_Click);
            // 
            // rectanglerColorControl1
            // 
            resources.ApplyResources(this.rectanglerColorControl1, "rectanglerColorControl1");
            this.rectanglerColorControl1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl1.CienieRezerw = true;
            this.rectanglerColorControl1.Fill3DColor = System.Drawing.Color.Yellow;
            this.rectanglerColorControl1.Name = "rectanglerColorControl1";
            this.rectanglerColorControl1.OstreRezerw = true;
            this.rectanglerColorControl1.Skos = 20;
            this.rectanglerColorControl1.Click += new System.EventHandler(this.rectanglerColorControl1_Click);
            // 
            // rectanglerColorControl2
            // 
            resources.ApplyResources(this.rectanglerColorControl2, "rectanglerColorControl2");
            this.rectanglerColorControl2.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl2.CienieRezerw = true;
            this.rectanglerColorControl2.Fill3DColor = System.Drawing.Color.Aqua;
            this.rectanglerColorControl2.Name = "rectanglerColorControl2";
            this.rectanglerColorControl2.OstreRezerw = true;
            this.rectanglerColorControl2.Skos = 20;
            this.rectanglerColorControl2.Click += new System.EventHandler(this.rectanglerColorControl2_Click);
            // 
            // rectanglerColorControl3
            // 
            resources.ApplyResources(this.rectanglerColorControl3, "rectanglerColorControl3");
            this.rectanglerColorControl3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl3.CienieRezerw = true;
            this.rectanglerColorControl3.Fill3DColor = System.Drawing.Color.Lime;
            this.rectanglerColorControl3.Name = "rectanglerColorControl3";
            this.rectanglerColorControl3.OstreRezerw = true;
            this.rectanglerColorControl3.Skos = 20;
            this.rectanglerColorControl3.Click += new System.EventHandler(this.rectanglerColorControl3_Click);
            // 
            // rectanglerColorControl4
            // 
            resources.ApplyResources(this.rectanglerColorControl4, "rectanglerColorControl4");
            this.rectanglerColorControl4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl4.CienieRezerw = true;
            this.rectanglerColorControl4.Fill3DColor = System.Drawing.Color.Green;
            this.rectanglerColorControl4.Name = "rectanglerColorControl4";
            this.rectanglerColorControl4.OstreRezerw = true;
            this.rectanglerColorControl4.Skos = 20;
            this.rectanglerColorControl4.Click += new System.EventHandler(this.rectanglerColorControl4_Click);
            // 
            // rectanglerColorControl5
            // 
            resources.ApplyResources(this.rectanglerColorControl5, "rectanglerColorControl5");
            this.rectanglerColorControl5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl5.CienieRezerw = true;
            this.rectanglerColorControl5.Fill3DColor = System.Drawing.Color.Purple;
            this.rectanglerColorControl5.Name = "rectanglerColorControl5";
            this.rectanglerColorControl5.OstreRezerw = true;
            this.rectanglerColorControl5.Skos = 20;
            this.rectanglerColorControl5.Click += new System.EventHandler(this.rectanglerColorControl5_Click);
            // 
            // rectanglerColorControl6
            // 
            resources.ApplyResources(this.rectanglerColorControl6, "rectanglerColorControl6");
            this.rectanglerColorControl6.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl6.CienieRezerw = true;
            this.rectanglerColorControl6.Fill3DColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.rectanglerColorControl6.Name = "rectanglerColorControl6";
            this.rectanglerColorControl6.OstreRezerw = true;
            this.rectanglerColorControl6.Skos = 20;
            this.rectanglerColorControl6.Click += new System.EventHandler(this.rectanglerColorControl6_Click);
            // 
            // rectanglerColorControl7
            // 
            resources.ApplyResources(this.rectanglerColorControl7, "rectanglerColorControl7");
            this.rectanglerColorControl7.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl7.CienieRezerw = true;
            this.rectanglerColorControl7.Fill3DColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.rectanglerColorControl7.Name = "rectanglerColorControl7";
            this.rectanglerColorControl7.OstreRezerw = true;
            this.rectanglerColorControl7.Skos = 20;
            this.rectanglerColorControl7.Click += new System.EventHandler(this.rectanglerColorControl7_Click);
            // 
            // rectanglerColorControl8
            // 
            resources.ApplyResources(this.rectanglerColorControl8, "rectanglerColorControl8");
            this.rectanglerColorControl8.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl8.CienieRezerw = true;
            this.rectanglerColorControl8.Fill3DColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.rectanglerColorControl8.Name = "rectanglerColorControl8";
            this.rectanglerColorControl8.OstreRezerw = true;
            this.rectanglerColorControl8.Skos = 20;
            this.rectanglerColorControl8.Click += new System.EventHandler(this.rectanglerColorControl8_Click);
            // 
            // rectanglerColorControl9
            // 
            resources.ApplyResources(this.rectanglerColorControl9, "rectanglerColorControl9");
            this.rectanglerColorControl9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl9.CienieRezerw = true;
            this.rectanglerColorControl9.Fill3DColor = System.Drawing.Color.Red;
            this.rectanglerColorControl9.Name = "rectanglerColorControl9";
            this.rectanglerColorControl9.OstreRezerw = true;
            this.rectanglerColorControl9.Skos = 20;
            this.rectanglerColorControl9.Click += new System.EventHandler(this.rectanglerColorControl9_Click);
            // 
            // rectanglerColorControl10
            // 
            resources.ApplyResources(this.rectanglerColorControl10, "rectanglerColorControl10");
            this.rectanglerColorControl10.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl10.CienieRezerw = true;
            this.rectanglerColorControl10.Fill3DColor = System.Drawing.Color.Gray;
            this.rectanglerColorControl10.Name = "rectanglerColorControl10";
            this.rectanglerColorControl10.OstreRezerw = true;
            this.rectanglerColorControl10.Skos = 20;
            this.rectanglerColorControl10.Click += new System.EventHandler(this.rectanglerColorControl10_Click);
            // 
            // rectanglerColorControl12
            // 
            resources.ApplyResources(this.rectanglerColorControl12, "rectanglerColorControl12");
            this.rectanglerColorControl12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.rectanglerColorControl12.CienieRezerw = true;
            this.rectanglerColorControl12.Fill3DColor = System.Drawing.Color.Red;
            this.rectanglerColorControl12.Name = "rectanglerColorControl12";
            this.rectanglerColorControl12.OstreRezerw = true;
            this.rectanglerColorControl12.Skos = 20;
            this.rectanglerColorControl12.Click += new System.EventHandler(this.rectanglerColorControl12_Click);
            // 
            // checkBox1
            // 
            resources.ApplyResources(this.checkBox1, "checkBox1");
            this.checkBox1.Name = "checkBox1";
            this.toolTip1.SetToolTip(this.checkBox1, resources.GetString("checkBox1.ToolTip"));
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label7
            // 
            this.label7.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            this.label8.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            this.label9.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label6
            // 
            this.label6.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label1
            // 
            this.label1.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label5
            // 
            this.label5.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // grafikView1
            // 
            resources.ApplyResources(this.grafikView1, "grafikView1");
            this.grafikView1.ActiveTool = null;
            this.grafikView1.AllowMultiSelection = false;
            this.grafikView1.AllowNoShiftMove = false;
            this.grafikView1.ColumnHeadersHeight = 24;
            this.grafikView1.CurrentMouseDatePosition = new System.DateTime(((long)(0)));
            this.grafikView1.CurrentMouseRoomPosition = 0;
            this.grafikView1.DaysToShow = 14;
            this.grafikView1.Name = "grafikView1";
            this.grafikView1.Obramowanie = ((byte)(3));
            this.grafikView1.RowHeadersWidth = 130;
            this.grafikView1.RowHeight = 24;
            this.grafikView1.SelectionEnd = new System.DateTime(((long)(0)));
            this.grafikView1.SelectionRow = 0;
            this.grafikView1.SelectionRowEnd = 0;
            this.grafikView1.SelectionStart = new System.DateTime(((long)(0)));
            this.grafikView1.StartDate = new System.DateTime(2010, 3, 2, 0, 0, 0, 0);
            this.grafikView1.StylPodzialDni = false;
            this.grafikView1.ZaznzczonyPokoj = false;
            this.grafikView1.DoubleClick += new System.EventHandler(this.grafikView1_DoubleClick);
            this.grafikView1.ReservationPeriodChange += new System.EventHandler<EvneRel.ReservationEventArgs>(this.grafikView1_ReservationPeriodChanging);
            this.grafikView1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grafikView1_MouseMove);
            this.grafikView1.StartDateChange += new EvneRel.DateEventHandle(this.SetDateToday);
            this.grafikView1.ResolveRezerwacje += new EvneRel.ResolveRezerwacjeEventHandler(this.grafikView1_ResolveReservations);
            this.grafikView1.MouseHover += new System.EventHandler(this.label17_Click);
            // 
            // toolTip1
            // 
            this.toolTip1.AutoPopDelay = 20000;
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 100;
            // 
            // button22
            // 
            resources.ApplyResources(this.button22, "button22");
            this.button22.Name = "button22";
            // 
            // printPreviewDialog1
            // 
            resources.ApplyResources(this.printPreviewDialog1, "printPreviewDialog1");
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.Color.Black;
            this.label10.Name = "label10";
            // 
            // label11
            // 
            this.label11.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            this.label12.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            this.label13.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            this.label14.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // label15
            // 
            this.label15.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // btClPl
            // 
            resources.ApplyResources(this.btClPl, "btClPl");
            this.btClPl.Name = "btClPl";
            this.btClPl.UseVisualStyleBackColor = true;
            this.btClPl.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // cmbPokoje
            // 
            this.cmbPokoje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            this.cmbPokoje.DropDownHeight = 120;
            this.cmbPokoje.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbPokoje.DropDownWidth = 170;
            this.cmbPokoje.FormattingEnabled = true;
            resources.ApplyResources(this.cmbPokoje, "cmbPokoje");
            this.cmbPokoje.Name = "cmbPokoje";
            this.cmbPokoje.SelectedIndexChanged += new System.EventHandler(this.cmbPokoje_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(228)))), ((int)(((byte)(242)))));
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            this.label18.ForeColor = System.Drawing.Color.Fuchsia;
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1,
            this.toolStripMenuItem4,
            this.toolStripMenuItem2,
            this.toolStripMenuItem3});
            this.contextMenuStrip.Name = "contextMenuStrip";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            this.contextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.contextMenuStrip_ItemClicked);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // toolStripMenuItem4
            // 
            resources.ApplyResources(this.toolStripMenuItem4, "toolStripMenuItem4");
            this.toolStripMenuItem4.Name = "toolStripMenuItem4";
            // 
            // toolStripMenuItem2
            // 
            resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            // 
            // toolStripMenuItem3
            // 
            this.toolStripMenuItem3.Name = "toolStripMenuItem3";
            resources.ApplyResources(this.toolStripMenuItem3, "toolStripMenuItem3");
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // Grafik
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AcceptButton = this.extendedButton1;
            this.Controls.Add(this.label17);
            this.Controls.Add(this.cmbPokoje);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.grafikView1);
            this.Controls.Add(this.panel3);
            this.Name = "Grafik";
            this.Load += new System.EventHandler(this.grafikForm_Load);
            this.Shown += new System.EventHandler(this.RezerwacjeForm_Shown);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar2)).EndInit();
            this.contextMenuStrip.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pokojeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel3;
        private EvneRel.GrafikView grafikView1;
        private System.Windows.Forms.TrackBar trackBar1;
        private System.Windows.Forms.TrackBar trackBar2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.BindingSource pokojeBindingSource;
        private System.Windows.Forms.Button extendedButton1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Button button13;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button16;
        private System.Windows.Forms.Button button20;
        private System.Windows.Forms.Button button21;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private RepeatButton.RepeatButton button23;
        private System.Windows.Forms.PrintDialog printDialog1;
        private RepeatButton.RepeatButton hebutton;
        private RepeatButton.RepeatButton btHistDa;
        private RepeatButton.RepeatButton btHistMn;
        private RepeatButton.RepeatButton button14;
        private RepeatButton.RepeatButton button15;
        private System.Windows.Forms.DateTimePicker dateTimePicker2;
        private System.Windows.Forms.DateTimePicker dateTimePicker3;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private EvneRel.RectanglerColorControl rectanglerColorControl11;
        private System.Windows.Forms.Label label5;
        private EvneRel.RectanglerColorControl rectanglerColorControl1;
        private System.Windows.Forms.Label label6;
        private EvneRel.RectanglerColorControl rectanglerColorControl2;
        private System.Windows.Forms.Label label7;
        private EvneRel.RectanglerColorControl rectanglerColorControl3;
        private System.Windows.Forms.Label label8;
        private EvneRel.RectanglerColorControl rectanglerColorControl4;
        private System.Windows.Forms.Label label9;
        private EvneRel.RectanglerColorControl rectanglerColorControl5;
        private System.Windows.Forms.Button btClPl;
        private EvneRel.RectanglerColorControl rectanglerColorControl6;
        private EvneRel.RectanglerColorControl rectanglerColorControl7;
        private EvneRel.RectanglerColorControl rectanglerColorControl8;
        private EvneRel.RectanglerColorControl rectanglerColorControl9;
        private EvneRel.RectanglerColorControl rectanglerColorControl10;
        private EvneRel.RectanglerColorControl rectanglerColorControl12;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ComboBox cmbPokoje;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.Label button22;
    }
}
