/*
 * Edits or creates one assortment row in a modal dialog and saves it to Ewid.Asortyment. On load
 * it fills the type combo from rows with typ 50, then either copies the passed row into the
 * controls or sets defaults when adding. The net, gross and rate controls are kept in step by
 * handlers that share the _lockEvents flag, so a value written by one handler does not start the
 * opposite recalculation. Save validates the fields, writes the controls back into the same
 * DataRowView, runs an INSERT or UPDATE, and after an insert stores the new id in the row.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.MelriNia
{
	public class AsortymentForm : Form
	{
		/// <summary>
		/// The caller's row. It is read on load only in edit mode, but it is written on every save,
		/// so it must be non-null in both modes.
		/// </summary>
		DataRowView _editedDRV;
		/// <summary>
		/// Chooses between defaults and row values on load, and between INSERT and UPDATE on save.
		/// </summary>
		bool _addMode = false;
		/// <summary>
		/// Flaga blokady zdarzeń
		/// </summary>
		bool _lockEvents = false;

		/// <summary>
		/// Type choices for cbAsortymentType. They reach the combo through the binding source, with
		/// id as the value and nazwa as the text.
		/// </summary>
		DataTable _tAsortyment;
		BindingSource bindigsrcAsortyment = new BindingSource();

		private System.ComponentModel.IContainer components;
		private ErrorProvider errorProvider;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private TextBox cbStawkaVAT;
		private TextBox tbAsortyment;
		private Button btnCancel;
		private Button btnSavePayment;
		private ComboBox cbAsortymentType;
		private CheckBox chbCB;
		private TextBox tbCennik;
		private NumericUpDown numCenaBrutto;
		private NumericUpDown numCNB;
		private NumericUpDown numCB;

		public AsortymentForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Chains to this() so the controls exist before the row and mode are stored.
		/// </summary>
		public AsortymentForm(DataRowView editedDRV, bool addMode) : this()
		{
			_editedDRV = editedDRV;
			_addMode = addMode;
		}

		private void AsortymentForm_Load(object sender, EventArgs e)
		{
			CheckForPermissions();
			Command cmd = new Command("SELECT * FROM Ewid.Asortyment WHERE typ = 50");
			_tAsortyment = DataBase.Basic.ExecuteDataTable(cmd);
			bindigsrcAsortyment.DataSource = _tAsortyment;
			cbAsortymentType.DataSource = bindigsrcAsortyment;
			cbAsortymentType.DisplayMember = "nazwa";
			cbAsortymentType.ValueMember = "id";


			if (!_addMode)
			{
				tbAsortyment.Text = _editedDRV["nazwa"].ToString();
				// The unboxing cast needs typObliczen to hold an int; any other stored type throws
				// InvalidCastException.
				cbAsortymentType.SelectedValue = (int)_editedDRV["typObliczen"];
				tbCennik.Text = _editedDRV["cena"].ToString();
				cbStawkaVAT.Text = _editedDRV["stawkaVixAT"].ToString();
				numCB.Value = Convert.ToDecimal(_editedDRV["celnoBrutto"]);
				numCNB.Text = _editedDRV["celnoNetto"].ToString();
				chbCB.Checked = Convert.ToBoolean(_editedDRV["celnaWlaczona"]);
				// Recomputes gross from the loaded net with the flag raised, so numCenaBrutto's
				// ValueChanged does not derive net back from the rounded gross.
				if (!_lockEvents)
				{
					_lockEvents = true;
					tbCennik_CnbChanged();
					_lockEvents = false;
				}

			}
			else
			{
				// Add mode sets default text for tbCennik, takes the rate from the invoice
				// settings and checks the checkbox.
				tbCennik.Text = CDokument.Translate(StreamedResourceTextLoader.DecodeStreamedResourceText(346541194, 1046457568, 1957456504));
				numCB.Value = Settings.Faktury.DefaultTax;
				chbCB.Checked = true;
			}
		}

		private void JakasFunkcja(object sender, EventArgs e)
		{
			// The cast throws if the handler is attached to anything other than a TextBox.
			TextBox textBox = (TextBox)sender;
			if (textBox.Text == StreamedResourceTextLoader.DecodeStreamedResourceText(18021866, 1046457400, 1957456510))
			{
				textBox.Text = StreamedResourceTextLoader.DecodeStreamedResourceText(218053348, 1046457398, 1957456508);
				textBox.SelectAll();
			}

			// The text is normalised under the flag, and net is then recomputed from the current
			// gross.
			if (!_lockEvents)
			{
				_lockEvents = true;
				Helper.IntTextBox_TextChanged((TextBox)sender, 2, 0);
				numCNB_brutChanged();
				_lockEvents = false;
			}
		}

		private void DecimalField_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Only digits and Backspace get through, so a decimal separator, a minus sign or a
			// space typed here is dropped.
			e.Handled = !(Char.IsDigit(e.KeyChar) || e.KeyChar == Convert.ToChar(Keys.Back));
		}

		private void tbCennik_TextChanged(object sender, EventArgs e)
		{
			if (!_lockEvents)
			{
				_lockEvents = true;
				tbCennik_CnbChanged();
				_lockEvents = false;
			}
		}

		#region Obliczanie cen

		/// <summary>
		/// If the flag is already raised, the change came from numCNB_brutChanged, and recomputing
		/// gross would loop back.
		/// </summary>
		private void numCNB_ValueChanged(object sender, EventArgs e)
		{
			if (_lockEvents) return;
			_lockEvents = true;
			tbCennik_CnbChanged();
			_lockEvents = false;
		}

		private void numCenaBrutto_ValueChanged(object sender, EventArgs e)
		{
			if (_lockEvents) return;
			_lockEvents = true;
			numCNB_brutChanged();
			_lockEvents = false;
		}

		/// <summary>
		/// Gross is net times (1 + rate/100); for example, a net of 100 at 23 gives 123.00.
		/// Decimal.Parse reads the displayed text with the current culture and throws on empty
		/// text.
		/// </summary>
		private void tbCennik_CnbChanged()
		{
			decimal cnb = Decimal.Parse(numCNB.Text);
			decimal pvat = numCB.Value;
			decimal cb = cnb * (1 + (pvat / 100));
			// The gross control's Maximum of 199998 holds the gross of any net up to 99999 at any
			// rate up to numCB's 100.
			numCenaBrutto.Value = cb;
		}

		/// <summary>
		/// Derives net from gross; for example, a gross of 123 at 23 gives a net of 100.00. A net
		/// above the net control's Maximum of 99999 is cut to it, as the control cuts a typed one.
		/// </summary>
		private void numCNB_brutChanged()
		{
			decimal cb = Decimal.Parse(numCenaBrutto.Text);
			decimal pvat = numCB.Value;
			decimal cnb =  cb / (1 + (pvat / 100));
			numCNB.Value = Math.Min(cnb, numCNB.Maximum);
		}

		/// <summary>
		/// The row is filled before the command runs, so it keeps the edited values even if the
		/// database call throws.
		/// </summary>
		private void btnSavePayment_Click(object sender, EventArgs e)
		{
			if (!IsValid())
				return;

			_editedDRV["nazwa"] = tbAsortyment.Text;
			_editedDRV["typObliczen"] = cbAsortymentType.SelectedValue;
			_editedDRV["cena"] = tbCennik.Text;
			_editedDRV["stawkaVixAT"] =cbStawkaVAT.Text;
			_editedDRV["celnoBrutto"] = Convert.ToDecimal(numCB.Value);
			_editedDRV["celnoNetto"] = Convert.ToDecimal(numCNB.Text);
			_editedDRV[StreamedResourceTextLoader.DecodeStreamedResourceText(2117446942, 1046456806, 1957456500)] = cbAsortymentType.Text;
			_editedDRV["celnaWlaczona"] = Convert.ToBoolean(chbCB.Checked);
			string cmdText;
			if (_addMode)
				cmdText = "INSERT INTO Ewid.Asortyment (nazwa, typ, cena, celnoBrutto, celnoNetto, celnaWlaczona,stawkaVixAT,typObliczen) VALUES (@NAZWA, @TYP, @CENA, @CELNOB, @CELNON, @CELWLACZONA,@STAWKAVAT,@TYPOBLICZEN)";
			else
				cmdText = "UPDATE Ewid.Asortyment SET nazwa=@NAZWA, typ=@TYP, cena=@CENA, celnoBrutto=@CELNOB, celnoNetto=@CELNON, celnaWlaczona=@CELWLACZONA,stawkaVixAT=@STAWKAVAT,typObliczen=@TYPOBLICZEN  WHERE id=@ID";

			Command cmd = new Command(cmdText);
			// @ID is added in both modes; the INSERT text does not reference it.
			cmd.AddParameter("@ID", SqlDbType.Int, _editedDRV["id"]);
			cmd.AddParameter("@TYP", SqlDbType.Int, _editedDRV["typObliczen"]);
			cmd.AddParameter("@NAZWA", SqlDbType.NVarChar, _editedDRV["nazwa"]);
			cmd.AddParameter("@CENA", SqlDbType.NVarChar, _editedDRV["cena"]);
			// @TYP and @TYPOBLICZEN both take the selected type id.
			cmd.AddParameter("@TYPOBLICZEN", SqlDbType.NVarChar, _editedDRV["typObliczen"]);
			cmd.AddParameter("@STAWKAVAT", SqlDbType.NVarChar, _editedDRV["stawkaVixAT"]);
			cmd.AddParameter("@CELNOB", SqlDbType.Decimal, _editedDRV["celnoBrutto"]);
			cmd.AddParameter("@CELNON", SqlDbType.Decimal, _editedDRV["celnoNetto"]);
			cmd.AddParameter("@CELWLACZONA", SqlDbType.Bit, _editedDRV["celnaWlaczona"]);
			DataBase.Basic.ExecuteNonQuery(cmd);


			// After an insert, the new id is the identity this connection's insert made, written
			// back into the row.
			if (_addMode)
			{
				// @@IDENTITY is read on the same DataBase.Basic object right after the insert.
				cmd = new Command("SELECT @@IDENTITY");
				_editedDRV["id"] = Convert.ToInt32(DataBase.Basic.ExecuteScalar(cmd));
			}

			DialogResult = DialogResult.OK;
			// Setting DialogResult first lets a ShowDialog caller read OK or Cancel after the form
			// is disposed.
			Dispose();

		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Dispose();
		}

		private bool IsValid()
		{
			// The && chain stops at the first failure in the order name, type, price, so the error
			// icons of later checks keep their earlier state.
			if (IsValidName() && IsValid_PVAT() && IsValidPrice())
				return true;
			else
				return false;
		}

		private bool IsValidPrice()
		{
			if (tbCennik.Text.Length == 0)
			{
				errorProvider.SetError(tbCennik, StreamedResourceTextLoader.DecodeStreamedResourceText(1405126143, 1046457082, 1957456456));
				return false;
			}
			else
			{
				errorProvider.SetError(tbCennik, StreamedResourceTextLoader.DecodeStreamedResourceText(180017576, 1046457008, 1957456510));
				return true;
			}
		}

		private bool IsValid_PVAT()
		{
			// A negative selected id counts as no valid type; otherwise a second message is set on
			// the same control.
			if (Convert.ToInt32(cbAsortymentType.SelectedValue) < 0)
			{
				errorProvider.SetError(cbAsortymentType, StreamedResourceTextLoader.DecodeStreamedResourceText(1240649522, 1046456674, 1957456614));
				return false;
			}
			else
			{
				errorProvider.SetError(cbAsortymentType, StreamedResourceTextLoader.DecodeStreamedResourceText(554510741, 1046457082, 1957456510));
				return true;
			}
		}

		private bool IsValidName()
		{
			if (tbAsortyment.Text.Length == 0)
			{
				errorProvider.SetError(tbAsortyment, StreamedResourceTextLoader.DecodeStreamedResourceText(624974090, 1046456756, 1957456464));
				return false;
			}
			else
			{
				errorProvider.SetError(tbAsortyment, StreamedResourceTextLoader.DecodeStreamedResourceText(1761585926, 1046456674, 1957456510));
				return true;
			}
		}

		/// <summary>
		/// Wired to cbAsortymentType.Validated, not to the rate text box.
		/// </summary>
		private void cbStawkaVAT_Validated(object sender, EventArgs e)
		{
			IsValid_PVAT();
		}




		private void tbCennik_Validated(object sender, EventArgs e)
		{
			IsValidPrice();
		}

		private void tbAsortyment_Validated(object sender, EventArgs e)
		{
			IsValidName();
		}



		private void DecimalField_Enter(object sender, EventArgs e)
		{
			((TextBox)sender).SelectAll();
		}

		#endregion


		/// <summary>
		/// The save button stays visible only for three user types compared by exact string match;
		/// every other type, including a null one, hides it.
		/// </summary>
		void CheckForPermissions()
		{
			string userType = IxvaTo.mod_user.UserLoginForm.UserType;
			if (userType == StreamedResourceTextLoader.DecodeStreamedResourceText(1651424833, 1046456966, 1957456500))
			{
				btnSavePayment.Visible = true;
				return;
			}
			if (userType == StreamedResourceTextLoader.DecodeStreamedResourceText(839118709, 1046457020, 1957456500))
			{
				btnSavePayment.Visible = true;
				return;
			}
			if (userType == StreamedResourceTextLoader.DecodeStreamedResourceText(1409049088, 1046457008, 1957456498))
			{
				btnSavePayment.Visible = true;
				return;
			}
			btnSavePayment.Visible = false;
		}

		/// <summary>
		/// Disposes the designer container and the ErrorProvider created in it, then the form
		/// itself.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Net has a Maximum of 99999 and gross a Maximum of 199998, both with two decimals; numCB
		/// has no Maximum set, so it keeps the control's default.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AsortymentForm));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.cbStawkaVAT = new System.Windows.Forms.TextBox();
			this.tbAsortyment = new System.Windows.Forms.TextBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnSavePayment = new System.Windows.Forms.Button();
			this.cbAsortymentType = new System.Windows.Forms.ComboBox();
			this.errorProvider = new System.Windows.Forms.ErrorProvider(this.components);
			this.tbCennik = new System.Windows.Forms.TextBox();
			this.chbCB = new System.Windows.Forms.CheckBox();
			this.numCNB = new System.Windows.Forms.NumericUpDown();
			this.numCenaBrutto = new System.Windows.Forms.NumericUpDown();
			this.numCB = new System.Windows.Forms.NumericUpDown();
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCNB)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCenaBrutto)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.numCB)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, StreamedResourceTextLoader.DecodeStreamedResourceText(1642885372, 1046455710, 1957456494));
			this.label1.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1260262029, 1046455694, 1957456494);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, StreamedResourceTextLoader.DecodeStreamedResourceText(157751644, 1046455742, 1957456494));
			this.label2.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1495656698, 1046455726, 1957456494);
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, StreamedResourceTextLoader.DecodeStreamedResourceText(1144441709, 1046455772, 1957456492));
			this.label3.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1404395038, 1046455754, 1957456492);
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, StreamedResourceTextLoader.DecodeStreamedResourceText(1446744104, 1046455798, 1957456490));
			this.label4.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1593971855, 1046455778, 1957456490);
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, StreamedResourceTextLoader.DecodeStreamedResourceText(1580094643, 1046455314, 1957456494));
			this.label5.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1116028765, 1046455298, 1957456494);
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, StreamedResourceTextLoader.DecodeStreamedResourceText(413721832, 1046455346, 1957456494));
			this.label6.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(340339034, 1046455330, 1957456494);
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, StreamedResourceTextLoader.DecodeStreamedResourceText(854005263, 1046455382, 1957456498));
			this.label7.BackColor = System.Drawing.SystemColors.Window;
			this.label7.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1803642513, 1046455370, 1957456498);
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, StreamedResourceTextLoader.DecodeStreamedResourceText(494609076, 1046455418, 1957456494));
			this.label8.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1169218611, 1046455402, 1957456494);
			// 
			// cbStawkaVAT
			// 
			resources.ApplyResources(this.cbStawkaVAT, StreamedResourceTextLoader.DecodeStreamedResourceText(1812908485, 1046455442, 1957456486));
			this.cbStawkaVAT.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(813386699, 1046455482, 1957456486);
			// 
			// tbAsortyment
			// 
			resources.ApplyResources(this.tbAsortyment, StreamedResourceTextLoader.DecodeStreamedResourceText(1820668223, 1046455458, 1957456486));
			this.tbAsortyment.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(879522113, 1046455498, 1957456486);
			this.tbAsortyment.Validated += new System.EventHandler(this.tbAsortyment_Validated);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			resources.ApplyResources(this.btnCancel, StreamedResourceTextLoader.DecodeStreamedResourceText(1617223495, 1046455544, 1957456492));
			this.btnCancel.Image = global::IxvaTo.Properties.Resources.button_cancel;
			this.btnCancel.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1788575929, 1046455526, 1957456492);
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnSavePayment
			// 
			resources.ApplyResources(this.btnSavePayment, StreamedResourceTextLoader.DecodeStreamedResourceText(784853296, 1046457108, 1957456492));
			this.btnSavePayment.Image = global::IxvaTo.Properties.Resources.button_ok;
			this.btnSavePayment.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1568541037, 1046457090, 1957456492);
			this.btnSavePayment.UseVisualStyleBackColor = true;
			this.btnSavePayment.Click += new System.EventHandler(this.btnSavePayment_Click);
			// 
			// cbAsortymentType
			// 
			this.cbAsortymentType.DisplayMember = StreamedResourceTextLoader.DecodeStreamedResourceText(1644089594, 1046457140, 1957456496);
			resources.ApplyResources(this.cbAsortymentType, StreamedResourceTextLoader.DecodeStreamedResourceText(769036866, 1046457178, 1957456484));
			this.cbAsortymentType.FormattingEnabled = true;
			this.cbAsortymentType.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(108992153, 1046457152, 1957456484);
			this.cbAsortymentType.ValueMember = StreamedResourceTextLoader.DecodeStreamedResourceText(754968658, 1046457202, 1957456496);
			this.cbAsortymentType.Validated += new System.EventHandler(this.cbStawkaVAT_Validated);
			// 
			// errorProvider
			// 
			this.errorProvider.ContainerControl = this;
			// 
			// tbCennik
			// 
			resources.ApplyResources(this.tbCennik, StreamedResourceTextLoader.DecodeStreamedResourceText(952941453, 1046457234, 1957456478));
			this.tbCennik.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(134570093, 1046457266, 1957456478);
			// 
			// chbCB
			// 
			resources.ApplyResources(this.chbCB, StreamedResourceTextLoader.DecodeStreamedResourceText(415404945, 1046457250, 1957456494));
			this.chbCB.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(598772663, 1046457298, 1957456494);
			this.chbCB.UseVisualStyleBackColor = true;
			// 
			// numCNB
			// 
			this.numCNB.DecimalPlaces = 2;
			resources.ApplyResources(this.numCNB, StreamedResourceTextLoader.DecodeStreamedResourceText(1835949349, 1046457338, 1957456486));
			this.numCNB.Maximum = new decimal(new int[] {
			99999,
			0,
			0,
			0});
			this.numCNB.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1902774309, 1046457314, 1957456486);
			this.numCNB.ValueChanged += new System.EventHandler(this.numCNB_ValueChanged);
			// 
			// numCenaBrutto
			// 
			this.numCenaBrutto.DecimalPlaces = 2;
			resources.ApplyResources(this.numCenaBrutto, StreamedResourceTextLoader.DecodeStreamedResourceText(481514344, 1046456840, 1957456484));
			this.numCenaBrutto.Maximum = new decimal(new int[] {
			199998,
			0,
			0,
			0});
			this.numCenaBrutto.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1392001227, 1046456878, 1957456484);
			this.numCenaBrutto.ValueChanged += new System.EventHandler(this.numCenaBrutto_ValueChanged);
			// 
			// numCB
			// 
			this.numCB.DecimalPlaces = 2;
			resources.ApplyResources(this.numCB, StreamedResourceTextLoader.DecodeStreamedResourceText(457035040, 1046456914, 1957456482));
			this.numCB.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(1373270286, 1046456950, 1957456482);
			// 
			// AsortymentForm
			// 
			this.AcceptButton = this.btnSavePayment;
			resources.ApplyResources(this, StreamedResourceTextLoader.DecodeStreamedResourceText(717622113, 1046456940, 1957456500));
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.WhiteSmoke;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.numCB);
			this.Controls.Add(this.numCenaBrutto);
			this.Controls.Add(this.numCNB);
			this.Controls.Add(this.chbCB);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.cbAsortymentType);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.tbCennik);
			this.Controls.Add(this.cbStawkaVAT);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.tbAsortyment);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnSavePayment);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = StreamedResourceTextLoader.DecodeStreamedResourceText(269445555, 1046456976, 1957456482);
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.Load += new System.EventHandler(this.AsortymentForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCNB)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCenaBrutto)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.numCB)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
