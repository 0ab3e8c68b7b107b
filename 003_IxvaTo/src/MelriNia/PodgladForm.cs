/*
 * Shows a document as an RDLC local report in a ReportViewer and can print it without user input.
 * Each constructor creates the controls, picks the report file, adds data sources and sets report
 * parameters. Seller and buyer text comes from the first one or two rows of xxx_ustawienia through
 * PobierzDaneDok, and text templates are read from labels filled by ApplyResources. When the form
 * loads, the viewer switches to print layout. After Drukuj, each RenderingComplete opens the print
 * dialog, and the wydruk flag decides between one more pass with a changed Status parameter and
 * closing the form with OK.
 */
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using System;
using static IxvaTo.DataBase;
using VelveNia;
using IxvaTo.mod_klienci;
using Microsoft.Reporting.WinForms;
using static IxvaTo.Settings;
using Button = System.Windows.Forms.Button;

namespace IxvaTo.MelriNia
{
	public class PodgladForm : Form
	{
		/// <summary>
		/// Field initializers run before every constructor body, so the CDokKasowe and CDokNoty
		/// constructors below replace this base name with their own.
		/// </summary>
		private ResourceManager _rM = new ResourceManager(SlownikJęzyka.PathSłowników + ".PodgladForm", typeof(PodgladForm).Assembly);
		private string _NrDok = "";
		private string _opisFak1;
		/// <summary>
		/// Set by Drukuj, or by a failed print dialog in _b_anuluj_Click; while it is false,
		/// RenderingComplete does not print.
		/// </summary>
		private bool _drukujPodgląd;
		private IContainer components;
		private Button _b_drukuj;
		private ReportViewer _rV;
		private Panel _p_dolny;
		private Button _b_anuluj;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label5;
		private Label label6;
		private Label label7;
		private Label label8;
		private Label label9;
		private Label label11;
		private Label label13;
		private Label label14;
		private Label label15;
		/// <summary>
		/// _sprzedawca is passed into the PobierzDaneDok formats, and in the CKlient overload it
		/// being empty switches both seller and buyer branches.
		/// </summary>
		private string _sprzedawca = Settings.StaleBazy.ConstOpis("");
		private string _nabywca = Settings.StaleBazy.ConstOpis("");
		/// <summary>
		/// True means a second print pass is still due after the first; the cash and note
		/// constructors clear it, so they print once.
		/// </summary>
		private bool wydruk = true;

		/// <summary>
		/// InitializeComponent must run first because it creates _rV; the caller supplies the
		/// report path, all three data sources and the parameters.
		/// </summary>
		public PodgladForm(CDokument cDok, string reportPath, ReportDataSource rds1, ReportDataSource rds2, ReportDataSource rds3, ReportParameter[] p)
		{
			InitializeComponent();

			_rV.LocalReport.ReportPath = reportPath;
			_rV.LocalReport.EnableExternalImages = true;

			_rV.LocalReport.DataSources.Add(rds1);
			_rV.LocalReport.DataSources.Add(rds2);
			_rV.LocalReport.DataSources.Add(rds3);

			_rV.LocalReport.SetParameters(p);
		}

		/// <summary>
		/// The same without the third data source, for documents that have no correction summary.
		/// </summary>
		public PodgladForm(CDokument cDok, string reportPath, ReportDataSource rds1, ReportDataSource rds2, ReportParameter[] p)
		{
			InitializeComponent();
			_rV.LocalReport.ReportPath = reportPath;
			_rV.LocalReport.EnableExternalImages = true;
			_rV.LocalReport.DataSources.Add(rds1);
			_rV.LocalReport.DataSources.Add(rds2);
			_rV.LocalReport.SetParameters(p);
		}

