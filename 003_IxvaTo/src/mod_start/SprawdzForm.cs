/*
 * Shows a dialog that counts down the days left in a 40-day period and lets the user register or
 * enter a licence key, reporting the outcome through the form's DialogResult. On load it reads a
 * stored start date from the database or, when the count query returns zero, inserts the current
 * launch date into t_stale. It then fills the day label using format texts taken from other
 * labels. Each button or link handler opens a further dialog, maps that dialog's result onto this
 * form's DialogResult and disposes the form.
 */
using System;
using System.Windows.Forms;
using System.Globalization;
using IxvaTo;
using KwSql;

namespace IxvaTo.mod_start
{
	public class SprawdzForm : Form
	{
		#region Kontrolki
		private System.ComponentModel.IContainer components;
		private Label DniLabel;
		private Button ExitButton;
		private Label LicenceLabel;
		private Button LicenceKeyButton;
		private LinkLabel RejestrLinkLabel;
		private Label MoznaRejestrowacStr;
		private Label LicencjaRejestrowanaStr;
		private Label TytulOkna;
		private Label DniString;
		private Label ExtraString1;
		private Label ExtraString2;
		private Label LicenceTextString;
		private Label TrialExpiredString;
		private Label ExtraString3;
		private Label ExtraString4;
		private Label ExtraString5;
		private Label ExtraString6;
		private Button RejestrButton;
		private LinkLabel FileLinkLabel;
		#endregion Kontrolki

		#region Metody
		public SprawdzForm()
		{
			InitializeComponent();
		}

		private void SprawdzForm_Load(object sender, EventArgs e)
		{
            CultureInfo PolskiPL = new CultureInfo("pl-PL", false);
            DateTime UruchomienieData = Helper.DataUruchomienia;
            // The scalar is turned into text and parsed, so a count of 1 gives l_poz_int = 1 and
            // the stored date replaces the launch date. A count of 0 goes to the insert branch.
            string l_poz = DataBase.Basic.ExecuteScalar(KwSql.Commands.KwotaPoz_Rejestrowana_Policz).ToString();
            int l_poz_int = System.Int32.Parse(l_poz);
            if (l_poz_int > 0)
            {
                UruchomienieData = System.DateTime.Parse(DataBase.Basic.ExecuteScalar(KwSql.Commands.KwotaPoz_PierwszaRejestracja).ToString());
            }
            else
            {

                // Saves the launch date as a DateTime parameter under the key
                // KwotaPoz_PierwszaRejestracja. UruchomienieData keeps that launch date for this
                // run's countdown.
                string query = "insert into t_stale (s_nazwa, s_wartosc) values  ('KwotaPoz_PierwszaRejestracja', @wartosc)";
                KwSql.Command Cmd = new KwSql.Command(query);
                Cmd.AddParameter("wartosc", System.Data.SqlDbType.DateTime, UruchomienieData);
                DataBase.Basic.ExecuteNonQuery(Cmd);

            }

			// Sprawdz ile dni pozostalo od daty uruchomienia
			TimeSpan time = UruchomienieData.AddDays(40.0) - System.DateTime.Today;

			// Example: a start date 10 days ago gives time.Days = 30. On the 40th day the value is
			// 0 and still counts as remaining. From day 41 it is negative, and the expired texts
			// replace the count. DniString.Text is the format, and {0} takes the day count.
			if (time.Days >= 0)
				DniLabel.Text = String.Format(DniString.Text, time.Days);
			else
			{
				DniLabel.Text = TrialExpiredString.Text;
				LicenceLabel.Text = LicenceTextString.Text;
			}
			
			// Both branches reach this line, while FileLinkLabel stays hidden even though its
			// handler opens the same registration dialog.
			RejestrButton.Visible = true;
			FileLinkLabel.Visible = false;

		} // end SprawdzForm_Load 

		private void RejestrButton_Click(object sender, EventArgs e)
		{
            // Opens the registration window in Rejestracja mode. Yes from it becomes Yes here, and
            // any other result becomes Cancel.
            RejestracjaForm RejestracjaForm = new RejestracjaForm(RejestracjaForm.FunkcjaOkna.Rejestracja);
			if (RejestracjaForm.ShowDialog() == DialogResult.Yes)
			{
				this.DialogResult = DialogResult.Yes;
				this.Dispose();
			} // end if()
			else
			{
				this.DialogResult = DialogResult.Cancel;
				this.Dispose();
			} // end else

		} // end RejestrButton_Click

