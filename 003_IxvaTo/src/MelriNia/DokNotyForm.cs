/*
 * Edits a CDokNoty object in a fixed dialog. Load fills the user list, builds the number prefix
 * and copies the object's fields into the controls. The save, print and preview buttons check the
 * fields, copy the controls back through SetValues and call Zapis, then close the dialog with OK.
 * The lGotowe flag is true from construction until Load ends, and also around text set by code;
 * while it is set, the text, date and number-check handlers do nothing. A number already in use
 * leaves an error on tRokSkrot, which blocks saving until the number text changes.
 */
namespace IxvaTo.MelriNia
{
	using System;
	using System.Diagnostics.CodeAnalysis;
	using System.Windows.Forms;

	public partial class DokNotyForm : Form
	{
		CDokNoty cNotaObciazeniowa;
		/// <summary>
		/// Suppression flag checked by tNr_TextChanged, DatePicker_ValueChanged and SprawdzNumer.
		/// It is set before InitializeComponent so that values filled in during Load don't trigger
		/// them.
		/// </summary>
		bool lGotowe;

		public DokNotyForm(CDokNoty init_cNotaObciazeniowa)
		{
			lGotowe = true;
			InitializeComponent();
			cNotaObciazeniowa = init_cNotaObciazeniowa;
		}

        private void DokumentyForm_Load(object sender, System.EventArgs e)
        {
			mod_user.CUser.FillComboBox(cPrzypisanyUzytkownik, false);
			NumerujElement();
			InitValues();

			// Existing notes (nonzero dno_id) are read-only except for developers. Disabling
			// bZapisz also makes ZapiszEdytowalna print or preview without saving.
			if (cNotaObciazeniowa.dno_id != 0 && mod_user.UserLoginForm.UserType != Stale.UserAccessLevel_Developer)
			{
				MessageBox.Show(CDokKasowe.Translate("Uwaga! Edycja dokumentu nie mozliwa!"));
				bZapisz.Enabled = false;
			}

			lGotowe = false;
        }

        private void Drukuj_Click(object sender, System.EventArgs e)
        {
            // Printing goes ahead only once the note is valid and saved, or is locked. If the
            // check or the save fails, the dialog stays open.
            if (ZapiszEdytowalna())
            {
                InfoWczytujeForm infoWczytuje = new InfoWczytujeForm();
                infoWczytuje.Show();
                infoWczytuje.Update();

                PodgladForm _Podglad = new PodgladForm(cNotaObciazeniowa);
				infoWczytuje.Dispose();
                infoWczytuje.Close();
				_Podglad.Drukuj();
				_Podglad.ShowDialog();

                this.DialogResult = DialogResult.OK;
                base.Dispose();
            }
        }

		private void bPreview_Click(object sender, EventArgs e)
		{
            if (ZapiszEdytowalna())
            {
                InfoWczytujeForm infoWczytuje = new InfoWczytujeForm();
                infoWczytuje.Show();
                infoWczytuje.Update();

                PodgladForm _Podglad = new PodgladForm(cNotaObciazeniowa);
				infoWczytuje.Dispose();
                infoWczytuje.Close();

				_Podglad.ShowDialog();

                this.DialogResult = DialogResult.OK;
                base.Dispose();
            }
            return;
		}

		private void bZapisz_Click(object sender, EventArgs e)
		{
			if (!PolaPoprawne())
				return;

			SetValues();

			if (cNotaObciazeniowa.Zapis())
			{
				DialogResult = DialogResult.OK;
				base.Dispose();
			}
		}

		/// <summary>
		/// Checks and saves the note as the save button does before it is printed or previewed. A note
		/// locked in Load is neither changed nor saved.
		/// </summary>
		private bool ZapiszEdytowalna()
		{
			if (!bZapisz.Enabled)
				return true;
			if (!PolaPoprawne())
				return false;
			SetValues();
			return cNotaObciazeniowa.Zapis();
		}

		private bool PolaPoprawne()
		{
			// Set by SprawdzNumer when the number is taken, and cleared again in tNr_TextChanged.
			if (errorProvider.GetError(tRokSkrot).Length > 0)
			{
				return false;
			}

			// Both text fields need at least 4 characters. The checks stop at the first failure,
			// so only one error icon shows at a time.
			if (tDokumentDo.Text.Length <= 3)
			{
				errorProvider.SetError(label25, CDokNoty.T("Pole musi mieć więcej niż 3 znaki!"));
				return false;
			}
			errorProvider.SetError(label25, "");

			if (tDokumentOd.Text.Length <= 3)
			{
				errorProvider.SetError(l003, CDokNoty.T("Pole musi mieć więcej niż 3 znaki!"));
				return false;
			}
			errorProvider.SetError(l003, "");
			return true;
		}

		private void bAnuluj_Click(object sender, EventArgs e)
		{
			DialogResult = DialogResult.Cancel;
			Dispose();
		}

		private void DatePicker_ValueChanged(object sender, EventArgs e)
		{
			if (lGotowe)
				return;

			NumerujElement();
		}

		#region GUI