		/// <summary>
		/// Builds a cash document report entirely from cDokKas, with no data sources added.
		/// </summary>
		public PodgladForm(CDokKasowe cDokKas)
		{
			_rM = new ResourceManager(SlownikJęzyka.PathSłowników + ".PodgladFormCDokKasowe", typeof(PodgladForm).Assembly);
			_NrDok = "";
			_sprzedawca = Settings.StaleBazy.ConstOpis("");
			_nabywca = Settings.StaleBazy.ConstOpis("");
			wydruk = true;
			InitializeComponent();

			// KP and KW get their own templates, and any other cash type falls back to
			// Faktura_A.rdlc.
			if (cDokKas.dks_typ == CDokKasowe.DokKasTyp.KP)
				_rV.LocalReport.ReportPath = Pozostale.pathDoc + "DokKasKP.rdlc";
			else
				if (cDokKas.dks_typ == CDokKasowe.DokKasTyp.KW)
					_rV.LocalReport.ReportPath = Pozostale.pathDoc + "DokKasKW.rdlc";
				else
					_rV.LocalReport.ReportPath = Pozostale.pathDoc + "Faktura_A.rdlc";

			_rV.LocalReport.EnableExternalImages = true;
			// These keep label14's text unless settings row 0 exists and has a non-empty
			// xx_RachunekTytul.
			string stopka = label14.Text;
			string sprzedawca = label14.Text;
			string nabywcaStr = "";
			string miejsceWyst = Faktury.FakturaMiejsceWyst;
			// A null client makes PobierzDaneDok return after the seller part, so the buyer text
			// is built from cKlient below.
			PobierzDaneDok(ref stopka, ref sprzedawca, ref nabywcaStr, ref miejsceWyst, null);

			var nabywcaOpis = cDokKas.cKlient.nazwisko + "" + cDokKas.cKlient.adres;
			if (cDokKas.cKlient.IsFirma == true)
				nabywcaOpis = nabywcaOpis + "" + cDokKas.cKlient.nip;

			// Label3 text is prefixed to the amount in words, and the result is blanked for every
			// UI culture except en-GB, so pl-PL gets an empty string.
			string kwotaSlowo = label3.Text + " " + KwotaSlownie.LSlownie(cDokKas.dks_kwota);
			if (Thread.CurrentThread.CurrentUICulture.Name != "en-GB")
				kwotaSlowo = "";

			// With wydruk false, the first print in RenderingComplete closes the form instead of
			// re-rendering.
			wydruk = false;

			// The "C" format uses the current culture's currency, and the seller text is passed as
			// the "stopka" parameter.
			ReportParameter[] pf =
				{
					new ReportParameter("datasprz", cDokKas.Dks_dataplat.ToShortDateString()),
					new ReportParameter("nrdok", cDokKas.dks_nrpelny),
					new ReportParameter("stopka", sprzedawca),
					new ReportParameter("nabywca", nabywcaOpis),
					new ReportParameter("tytul", cDokKas.dks_tytul),
					new ReportParameter("kwota", cDokKas.dks_kwota.ToString("C")),
					new ReportParameter("forma", "KASA "),
					new ReportParameter("kwotaSlowo", kwotaSlowo),
					new ReportParameter("sprzedawcaOpis", "" + Settings.StaleBazy.ConstOpis(""))
				};
			_rV.LocalReport.SetParameters(pf);
		}

		public PodgladForm(CDokNoty cDokNoty)
		{
			_rM = new ResourceManager(SlownikJęzyka.PathSłowników + ".PodgladFormCDokNoty", typeof(PodgladForm).Assembly);
			_NrDok = "";
			_sprzedawca = Settings.StaleBazy.ConstOpis("");
			_nabywca = Settings.StaleBazy.ConstOpis("");
			wydruk = true;
			InitializeComponent();

			_rV.LocalReport.ReportPath = Pozostale.pathDoc + "nota.rdlc";
			_rV.LocalReport.EnableExternalImages = true;

			string sprzedawca = label14.Text;
			string nabywcaStr = "";
			string miejsceWyst = Faktury.FakturaMiejsceWyst;
			// Uses the CKlient overload, which can also fall back to the client as seller.
			PobierzDaneDok(ref sprzedawca, ref nabywcaStr, ref miejsceWyst, cDokNoty.cKlient);

			wydruk = false;

			// nrdok and datadok come from the linked document, so cDokNoty.cDokument must not be
			// null.
			ReportParameter[] p =
				{
					new ReportParameter("numer", cDokNoty.dno_nrpelny),
					new ReportParameter("miejsceWystawienia", miejsceWyst),
					new ReportParameter("data", cDokNoty.dno_data.ToShortDateString()),
					new ReportParameter("sprzedawca", sprzedawca),
					new ReportParameter("nabywca", nabywcaStr),
					new ReportParameter("nrdok", cDokNoty.cDokument.dok_nrpelny),
					new ReportParameter("datadok", cDokNoty.cDokument.dok_datawyst.ToShortDateString()),
					new ReportParameter("koryg", cDokNoty.dno_koryg),
					new ReportParameter("uzasadnienie", cDokNoty.dno_prawi)
				};
			_rV.LocalReport.SetParameters(p);
		}

