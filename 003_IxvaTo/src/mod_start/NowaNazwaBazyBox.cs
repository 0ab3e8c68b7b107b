/*
 * A dialog that asks for one name. OK either rejects the typed text and puts back the default
 * label's text, or stores the text in EnteredName and closes with OK. Cancel closes with Cancel.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace IxvaTo.mod_start
{
	public class NowaNazwaBazyBox : Form
	{
		private string enteredName;
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label promptLabel;
		private System.Windows.Forms.TextBox nameTextBox;
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Panel headerPanel;
		private System.Windows.Forms.PictureBox iconPictureBox;
		private System.Windows.Forms.Button cancelButton;
		private System.Windows.Forms.Label defaultNameLabel;
		public string EnteredName
		{
			get
			{
				return enteredName;
			}
			set
			{
				enteredName = value;
			}
		}
		public NowaNazwaBazyBox()
		{
			InitializeComponent();
		}
		void OkButtonClick( object sender,  System.EventArgs e )
		{
			// Two values are refused: a decoded constant and the default label's own text.
			if ( nameTextBox.Text == KeyedResourceStringDecoder.DecodeResourceString( 289070990, 115891633, 518302046 ) || nameTextBox.Text == defaultNameLabel.Text )
			{
				// The dialog stays open with that text selected, so typing replaces it at once.
				nameTextBox.Text = defaultNameLabel.Text;
				nameTextBox.SelectAll();
				return;
			}
			// This is set before Dispose, and as a plain field it can still be read by the caller
			// afterwards.
			this.EnteredName = nameTextBox.Text;
			this.DialogResult = DialogResult.OK;
			this.Dispose();
		}
		void CancelButtonClick( object sender,  System.EventArgs e )
		{
			this.DialogResult = DialogResult.Cancel;
			this.Dispose();
		}
		protected override void Dispose( bool disposing )
		{
			if ( disposing )
			{
				if ( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager( typeof( NowaNazwaBazyBox ) );
			this.promptLabel = new System.Windows.Forms.Label();
			this.nameTextBox = new System.Windows.Forms.TextBox();
			this.okButton = new System.Windows.Forms.Button();
			this.headerPanel = new System.Windows.Forms.Panel();
			this.iconPictureBox = new System.Windows.Forms.PictureBox();
			this.cancelButton = new System.Windows.Forms.Button();
			this.defaultNameLabel = new System.Windows.Forms.Label();
			this.headerPanel.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.iconPictureBox ) ).BeginInit();
			this.SuspendLayout();
			//
			// promptLabel
			//
			this.promptLabel.AccessibleDescription = null;
			this.promptLabel.AccessibleName = null;
			resources.ApplyResources( this.promptLabel, KeyedResourceStringDecoder.DecodeResourceString( 176398489, 115891523, 518302030 ) );
			this.promptLabel.Font = null;
			this.promptLabel.Name = KeyedResourceStringDecoder.DecodeResourceString( 1758541350, 115891539, 518302030 );
			//
			// nameTextBox
			//
			this.nameTextBox.AccessibleDescription = null;
			this.nameTextBox.AccessibleName = null;
			resources.ApplyResources( this.nameTextBox, KeyedResourceStringDecoder.DecodeResourceString( 1748912297, 115891559, 518302034 ) );
			this.nameTextBox.BackgroundImage = null;
			this.nameTextBox.Font = null;
			this.nameTextBox.Name = KeyedResourceStringDecoder.DecodeResourceString( 285986189, 115891579, 518302034 );
			//
			// okButton
			//
			this.okButton.AccessibleDescription = null;
			this.okButton.AccessibleName = null;
			resources.ApplyResources( this.okButton, KeyedResourceStringDecoder.DecodeResourceString( 1492875347, 115891569, 518302036 ) );
			this.okButton.BackgroundImage = null;
			this.okButton.Font = null;
			this.okButton.Image = global::IxvaTo.Properties.Resources.button_ok;
			this.okButton.Name = KeyedResourceStringDecoder.DecodeResourceString( 1384280758, 115891463, 518302036 );
			this.okButton.UseVisualStyleBackColor = true;
			this.okButton.Click += new System.EventHandler( this.OkButtonClick );
			//
			// headerPanel
			//
			this.headerPanel.AccessibleDescription = null;
			this.headerPanel.AccessibleName = null;
			resources.ApplyResources( this.headerPanel, KeyedResourceStringDecoder.DecodeResourceString( 181947027, 115891483, 518302034 ) );
			this.headerPanel.BackColor = System.Drawing.Color.WhiteSmoke;
			this.headerPanel.BackgroundImage = null;
			this.headerPanel.Controls.Add( this.iconPictureBox );
			this.headerPanel.Controls.Add( this.promptLabel );
			this.headerPanel.Controls.Add( this.nameTextBox );
			this.headerPanel.Font = null;
			this.headerPanel.Name = KeyedResourceStringDecoder.DecodeResourceString( 490261250, 115891503, 518302034 );
			//
			// iconPictureBox
			//
			this.iconPictureBox.AccessibleDescription = null;
			this.iconPictureBox.AccessibleName = null;
			resources.ApplyResources( this.iconPictureBox, KeyedResourceStringDecoder.DecodeResourceString( 1190953155, 115891513, 518302024 ) );
			this.iconPictureBox.BackColor = System.Drawing.Color.Transparent;
			this.iconPictureBox.BackgroundImage = null;
			this.iconPictureBox.Font = null;
			this.iconPictureBox.ImageLocation = null;
			this.iconPictureBox.Name = KeyedResourceStringDecoder.DecodeResourceString( 1437217207, 115891651, 518302024 );
			this.iconPictureBox.TabStop = false;
			//
			// cancelButton
			//
			this.cancelButton.AccessibleDescription = null;
			this.cancelButton.AccessibleName = null;
			resources.ApplyResources( this.cancelButton, KeyedResourceStringDecoder.DecodeResourceString( 1589756804, 115891665, 518302028 ) );
			this.cancelButton.BackgroundImage = null;
			this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.cancelButton.Font = null;
			this.cancelButton.Image = global::IxvaTo.Properties.Resources.button_cancel;
			this.cancelButton.Name = KeyedResourceStringDecoder.DecodeResourceString( 911028430, 115891711, 518302028 );
			this.cancelButton.UseVisualStyleBackColor = true;
			this.cancelButton.Click += new System.EventHandler( this.CancelButtonClick );
			//
			// defaultNameLabel
			//
			this.defaultNameLabel.AccessibleDescription = null;
			this.defaultNameLabel.AccessibleName = null;
			resources.ApplyResources( this.defaultNameLabel, KeyedResourceStringDecoder.DecodeResourceString( 2140489192, 115891597, 518302028 ) );
			this.defaultNameLabel.BackColor = System.Drawing.Color.LightGray;
			this.defaultNameLabel.Font = null;
			this.defaultNameLabel.ForeColor = System.Drawing.Color.Fuchsia;
			this.defaultNameLabel.Name = KeyedResourceStringDecoder.DecodeResourceString( 1950429223, 115891611, 518302028 );
			//
			// NowaNazwaBazyBox
			//
			this.AcceptButton = this.okButton;
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources( this, KeyedResourceStringDecoder.DecodeResourceString( 311776935, 115891601, 518302036 ) );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackgroundImage = null;
			this.CancelButton = this.cancelButton;
			this.Controls.Add( this.defaultNameLabel );
			this.Controls.Add( this.cancelButton );
			this.Controls.Add( this.okButton );
			this.Controls.Add( this.headerPanel );
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = KeyedResourceStringDecoder.DecodeResourceString( 944489878, 115891633, 518302078 );
			this.ShowInTaskbar = false;
			this.headerPanel.ResumeLayout( false );
			this.headerPanel.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.iconPictureBox ) ).EndInit();
			this.ResumeLayout( false );
		}
	}
}