		private void LicenceKeyButton_Click(object sender, EventArgs e)
		{
			// Every branch below ends with break, so the key dialog appears once per click. OK
			// maps to Yes and Abort to Abort, and any other result goes on to
			// LicenceKey.SprLicenceBox.
			while (true)
			{
				Rejestracja3Form Rejestracja3Form = new Rejestracja3Form();
				DialogResult dialogResult = Rejestracja3Form.ShowDialog();
				if (dialogResult == DialogResult.OK)
				{
					this.DialogResult = DialogResult.Yes;
					this.Dispose();
					break;
				}
				else if (dialogResult == DialogResult.Abort)
				{
					this.DialogResult = DialogResult.Abort;
					this.Dispose();
					break;
				}
				else
				{
					int result = 0;
					// SprLicenceBox is called again as long as it returns 0. A result of 1 maps to
					// Yes, and any other nonzero value maps to None.
					do
					{
						result = LicenceKey.SprLicenceBox();
					} while (result == 0);

					if (result == 1)
					{
						this.DialogResult = DialogResult.Yes;
						this.Dispose();
						break;
					}
					else
					{
						this.DialogResult = DialogResult.None;
						this.Dispose();
						break;
					}
				} // end else
			}
		} // end LicenceKeyButton_Click

		private void ExitButton_Click(object sender, EventArgs e)
		{
			while (true)
			{
				this.DialogResult = DialogResult.None;
				this.Dispose();
				break;
			} // end while
		} // end ExitButton_Click


		private void RejestrLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
			while (true)
			{
				// Import runs only after a Yes answer and reads the licence file from the
				// application start folder. The confirmation is shown only when Import returns
				// true.
				if (MessageBox.Show(MoznaRejestrowacStr.Text, TytulOkna.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
                    if (DataBase.Basic.Import(Application.StartupPath + "\\KWHClassic_Licence.kwhl")) MessageBox.Show(LicencjaRejestrowanaStr.Text, TytulOkna.Text);
				} // end if()
			
				break;

			} // end while
		} // end RejestrLinkLabel_LinkClicked