		/// <summary>
		/// Builds an invoice report from raw tables and the caller's dates; wydruk stays true, so
		/// automatic printing runs twice, the second time with label6's status.
		/// </summary>
		public PodgladForm(string numerDoc, string opisFak1, string opisFak2, string opisFak3, DataRowView klientView,
			DataTable asortymentDT, DataTable sumaVatDT, decimal sumaBrutto,
			DateTime dataSprzedazy, DateTime dataWystawienia, DateTime dataPlatnosci, string forma, string uwagi, bool oryginal, string wystawil, CDokument.DokumentTyp dok_typ)
		{
			_rM = new ResourceManager(SlownikJęzyka.PathSłowników + ".PodgladForm", typeof(PodgladForm).Assembly);
			_NrDok = "";
			_sprzedawca = Settings.StaleBazy.ConstOpis("");
			_nabywca = Settings.StaleBazy.ConstOpis("");
			wydruk = true;
			InitializeComponent();

			// The literal text "null" counts as no issuer.
			if (wystawil == "null")
				wystawil = "";
			_NrDok = numerDoc;
			_opisFak1 = opisFak1;
			_rV.LocalReport.ReportPath = Pozostale.pathDoc + WygladDok.Bill;
			// proforma.rdlc replaces the WygladDok.Bill template only when the file exists and the
			// type is Proforma or ProformaZal.
			if (File.Exists(Pozostale.pathDoc + "proforma.rdlc"))
				if ((dok_typ == CDokument.DokumentTyp.Proforma || dok_typ == CDokument.DokumentTyp.ProformaZal))
					_rV.LocalReport.ReportPath = Pozostale.pathDoc + "proforma.rdlc";
			_rV.LocalReport.EnableExternalImages = true;
			string gdzieTłumaczyć = "" + Settings.Pozostale.pathDoc + "\\Lang\\";
			// Working on a copy leaves the caller's table unchanged while the value columns are
			// rewritten as currency text. Each cell must hold a decimal, or the cast throws, also
			// on DBNull.
			DataTable asortyment = asortymentDT.Copy();
			foreach (DataRow row in asortyment.Rows)
			{
				row["Wart_Cen_Netto"] = ((decimal)row["Wart_Cen_Netto"]).ToString("C");
				DataRow r = row;
				r["Wart_Cen_Brutto"] = ((decimal)row["Wart_Cen_Brutto"]).ToString("C");
			}
			ReportDataSource rds = new ReportDataSource();
			rds.Name = "DataSet1";
			rds.Value = asortyment;
			_rV.LocalReport.DataSources.Add(rds);
			ReportDataSource rdsSumaVat = new ReportDataSource();
			rdsSumaVat.Name = "SumaVat";
			// Unlike the item table, the VAT summary is passed as given.
			rdsSumaVat.Value = sumaVatDT;
			_rV.LocalReport.DataSources.Add(rdsSumaVat);

			string stopka = label14.Text;
			string sprzedawca = label14.Text;
			string nabywcaStr = "";
			string miejsceWyst = Faktury.FakturaMiejsceWyst;
			PobierzDaneDok(ref stopka, ref sprzedawca, ref nabywcaStr, ref miejsceWyst, klientView);

			string termin = label15.Text;

			string sprzedany;
			// new DateTime(0) means no sale date: label7 gets place and issue date; otherwise
			// label11 gets place, sale date and issue date.
			if (dataSprzedazy == new DateTime(0))
				sprzedany = string.Format(label7.Text, miejsceWyst, dataWystawienia.ToShortDateString());
			else
				sprzedany = string.Format(label11.Text, miejsceWyst, dataSprzedazy.ToShortDateString(), dataWystawienia.ToShortDateString());
			// The && binds first, so ProformaZal takes this text in every culture, and plain
			// Proforma only under en-GB.
			if ((Thread.CurrentThread.CurrentUICulture.Name == "en-GB"
				&& dok_typ == CDokument.DokumentTyp.Proforma) ||
					dok_typ == CDokument.DokumentTyp.ProformaZal)
				sprzedany = string.Format(CDokument.Translate("PROFORMA, A PRO INVOICE REQUEST ON {0} DATA {1}"), miejsceWyst, dataWystawienia.ToShortDateString());

			var formaZam = string.Format("", forma);

			// A later payment date adds label8 with the date and the day count. For example,
			// issued on the 1st and due on the 15th at the same time of day gives 14. Days drops
			// partial days; otherwise termin takes label13.
			if (Helper.ToShortDateString(dataWystawienia) < Helper.ToShortDateString(dataPlatnosci))
			{
				var roz = dataPlatnosci - dataWystawienia;
				var dni = roz.Days;
				formaZam = formaZam + string.Format(label8.Text, dataPlatnosci.ToShortDateString(), dni);
			}
			else
				termin = label13.Text;

			string kwotaSlowo = label3.Text + " " + KwotaSlownie.LSlownie(sumaBrutto);

			// The "hotel" parameter gets _opisFak1 with {0} as the document number and {1} as "1".
			// A null _opisFak1 makes string.Format throw.
			opisFak1 = string.Format(_opisFak1, numerDoc, "1");

			string status;
			// label6 is also the status that RenderingComplete sets for the second print pass.
			if (oryginal)
				status = label5.Text;
			else
				status = label6.Text;
			if (Thread.CurrentThread.CurrentUICulture.Name != "en-GB")
				kwotaSlowo = "";

			ReportParameter[] p =
				{
					new ReportParameter("stopka", stopka),
					new ReportParameter("sprzedany", sprzedany),
					new ReportParameter("hotel", opisFak1),
					new ReportParameter("sprzedawcaOpis", sprzedawca),
					new ReportParameter("nabywca", nabywcaStr),
					new ReportParameter("forma", formaZam),
					new ReportParameter("kwota",  sumaBrutto + " " + Settings.StaleBazy.ConstOpis("")),
					new ReportParameter("termin", termin),
					new ReportParameter("kwotaSlowo", kwotaSlowo),
					new ReportParameter("wystawil", wystawil),
					new ReportParameter("uwagi", uwagi),
					new ReportParameter("digitbill", ""),
					new ReportParameter("opisFak", opisFak3),
					new ReportParameter("kodqr", gdzieTłumaczyć),
					new ReportParameter("adres", _nabywca),
					new ReportParameter("VAT0", Settings.Faktury.VAT0),
					new ReportParameter("VAT0opis", Settings.Faktury.VAT0opis),
					new ReportParameter("Status", status),
					new ReportParameter("sprzedawcaOpis", "" + Settings.StaleBazy.ConstOpis(""))
				};

			_rV.LocalReport.SetParameters(p);
		}

