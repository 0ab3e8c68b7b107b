/*
 * Handles the save-and-close action of a group reservation form. It first confirms removal of card
 * information and, when the database setting asks for it, requires a company to be chosen. It then
 * reads an allotment table for each API channel before saving. Once validation and the save
 * attempt succeed, it may remove the linked other reservation, stores card details on it, applies
 * the chosen status, and marks rooms on checkout. It then passes the before-and-after allotment
 * tables to the wait form, optionally writes a confirmation, saves, and closes with OK. Each early
 * return leaves the form open without the final save.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;
using System.Data.OleDb;
using System.Data.SqlServerCe;





using IxvaTo.mod_rezerwacje;
using IxvaTo.mod_pokoje;
using IxvaTo.mod_api;


namespace IxvaTo
{
	public partial class Grupowa2Form : Form
	{
		private void SaveAndClose( object sender, EventArgs e )
		{
			// Status 5 skips the card-removal prompt. Otherwise, if the dates panel or the second
			// warning is visible, pressing Cancel on the prompt leaves the method without saving.
			if( ( int ) statusList.SelectedValue != 5 )
				if( datesPanel.Visible || warningLabel2.Visible )
					if( MessageBox.Show( CRezerwacja.Translate( "Czy akceptujesz usunięcie informacji o karcie z formularza?" ), this.GetType().FullName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question ) == DialogResult.Cancel ){ return;}

			// When the "jestNumerSA" constant is set, an empty or zero company selection switches
			// to the options tab, focuses the lookup and shows the error label instead of saving.
			if( Settings.StaleBazy.ConstBoolean( "jestNumerSA" )){
					if (( companyLookup.SelectedValue == null ) || ( ( int )companyLookup.SelectedValue == 0 )){
							companyLookup.Select();
							mainTabs.SelectTab( "tabPageOpcje" );
							errorLabel2.Visible = true;
							return;
					}
			}

			// Allotment tables read before saving, one per entry in CApiStatic.ipis; they are
			// later paired with the tables read after saving.
			DataTable[] dta;

			if( CApiStatic.ipis != null && CApiStatic.ipis.Length > 0 ){

					dta = new DataTable[ CApiStatic.ipis.Length];

					// With an original group the queried range is its stored dates; otherwise the
					// range starts from the date pickers and is widened below.
					for( int i = 0; i < CApiStatic.ipis.Length; i++ )
							if( originalGroup != null )
									dta[i] = CSetAllotment.SQLSetAllotment( CApiStatic.ipis[i].ID, null, CSetAllotment.greater_req, originalGroup._DataOd, originalGroup._DataDo.AddDays( -1 ), false );
							else
							{

									DateTime dtm = startDatePicker.Value;
									DateTime dtm2 = endDatePicker.Value;

									// Each row flagged Przenoszony can pull the start earlier or
									// the end later, so the range covers every moved row.
									foreach( DataRow aw in dataTable.Rows )
									{

											if( ( bool )aw["Przenoszony"] == true )
											{

													if( dtm > (DateTime)aw["Data_OD"] )
															dtm = (DateTime)aw["Data_OD"];

													if( dtm2 < (DateTime)aw["Data_DO"] )
															dtm2 = (DateTime)aw["Data_DO"];
											}

									}

									// The end date is passed one day earlier, e.g. an end of the
									// 10th queries through the 9th.
									dta[i] = CSetAllotment.SQLSetAllotment( CApiStatic.ipis[i].ID, null, CSetAllotment.greater_req, dtm, dtm2.AddDays( -1 ), false );

							}
			}
			else
				dta = new DataTable[0];



				if( ValidateInput() && TrySaveReservation() )
				{
						bool checkCard = true;

						// Status 4 with the price covered by payment, deposit and subsidy together
						// removes the other reservation and skips card handling; e.g. a price of
						// 500 with 300, 200 and 0 paid qualifies.
						if( currentGroup.status_id == 4 && currentGroup._Cena <= currentGroup._Wplata + currentGroup.WplataZaliczka + currentGroup.WplataDofinans )
						{
								OnRemoveOtherClick( null, null );
								checkCard = false;
						}
						else
								if( currentGroup._DataDo <= DateTime.Today.AddDays( -1 ) && currentGroup._Cena <= currentGroup._Wplata + currentGroup.WplataZaliczka + currentGroup.WplataDofinans )
								{
										// A fully paid group ending yesterday or earlier has its
										// other reservation looked up, and it is removed only when
										// the user answers Yes.
										otherReservation = CRezInne.CzyIstnieje( currentGroup.GrupaID, true );

										if( otherReservation != null && MessageBox.Show( CRezInne.Translate( "Grupa ma dla tej rezerwacji rezerwacje innej, ktora nie ma zapaty. Uwaga tez moze byc dok na te inna rezerwacje. Czy jestes pewnien wymeldowania wszystkich gosci wlunie (do rozwazenia: usun jej rezerwacje w menu). Czy jestes pewnien wymeldowania gosci?" ),
												Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
										{
												OnRemoveOtherClick( null, null );
												checkCard = false;
										}

								}


						// Card handling runs only when the second field has text; with no card
						// type selected the method returns and the form stays open.
						if( checkCard && field2Box.Text != "" )
						{
								if( cardCombo.SelectedIndex == -1 )
										return;

								if( reservationPinBox.Text == "0212" )
									if( MessageBox.Show( CRezInne.Translate( "Czy jestes pewnien braku daty waznosci karty?" ), Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Warning ) == DialogResult.No )
										return;

								// A new CRezInne is built from the key and PIN boxes when none was
								// found or its detail id is 0.
								if( otherReservation == null || otherReservation.DetailId == 0 )
										otherReservation = new CRezInne( firstKeyBox.Text, reservationPinBox.Text, 0, true, true );

								if( otherReservation.CheckKeys( firstKeyBox.Text, reservationPinBox.Text ) )
								{
										otherReservation.GroupId = currentGroup.GrupaID;
										otherReservation.ClientId = currentGroup.KlientID;
										// The card type is stored one-based, so the first combo
										// entry becomes 1.
										otherReservation.kart = cardCombo.SelectedIndex + 1;
										otherReservation.rin_pole1 = field1Box.Text;
										otherReservation.rin_pole2 = field2Box.Text;
										otherReservation.rin_pole3 = field3Box.Text;

										// A failed Zapis keeps the form open.
										if( otherReservation.Zapis( endDatePicker.Value ) is false )
												return;
								}
								else
								{
										// Keys that fail the check send the user to the payment
										// tab with the PIN box focused.
										mainTabs.SelectTab( "tabPagePlatnosc" );
										reservationPinBox.Select();
										return;
								}
						}

						// The status is applied only after card handling, so the status-4 check
						// above sees the group's earlier status. The next check reloads the room
						// table only on a checkout from status 3 where MarkGroupDirty returns
						// true.
						currentGroup.status_id = ( byte ) ( int )statusList.SelectedValue;

						//grupa wymeldowana
						if( currentGroup.status_id == 4 && currentGroup._DataDo >= DateTime.Today.AddDays( -1 ) &&
								originalGroup != null && originalGroup.status_id == 3 &&
								CPokoje.MarkGroupDirty( currentGroup.GrupaID ) )
								CPokoje.GetDataTableL();


						if( CApiStatic.ipis != null && CApiStatic.ipis.Length > 0 )
						{

								// The range is recomputed from the pickers and moved rows even
								// when an original group supplied the first range, so the before
								// and after tables may cover different dates.
								DateTime dtm = startDatePicker.Value;
								DateTime dtm2 = endDatePicker.Value;

								foreach( DataRow aw in dataTable.Rows )
								{

										if( ( bool )aw["Przenoszony"] == true )
										{

												if( dtm > (DateTime)aw["Data_OD"] )
														dtm = (DateTime)aw["Data_OD"];

												if( dtm2 < (DateTime)aw["Data_DO"] )
														dtm2 = (DateTime)aw["Data_DO"];
										}

								}


								DataTable[] dtb = new DataTable[CApiStatic.ipis.Length];

								for( int i = 0; i < CApiStatic.ipis.Length; i++ )
										dtb[i] = CSetAllotment.SQLSetAllotment( CApiStatic.ipis[i].ID, null, CSetAllotment.greater_req, dtm, dtm2.AddDays( -1 ), false );

								if( CApiStatic.ipis != null && CApiStatic.ipis.Length > 0 )
										ApiWaitForm.Instance().SetAllotment( dta, dtb );

						}

						// A confirmation is stored only when "mp_wykorzystuje" is on, none was
						// sent yet and ConfirmGroupBooking(1) returns true.
						if( Settings.StaleBazy.ConstBoolean( "mp_wykorzystuje" )
								&& confirmationSent is false && ConfirmGroupBooking( 1 ) )
									CGrupowa.ZapiszPotwierdzenie( reservationId );

						SaveReservation();


						// The form reports OK before it is disposed.
						this.DialogResult = DialogResult.OK;

						this.Dispose();
				}
		}




	}
}
