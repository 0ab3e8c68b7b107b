using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace IxvaTo.MelriNia.Optima
{
	partial class OptimaForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(Boolean disposing)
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
			var resources = new ComponentResourceManager(typeof(OptimaForm));
			this.btnSave = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.label1 = new System.Windows.Forms.Label();
			this.tbFolderDestination = new System.Windows.Forms.TextBox();
			this.dateTimePickerFrom = new System.Windows.Forms.DateTimePicker();
			this.label = new System.Windows.Forms.Label();
			this.tbBase = new System.Windows.Forms.TextBox();
			this.dateTimePickerTo = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// btnSave
			// 
			resources.ApplyResources(this.btnSave, ResourceTextLoaderFive.DecryptResourceText(829427270, 1547370311, 1072545578));
			this.btnSave.Name = ResourceTextLoaderFive.DecryptResourceText(793655999, 1547370325, 1072545578);
			this.btnSave.UseVisualStyleBackColor = true;
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, ResourceTextLoaderFive.DecryptResourceText(1179098318, 1547370345, 1072545576));
			this.label1.Name = ResourceTextLoaderFive.DecryptResourceText(1510937365, 1547370365, 1072545576);
			// 
			// tbFolderDestination
			// 
			resources.ApplyResources(this.tbFolderDestination, ResourceTextLoaderFive.DecryptResourceText(509753337, 1547370253, 1072545588));
			this.tbFolderDestination.Name = ResourceTextLoaderFive.DecryptResourceText(55172912, 1547370269, 1072545588);
			this.tbFolderDestination.Click += new System.EventHandler(this.tbFolderDestination_Click);
			// 
			// dateTimePickerFrom
			// 
			resources.ApplyResources(this.dateTimePickerFrom, ResourceTextLoaderFive.DecryptResourceText(1340831263, 1547370275, 1072545594));
			this.dateTimePickerFrom.Name = ResourceTextLoaderFive.DecryptResourceText(283981060, 1547370177, 1072545594);
			// 
			// label
			// 
			resources.ApplyResources(this.label, ResourceTextLoaderFive.DecryptResourceText(915015069, 1547370197, 1072545576));
			this.label.Name = ResourceTextLoaderFive.DecryptResourceText(779109118, 1547370217, 1072545576);
			// 
			// tbBase
			// 
			resources.ApplyResources(this.tbBase, ResourceTextLoaderFive.DecryptResourceText(1869786977, 1547370233, 1072545588));
			this.tbBase.Name = ResourceTextLoaderFive.DecryptResourceText(344166586, 1547370121, 1072545588);
			// 
			// dateTimePickerTo
			// 
			resources.ApplyResources(this.dateTimePickerTo, ResourceTextLoaderFive.DecryptResourceText(234239754, 1547370159, 1072545594));
			this.dateTimePickerTo.Name = ResourceTextLoaderFive.DecryptResourceText(1801568381, 1547370061, 1072545594);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, ResourceTextLoaderFive.DecryptResourceText(1877266075, 1547370049, 1072545576));
			this.label2.Name = ResourceTextLoaderFive.DecryptResourceText(1829859547, 1547370069, 1072545576);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, ResourceTextLoaderFive.DecryptResourceText(783872106, 1547370089, 1072545576));
			this.label3.Name = ResourceTextLoaderFive.DecryptResourceText(2042533827, 1547370109, 1072545576);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, ResourceTextLoaderFive.DecryptResourceText(698200333, 1547370097, 1072545576));
			this.label4.Name = ResourceTextLoaderFive.DecryptResourceText(1059553253, 1547369989, 1072545576);
			// 
			// OptimaForm
			// 
			resources.ApplyResources(this, ResourceTextLoaderFive.DecryptResourceText(1101177312, 1547370015, 1072545582));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tbBase);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label);
			this.Controls.Add(this.dateTimePickerTo);
			this.Controls.Add(this.dateTimePickerFrom);
			this.Controls.Add(this.tbFolderDestination);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.btnSave);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = ResourceTextLoaderFive.DecryptResourceText(389072001, 1547370027, 1072545584);
			this.Load += new System.EventHandler(this.OptimaForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private Button btnSave;
		private FolderBrowserDialog folderBrowserDialog;
		private Label label1;
		private TextBox tbFolderDestination;
		private DateTimePicker dateTimePickerFrom;
		private Label label;
		private TextBox tbBase;
		private DateTimePicker dateTimePickerTo;
		private Label label2;
		private Label label3;
		private Label label4;
	}
}