		/// <summary>
		/// Runs on Load and hides the toolbar print button, so printing goes through this form's
		/// handlers.
		/// </summary>
		private void _b_ok_KO_Click(object sender, EventArgs e)
		{
			_rV.SetDisplayMode(DisplayMode.PrintLayout);
			_rV.ZoomMode = ZoomMode.PageWidth;
			_rV.ShowPrintButton = false;
		}

		/// <summary>
		/// Call before the form is shown: it removes every way to close or print by hand and lets
		/// RenderingComplete print.
		/// </summary>
		public void Drukuj()
		{
			_b_drukuj.Visible = false;
			_b_anuluj.Visible = false;
			ControlBox = false;
			_p_dolny.Visible = false;
			_rV.ShowToolBar = false;
			_drukujPodgląd = true;
		}

		/// <summary>
		/// Fires after every render, including the one started by RefreshReport below. With wydruk
		/// true, the first render prints, sets Status to label6 and re-renders; the next one prints
		/// again and closes the form.
		/// </summary>
		private void reportViewer1_RenderingComplete(object sender,
			RenderingCompleteEventArgs e)
		{
			if (_drukujPodgląd)
			{
				_rV.PrintDialog();
				if (wydruk)
				{
					wydruk = false;
					ReportParameter[] p =
						{
							new ReportParameter("Status", label6.Text)
						};

					_rV.LocalReport.SetParameters(p);
					_rV.RefreshReport();
				}
				else
				{
					DialogResult = DialogResult.OK;
					// DialogResult is set first, so the caller of ShowDialog still receives OK.
					Dispose();
				}
			}
		}

