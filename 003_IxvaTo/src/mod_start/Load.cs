/*
 * Startup form that shows progress as steps in a list box, connects to the database, checks and
 * updates the schema version, checks the licence or trial period, logs the user in and loads
 * settings, then closes with DialogResult OK. The whole sequence runs synchronously on the UI
 * thread from the Shown event: Load_Shown calls ConnectAndStart, which calls SprBaze and then
 * SprLicence, then InitSettings, the login dialog and the settings reads. On any failure the form
 * stays open with a stop message and an end button. The end panel can also mail a licence-key
 * request, optionally with a zipped log file built by Create.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using KwSql;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Data;
using System.Threading;
using System.IO;
using System.Diagnostics;
using System.Reflection;
using IxvaTo.UI;

using ModifyRegistry;

namespace IxvaTo.mod_start
{
	/// <summary>
	/// Modal startup window; callers read its DialogResult: OK when startup finished, Abort when
	/// login was cancelled or VAT data could not be read, Cancel when closed from the end buttons.
	/// </summary>
	public class Load : System.Windows.Forms.Form
	{
		/// <summary>
		/// Owns components such as toolTip1 and is disposed in Dispose.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Holds Item objects added by AddStep and ReplaceStep; the last one is kept selected so
		/// the newest step is in view.
		/// </summary>
		private System.Windows.Forms.ListBox listBox_Step;
		private System.Windows.Forms.PictureBox pictureBox_up;
		private System.Windows.Forms.TextBox textBox_czas;
		private System.Windows.Forms.TextBox textBox_server;
		private System.Windows.Forms.TextBox textBox_wersja;
		private System.Windows.Forms.TextBox textBox_baza;
		private System.Windows.Forms.Label label_srv;
		private System.Windows.Forms.Label label_bd;
		private System.Windows.Forms.Label label_ver;
		private System.Windows.Forms.Label label_connectTo;
		private System.Windows.Forms.Label label_wersja;
		private System.Windows.Forms.Label label_Copy;
		private System.Windows.Forms.Label label_Dbver;
		private System.Windows.Forms.Button button_Koniec;
		private System.Windows.Forms.Panel panel_Main;
		private System.Windows.Forms.Panel panel_end;
		private System.Windows.Forms.Label label_error;
		private System.Windows.Forms.Label label_endstep;
		private System.Windows.Forms.Button button_Cancel;
		private System.Windows.Forms.Button button_SprLicence;
		private System.Windows.Forms.PictureBox pictureBox_LewyDol;
		private System.Windows.Forms.PictureBox pictureBox_NumerycznyBialy;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Panel panel_Import;
		private System.Windows.Forms.Button button_baza;
		private System.Windows.Forms.Button button_Import;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Panel panel_Preferencje;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.TextBox textBox_HotelSerwer;
		private System.Windows.Forms.TextBox textBox_HotelBaza;
		private System.Windows.Forms.Button button_CHotel;
		private System.Windows.Forms.ComboBox comboBox_Planiarz;
		private System.Windows.Forms.Label label_Haslo;
		private System.Windows.Forms.Label label_User;
		private System.Windows.Forms.LinkLabel linkLabel_zmianaUsera;
		private System.Windows.Forms.LinkLabel linkLabel_przywrocUsera;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.ComboBox comboBox_PlanStyle;
		private System.Windows.Forms.CheckBox checkBox_CzyscRejestSystem;
		private System.Windows.Forms.PictureBox pictureBox_GrafikGora;
		private System.Windows.Forms.RadioButton radioButtonNetwork;
		private System.Windows.Forms.RadioButton radioButtonSimple;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Button button_PokazImport;
		private System.Windows.Forms.CheckBox checkBox_wyslijRaport;
		private System.Windows.Forms.LinkLabel linkLabel_zrzutDost;
		private System.Windows.Forms.CheckBox checkBox_Log;
		/// <summary>
		/// Many of the label fields from here down are not used as visible captions; their
		/// localized Text values are read by the startup code as step texts and message box
		/// strings.
		/// </summary>
		private System.Windows.Forms.Label label_Stat2;
		private System.Windows.Forms.Label label_Stat3;
		private System.Windows.Forms.Label label_Stat4;
		private System.Windows.Forms.Label label_Stat5;
		private System.Windows.Forms.Label label_Stat6;
		private System.Windows.Forms.Label label_Stat12;
		private System.Windows.Forms.Label label_Stat9;
		private System.Windows.Forms.Label label_Stat11;
		private System.Windows.Forms.Label label_Stat13;
		private System.Windows.Forms.Label label_Stat14;
		private System.Windows.Forms.Label label_Wczytywanie;
		private System.Windows.Forms.Label label_Ukasuj2;
		private System.Windows.Forms.Label label_Stat1;
		private System.Windows.Forms.Label label_conectUpdate;
		private System.Windows.Forms.Label label_ConnectMaster;
		private System.Windows.Forms.Label label_ConnectBase;
		private System.Windows.Forms.Label label_ConnectError;
		private System.Windows.Forms.Label label_Stat7;
		private System.Windows.Forms.Label label_Stat10;
		private System.Windows.Forms.Label label_Stat15;
		private System.Windows.Forms.Label label_Start;
		private System.Windows.Forms.Label label_bConectStat;
		private System.Windows.Forms.Label label_badUpdateError;
		private System.Windows.Forms.Label label_newFaktError;
		private System.Windows.Forms.Label label_clRej1;
		private System.Windows.Forms.Label label_Stat16;
		private System.Windows.Forms.Label label_exitMsg;
		private System.Windows.Forms.Label label_Stat8;
		private System.Windows.Forms.Label label_Stat17;
		private System.Windows.Forms.Label label_Stat18;
		private System.Windows.Forms.Label label_updateMsg;
		private System.Windows.Forms.Label label_updatedMsg;
		private System.Windows.Forms.Label label_espmf;
		private System.Windows.Forms.Label label_MailOK;
		private System.Windows.Forms.Label label_MailError;
		private System.Windows.Forms.Label label_Stat19;
		private System.Windows.Forms.Label label_Stat20;
		private System.Windows.Forms.Label label_Stat21;
		private System.Windows.Forms.Label label_Stat22;
		private System.Windows.Forms.Label label_Stat23;
		private System.Windows.Forms.Label label_Stat24;
		private System.Windows.Forms.Label label_Stat25;
		private System.Windows.Forms.Label label_Stat26;
		private System.Windows.Forms.Label label_Stat27;
		private System.Windows.Forms.Label label_Stat28;
		private System.Windows.Forms.Label label_Stat29;
		private System.Windows.Forms.Label label_Stat30;
		private System.Windows.Forms.Label label_stopMsg;
		private System.Windows.Forms.Label label_Stat31;
		private System.Windows.Forms.Label label_false;
		private System.Windows.Forms.Label label_Stat32;
		private System.Windows.Forms.Label label_conectStat;
		private System.Windows.Forms.ToolTip toolTip1;

        /// <summary>
        /// Parsed once in the static constructor from the executing assembly's file version;
        /// SprBaze compares it against 0.13.0.0.
        /// </summary>
        public static Version fileVersion;
        /// <summary>
        /// Set equal to fileVersion in the static constructor.
        /// </summary>
        public static Version publishVersion;
        private System.Windows.Forms.ProgressBar progressBar_MissingInfo;

        /// <summary>
        /// Only ever set to true, by timer1_Tick.
        /// </summary>
        private bool noAnimation;
        /// <summary>
        /// True only while bazaDanych.Aktualizuj runs, so ExitApplication does nothing during a
        /// database update.
        /// </summary>
        private bool updateState;

        #region Konstruktor
        /// <summary>
        /// Read by OutputDataReceived, which dereferences it, so it has to be assigned before that
        /// handler can fire.
        /// </summary>
        private static InfoWczytujeForm infoForm = null;
        private static StringBuilder outputBuilder;
        /// <summary>
        /// Holds the latest non-empty line passed to OutputDataReceived.
        /// </summary>
        private static string lastOutput;

        /// <summary>
        /// new Version(string) throws if the assembly's FileVersion string is not a valid version,
        /// which would fail the type's initialization.
        /// </summary>
        static Load()
        {
            fileVersion = new Version(FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion);

            publishVersion = fileVersion;
            outputBuilder = null;
            lastOutput = "";
        }

		/// <summary>
		/// InitializeComponent has to run first because InitializeStartInfo reads and changes the
		/// controls it creates.
		/// </summary>
		public Load()
		{
			InitializeComponent();
			InitializeStartInfo();
		}

		#endregion
		/// <summary>
		/// Ładowanie formatki
		/// </summary>
		private void Load_Load(object sender, System.EventArgs e)
		{			
        }

        private void InitializeStartInfo()
		{
			#region RWPodstawowe
            // Sizing the client area to panel_Main leaves the other panels and the text-holder
            // labels outside the visible area unless they are moved.
            ClientSize = panel_Main.ClientSize;

     		// Clears the sample items the designer loaded from resources.
     		listBox_Step.Items.Clear();
			listBox_Step.DisplayMember = "Name";
			listBox_Step.ValueMember = "NameEn";

			button_Koniec.Select();
			button_Koniec.Visible = false;

			//Wyświetlam wersie;
                        
			string strFileVer = fileVersion.ToString();
			if(fileVersion.Revision == 0)
			{
				strFileVer = fileVersion.ToString(3);
				if(fileVersion.Build == 0)
				{
					strFileVer = fileVersion.ToString(2);
					if(fileVersion.Minor == 0)
					{
						strFileVer = fileVersion.ToString(1);
					}
				}
			}
            Version curVer = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version;


			// This text is replaced in the loop below if the assembly has an
			// AssemblyTitleAttribute.
			label_connectTo.Text = Localized.Load_Load.wersja + fileVersion.ToString(2)+ Localized.Load_Load.str61;

			Type type = typeof(Load);

			Assembly assembly = type.Assembly;
			foreach (Attribute attribute in 
				Attribute.GetCustomAttributes(assembly))
			{
				if( attribute.GetType()==typeof(AssemblyTitleAttribute))
					label_connectTo.Text =((AssemblyTitleAttribute)attribute).Title;
			}
			label_wersja.Text += strFileVer;
			label_Copy.Text = label_Copy.Text +"; “VelveNia” 1997-"+DateTime.Today.Year+Localized.Load_Load.DBStr;


			panel_Import.Visible = false;
			// Both panels share the same position and are shown one at a time, as
			// button_PokazImport_Click does for panel_Import.
			panel_Import.Location = new Point(0, 175);
			panel_Preferencje.Visible = false;
			panel_Preferencje.Location = new Point(0, 175);
			#endregion
		}

	
		/// <summary>
		/// poczatek wykonywania programu macierzystego
		/// </summary>
		private void Load_Shown(object sender, System.EventArgs e)
		{
            // Activating and repainting first makes the window visible before the blocking
            // database work below keeps the UI thread busy.
            Activate();
			this.Update();

            this.AddStep(label_Start.Text);

            Update();

			#region AddRegistry
			// The registry subkey is extended before any code that uses ModifyRegistry runs; since
			// it is appended, it would grow each time Shown fired.
			ModifyRegistry.ModifyRegistry.SubKey += Settings.Pozostale.rejestry;

            ConnectAndStart();
			#endregion
        }    
         
         

		/// <summary>
		/// Returns true only after every check passed, settings were read and the form was closed
		/// with OK; on a failure the form stays open with the step list enabled and button_Koniec
		/// visible.
		/// </summary>
		private bool ConnectAndStart()
		{
			this.AddStep(label_ConnectMaster.Text);

			// Replaces the shared DataBase.Basic connection object; every later query in this
			// form, SprBaze and SprLicence go through it.
			DataBase.Basic = new CMsCeSQL();
			if(!DataBase.Basic.Connect("master", "", "", ""))
			{
				this.AddStep(label_ConnectError.Text);
				MessageBox.Show(DataBase.Basic.GetError, label_Wczytywanie.Text);
				listBox_Step.Enabled = true;
				this.AddStep(label_stopMsg.Text);
				pictureBox_GrafikGora.Visible = false;
				button_Koniec.Visible = true;
				return false;
			}
            this.AddStep(label_conectStat.Text);
			// Any exception while reading the CONST row is ignored, so the info text boxes keep
			// their previous contents and startup goes on.
			try
			{
				Command cmd = new Command(@"SELECT DEFALUT FROM dbo.[CONST] WHERE CODE = 'HOTEL-ALL-INVOICE-NUMERATOR'");
                System.Data.DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
				// With no matching row, textBox_baza shows label_false's text and the other boxes
				// are left unchanged.
				if(dt.Rows.Count == 0)
				{
					//nie istnieje baza HOTEL
					textBox_baza.Text = label_false.Text;
				}
				else
				{
                    textBox_baza.Text = dt.Rows[0]["DEFALUT"].ToString().ToUpper();
					textBox_wersja.Text = dt.Rows[0]["DEFALUT2"].ToString().ToUpper();
					textBox_server.Text = dt.Rows[0]["DEFALUT4"].ToString().ToUpper();
					textBox_czas.Text = dt.Rows[0]["DEFALUT1"].ToString().ToUpper();
					textBox_server.Text = textBox_server.Text + "\\" + dt.Rows[0]["DEFALUT3"].ToString().ToUpper();
                }
			}
			catch(Exception)
			{
			}



			// The && short-circuits, so SprLicence runs only when SprBaze succeeded.
			if (SprBaze() && SprLicence())
				{
            
                    InitSettings();
					// InitSettings disposes the form when VAT data cannot be read, so nothing
					// below may touch its controls after that.
					if (this.IsDisposed)
					{
						return false;
					}

					// An empty UserName after StartUser means no user was established, so the
					// login dialog is shown; cancelling it ends startup with Abort.
					IxvaTo.mod_user.UserLoginForm.StartUser();
					if(IxvaTo.mod_user.UserLoginForm.UserName == "")
					{
						IxvaTo.mod_user.UserLoginForm LoginFrm = new global::IxvaTo.mod_user.UserLoginForm();
						if (LoginFrm.ShowDialog() == DialogResult.Cancel)
						{
							this.DialogResult = DialogResult.Abort;
							// Close, not Dispose (here and below): this runs from Shown, and Mono
							// cannot go on showing a modal form disposed there.
							this.Close();
							return false;
						}
					}

                    this.AddStep(label_bConectStat.Text);
					Settings.StaleBazy.Const_Read();

					string lang = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
					// The description constant is looked up per HotelID; when it is missing (null)
					// the invoice prefix keeps its existing value.
					object oStr = Settings.StaleBazy.ConstOpis("HOTEL-FAKTURY-DESC-ZAL-" + CDaneObiektu.HotelID);
					if (oStr != null)
					{
						Settings.Faktury.PrzedrostekZal = string.Format(Localized.Settings_Faktury.wyswZalBudynek, oStr.ToString());
					}

					// Settings.Read runs again here, after the database constants are loaded;
					// InitSettings already called it once.
					Settings.Read();

					// Setting OK and closing ends the modal loop, which is how the caller learns
					// that startup succeeded.
					this.DialogResult = DialogResult.OK;
					this.Close();

					return true;
				}
			this.AddStep(label_stopMsg.Text);
			listBox_Step.Enabled = true;
			pictureBox_GrafikGora.Visible = false;
			button_Koniec.Visible = true;
			return false;			
        }



		/// <summary>
		/// Checks that the database is usable and at the right schema version, running an update
		/// when SprawdzWersje returns 0; returns false for any result it cannot continue with.
		/// </summary>
		private bool SprBaze()
		{
            if (fileVersion <= new Version(0, 13, 0, 0))
            {
                BazaDanych.KorektaRejestrow();
            }
			BazaDanych bazaDanych = new BazaDanych();
			this.AddStep(label_ConnectBase.Text);

            this.AddStep(label_conectStat.Text);
			try
			{
				// A failing probe on the USERS table stops startup with a message taken from this
				// form's resource file under "IDNieIstnieje".
				if (DataBase.Basic.ExecuteNonQueryTry("SELECT TOP 1 ID FROM USERS") == false)
				{
          System.Resources.ResourceManager resources= 
            new System.Resources.ResourceManager("IxvaTo.mod_start.Load", typeof(BazaDanych).Assembly);					
          MessageBox.Show(resources.GetString("IDNieIstnieje"));
					return false;
				}

				// Same lookup as in ConnectAndStart; it refreshes the info boxes once the database
				// check passed, and its exceptions are likewise ignored.
				Command cmd = new Command(@"SELECT DEFALUT FROM dbo.[CONST] WHERE CODE = 'HOTEL-ALL-INVOICE-NUMERATOR'");
				System.Data.DataTable dt = DataBase.Basic.ExecuteDataTable(cmd);
				if (dt.Rows.Count == 0)
				{
					//nie istnieje baza HOTEL
					textBox_baza.Text = label_false.Text;
				}
				else
				{
					textBox_baza.Text = dt.Rows[0]["DEFALUT"].ToString().ToUpper();
					textBox_wersja.Text = dt.Rows[0]["DEFALUT2"].ToString().ToUpper();
					textBox_server.Text = dt.Rows[0]["DEFALUT4"].ToString().ToUpper();
					textBox_czas.Text = dt.Rows[0]["DEFALUT1"].ToString().ToUpper();
					textBox_server.Text = textBox_server.Text + "\\" + dt.Rows[0]["DEFALUT3"].ToString().ToUpper();
				}
			}
			catch (Exception)
			{
			}

            this.AddStep(label_conectUpdate.Text);

			// The result picks the path: 0 runs Aktualizuj, 1 only corrects translations and
			// continues, 2 shows the error steps and a message, and any other value returns false.
			int TestVersion = bazaDanych.SprawdzWersje();



			if (TestVersion == 0)
			{
				this.AddStep(label_updateMsg.Text);
				// Set before Aktualizuj and cleared on both outcomes, so ExitApplication refuses
				// to close the process while the update is running.
				updateState = true;

				if (bazaDanych.Aktualizuj())
				{
					updateState = false;
                    this.AddStep(label_updatedMsg.Text);
					bazaDanych.PoprawTlumaczeniaBazy2();
					return true;
				}
				else
				{
					updateState = false;
					// On a failed update the step list is cleared so only the error step remains.
					listBox_Step.Items.Clear();
					this.AddStep(label_badUpdateError.Text);
					return false;
				}
			}
			if (TestVersion == 1)
			{
				bazaDanych.PoprawTlumaczeniaBazy2();
				return true;
			}
			if (TestVersion == 2)
			{
				listBox_Step.Items.Clear();
				this.AddStep(label_newFaktError.Text);
				this.AddStep(label_clRej1.Text);
				this.AddStep(label_exitMsg.Text);

				MessageBox.Show(label_espmf.Text);
				return false;
			}

			return false;
		}

        /// <summary>
        /// Adds a step and repaints at once, which is needed because the startup work blocks the UI
        /// thread and no paint messages are processed between steps.
        /// </summary>
        private void AddStep(string step)
		{
			// The index given to Item is the count before adding, so items are numbered 0, 1, 2 in
			// order.
			Item item = new Item(step,listBox_Step.Items.Count);
			listBox_Step.Items.Add(item);	

			listBox_Step.SelectedIndex = listBox_Step.Items.Count -1;
			this.Update();
			this.Refresh();
		}

        /// <summary>
        /// Overwrites the last step with new text and keeps its index; the list must not be empty,
        /// or RemoveAt(-1) throws.
        /// </summary>
        private void ReplaceStep(string step)
		{
			listBox_Step.Items.RemoveAt(listBox_Step.Items.Count -1);
			Item item = new Item(step,listBox_Step.Items.Count);
			listBox_Step.Items.Add(item);

			listBox_Step.SelectedIndex = listBox_Step.Items.Count -1;
			listBox_Step.Refresh();
			listBox_Step.Update();
		}


		/// <summary>
		/// Stamps a start date in the CONST table on first run and decides, from a licence key
		/// check and that date, whether startup may go on.
		/// </summary>
		private bool SprLicence()
		{
			CultureInfo info = new CultureInfo("");
			try
			{	
			
				this.AddStep(label_Stat1.Text);
				// Default start date; it is used and written to the database only when no stored
				// row exists yet.
				DateTime dateEnd = Helper.DataUruchomienia;
				string sSql = @"SELECT COUNT(ID) FROM dbo.[CONST] WHERE CODE = 'HOTEL-ALL-INVOICE-NUMERATOR'";
				// A null scalar or a value that is not an integer throws here and ends in the
				// catch block below.
				string str = (DataBase.Basic.ExecuteScalar(sSql)).ToString();
				int value = int.Parse(str);
                if (value > 0)
				{
                    sSql = @"SELECT DEFALUT FROM dbo.[CONST] WHERE CODE = 'HOTEL-ALL-INVOICE-NUMERATOR'";
					// The stored value must parse as a date in the current culture, or the catch
					// block below runs.
					dateEnd = DateTime.Parse((DataBase.Basic.ExecuteScalar(sSql)).ToString());
				}
				else
				{
                    sSql = @"INSERT INTO [CONST] (CODE, DEFALUT, CLASS) VALUES ('HOTEL-ALL-INVOICE-NUMERATOR', @VS, 'ALL')";
                    Command cmd = new Command(sSql);
                    cmd.AddParameter("VS", SqlDbType.DateTime, dateEnd);
					DataBase.Basic.ExecuteNonQuery(cmd);
				}

				// A valid licence key returns true regardless of how old the start date is.
				if (LicenceKey.SprLicence(true))
				{
					return true;
				}


				// Over 40 days since the start date, SprawdzForm is shown and startup continues
				// only if the key is valid afterwards; for example at day 41, 41 > 40 and the key
				// decides.
				if (dateEnd.AddDays(40.0) < DateTime.Today)
				{
					this.AddStep(label_Stat7.Text);
					this.AddStep(label_Stat10.Text);
					SprawdzForm sprawdzForm = new SprawdzForm();
					sprawdzForm.ShowDialog();
					if (LicenceKey.SprLicence(true))
					{
						return true;
					}
					return false;
				}
				else
				{
					// Between 31 and 40 days the dialog is only a warning: at day 35, day 40 is
					// still ahead but day 30 has passed, so the dialog shows and true is returned.
					if (dateEnd.AddDays(30.0) < DateTime.Today)
					{
						listBox_Step.Items.Clear();
						this.AddStep(label_Stat8.Text);
						SprawdzForm sprawdzForm = new SprawdzForm();
						sprawdzForm.ShowDialog();
						return true;
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				// On any exception the end panel gets the error text and is moved to the top-left
				// corner so its text and buttons are in view; ConnectAndStart then shows the stop
				// step.
				label_endstep.Text = label_Stat12.Text;
				listBox_Step.Items.Clear();
				label_error.Text = "Błąd: " + ex.Message;
				panel_end.Location = new Point(0, 0);
				this.Update();
				return false;
			}
		}

        /// <summary>
        /// Also wired to button_Cancel; returning Cancel tells the caller that startup did not
        /// finish.
        /// </summary>
        private void button_Koniec_Click(object sender, EventArgs e)
		{
			this.DialogResult = DialogResult.Cancel;
			this.Dispose();
		}

        /// <summary>
        /// Builds an HTML licence request mail with the machine key data and the end panel's texts,
        /// optionally attaches a zip of the executable and one log file, sends it, and then closes
        /// the form with Cancel.
        /// </summary>
        private void button_SprLicence_Click(object sender, EventArgs e)
        {
			string key = "noest";
			string mac = "";

            try
            {               
			// KeyLicence fills both values by reference; if it throws, they keep the defaults set
			// just above.
			LicenceKey.KeyLicence(ref mac, ref key);

            }
            catch
            {
            }
			// The connection is closed before the mail work and reopened only briefly to read the
			// recipient.
			DataBase.Basic.Disconnect();


			string host = @"mail.server.example";
			string user = @"mailer@server.example";
			string password = @"<SMTP_PASSWORD>";
			string fromAddress = @"licence@server.example";
			string subject = @"Key Licence";
			string body = string.Format("<H2>Key request licence</H2><TABLE><TR><TD>MAC: </TD><TD>{0}</TD></TR><TR><TD>Marker Time: </TD><TD>{1}</TD></TR><TR><TD>Guest </TD><TD>{2}</TD></TR><TR><TD>Rooms</TD><TD>{3} </TD></TR></TABLE>", key, mac, label_endstep.Text, label_error.Text);
			string zipName = "IxvaTo.zip";
			Kmail.SMTP.Mailer smtpMail = new Kmail.SMTP.Mailer();

			// checkBox_Log starts checked in the designer, so the attachment is built unless the
			// user unticks it.
			if (checkBox_Log.Checked == true)
			{
				try
				{
					List<string> files = new List<string>();
					files.Add("IxvaTo.exe");
					// Searches from IxvaTo_30.log down to IxvaTo_12.log and setting i to 0 stops
					// at the first file found, so at most one log is added, the one with the
					// highest number; with 17 and 14 present only IxvaTo_17.log is taken.
					for (int i = 30; i > 11; i--)
					{
						string sFileName = @"IxvaTo_" + i.ToString() + @".log";
						if (File.Exists(sFileName) == true)
						{
							files.Add(sFileName);
							i = 0;
						}
					}
					//Create zip
					Create(files, zipName, 1);

					//add as an attachment

					Kmail.SmtpAttachment data = new Kmail.SmtpAttachment();
					data.FileName = zipName;
					KMail.AttachType t = new KMail.AttachType();
					data.ContentType = t.ContentType;
					data.Location = Kmail.AttachmentLocation.Content;

					smtpMail.Attachments.Add(data);
				}
				catch
				{
				}

			}


			this.Update();

			try
			{
				string sSql = @"info@support.example"; //do kogo
				// Reconnects only to read a recipient from the CONST table; a failed read leaves
				// oEmail as a plain object.
				DataBase.Basic.Connect();
				Command cmd = new Command(@"SELECT CONVERT(VARCHAR(32), DECRYPTBYPASSPHRASE('key', DEFALUT)) AS Expr1 FROM CONST WHERE CODE = 'HOTEL-ALL-LATPR-EMAIL-2'");
				object oEmail = new object();
				try
				{
					oEmail = DataBase.Basic.ExecuteScalar(cmd);
				}
				catch
				{
				}
				DataBase.Basic.Disconnect();

				// A non-empty stored value replaces the default recipient in sSql.
				if (oEmail != null && oEmail.ToString() != "")
				{
					sSql = oEmail.ToString();
				}
				this.Update();
				
				// Sends HTML mail through the SMTP server on port 587; the returned flag picks the
				// success or error message.
				bool ustawienia = smtpMail.SendMail(sSql, fromAddress, subject, body, Kmail.SMTP.Mailer.MailFormat.Html, host, user, password, 587);

              
				if (ustawienia)
				{
					MessageBox.Show(label_MailOK.Text);
				}
				else
				{
					MessageBox.Show(label_MailError.Text, label_Ukasuj2.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
				}
			}
			catch (Exception)
			{
				MessageBox.Show(label_MailError.Text, label_Ukasuj2.Text, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}

			// The zip is deleted after sending whether or not the mail went out; delete errors are
			// ignored.
			if (checkBox_Log.Checked == true)
			{
				try
				{
					File.Delete(zipName);
				}
				catch
				{
				}
			}

			this.DialogResult = DialogResult.Cancel;
			this.Dispose();
		}

        /// <summary>
        /// Writes the listed files into a new zip at path; all checks run before the file is
        /// created, so invalid input throws ArgumentException without creating it.
        /// </summary>
        private static void Create(List<string> filesToZip, string path, int compression)
        {
            if (compression < 0 || compression > 9) throw new ArgumentException("Compression level out of range 0-9");
            // A bare file name such as "IxvaTo.zip" resolves to the current working directory,
            // which must exist.
            if (!Directory.Exists(new FileInfo(path).Directory.ToString())) throw new ArgumentException("Target path invalid");

            foreach (string files in filesToZip)
            {
                if (!File.Exists(files)) throw new ArgumentException(String.Format("File {0} not found", files));
            }
            ICSharpCode.SharpZipLib.Checksum.Crc32 crc = new ICSharpCode.SharpZipLib.Checksum.Crc32();

            // Each file is read fully into memory so its size and CRC-32 can be set on the entry
            // before PutNextEntry writes the header.
            using (ICSharpCode.SharpZipLib.Zip.ZipOutputStream zipStream = new ICSharpCode.SharpZipLib.Zip.ZipOutputStream(File.Create(path)))
            {
                zipStream.SetLevel(compression);
                for (int i = 0; i < filesToZip.Count; i++)
                {
                    // Entries keep only the file name, so files with the same name from different
                    // folders would collide in the archive.
                    ICSharpCode.SharpZipLib.Zip.ZipEntry zipEntry = new ICSharpCode.SharpZipLib.Zip.ZipEntry(Path.GetFileName(filesToZip[i]));
                    zipEntry.DateTime = DateTime.Now;

                    using (FileStream fs = File.OpenRead(filesToZip[i]))
                    {
                        byte[] buffer = new byte[fs.Length];
                        fs.Read(buffer, 0, buffer.Length);
                        zipEntry.Size = fs.Length;
                        fs.Close();
                        crc.Reset();
                        crc.Update(buffer);
                        zipEntry.Crc = crc.Value;
                        zipStream.PutNextEntry(zipEntry);
                        zipStream.Write(buffer, 0, buffer.Length);
                    }

                }
                // Finish writes the archive's central directory; without it the zip would be
                // incomplete.
                zipStream.Finish();
                zipStream.Close();
            }
        }

        private void button_Import_Click(object sender, EventArgs e)
		{
		}

        private void button_baza_Click(object sender, EventArgs e)
		{
		}

        private void linkLabel_przywrocUsera_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

        private void linkLabel_zrzutDost_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
		{
		}

		/// <summary>
		/// Returns the text after the last backslash: "C:\dir\a.log" gives "a.log", and a string
		/// without backslashes comes back unchanged.
		/// </summary>
		private string GetPureFileName(string filePath)
		{
			string[] parts = filePath.Split(new char[] { char.Parse("\\") });
			return parts[parts.Length-1];
		}

        /// <summary>
        /// Wired to linkLabel_zmianaUsera; it only brings this form to the front.
        /// </summary>
        private void webPageLink_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Activate();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
                noAnimation = true;

        }

        /// <summary>
        /// Matches the DataReceivedEventHandler signature; keeps only the most recent non-empty
        /// line, and only while infoForm is visible.
        /// </summary>
        private static void OutputDataReceived(object sendingProcess,
            System.Diagnostics.DataReceivedEventArgs outLine)
        {
            if (!String.IsNullOrEmpty(outLine.Data) && infoForm.Visible)
            {
                lastOutput = outLine.Data;
            }
        }

        /// <summary>
        /// Import and preferences panels share one position, so showing one hides the other.
        /// </summary>
        private void button_PokazImport_Click(object sender, EventArgs e)
        {
            panel_Import.Visible = true;
            panel_Preferencje.Visible = false;
        }

        private void comboBox_PlanStyle_Enter(object sender, EventArgs e)
        {
        }

		/// <summary>
		/// Wired to radioButtonSimple; the server and database boxes are editable only while the
		/// simple option is not selected.
		/// </summary>
		private void radioButtonNetwork_CheckedChanged(object sender, EventArgs e)
		{
			textBox_HotelBaza.Enabled = !radioButtonSimple.Checked;
			textBox_HotelSerwer.Enabled = !radioButtonSimple.Checked;
		}

        private void button_CHotel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Ends the whole process with exit code -1, but only when no database update is running;
        /// during an update the call does nothing.
        /// </summary>
        private void ExitApplication()
        {
            if (updateState == false)
            {
                this.Dispose();
                Application.Exit();
                System.Environment.Exit(-1);
            }
        }

		/// <summary>
		/// Loads booking options from database constants, then VAT data, then the program settings;
		/// a failed VAT read ends startup with Abort.
		/// </summary>
		private void InitSettings()
		{
			Settings.Podstawowe.Przerezerw = Settings.StaleBazy.ConstBoolean("NEW-BOOK-OVERWRITE");
			Settings.Podstawowe.Dofinansowan = Settings.StaleBazy.ConstBoolean("B2B-PROMOCJA-DODATKOWA-PUNKTY");

			System.Version ver = new Version(Application.ProductVersion);

			// If VAT data cannot be read, the result is set to Abort and the form disposed. The
			// settings reads below are skipped.
			if (MelriNia.CVAT.Odczyt() == false)
			{
				this.DialogResult = DialogResult.Abort;
				this.Dispose();
				return;
			}

			// Runs only after the VAT data was read, so both settings reads depend on it.
			Settings.Read();
			KWKasiarz.Settings.Read();			
		}


		/// <summary>
		/// Disposes the designer container, and with it toolTip1, before the base form cleanup.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}



		/// <summary>
		/// Creates and lays out the controls; localized texts, sizes and positions come from this
		/// form's resource file, and button_Cancel shares button_Koniec's click handler.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Load));
			this.listBox_Step = new System.Windows.Forms.ListBox();
			this.textBox_czas = new System.Windows.Forms.TextBox();
			this.textBox_server = new System.Windows.Forms.TextBox();
			this.textBox_wersja = new System.Windows.Forms.TextBox();
			this.textBox_baza = new System.Windows.Forms.TextBox();
			this.label_srv = new System.Windows.Forms.Label();
			this.label_bd = new System.Windows.Forms.Label();
			this.label_ver = new System.Windows.Forms.Label();
			this.label_connectTo = new System.Windows.Forms.Label();
			this.label_wersja = new System.Windows.Forms.Label();
			this.label_Copy = new System.Windows.Forms.Label();
			this.label_Dbver = new System.Windows.Forms.Label();
			this.button_Koniec = new System.Windows.Forms.Button();
			this.panel_Main = new System.Windows.Forms.Panel();
			this.progressBar_MissingInfo = new System.Windows.Forms.ProgressBar();
			this.pictureBox_GrafikGora = new System.Windows.Forms.PictureBox();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.pictureBox_up = new System.Windows.Forms.PictureBox();
			this.panel_end = new System.Windows.Forms.Panel();
			this.checkBox_Log = new System.Windows.Forms.CheckBox();
			this.label_endstep = new System.Windows.Forms.Label();
			this.button_SprLicence = new System.Windows.Forms.Button();
			this.button_Cancel = new System.Windows.Forms.Button();
			this.pictureBox_LewyDol = new System.Windows.Forms.PictureBox();
			this.label_error = new System.Windows.Forms.Label();
			this.pictureBox_NumerycznyBialy = new System.Windows.Forms.PictureBox();
			this.panel_Import = new System.Windows.Forms.Panel();
			this.button_baza = new System.Windows.Forms.Button();
			this.button_Import = new System.Windows.Forms.Button();
			this.label11 = new System.Windows.Forms.Label();
			this.panel_Preferencje = new System.Windows.Forms.Panel();
			this.button_PokazImport = new System.Windows.Forms.Button();
			this.button_CHotel = new System.Windows.Forms.Button();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.radioButtonSimple = new System.Windows.Forms.RadioButton();
			this.checkBox_CzyscRejestSystem = new System.Windows.Forms.CheckBox();
			this.comboBox_PlanStyle = new System.Windows.Forms.ComboBox();
			this.linkLabel_zmianaUsera = new System.Windows.Forms.LinkLabel();
			this.textBox_HotelSerwer = new System.Windows.Forms.TextBox();
			this.linkLabel_zrzutDost = new System.Windows.Forms.LinkLabel();
			this.linkLabel_przywrocUsera = new System.Windows.Forms.LinkLabel();
			this.textBox_HotelBaza = new System.Windows.Forms.TextBox();
			this.comboBox_Planiarz = new System.Windows.Forms.ComboBox();
			this.label29 = new System.Windows.Forms.Label();
			this.label_Haslo = new System.Windows.Forms.Label();
			this.label_User = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.radioButtonNetwork = new System.Windows.Forms.RadioButton();
			this.checkBox_wyslijRaport = new System.Windows.Forms.CheckBox();
			this.label_Stat2 = new System.Windows.Forms.Label();
			this.label_Stat3 = new System.Windows.Forms.Label();
			this.label_Stat4 = new System.Windows.Forms.Label();
			this.label_Stat5 = new System.Windows.Forms.Label();
			this.label_Stat6 = new System.Windows.Forms.Label();
			this.label_Stat12 = new System.Windows.Forms.Label();
			this.label_Stat9 = new System.Windows.Forms.Label();
			this.label_Stat11 = new System.Windows.Forms.Label();
			this.label_Stat13 = new System.Windows.Forms.Label();
			this.label_Stat14 = new System.Windows.Forms.Label();
			this.label_Wczytywanie = new System.Windows.Forms.Label();
			this.label_Ukasuj2 = new System.Windows.Forms.Label();
			this.label_Stat1 = new System.Windows.Forms.Label();
			this.label_conectUpdate = new System.Windows.Forms.Label();
			this.label_ConnectMaster = new System.Windows.Forms.Label();
			this.label_ConnectBase = new System.Windows.Forms.Label();
			this.label_ConnectError = new System.Windows.Forms.Label();
			this.label_Stat7 = new System.Windows.Forms.Label();
			this.label_Stat10 = new System.Windows.Forms.Label();
			this.label_Stat15 = new System.Windows.Forms.Label();
			this.label_Start = new System.Windows.Forms.Label();
			this.label_bConectStat = new System.Windows.Forms.Label();
			this.label_badUpdateError = new System.Windows.Forms.Label();
			this.label_newFaktError = new System.Windows.Forms.Label();
			this.label_clRej1 = new System.Windows.Forms.Label();
			this.label_Stat16 = new System.Windows.Forms.Label();
			this.label_exitMsg = new System.Windows.Forms.Label();
			this.label_Stat8 = new System.Windows.Forms.Label();
			this.label_Stat17 = new System.Windows.Forms.Label();
			this.label_Stat18 = new System.Windows.Forms.Label();
			this.label_updateMsg = new System.Windows.Forms.Label();
			this.label_updatedMsg = new System.Windows.Forms.Label();
			this.label_espmf = new System.Windows.Forms.Label();
			this.label_MailOK = new System.Windows.Forms.Label();
			this.label_MailError = new System.Windows.Forms.Label();
			this.label_Stat19 = new System.Windows.Forms.Label();
			this.label_Stat20 = new System.Windows.Forms.Label();
			this.label_Stat21 = new System.Windows.Forms.Label();
			this.label_Stat22 = new System.Windows.Forms.Label();
			this.label_Stat23 = new System.Windows.Forms.Label();
			this.label_Stat24 = new System.Windows.Forms.Label();
			this.label_Stat25 = new System.Windows.Forms.Label();
			this.label_Stat26 = new System.Windows.Forms.Label();
			this.label_Stat27 = new System.Windows.Forms.Label();
			this.label_Stat28 = new System.Windows.Forms.Label();
			this.label_Stat29 = new System.Windows.Forms.Label();
			this.label_Stat30 = new System.Windows.Forms.Label();
			this.label_stopMsg = new System.Windows.Forms.Label();
			this.label_Stat31 = new System.Windows.Forms.Label();
			this.label_false = new System.Windows.Forms.Label();
			this.label_Stat32 = new System.Windows.Forms.Label();
			this.label_conectStat = new System.Windows.Forms.Label();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel_Main.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_GrafikGora)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_up)).BeginInit();
			this.panel_end.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_LewyDol)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_NumerycznyBialy)).BeginInit();
			this.panel_Import.SuspendLayout();
			this.panel_Preferencje.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
			this.SuspendLayout();
			// 
			// listBox_Step
			// 
			this.listBox_Step.BackColor = System.Drawing.Color.WhiteSmoke;
			this.listBox_Step.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listBox_Step.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
			this.listBox_Step.FormattingEnabled = true;
			resources.ApplyResources(this.listBox_Step, "listBox_Step");
			this.listBox_Step.Items.AddRange(new object[] {
            resources.GetString("listBox_Step.Items"),
            resources.GetString("listBox_Step.Items1"),
            resources.GetString("listBox_Step.Items2")});
			this.listBox_Step.Name = "listBox_Step";
			// 
			// textBox_czas
			// 
			this.textBox_czas.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.textBox_czas, "textBox_czas");
			this.textBox_czas.Name = "textBox_czas";
			this.textBox_czas.ReadOnly = true;
			// 
			// textBox_server
			// 
			this.textBox_server.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.textBox_server, "textBox_server");
			this.textBox_server.Name = "textBox_server";
			this.textBox_server.ReadOnly = true;
			// 
			// textBox_wersja
			// 
			this.textBox_wersja.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.textBox_wersja, "textBox_wersja");
			this.textBox_wersja.Name = "textBox_wersja";
			this.textBox_wersja.ReadOnly = true;
			// 
			// textBox_baza
			// 
			this.textBox_baza.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.textBox_baza, "textBox_baza");
			this.textBox_baza.Name = "textBox_baza";
			this.textBox_baza.ReadOnly = true;
			// 
			// label_srv
			// 
			resources.ApplyResources(this.label_srv, "label_srv");
			this.label_srv.Name = "label_srv";
			// 
			// label_bd
			// 
			resources.ApplyResources(this.label_bd, "label_bd");
			this.label_bd.Name = "label_bd";
			// 
			// label_ver
			// 
			resources.ApplyResources(this.label_ver, "label_ver");
			this.label_ver.Name = "label_ver";
			// 
			// label_connectTo
			// 
			resources.ApplyResources(this.label_connectTo, "label_connectTo");
			this.label_connectTo.BackColor = System.Drawing.Color.White;
			this.label_connectTo.MaximumSize = new System.Drawing.Size(0, 17);
			this.label_connectTo.Name = "label_connectTo";
			// 
			// label_wersja
			// 
			resources.ApplyResources(this.label_wersja, "label_wersja");
			this.label_wersja.BackColor = System.Drawing.Color.White;
			this.label_wersja.MaximumSize = new System.Drawing.Size(0, 17);
			this.label_wersja.Name = "label_wersja";
			// 
			// label_Copy
			// 
			resources.ApplyResources(this.label_Copy, "label_Copy");
			this.label_Copy.BackColor = System.Drawing.Color.White;
			this.label_Copy.MaximumSize = new System.Drawing.Size(0, 17);
			this.label_Copy.Name = "label_Copy";
			// 
			// label_Dbver
			// 
			resources.ApplyResources(this.label_Dbver, "label_Dbver");
			this.label_Dbver.Name = "label_Dbver";
			// 
			// button_Koniec
			// 
			resources.ApplyResources(this.button_Koniec, "button_Koniec");
			this.button_Koniec.Name = "button_Koniec";
			this.button_Koniec.UseVisualStyleBackColor = true;
			this.button_Koniec.Click += new System.EventHandler(this.button_Koniec_Click);
			// 
			// panel_Main
			// 
			this.panel_Main.Controls.Add(this.progressBar_MissingInfo);
			this.panel_Main.Controls.Add(this.label_Dbver);
			this.panel_Main.Controls.Add(this.pictureBox_GrafikGora);
			this.panel_Main.Controls.Add(this.label_connectTo);
			this.panel_Main.Controls.Add(this.label_wersja);
			this.panel_Main.Controls.Add(this.button_Koniec);
			this.panel_Main.Controls.Add(this.label_Copy);
			this.panel_Main.Controls.Add(this.pictureBox1);
			this.panel_Main.Controls.Add(this.pictureBox2);
			this.panel_Main.Controls.Add(this.label_ver);
			this.panel_Main.Controls.Add(this.pictureBox_up);
			this.panel_Main.Controls.Add(this.listBox_Step);
			this.panel_Main.Controls.Add(this.textBox_baza);
			this.panel_Main.Controls.Add(this.label_srv);
			this.panel_Main.Controls.Add(this.textBox_czas);
			this.panel_Main.Controls.Add(this.textBox_wersja);
			this.panel_Main.Controls.Add(this.label_bd);
			this.panel_Main.Controls.Add(this.textBox_server);
			resources.ApplyResources(this.panel_Main, "panel_Main");
			this.panel_Main.Name = "panel_Main";
			// 
			// progressBar_MissingInfo
			// 
			resources.ApplyResources(this.progressBar_MissingInfo, "progressBar_MissingInfo");
			this.progressBar_MissingInfo.Name = "progressBar_MissingInfo";
			// 
			// pictureBox_GrafikGora
			// 
			resources.ApplyResources(this.pictureBox_GrafikGora, "pictureBox_GrafikGora");
			this.pictureBox_GrafikGora.Name = "pictureBox_GrafikGora";
			this.pictureBox_GrafikGora.TabStop = false;
			this.pictureBox_GrafikGora.UseWaitCursor = true;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.pictureBox1, "pictureBox1");
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.TabStop = false;
			// 
			// pictureBox2
			// 
			this.pictureBox2.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pictureBox2, "pictureBox2");
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.TabStop = false;
			// 
			// pictureBox_up
			// 
			this.pictureBox_up.BackColor = System.Drawing.Color.Black;
			resources.ApplyResources(this.pictureBox_up, "pictureBox_up");
			this.pictureBox_up.Name = "pictureBox_up";
			this.pictureBox_up.TabStop = false;
			// 
			// panel_end
			// 
			this.panel_end.Controls.Add(this.checkBox_Log);
			this.panel_end.Controls.Add(this.label_endstep);
			this.panel_end.Controls.Add(this.button_SprLicence);
			this.panel_end.Controls.Add(this.button_Cancel);
			this.panel_end.Controls.Add(this.pictureBox_LewyDol);
			this.panel_end.Controls.Add(this.label_error);
			this.panel_end.Controls.Add(this.pictureBox_NumerycznyBialy);
			resources.ApplyResources(this.panel_end, "panel_end");
			this.panel_end.Name = "panel_end";
			// 
			// checkBox_Log
			// 
			this.checkBox_Log.Checked = true;
			this.checkBox_Log.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox_Log.ForeColor = System.Drawing.Color.Red;
			resources.ApplyResources(this.checkBox_Log, "checkBox_Log");
			this.checkBox_Log.Name = "checkBox_Log";
			this.checkBox_Log.UseVisualStyleBackColor = true;
			// 
			// label_endstep
			// 
			resources.ApplyResources(this.label_endstep, "label_endstep");
			this.label_endstep.BackColor = System.Drawing.Color.White;
			this.label_endstep.Name = "label_endstep";
			// 
			// button_SprLicence
			// 
			resources.ApplyResources(this.button_SprLicence, "button_SprLicence");
			this.button_SprLicence.Name = "button_SprLicence";
			this.button_SprLicence.UseVisualStyleBackColor = true;
			this.button_SprLicence.Click += new System.EventHandler(this.button_SprLicence_Click);
			// 
			// button_Cancel
			// 
			resources.ApplyResources(this.button_Cancel, "button_Cancel");
			this.button_Cancel.Name = "button_Cancel";
			this.button_Cancel.UseVisualStyleBackColor = true;
			this.button_Cancel.Click += new System.EventHandler(this.button_Koniec_Click);
			// 
			// pictureBox_LewyDol
			// 
			this.pictureBox_LewyDol.BackColor = System.Drawing.Color.WhiteSmoke;
			resources.ApplyResources(this.pictureBox_LewyDol, "pictureBox_LewyDol");
			this.pictureBox_LewyDol.Name = "pictureBox_LewyDol";
			this.pictureBox_LewyDol.TabStop = false;
			// 
			// label_error
			// 
			resources.ApplyResources(this.label_error, "label_error");
			this.label_error.Name = "label_error";
			// 
			// pictureBox_NumerycznyBialy
			// 
			this.pictureBox_NumerycznyBialy.BackColor = System.Drawing.Color.White;
			resources.ApplyResources(this.pictureBox_NumerycznyBialy, "pictureBox_NumerycznyBialy");
			this.pictureBox_NumerycznyBialy.Name = "pictureBox_NumerycznyBialy";
			this.pictureBox_NumerycznyBialy.TabStop = false;
			// 
			// panel_Import
			// 
			this.panel_Import.Controls.Add(this.button_baza);
			this.panel_Import.Controls.Add(this.button_Import);
			this.panel_Import.Controls.Add(this.label11);
			resources.ApplyResources(this.panel_Import, "panel_Import");
			this.panel_Import.Name = "panel_Import";
			// 
			// button_baza
			// 
			resources.ApplyResources(this.button_baza, "button_baza");
			this.button_baza.Name = "button_baza";
			this.button_baza.UseVisualStyleBackColor = true;
			this.button_baza.Click += new System.EventHandler(this.button_baza_Click);
			// 
			// button_Import
			// 
			resources.ApplyResources(this.button_Import, "button_Import");
			this.button_Import.Name = "button_Import";
			this.button_Import.UseVisualStyleBackColor = true;
			this.button_Import.Click += new System.EventHandler(this.button_Import_Click);
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// panel_Preferencje
			// 
			this.panel_Preferencje.Controls.Add(this.button_PokazImport);
			this.panel_Preferencje.Controls.Add(this.button_CHotel);
			this.panel_Preferencje.Controls.Add(this.pictureBox5);
			this.panel_Preferencje.Controls.Add(this.radioButtonSimple);
			this.panel_Preferencje.Controls.Add(this.checkBox_CzyscRejestSystem);
			this.panel_Preferencje.Controls.Add(this.comboBox_PlanStyle);
			this.panel_Preferencje.Controls.Add(this.linkLabel_zmianaUsera);
			this.panel_Preferencje.Controls.Add(this.textBox_HotelSerwer);
			this.panel_Preferencje.Controls.Add(this.linkLabel_zrzutDost);
			this.panel_Preferencje.Controls.Add(this.linkLabel_przywrocUsera);
			this.panel_Preferencje.Controls.Add(this.textBox_HotelBaza);
			this.panel_Preferencje.Controls.Add(this.comboBox_Planiarz);
			this.panel_Preferencje.Controls.Add(this.label29);
			this.panel_Preferencje.Controls.Add(this.label_Haslo);
			this.panel_Preferencje.Controls.Add(this.label_User);
			this.panel_Preferencje.Controls.Add(this.label27);
			this.panel_Preferencje.Controls.Add(this.radioButtonNetwork);
			resources.ApplyResources(this.panel_Preferencje, "panel_Preferencje");
			this.panel_Preferencje.Name = "panel_Preferencje";
			// 
			// button_PokazImport
			// 
			resources.ApplyResources(this.button_PokazImport, "button_PokazImport");
			this.button_PokazImport.Name = "button_PokazImport";
			this.toolTip1.SetToolTip(this.button_PokazImport, resources.GetString("button_PokazImport.ToolTip"));
			this.button_PokazImport.UseVisualStyleBackColor = true;
			this.button_PokazImport.Click += new System.EventHandler(this.button_PokazImport_Click);
			// 
			// button_CHotel
			// 
			resources.ApplyResources(this.button_CHotel, "button_CHotel");
			this.button_CHotel.Name = "button_CHotel";
			this.button_CHotel.UseVisualStyleBackColor = true;
			this.button_CHotel.Click += new System.EventHandler(this.button_CHotel_Click);
			// 
			// pictureBox5
			// 
			this.pictureBox5.Image = global::IxvaTo.Properties.Resources.working;
			resources.ApplyResources(this.pictureBox5, "pictureBox5");
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.TabStop = false;
			this.pictureBox5.UseWaitCursor = true;
			// 
			// radioButtonSimple
			// 
			resources.ApplyResources(this.radioButtonSimple, "radioButtonSimple");
			this.radioButtonSimple.Name = "radioButtonSimple";
			this.radioButtonSimple.UseVisualStyleBackColor = true;
			this.radioButtonSimple.CheckedChanged += new System.EventHandler(this.radioButtonNetwork_CheckedChanged);
			// 
			// checkBox_CzyscRejestSystem
			// 
			resources.ApplyResources(this.checkBox_CzyscRejestSystem, "checkBox_CzyscRejestSystem");
			this.checkBox_CzyscRejestSystem.Name = "checkBox_CzyscRejestSystem";
			this.checkBox_CzyscRejestSystem.UseVisualStyleBackColor = true;
			// 
			// comboBox_PlanStyle
			// 
			this.comboBox_PlanStyle.BackColor = System.Drawing.Color.Khaki;
			this.comboBox_PlanStyle.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_PlanStyle, "comboBox_PlanStyle");
			this.comboBox_PlanStyle.Name = "comboBox_PlanStyle";
			this.comboBox_PlanStyle.Enter += new System.EventHandler(this.comboBox_PlanStyle_Enter);
			// 
			// linkLabel_zmianaUsera
			// 
			resources.ApplyResources(this.linkLabel_zmianaUsera, "linkLabel_zmianaUsera");
			this.linkLabel_zmianaUsera.Name = "linkLabel_zmianaUsera";
			this.linkLabel_zmianaUsera.TabStop = true;
			this.toolTip1.SetToolTip(this.linkLabel_zmianaUsera, resources.GetString("linkLabel_zmianaUsera.ToolTip"));
			this.linkLabel_zmianaUsera.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.webPageLink_LinkClicked);
			// 
			// textBox_HotelSerwer
			// 
			this.textBox_HotelSerwer.BackColor = System.Drawing.Color.Khaki;
			resources.ApplyResources(this.textBox_HotelSerwer, "textBox_HotelSerwer");
			this.textBox_HotelSerwer.Name = "textBox_HotelSerwer";
			// 
			// linkLabel_zrzutDost
			// 
			resources.ApplyResources(this.linkLabel_zrzutDost, "linkLabel_zrzutDost");
			this.linkLabel_zrzutDost.Name = "linkLabel_zrzutDost";
			this.linkLabel_zrzutDost.TabStop = true;
			this.linkLabel_zrzutDost.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_zrzutDost_LinkClicked);
			// 
			// linkLabel_przywrocUsera
			// 
			resources.ApplyResources(this.linkLabel_przywrocUsera, "linkLabel_przywrocUsera");
			this.linkLabel_przywrocUsera.Name = "linkLabel_przywrocUsera";
			this.linkLabel_przywrocUsera.TabStop = true;
			this.linkLabel_przywrocUsera.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_przywrocUsera_LinkClicked);
			// 
			// textBox_HotelBaza
			// 
			this.textBox_HotelBaza.BackColor = System.Drawing.Color.Khaki;
			resources.ApplyResources(this.textBox_HotelBaza, "textBox_HotelBaza");
			this.textBox_HotelBaza.Name = "textBox_HotelBaza";
			// 
			// comboBox_Planiarz
			// 
			this.comboBox_Planiarz.BackColor = System.Drawing.Color.Khaki;
			this.comboBox_Planiarz.FormattingEnabled = true;
			resources.ApplyResources(this.comboBox_Planiarz, "comboBox_Planiarz");
			this.comboBox_Planiarz.Name = "comboBox_Planiarz";
			// 
			// label29
			// 
			resources.ApplyResources(this.label29, "label29");
			this.label29.Name = "label29";
			// 
			// label_Haslo
			// 
			resources.ApplyResources(this.label_Haslo, "label_Haslo");
			this.label_Haslo.Name = "label_Haslo";
			// 
			// label_User
			// 
			resources.ApplyResources(this.label_User, "label_User");
			this.label_User.Name = "label_User";
			// 
			// label27
			// 
			resources.ApplyResources(this.label27, "label27");
			this.label27.Name = "label27";
			// 
			// radioButtonNetwork
			// 
			resources.ApplyResources(this.radioButtonNetwork, "radioButtonNetwork");
			this.radioButtonNetwork.Checked = true;
			this.radioButtonNetwork.Name = "radioButtonNetwork";
			this.radioButtonNetwork.TabStop = true;
			this.radioButtonNetwork.UseVisualStyleBackColor = true;
			// 
			// checkBox_wyslijRaport
			// 
			resources.ApplyResources(this.checkBox_wyslijRaport, "checkBox_wyslijRaport");
			this.checkBox_wyslijRaport.Name = "checkBox_wyslijRaport";
			this.checkBox_wyslijRaport.UseVisualStyleBackColor = true;
			// 
			// label_Stat2
			// 
			this.label_Stat2.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat2.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat2, "label_Stat2");
			this.label_Stat2.Name = "label_Stat2";
			// 
			// label_Stat3
			// 
			this.label_Stat3.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat3.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat3, "label_Stat3");
			this.label_Stat3.Name = "label_Stat3";
			// 
			// label_Stat4
			// 
			this.label_Stat4.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat4.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat4, "label_Stat4");
			this.label_Stat4.Name = "label_Stat4";
			// 
			// label_Stat5
			// 
			this.label_Stat5.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat5.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat5, "label_Stat5");
			this.label_Stat5.Name = "label_Stat5";
			// 
			// label_Stat6
			// 
			this.label_Stat6.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat6.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat6, "label_Stat6");
			this.label_Stat6.Name = "label_Stat6";
			// 
			// label_Stat12
			// 
			this.label_Stat12.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat12.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat12, "label_Stat12");
			this.label_Stat12.Name = "label_Stat12";
			// 
			// label_Stat9
			// 
			this.label_Stat9.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat9.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat9, "label_Stat9");
			this.label_Stat9.Name = "label_Stat9";
			// 
			// label_Stat11
			// 
			this.label_Stat11.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat11.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat11, "label_Stat11");
			this.label_Stat11.Name = "label_Stat11";
			// 
			// label_Stat13
			// 
			this.label_Stat13.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat13.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat13, "label_Stat13");
			this.label_Stat13.Name = "label_Stat13";
			// 
			// label_Stat14
			// 
			this.label_Stat14.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat14.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat14, "label_Stat14");
			this.label_Stat14.Name = "label_Stat14";
			// 
			// label_Wczytywanie
			// 
			this.label_Wczytywanie.BackColor = System.Drawing.Color.LightGray;
			this.label_Wczytywanie.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Wczytywanie, "label_Wczytywanie");
			this.label_Wczytywanie.Name = "label_Wczytywanie";
			// 
			// label_Ukasuj2
			// 
			this.label_Ukasuj2.BackColor = System.Drawing.Color.LightGray;
			this.label_Ukasuj2.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Ukasuj2, "label_Ukasuj2");
			this.label_Ukasuj2.Name = "label_Ukasuj2";
			// 
			// label_Stat1
			// 
			this.label_Stat1.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat1.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat1, "label_Stat1");
			this.label_Stat1.Name = "label_Stat1";
			// 
			// label_conectUpdate
			// 
			this.label_conectUpdate.BackColor = System.Drawing.Color.LightGray;
			this.label_conectUpdate.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_conectUpdate, "label_conectUpdate");
			this.label_conectUpdate.Name = "label_conectUpdate";
			// 
			// label_ConnectMaster
			// 
			this.label_ConnectMaster.BackColor = System.Drawing.Color.LightGray;
			this.label_ConnectMaster.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_ConnectMaster, "label_ConnectMaster");
			this.label_ConnectMaster.Name = "label_ConnectMaster";
			// 
			// label_ConnectBase
			// 
			this.label_ConnectBase.BackColor = System.Drawing.Color.LightGray;
			this.label_ConnectBase.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_ConnectBase, "label_ConnectBase");
			this.label_ConnectBase.Name = "label_ConnectBase";
			// 
			// label_ConnectError
			// 
			this.label_ConnectError.BackColor = System.Drawing.Color.LightGray;
			this.label_ConnectError.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_ConnectError, "label_ConnectError");
			this.label_ConnectError.Name = "label_ConnectError";
			// 
			// label_Stat7
			// 
			this.label_Stat7.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat7.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat7, "label_Stat7");
			this.label_Stat7.Name = "label_Stat7";
			// 
			// label_Stat10
			// 
			this.label_Stat10.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat10.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat10, "label_Stat10");
			this.label_Stat10.Name = "label_Stat10";
			// 
			// label_Stat15
			// 
			this.label_Stat15.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat15.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat15, "label_Stat15");
			this.label_Stat15.Name = "label_Stat15";
			// 
			// label_Start
			// 
			this.label_Start.BackColor = System.Drawing.Color.LightGray;
			this.label_Start.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Start, "label_Start");
			this.label_Start.Name = "label_Start";
			// 
			// label_bConectStat
			// 
			this.label_bConectStat.BackColor = System.Drawing.Color.LightGray;
			this.label_bConectStat.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_bConectStat, "label_bConectStat");
			this.label_bConectStat.Name = "label_bConectStat";
			// 
			// label_badUpdateError
			// 
			this.label_badUpdateError.BackColor = System.Drawing.Color.LightGray;
			this.label_badUpdateError.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_badUpdateError, "label_badUpdateError");
			this.label_badUpdateError.Name = "label_badUpdateError";
			// 
			// label_newFaktError
			// 
			this.label_newFaktError.BackColor = System.Drawing.Color.LightGray;
			this.label_newFaktError.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_newFaktError, "label_newFaktError");
			this.label_newFaktError.Name = "label_newFaktError";
			// 
			// label_clRej1
			// 
			this.label_clRej1.BackColor = System.Drawing.Color.LightGray;
			this.label_clRej1.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_clRej1, "label_clRej1");
			this.label_clRej1.Name = "label_clRej1";
			// 
			// label_Stat16
			// 
			this.label_Stat16.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat16.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat16, "label_Stat16");
			this.label_Stat16.Name = "label_Stat16";
			// 
			// label_exitMsg
			// 
			this.label_exitMsg.BackColor = System.Drawing.Color.LightGray;
			this.label_exitMsg.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_exitMsg, "label_exitMsg");
			this.label_exitMsg.Name = "label_exitMsg";
			// 
			// label_Stat8
			// 
			this.label_Stat8.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat8.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat8, "label_Stat8");
			this.label_Stat8.Name = "label_Stat8";
			// 
			// label_Stat17
			// 
			this.label_Stat17.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat17.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat17, "label_Stat17");
			this.label_Stat17.Name = "label_Stat17";
			// 
			// label_Stat18
			// 
			this.label_Stat18.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat18.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat18, "label_Stat18");
			this.label_Stat18.Name = "label_Stat18";
			// 
			// label_updateMsg
			// 
			this.label_updateMsg.BackColor = System.Drawing.Color.LightGray;
			this.label_updateMsg.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_updateMsg, "label_updateMsg");
			this.label_updateMsg.Name = "label_updateMsg";
			// 
			// label_updatedMsg
			// 
			this.label_updatedMsg.BackColor = System.Drawing.Color.LightGray;
			this.label_updatedMsg.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_updatedMsg, "label_updatedMsg");
			this.label_updatedMsg.Name = "label_updatedMsg";
			// 
			// label_espmf
			// 
			this.label_espmf.BackColor = System.Drawing.Color.LightGray;
			this.label_espmf.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_espmf, "label_espmf");
			this.label_espmf.Name = "label_espmf";
			// 
			// label_MailOK
			// 
			this.label_MailOK.BackColor = System.Drawing.Color.LightGray;
			this.label_MailOK.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_MailOK, "label_MailOK");
			this.label_MailOK.Name = "label_MailOK";
			// 
			// label_MailError
			// 
			this.label_MailError.BackColor = System.Drawing.Color.LightGray;
			this.label_MailError.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_MailError, "label_MailError");
			this.label_MailError.Name = "label_MailError";
			// 
			// label_Stat19
			// 
			this.label_Stat19.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat19.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat19, "label_Stat19");
			this.label_Stat19.Name = "label_Stat19";
			// 
			// label_Stat20
			// 
			this.label_Stat20.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat20.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat20, "label_Stat20");
			this.label_Stat20.Name = "label_Stat20";
			// 
			// label_Stat21
			// 
			this.label_Stat21.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat21.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat21, "label_Stat21");
			this.label_Stat21.Name = "label_Stat21";
			// 
			// label_Stat22
			// 
			this.label_Stat22.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat22.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat22, "label_Stat22");
			this.label_Stat22.Name = "label_Stat22";
			// 
			// label_Stat23
			// 
			this.label_Stat23.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat23.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat23, "label_Stat23");
			this.label_Stat23.Name = "label_Stat23";
			// 
			// label_Stat24
			// 
			this.label_Stat24.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat24.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat24, "label_Stat24");
			this.label_Stat24.Name = "label_Stat24";
			// 
			// label_Stat25
			// 
			this.label_Stat25.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat25.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat25, "label_Stat25");
			this.label_Stat25.Name = "label_Stat25";
			// 
			// label_Stat26
			// 
			this.label_Stat26.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat26.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat26, "label_Stat26");
			this.label_Stat26.Name = "label_Stat26";
			// 
			// label_Stat27
			// 
			this.label_Stat27.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat27.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat27, "label_Stat27");
			this.label_Stat27.Name = "label_Stat27";
			// 
			// label_Stat28
			// 
			this.label_Stat28.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat28.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat28, "label_Stat28");
			this.label_Stat28.Name = "label_Stat28";
			// 
			// label_Stat29
			// 
			this.label_Stat29.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat29.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat29, "label_Stat29");
			this.label_Stat29.Name = "label_Stat29";
			// 
			// label_Stat30
			// 
			this.label_Stat30.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat30.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat30, "label_Stat30");
			this.label_Stat30.Name = "label_Stat30";
			// 
			// label_stopMsg
			// 
			this.label_stopMsg.BackColor = System.Drawing.Color.LightGray;
			this.label_stopMsg.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_stopMsg, "label_stopMsg");
			this.label_stopMsg.Name = "label_stopMsg";
			// 
			// label_Stat31
			// 
			this.label_Stat31.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat31.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat31, "label_Stat31");
			this.label_Stat31.Name = "label_Stat31";
			// 
			// label_false
			// 
			this.label_false.BackColor = System.Drawing.Color.LightGray;
			this.label_false.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_false, "label_false");
			this.label_false.Name = "label_false";
			// 
			// label_Stat32
			// 
			this.label_Stat32.BackColor = System.Drawing.Color.LightGray;
			this.label_Stat32.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_Stat32, "label_Stat32");
			this.label_Stat32.Name = "label_Stat32";
			// 
			// label_conectStat
			// 
			this.label_conectStat.BackColor = System.Drawing.Color.LightGray;
			this.label_conectStat.ForeColor = System.Drawing.Color.Fuchsia;
			resources.ApplyResources(this.label_conectStat, "label_conectStat");
			this.label_conectStat.Name = "label_conectStat";
			// 
			// Load
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Controls.Add(this.label_conectStat);
			this.Controls.Add(this.label_updatedMsg);
			this.Controls.Add(this.label_updateMsg);
			this.Controls.Add(this.label_Stat18);
			this.Controls.Add(this.label_Stat17);
			this.Controls.Add(this.label_Stat8);
			this.Controls.Add(this.label_newFaktError);
			this.Controls.Add(this.label_exitMsg);
			this.Controls.Add(this.label_bConectStat);
			this.Controls.Add(this.label_Stat32);
			this.Controls.Add(this.label_stopMsg);
			this.Controls.Add(this.label_false);
			this.Controls.Add(this.label_Stat2);
			this.Controls.Add(this.label_Stat16);
			this.Controls.Add(this.label_badUpdateError);
			this.Controls.Add(this.label_Stat31);
			this.Controls.Add(this.label_clRej1);
			this.Controls.Add(this.label_Stat30);
			this.Controls.Add(this.label_Start);
			this.Controls.Add(this.label_Stat3);
			this.Controls.Add(this.label_Stat15);
			this.Controls.Add(this.label_Stat4);
			this.Controls.Add(this.label_Stat10);
			this.Controls.Add(this.label_Stat5);
			this.Controls.Add(this.label_Stat7);
			this.Controls.Add(this.label_Stat6);
			this.Controls.Add(this.label_ConnectError);
			this.Controls.Add(this.label_Stat12);
			this.Controls.Add(this.label_ConnectBase);
			this.Controls.Add(this.label_Stat9);
			this.Controls.Add(this.label_ConnectMaster);
			this.Controls.Add(this.label_Stat11);
			this.Controls.Add(this.label_conectUpdate);
			this.Controls.Add(this.label_Stat1);
			this.Controls.Add(this.label_Stat13);
			this.Controls.Add(this.label_Stat14);
			this.Controls.Add(this.label_Stat29);
			this.Controls.Add(this.label_Stat25);
			this.Controls.Add(this.label_Stat28);
			this.Controls.Add(this.label_Stat24);
			this.Controls.Add(this.label_Stat27);
			this.Controls.Add(this.label_Stat23);
			this.Controls.Add(this.label_Stat26);
			this.Controls.Add(this.label_Stat22);
			this.Controls.Add(this.label_Stat21);
			this.Controls.Add(this.label_Stat19);
			this.Controls.Add(this.label_MailOK);
			this.Controls.Add(this.label_Wczytywanie);
			this.Controls.Add(this.label_Stat20);
			this.Controls.Add(this.label_MailError);
			this.Controls.Add(this.label_espmf);
			this.Controls.Add(this.label_Ukasuj2);
			this.Controls.Add(this.checkBox_wyslijRaport);
			this.Controls.Add(this.panel_Preferencje);
			this.Controls.Add(this.panel_Import);
			this.Controls.Add(this.panel_end);
			this.Controls.Add(this.panel_Main);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "Load";
			this.Load += new System.EventHandler(this.Load_Load);
			this.Shown += new System.EventHandler(this.Load_Shown);
			this.panel_Main.ResumeLayout(false);
			this.panel_Main.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_GrafikGora)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_up)).EndInit();
			this.panel_end.ResumeLayout(false);
			this.panel_end.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_LewyDol)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox_NumerycznyBialy)).EndInit();
			this.panel_Import.ResumeLayout(false);
			this.panel_Import.PerformLayout();
			this.panel_Preferencje.ResumeLayout(false);
			this.panel_Preferencje.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

    }
}
