/*
 * A registration dialog whose controls take their properties from the form's resources through
 * ApplyResources. It holds a login and password, company details with a country list, an agreement
 * box that starts checked, and a panel for a serial and a code. The only handler wired here
 * belongs to showCodeButton, and it makes the code panel and the register button visible.
 */
using System.Windows.Forms;
using System;
using System.Drawing;

namespace IxvaTo.mod_start
{
	public class Rejestracja2Form : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Button registerButton;
		private System.Windows.Forms.Button closeButton;
		private System.Windows.Forms.Label headerLabel;
		private System.Windows.Forms.GroupBox loginGroupBox;
		private System.Windows.Forms.TextBox loginTextBox;
		private System.Windows.Forms.TextBox passwordTextBox;
		private System.Windows.Forms.Label loginLabel;
		private System.Windows.Forms.Label passwordLabel;
		private System.Windows.Forms.GroupBox companyGroupBox;
		private System.Windows.Forms.ComboBox countryComboBox;
		private System.Windows.Forms.TextBox addressTextBox;
		private System.Windows.Forms.TextBox companyNameTextBox;
		private System.Windows.Forms.Label companyNameLabel;
		private System.Windows.Forms.Label addressLabel;
		private System.Windows.Forms.Label countryLabel;
		private System.Windows.Forms.CheckBox agreementCheckBox;
		private System.Windows.Forms.PictureBox logoPictureBox;
		private System.Windows.Forms.LinkLabel infoLinkLabel;
		private System.Windows.Forms.Label taxIdLabel;
		private System.Windows.Forms.TextBox taxIdTextBox;
		private System.Windows.Forms.Panel codePanel;
		private System.Windows.Forms.Button showCodeButton;
		private System.Windows.Forms.GroupBox codeGroupBox;
		private System.Windows.Forms.LinkLabel codeLinkLabel;
		private System.Windows.Forms.TextBox serialTextBox;
		private System.Windows.Forms.TextBox codeTextBox;
		private System.Windows.Forms.Label serialLabel;
		private System.Windows.Forms.Label codeLabel;
		public Rejestracja2Form()
		{
			InitializeComponent();
		}
		/// <summary>
		/// This only turns controls on and nothing here hides them again, so repeat clicks change
		/// nothing.
		/// </summary>
		void ShowCodeButtonClick( object sender, EventArgs e )
		{
			this.codePanel.Visible = true;
			this.registerButton.Visible = true;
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
		/// <summary>
		/// Layout on each container is suspended while its children are added and resumed at the
		/// end, so positions are computed once rather than after every added control.
		/// </summary>
		private void InitializeComponent()
		{
			var resources = new System.ComponentModel.ComponentResourceManager( typeof( Rejestracja2Form ) );
			this.registerButton = new System.Windows.Forms.Button();
			this.closeButton = new System.Windows.Forms.Button();
			this.headerLabel = new System.Windows.Forms.Label();
			this.loginGroupBox = new System.Windows.Forms.GroupBox();
			this.loginTextBox = new System.Windows.Forms.TextBox();
			this.passwordTextBox = new System.Windows.Forms.TextBox();
			this.loginLabel = new System.Windows.Forms.Label();
			this.passwordLabel = new System.Windows.Forms.Label();
			this.companyGroupBox = new System.Windows.Forms.GroupBox();
			this.taxIdLabel = new System.Windows.Forms.Label();
			this.countryComboBox = new System.Windows.Forms.ComboBox();
			this.addressTextBox = new System.Windows.Forms.TextBox();
			this.taxIdTextBox = new System.Windows.Forms.TextBox();
			this.companyNameTextBox = new System.Windows.Forms.TextBox();
			this.companyNameLabel = new System.Windows.Forms.Label();
			this.addressLabel = new System.Windows.Forms.Label();
			this.countryLabel = new System.Windows.Forms.Label();
			this.agreementCheckBox = new System.Windows.Forms.CheckBox();
			this.logoPictureBox = new System.Windows.Forms.PictureBox();
			this.infoLinkLabel = new System.Windows.Forms.LinkLabel();
			this.codePanel = new System.Windows.Forms.Panel();
			this.showCodeButton = new System.Windows.Forms.Button();
			this.codeGroupBox = new System.Windows.Forms.GroupBox();
			this.codeLinkLabel = new System.Windows.Forms.LinkLabel();
			this.serialTextBox = new System.Windows.Forms.TextBox();
			this.codeTextBox = new System.Windows.Forms.TextBox();
			this.serialLabel = new System.Windows.Forms.Label();
			this.codeLabel = new System.Windows.Forms.Label();
			this.loginGroupBox.SuspendLayout();
			this.companyGroupBox.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.logoPictureBox ) ).BeginInit();
			this.codePanel.SuspendLayout();
			this.codeGroupBox.SuspendLayout();
			this.SuspendLayout();
			//
			// registerButton
			//
			this.registerButton.AccessibleDescription = null;
			this.registerButton.AccessibleName = null;
			resources.ApplyResources( this.registerButton, ResourceStringDecryptorThree.DecryptThree( 1175641928, 134634935, 213514882 ) );
			this.registerButton.BackgroundImage = null;
			this.registerButton.Name = ResourceStringDecryptorThree.DecryptThree( 1557537742, 134634955, 213514882 );
			this.registerButton.UseVisualStyleBackColor = true;
			//
			// closeButton
			//
			this.closeButton.AccessibleDescription = null;
			this.closeButton.AccessibleName = null;
			resources.ApplyResources( this.closeButton, ResourceStringDecryptorThree.DecryptThree( 1036404377, 134634973, 213514896 ) );
			this.closeButton.BackgroundImage = null;
			this.closeButton.Font = null;
			this.closeButton.Name = ResourceStringDecryptorThree.DecryptThree( 1240877508, 134634991, 213514896 );
			this.closeButton.UseVisualStyleBackColor = true;
			//
			// headerLabel
			//
			this.headerLabel.AccessibleDescription = null;
			this.headerLabel.AccessibleName = null;
			resources.ApplyResources( this.headerLabel, ResourceStringDecryptorThree.DecryptThree( 1676666124, 134634995, 213514898 ) );
			this.headerLabel.Name = ResourceStringDecryptorThree.DecryptThree( 703290700, 134634759, 213514898 );
			//
			// loginGroupBox
			//
			this.loginGroupBox.AccessibleDescription = null;
			this.loginGroupBox.AccessibleName = null;
			resources.ApplyResources( this.loginGroupBox, ResourceStringDecryptorThree.DecryptThree( 1888238295, 134634773, 213514892 ) );
			this.loginGroupBox.BackgroundImage = null;
			this.loginGroupBox.Controls.Add( this.loginTextBox );
			this.loginGroupBox.Controls.Add( this.passwordTextBox );
			this.loginGroupBox.Controls.Add( this.loginLabel );
			this.loginGroupBox.Controls.Add( this.passwordLabel );
			this.loginGroupBox.Font = null;
			this.loginGroupBox.Name = ResourceStringDecryptorThree.DecryptThree( 1752365364, 134634787, 213514892 );
			this.loginGroupBox.TabStop = false;
			//
			// loginTextBox
			//
			this.loginTextBox.AccessibleDescription = null;
			this.loginTextBox.AccessibleName = null;
			resources.ApplyResources( this.loginTextBox, ResourceStringDecryptorThree.DecryptThree( 858837347, 134634803, 213514894 ) );
			this.loginTextBox.BackColor = System.Drawing.SystemColors.Info;
			this.loginTextBox.BackgroundImage = null;
			this.loginTextBox.Font = null;
			this.loginTextBox.Name = ResourceStringDecryptorThree.DecryptThree( 1589594872, 134634819, 213514894 );
			//
			// passwordTextBox
			//
			this.passwordTextBox.AccessibleDescription = null;
			this.passwordTextBox.AccessibleName = null;
			resources.ApplyResources( this.passwordTextBox, ResourceStringDecryptorThree.DecryptThree( 431515856, 134634835, 213514894 ) );
			this.passwordTextBox.BackColor = System.Drawing.SystemColors.Info;
			this.passwordTextBox.BackgroundImage = null;
			this.passwordTextBox.Font = null;
			this.passwordTextBox.Name = ResourceStringDecryptorThree.DecryptThree( 1258729839, 134634851, 213514894 );
			//
			// loginLabel
			//
			this.loginLabel.AccessibleDescription = null;
			this.loginLabel.AccessibleName = null;
			resources.ApplyResources( this.loginLabel, ResourceStringDecryptorThree.DecryptThree( 980890413, 134634871, 213514898 ) );
			this.loginLabel.Font = null;
			this.loginLabel.Name = ResourceStringDecryptorThree.DecryptThree( 1823282357, 134634875, 213514898 );
			//
			// passwordLabel
			//
			this.passwordLabel.AccessibleDescription = null;
			this.passwordLabel.AccessibleName = null;
			resources.ApplyResources( this.passwordLabel, ResourceStringDecryptorThree.DecryptThree( 373313464, 134634639, 213514898 ) );
			this.passwordLabel.Font = null;
			this.passwordLabel.Name = ResourceStringDecryptorThree.DecryptThree( 2040937118, 134634643, 213514898 );
			//
			// companyGroupBox
			//
			this.companyGroupBox.AccessibleDescription = null;
			this.companyGroupBox.AccessibleName = null;
			resources.ApplyResources( this.companyGroupBox, ResourceStringDecryptorThree.DecryptThree( 162878177, 134634657, 213514892 ) );
			this.companyGroupBox.BackgroundImage = null;
			this.companyGroupBox.Controls.Add( this.taxIdLabel );
			this.companyGroupBox.Controls.Add( this.countryComboBox );
			this.companyGroupBox.Controls.Add( this.addressTextBox );
			this.companyGroupBox.Controls.Add( this.taxIdTextBox );
			this.companyGroupBox.Controls.Add( this.companyNameTextBox );
			this.companyGroupBox.Controls.Add( this.companyNameLabel );
			this.companyGroupBox.Controls.Add( this.addressLabel );
			this.companyGroupBox.Controls.Add( this.countryLabel );
			this.companyGroupBox.Font = null;
			this.companyGroupBox.Name = ResourceStringDecryptorThree.DecryptThree( 1652682440, 134634687, 213514892 );
			this.companyGroupBox.TabStop = false;
			//
			// taxIdLabel
			//
			this.taxIdLabel.AccessibleDescription = null;
			this.taxIdLabel.AccessibleName = null;
			resources.ApplyResources( this.taxIdLabel, ResourceStringDecryptorThree.DecryptThree( 1682223569, 134634707, 213514882 ) );
			this.taxIdLabel.Font = null;
			this.taxIdLabel.Name = ResourceStringDecryptorThree.DecryptThree( 2116405333, 134634743, 213514882 );
			//
			// countryComboBox
			//
			this.countryComboBox.AccessibleDescription = null;
			this.countryComboBox.AccessibleName = null;
			resources.ApplyResources( this.countryComboBox, ResourceStringDecryptorThree.DecryptThree( 1687437241, 134634501, 213514892 ) );
			this.countryComboBox.BackColor = System.Drawing.SystemColors.Info;
			this.countryComboBox.BackgroundImage = null;
			this.countryComboBox.Font = null;
			this.countryComboBox.FormattingEnabled = true;
			this.countryComboBox.Name = ResourceStringDecryptorThree.DecryptThree( 931718415, 134634515, 213514892 );
			//
			// addressTextBox
			//
			this.addressTextBox.AccessibleDescription = null;
			this.addressTextBox.AccessibleName = null;
			resources.ApplyResources( this.addressTextBox, ResourceStringDecryptorThree.DecryptThree( 1338877061, 134634531, 213514894 ) );
			this.addressTextBox.BackgroundImage = null;
			this.addressTextBox.Font = null;
			this.addressTextBox.Name = ResourceStringDecryptorThree.DecryptThree( 720156032, 134634547, 213514894 );
			//
			// taxIdTextBox
			//
			this.taxIdTextBox.AccessibleDescription = null;
			this.taxIdTextBox.AccessibleName = null;
			resources.ApplyResources( this.taxIdTextBox, ResourceStringDecryptorThree.DecryptThree( 593106341, 134634563, 213514894 ) );
			this.taxIdTextBox.BackgroundImage = null;
			this.taxIdTextBox.Font = null;
			this.taxIdTextBox.Name = ResourceStringDecryptorThree.DecryptThree( 458615335, 134634579, 213514894 );
			//
			// companyNameTextBox
			//
			this.companyNameTextBox.AccessibleDescription = null;
			this.companyNameTextBox.AccessibleName = null;
			resources.ApplyResources( this.companyNameTextBox, ResourceStringDecryptorThree.DecryptThree( 165233154, 134634595, 213514894 ) );
			this.companyNameTextBox.BackColor = System.Drawing.SystemColors.Info;
			this.companyNameTextBox.BackgroundImage = null;
			this.companyNameTextBox.Font = null;
			this.companyNameTextBox.Name = ResourceStringDecryptorThree.DecryptThree( 1313356071, 134634611, 213514894 );
			//
			// companyNameLabel
			//
			this.companyNameLabel.AccessibleDescription = null;
			this.companyNameLabel.AccessibleName = null;
			resources.ApplyResources( this.companyNameLabel, ResourceStringDecryptorThree.DecryptThree( 1105395553, 134635399, 213514898 ) );
			this.companyNameLabel.Font = null;
			this.companyNameLabel.Name = ResourceStringDecryptorThree.DecryptThree( 1043134586, 134635403, 213514898 );
			//
			// addressLabel
			//
			this.addressLabel.AccessibleDescription = null;
			this.addressLabel.AccessibleName = null;
			resources.ApplyResources( this.addressLabel, ResourceStringDecryptorThree.DecryptThree( 966801769, 134635423, 213514898 ) );
			this.addressLabel.Font = null;
			this.addressLabel.Name = ResourceStringDecryptorThree.DecryptThree( 1417350250, 134635427, 213514898 );
			//
			// countryLabel
			//
			this.countryLabel.AccessibleDescription = null;
			this.countryLabel.AccessibleName = null;
			resources.ApplyResources( this.countryLabel, ResourceStringDecryptorThree.DecryptThree( 394222150, 134635447, 213514898 ) );
			this.countryLabel.Font = null;
			this.countryLabel.Name = ResourceStringDecryptorThree.DecryptThree( 151620727, 134635451, 213514898 );
			//
			// agreementCheckBox
			//
			this.agreementCheckBox.AccessibleDescription = null;
			this.agreementCheckBox.AccessibleName = null;
			resources.ApplyResources( this.agreementCheckBox, ResourceStringDecryptorThree.DecryptThree( 1031632464, 134635475, 213514886 ) );
			this.agreementCheckBox.BackgroundImage = null;
			this.agreementCheckBox.Checked = true;
			this.agreementCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.agreementCheckBox.Font = null;
			this.agreementCheckBox.Name = ResourceStringDecryptorThree.DecryptThree( 1739885163, 134635499, 213514886 );
			this.agreementCheckBox.UseVisualStyleBackColor = true;
			//
			// logoPictureBox
			//
			this.logoPictureBox.AccessibleDescription = null;
			this.logoPictureBox.AccessibleName = null;
			resources.ApplyResources( this.logoPictureBox, ResourceStringDecryptorThree.DecryptThree( 535675712, 134635269, 213514888 ) );
			this.logoPictureBox.BackColor = System.Drawing.Color.LightGray;
			this.logoPictureBox.BackgroundImage = null;
			this.logoPictureBox.Font = null;
			this.logoPictureBox.ImageLocation = null;
			this.logoPictureBox.Name = ResourceStringDecryptorThree.DecryptThree( 625200541, 134635295, 213514888 );
			this.logoPictureBox.TabStop = false;
			//
			// infoLinkLabel
			//
			this.infoLinkLabel.AccessibleDescription = null;
			this.infoLinkLabel.AccessibleName = null;
			resources.ApplyResources( this.infoLinkLabel, ResourceStringDecryptorThree.DecryptThree( 337558538, 134635319, 213514886 ) );
			this.infoLinkLabel.Font = null;
			this.infoLinkLabel.Name = ResourceStringDecryptorThree.DecryptThree( 832650252, 134635343, 213514886 );
			this.infoLinkLabel.TabStop = true;
			//
			// codePanel
			//
			this.codePanel.AccessibleDescription = null;
			this.codePanel.AccessibleName = null;
			resources.ApplyResources( this.codePanel, ResourceStringDecryptorThree.DecryptThree( 1339586951, 134635347, 213514898 ) );
			this.codePanel.BackgroundImage = null;
			this.codePanel.Controls.Add( this.showCodeButton );
			this.codePanel.Controls.Add( this.codeGroupBox );
			this.codePanel.Font = null;
			this.codePanel.Name = ResourceStringDecryptorThree.DecryptThree( 679758620, 134635367, 213514898 );
			//
			// showCodeButton
			//
			this.showCodeButton.AccessibleDescription = null;
			this.showCodeButton.AccessibleName = null;
			resources.ApplyResources( this.showCodeButton, ResourceStringDecryptorThree.DecryptThree( 1856077180, 134635387, 213514882 ) );
			this.showCodeButton.BackgroundImage = null;
			this.showCodeButton.Name = ResourceStringDecryptorThree.DecryptThree( 169118850, 134635167, 213514882 );
			this.showCodeButton.UseVisualStyleBackColor = true;
			this.showCodeButton.Click += new EventHandler( this.ShowCodeButtonClick );
			//
			// codeGroupBox
			//
			this.codeGroupBox.AccessibleDescription = null;
			this.codeGroupBox.AccessibleName = null;
			resources.ApplyResources( this.codeGroupBox, ResourceStringDecryptorThree.DecryptThree( 191107653, 134635181, 213514892 ) );
			this.codeGroupBox.BackgroundImage = null;
			this.codeGroupBox.Controls.Add( this.codeLinkLabel );
			this.codeGroupBox.Controls.Add( this.serialTextBox );
			this.codeGroupBox.Controls.Add( this.codeTextBox );
			this.codeGroupBox.Controls.Add( this.serialLabel );
			this.codeGroupBox.Controls.Add( this.codeLabel );
			this.codeGroupBox.Font = null;
			this.codeGroupBox.Name = ResourceStringDecryptorThree.DecryptThree( 1598469968, 134635195, 213514892 );
			this.codeGroupBox.TabStop = false;
			//
			// codeLinkLabel
			//
			this.codeLinkLabel.AccessibleDescription = null;
			this.codeLinkLabel.AccessibleName = null;
			resources.ApplyResources( this.codeLinkLabel, ResourceStringDecryptorThree.DecryptThree( 76029256, 134635223, 213514890 ) );
			this.codeLinkLabel.Font = null;
			this.codeLinkLabel.Name = ResourceStringDecryptorThree.DecryptThree( 2016524478, 134635235, 213514890 );
			this.codeLinkLabel.TabStop = true;
			//
			// serialTextBox
			//
			this.serialTextBox.AccessibleDescription = null;
			this.serialTextBox.AccessibleName = null;
			resources.ApplyResources( this.serialTextBox, ResourceStringDecryptorThree.DecryptThree( 1691563021, 134635251, 213514894 ) );
			this.serialTextBox.BackColor = System.Drawing.SystemColors.Info;
			this.serialTextBox.BackgroundImage = null;
			this.serialTextBox.Font = null;
			this.serialTextBox.Name = ResourceStringDecryptorThree.DecryptThree( 667879459, 134635011, 213514894 );
			//
			// codeTextBox
			//
			this.codeTextBox.AccessibleDescription = null;
			this.codeTextBox.AccessibleName = null;
			resources.ApplyResources( this.codeTextBox, ResourceStringDecryptorThree.DecryptThree( 491872897, 134635027, 213514894 ) );
			this.codeTextBox.BackColor = System.Drawing.SystemColors.Info;
			this.codeTextBox.BackgroundImage = null;
			this.codeTextBox.Font = null;
			this.codeTextBox.Name = ResourceStringDecryptorThree.DecryptThree( 419513855, 134635043, 213514894 );
			//
			// serialLabel
			//
			this.serialLabel.AccessibleDescription = null;
			this.serialLabel.AccessibleName = null;
			resources.ApplyResources( this.serialLabel, ResourceStringDecryptorThree.DecryptThree( 569737677, 134635063, 213514898 ) );
			this.serialLabel.Font = null;
			this.serialLabel.Name = ResourceStringDecryptorThree.DecryptThree( 1315011323, 134635067, 213514898 );
			//
			// codeLabel
			//
			this.codeLabel.AccessibleDescription = null;
			this.codeLabel.AccessibleName = null;
			resources.ApplyResources( this.codeLabel, ResourceStringDecryptorThree.DecryptThree( 1134957079, 134635087, 213514898 ) );
			this.codeLabel.Font = null;
			this.codeLabel.Name = ResourceStringDecryptorThree.DecryptThree( 1511775312, 134635091, 213514898 );
			//
			// Rejestracja2Form
			//
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources( this, ResourceStringDecryptorThree.DecryptThree( 488056034, 134635097, 213514900 ) );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.BackgroundImage = null;
			this.Controls.Add( this.codePanel );
			this.Controls.Add( this.infoLinkLabel );
			this.Controls.Add( this.logoPictureBox );
			this.Controls.Add( this.agreementCheckBox );
			this.Controls.Add( this.companyGroupBox );
			this.Controls.Add( this.loginGroupBox );
			this.Controls.Add( this.headerLabel );
			this.Controls.Add( this.closeButton );
			this.Controls.Add( this.registerButton );
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Icon = null;
			this.Name = ResourceStringDecryptorThree.DecryptThree( 1916768401, 134635129, 213514942 );
			this.loginGroupBox.ResumeLayout( false );
			this.loginGroupBox.PerformLayout();
			this.companyGroupBox.ResumeLayout( false );
			this.companyGroupBox.PerformLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.logoPictureBox ) ).EndInit();
			this.codePanel.ResumeLayout( false );
			this.codeGroupBox.ResumeLayout( false );
			this.codeGroupBox.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}
	}
}