		/// <summary>
		/// InitializeComponent also attaches this to _b_drukuj. If the print dialog throws,
		/// automatic single printing is turned on, so the next render prints and closes.
		/// </summary>
		private void _b_anuluj_Click(object sender, EventArgs e)
		{
			try
			{
				_rV.PrintDialog();
			}
			catch (Exception)
			{
				_drukujPodgląd = true;
				wydruk = false;
			}
		}

		/// <summary>
		/// Only a non-empty xx_RachunekTytul in row 0 changes the seller values; otherwise the ref
		/// arguments keep the caller's values. miejsceWyst is replaced only when it is "0".
		/// </summary>
		private void PobierzDaneDok(ref string stopka, ref string sprzedawca,
			ref string nabywcaStr, ref string miejsceWyst, DataRowView klientView)
		{
			var dr = DataBase.Basic.ExecuteDataTable("select * from xxx_ustawienia");
			if ((dr.Rows.Count > 0) && (dr.Rows[0]["xx_RachunekTytul"].ToString() != ""))
			{
				var rachunki = dr.Rows[0];
				var rachunki2 = dr.Rows[0];
				// With one settings row, row 0 also supplies the NIP, phone, account, bank and
				// place fields.
				if (dr.Rows.Count > 1)
					rachunki2 = dr.Rows[1];

				stopka = string.Format("", rachunki2["xx_RachunekNip"].ToString(), rachunki2["xx_RachunekTelefon"].ToString(),
					rachunki2["xx_RachunekKonto"].ToString(), rachunki2["xx_RachunekBank"].ToString(), rachunki["xx_RachunekFirma"].ToString(), rachunki["xx_RachunekNumerVAT"].ToString());
				// A single space counts as empty for address and phone.
				if (rachunki["xx_RachunekAdres"].ToString() != "" && rachunki["xx_RachunekAdres"].ToString() != " ")
					stopka += " " + rachunki["xx_RachunekAdres"];

				if (rachunki["xx_RachunekTelefon"].ToString() != "" && rachunki["xx_RachunekTelefon"].ToString() != " ")
					stopka += ", " + rachunki["xx_RachunekTelefon"] + "" + rachunki["xx_RachunekTelefon"] + "";

				string gdzieTlumaczyc = " ";
				if (rachunki["xx_RachunekMiejsc"].ToString() != "")
					gdzieTlumaczyc = string.Format("", _sprzedawca, rachunki["xx_RachunekMiejsc"].ToString());

				sprzedawca = string.Format("", rachunki["xx_RachunekFirma"].ToString(), rachunki["xx_RachunekMiejsc"].ToString(),
					rachunki["xx_RachunekNip"].ToString(), rachunki["xx_RachunekKonto"].ToString(), gdzieTlumaczyc);
				if (miejsceWyst == "0")
					miejsceWyst = rachunki2["xx_RachunekMiejsc"].ToString();
			}

			// Without a client row, nabywcaStr keeps its incoming value.
			if (klientView == null)
				return;
			string adresKlienta = "";
			// klientView must have the adresmiejscowosc, klna_adres, klna_nazwa and klna_nazwisko
			// columns, or the DataRowView indexer throws.
			if (klientView["adresmiejscowosc"].ToString() != "" && klientView["adresmiejscowosc"].ToString() != " ")
				adresKlienta = string.Format("", _sprzedawca, klientView["adresmiejscowosc"].ToString());

			if (klientView["klna_adres"].ToString() != "")
				nabywcaStr = string.Format("", klientView["klna_nazwa"].ToString(), klientView["klna_nazwisko"].ToString(), adresKlienta);
			else
				nabywcaStr = string.Format("", klientView["klna_nazwa"].ToString(), klientView["klna_nazwisko"].ToString(), adresKlienta);
		}