		private void NumerujElement()
		{
			// Builds the read-only prefix. For example, dno_nrroz "NO" with dno_nrmie set and
			// month 7 gives "( NO /07 /" followed by the four-digit year. Without dno_nrpelny,
			// only "( " comes before the month and year.
			if (cNotaObciazeniowa.dno_nrpelny != string.Empty)
			{
				this.tRokSkrot.Text = "( " + cNotaObciazeniowa.dno_nrroz + " /";
			}
			else
			{
				this.tRokSkrot.Text = "( ";
			}
			
			if(cNotaObciazeniowa.dno_nrmie == true){
				this.tRokSkrot.Text += this.dNrDataWprowadzenia.Value.Month.ToString("00") + " /";
			}

			this.tRokSkrot.Text += this.dNrDataWprowadzenia.Value.Year.ToString();
		}

		private void tNr_Click(object sender, EventArgs e)
		{
			lGotowe = true;

            if (tNr.Text == "0")
            {
                tNr.SelectionStart = 0;
                tNr.SelectionLength = 6;
            }

			lGotowe = false;
		}

		private bool SprawdzNumer()
		{
			// The result that matters is the error left on tRokSkrot, which PolaPoprawne reads;
			// the Leave handler discards the return value. Empty or non-numeric text clears that
			// error.
			if (lGotowe || tNr.Text == string.Empty)
			{
				errorProvider.SetError(tRokSkrot, "");
				return false;
			}

			int iSystemID;
			if (!int.TryParse(tNr.Text, out iSystemID))
			{
				errorProvider.SetError(tRokSkrot, "");
				return false;
			}

			if (!cNotaObciazeniowa.SprawdzNumer(iSystemID, dNrDataWprowadzenia.Value))
			{
				errorProvider.SetError(tRokSkrot, CDokument.Translate("Numer używany !"));
				return false;
			}
			else
			{
				errorProvider.SetError(tRokSkrot, "");
				return false;
			}
		}


		private void tNr_KeyPress(object sender, KeyPressEventArgs e)
		{
			lGotowe = true;

			// Rejects anything but digits and backspace (8). Backspace on a lone "0" is rejected
			// too, so the field is never emptied from the keyboard.
			if ((tNr.Text == "0" && e.KeyChar == 8) ||
				(char.IsDigit(e.KeyChar) == false && e.KeyChar != 8)) // not numbers and not backspace
			{
				e.Handled = true;
			}
			else
			{
				// The first digit typed replaces the placeholder zero. lGotowe keeps this Text
				// change from running tNr_TextChanged.
				if (tNr.Text == "0")
				{
					tNr.Text = "";
				}
				e.Handled = false;
			}

            lGotowe = false;
		}


		private void tNr_TextChanged(object sender, EventArgs e)
		{
			if (lGotowe)
				return;

			// Any edit makes an earlier "number in use" result stale.
			errorProvider.SetError(tRokSkrot, "");

			lGotowe = true;

			try
			{
				// Text that fails to parse is reset to a selected "0". This covers empty text, the
				// placeholder sentence with digits typed after it, and a value beyond int range.
				int.Parse(tNr.Text);
			}
			catch (Exception)
			{
                tNr.Text = "0";
				tNr.Select(0, 6);
			}

            lGotowe = false;
		}

		#endregion

		#region cNotaObciazeniowa -> Controls

		private void InitValues()
		{
			if (cNotaObciazeniowa.dno_nr == 0)
			{
				tNr.Text = "Przy zatwierdzeniu dokument otrzyma nr";
			}
			else
			{
				tNr.Text = cNotaObciazeniowa.dno_nr.ToString();
				// For an existing number, the stored prefix overwrites the one NumerujElement
				// built earlier in Load.
				tRokSkrot.Text = cNotaObciazeniowa.dno_rok;
			}

			// Setting Value fires ValueChanged, which lGotowe still suppresses at this point.
			dNrDataWprowadzenia.Value = cNotaObciazeniowa.dno_data;
			tDokumentDo.Text = cNotaObciazeniowa.dno_koryg;
			tDokumentOd.Text = cNotaObciazeniowa.dno_prawi;
			cPrzypisanyUzytkownik.SelectedValue = cNotaObciazeniowa.dno_user_id;

			label32.Text = cNotaObciazeniowa.cDokument.cKlient.nazwisko + "\n" + cNotaObciazeniowa.cDokument.cKlient.adres;
			if (cNotaObciazeniowa.cDokument.cKlient.IsFirma && cNotaObciazeniowa.cDokument.cKlient.nip != string.Empty)
			{
                label32.Text = label32.Text + "\n" + Settings.StaleBazy.ConstOpis("limity_sys_hotel_id5") + ": " + cNotaObciazeniowa.cDokument.cKlient.nip;
			}
		}

		private void SetValues()
		{
			int number = cNotaObciazeniowa.dno_nr;
			// Text that can't be parsed, such as the placeholder sentence shown for new notes,
			// stores 0.
			if(!Int32.TryParse( tNr.Text, out number ))
			   {
			 		  number = 0;
			   }
			
			cNotaObciazeniowa.dno_nr = number;
			cNotaObciazeniowa.dno_data = dNrDataWprowadzenia.Value;
			cNotaObciazeniowa.dno_rok = tRokSkrot.Text;
			cNotaObciazeniowa.dno_koryg = tDokumentDo.Text;
			cNotaObciazeniowa.dno_prawi = tDokumentOd.Text;
			// With no selection, the previously stored user id is kept.
			if (cPrzypisanyUzytkownik.SelectedValue != null)
			{
				cNotaObciazeniowa.dno_user_id = (int)cPrzypisanyUzytkownik.SelectedValue;
			}

			cNotaObciazeniowa.dno_klient_id = cNotaObciazeniowa.cDokument.cKlient.KlientID;
		}

		#endregion
	}
}