		private void FileLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		
			while (true)
			{
				// Passes null sender and args, which RejestrButton_Click does not read.
				RejestrButton_Click(null, null);
				break;
			} // end while

		} // end FileLinkLabel_LinkClicked

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		} // end Dispose

		#endregion Metody

		#region Projektant
		/// <summary>
		/// Loads texts, sizes and positions from the form's resource file. The grey and fuchsia
		/// label fields hold texts that the load and link handlers read. Pressing Enter triggers
		/// ExitButton as the accept button.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SprawdzForm));
			this.DniLabel = new Label();
			this.ExitButton = new Button();
			this.LicenceLabel = new Label();
			this.LicenceKeyButton = new Button();
			this.RejestrLinkLabel = new LinkLabel();
			this.MoznaRejestrowacStr = new Label();
			this.LicencjaRejestrowanaStr = new Label();
			this.TytulOkna = new Label();
			this.DniString = new Label();
			this.ExtraString1 = new Label();
			this.ExtraString2 = new Label();
			this.LicenceTextString = new Label();
			this.TrialExpiredString = new Label();
			this.ExtraString3 = new Label();
			this.ExtraString4 = new Label();
			this.ExtraString5 = new Label();
			this.ExtraString6 = new Label();
			this.RejestrButton = new Button();
			this.FileLinkLabel = new LinkLabel();
			this.SuspendLayout();
			// 
			// DniLabel
			// 
			resources.ApplyResources(this.DniLabel, "DniLabel");
			this.DniLabel.Name = "DniLabel";
			// 
			// ExitButton
			// 
			resources.ApplyResources(this.ExitButton, "ExitButton");
			this.ExitButton.Name = "ExitButton";
			this.ExitButton.UseVisualStyleBackColor = true;
			this.ExitButton.Click += new System.EventHandler(this.ExitButton_Click);
			// 
			// LicenceLabel
			// 
			resources.ApplyResources(this.LicenceLabel, "LicenceLabel");
			this.LicenceLabel.Name = "LicenceLabel";
			// 
			// LicenceKeyButton
			// 
			resources.ApplyResources(this.LicenceKeyButton, "LicenceKeyButton");
			this.LicenceKeyButton.Name = "LicenceKeyButton";
			this.LicenceKeyButton.UseVisualStyleBackColor = true;
			this.LicenceKeyButton.Click += new System.EventHandler(this.LicenceKeyButton_Click);
			// 
			// RejestrLinkLabel
			// 
			resources.ApplyResources(this.RejestrLinkLabel, "RejestrLinkLabel");
			this.RejestrLinkLabel.Name = "RejestrLinkLabel";
			this.RejestrLinkLabel.TabStop = true;
			this.RejestrLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.RejestrLinkLabel_LinkClicked);
			// 
			// MoznaRejestrowacStr
			// 
			this.MoznaRejestrowacStr.BackColor = System.Drawing.Color.LightGray;
			this.MoznaRejestrowacStr.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.MoznaRejestrowacStr, "MoznaRejestrowacStr");
			this.MoznaRejestrowacStr.Name = "MoznaRejestrowacStr";
			// 
			// LicencjaRejestrowanaStr
			// 
			this.LicencjaRejestrowanaStr.BackColor = System.Drawing.Color.LightGray;
			this.LicencjaRejestrowanaStr.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.LicencjaRejestrowanaStr, "LicencjaRejestrowanaStr");
			this.LicencjaRejestrowanaStr.Name = "LicencjaRejestrowanaStr";
			// 
			// TytulOkna
			// 
			this.TytulOkna.BackColor = System.Drawing.Color.LightGray;
			this.TytulOkna.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.TytulOkna, "TytulOkna");
			this.TytulOkna.Name = "TytulOkna";
			// 
			// DniString
			// 
			this.DniString.BackColor = System.Drawing.Color.LightGray;
			this.DniString.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.DniString, "DniString");
			this.DniString.Name = "DniString";
			// 
			// ExtraString1
			// 
			this.ExtraString1.BackColor = System.Drawing.Color.LightGray;
			this.ExtraString1.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.ExtraString1, "ExtraString1");
			this.ExtraString1.Name = "ExtraString1";
			// 
			// ExtraString2
			// 
			this.ExtraString2.BackColor = System.Drawing.Color.LightGray;
			this.ExtraString2.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.ExtraString2, "ExtraString2");
			this.ExtraString2.Name = "ExtraString2";
			// 
			// LicenceTextString
			// 
			this.LicenceTextString.BackColor = System.Drawing.Color.LightGray;
			this.LicenceTextString.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.LicenceTextString, "LicenceTextString");
			this.LicenceTextString.Name = "LicenceTextString";
			// 
			// TrialExpiredString
			// 
			this.TrialExpiredString.BackColor = System.Drawing.Color.LightGray;
			this.TrialExpiredString.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.TrialExpiredString, "TrialExpiredString");
			this.TrialExpiredString.Name = "TrialExpiredString";
			// 
			// ExtraString3
			// 
			this.ExtraString3.BackColor = System.Drawing.Color.LightGray;
			this.ExtraString3.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.ExtraString3, "ExtraString3");
			this.ExtraString3.Name = "ExtraString3";
			// 
			// ExtraString4
			// 
			this.ExtraString4.BackColor = System.Drawing.Color.LightGray;
			this.ExtraString4.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.ExtraString4, "ExtraString4");
			this.ExtraString4.Name = "ExtraString4";
			// 
			// ExtraString5
			// 
			this.ExtraString5.BackColor = System.Drawing.Color.LightGray;
			this.ExtraString5.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.ExtraString5, "ExtraString5");
			this.ExtraString5.Name = "ExtraString5";
			// 
			// ExtraString6
			// 
			this.ExtraString6.BackColor = System.Drawing.Color.LightGray;
			this.ExtraString6.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.ExtraString6, "ExtraString6");
			this.ExtraString6.Name = "ExtraString6";
			// 
			// RejestrButton
			// 
			resources.ApplyResources(this.RejestrButton, "RejestrButton");
			this.RejestrButton.Name = "RejestrButton";
			this.RejestrButton.UseVisualStyleBackColor = true;
			this.RejestrButton.Click += new System.EventHandler(this.RejestrButton_Click);
			// 
			// FileLinkLabel
			// 
			resources.ApplyResources(this.FileLinkLabel, "FileLinkLabel");
			this.FileLinkLabel.Name = "FileLinkLabel";
			this.FileLinkLabel.TabStop = true;
			this.FileLinkLabel.LinkClicked += new LinkLabelLinkClickedEventHandler(this.FileLinkLabel_LinkClicked);
			// 
			// SprawdzForm
			// 
			this.AcceptButton = this.ExitButton;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.FileLinkLabel);
			this.Controls.Add(this.ExtraString6);
			this.Controls.Add(this.ExtraString5);
			this.Controls.Add(this.TrialExpiredString);
			this.Controls.Add(this.LicenceTextString);
			this.Controls.Add(this.ExtraString4);
			this.Controls.Add(this.ExtraString2);
			this.Controls.Add(this.ExtraString3);
			this.Controls.Add(this.ExtraString1);
			this.Controls.Add(this.MoznaRejestrowacStr);
			this.Controls.Add(this.DniString);
			this.Controls.Add(this.LicencjaRejestrowanaStr);
			this.Controls.Add(this.TytulOkna);
			this.Controls.Add(this.RejestrLinkLabel);
			this.Controls.Add(this.ExitButton);
			this.Controls.Add(this.LicenceKeyButton);
			this.Controls.Add(this.RejestrButton);
			this.Controls.Add(this.LicenceLabel);
			this.Controls.Add(this.DniLabel);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.HelpButton = true;
			this.Name = "SprawdzForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.SprawdzForm_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		} // end InitializeComponent
		#endregion Projektant

	} // end SprawdzForm 
} // end IxvaTo