		/// <summary>
		/// Unlike the overload above, the seller comes from settings only when _sprzedawca is
		/// non-empty and xx_RachunekFirma is not "0"; otherwise a given client supplies name and
		/// address.
		/// </summary>
		private void PobierzDaneDok(ref string sprzedawca,
			ref string nabywcaStr, ref string miejsceWyst, CKlient cKlient)
		{
			var dr = DataBase.Basic.ExecuteDataTable("select * from xxx_ustawienia");
			if ((dr.Rows.Count > 0) && (dr.Rows[0]["xx_RachunekTytul"].ToString() != ""))
			{
				var rachunki = dr.Rows[0];
				var rachunki2 = dr.Rows[0];
				if (dr.Rows.Count > 1)
					rachunki2 = dr.Rows[1];
				var sprzedanyOpis = rachunki["xx_RachunekFirma"].ToString();
				if (_sprzedawca != "" && sprzedanyOpis != "0")
				{
					sprzedawca = string.Format("", rachunki["xx_RachunekFirma"].ToString(), rachunki["xx_RachunekMiejsc"].ToString(),
						rachunki["xx_RachunekNip"].ToString(), rachunki["xx_RachunekKonto"].ToString(), _sprzedawca, sprzedanyOpis);
				}
				else if (cKlient != null)
					sprzedawca = string.Format("", cKlient.nazwisko, cKlient.adres);

				if (miejsceWyst == "0")
					miejsceWyst = rachunki2["xx_RachunekMiejsc"].ToString();
			}

			if (cKlient == null)
				return;
			// The buyer text includes the NIP only for a company with a non-empty NIP and a
			// non-empty _sprzedawca.
			if (cKlient.IsFirma == true && _sprzedawca != "" && cKlient.nip != "")
			{
				nabywcaStr = string.Format("", cKlient.nazwisko,
					cKlient.adres, _sprzedawca, cKlient.nip);
			}
			else
			{
				nabywcaStr = string.Format("", cKlient.nazwisko, cKlient.adres);
			}
		}

		/// <summary>
		/// Disposes designer components before the base form; RenderingComplete also calls
		/// Dispose() to close the form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Kod generowany przez Projektanta formularzy systemu Windows
		/// <summary>
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PodgladForm));
			this._b_drukuj = new System.Windows.Forms.Button();
			this._rV = new Microsoft.Reporting.WinForms.ReportViewer();
			this._p_dolny = new System.Windows.Forms.Panel();
			this._b_anuluj = new System.Windows.Forms.Button();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label15 = new System.Windows.Forms.Label();
			this._p_dolny.SuspendLayout();
			this.SuspendLayout();
			// 
			// _b_drukuj
			// 
			resources.ApplyResources(this._b_drukuj, "_b_drukuj");
			this._b_drukuj.Image = global::IxvaTo.Properties.Resources.button_print;
			this._b_drukuj.Name = "_b_drukuj";
			this._b_drukuj.UseVisualStyleBackColor = true;
			this._b_drukuj.Click += new System.EventHandler(this._b_anuluj_Click);
			// 
			// _rV
			// 
			resources.ApplyResources(this._rV, "_rV");
			this._rV.Name = "_rV";
			this._rV.RenderingComplete += new Microsoft.Reporting.WinForms.RenderingCompleteEventHandler(this.reportViewer1_RenderingComplete);
			// 
			// _p_dolny
			// 
			this._p_dolny.Controls.Add(this._b_drukuj);
			this._p_dolny.Controls.Add(this._b_anuluj);
			resources.ApplyResources(this._p_dolny, "_p_dolny");
			this._p_dolny.Name = "_p_dolny";
			// 
			// _b_anuluj
			// 
			resources.ApplyResources(this._b_anuluj, "_b_anuluj");
			this._b_anuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this._b_anuluj.Name = "_b_anuluj";
			this._b_anuluj.UseVisualStyleBackColor = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label3.Name = "label3";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label4.Name = "label4";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label5.Name = "label5";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label6.Name = "label6";
			// 
			// label7
			// 
			resources.ApplyResources(this.label7, "label7");
			this.label7.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label7.Name = "label7";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label8.Name = "label8";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label9.Name = "label9";
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label11.Name = "label11";
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label13.Name = "label13";
			// 
			// label14
			// 
			resources.ApplyResources(this.label14, "label14");
			this.label14.ForeColor = System.Drawing.Color.Fuchsia;
			this.label14.Name = "label14";
			// 
			// label15
			// 
			resources.ApplyResources(this.label15, "label15");
			this.label15.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
			this.label15.Name = "label15";
			// 
			// PodgladForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.label14);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label15);
			this.Controls.Add(this.label13);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label2);
			this.Controls.Add(this._rV);
			this.Controls.Add(this._p_dolny);
			this.Name = "PodgladForm";
			this.Load += new System.EventHandler(this._b_ok_KO_Click);
			this._p_dolny.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
