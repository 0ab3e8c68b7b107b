/*
 * Exports data from a SQL database into XML files: contractors, goods and services, and one file
 * per sales document. GetTable must run first. It connects, fills four DataTable fields with rows
 * for the DateFrom to DateTo window, and disconnects. The three Create methods then build their
 * XML from those tables. CreateKontrahentsFile and CreateWaresFile each write one file, while
 * CreateFactureFile writes a numbered file per document row and takes that document's lines from
 * the invoice line table. Small helpers build XML elements, choose the output folder, and reshape
 * amounts and multi-line text.
 */
using System;
using System.Xml;
using System.Data;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.MelriNia.Optima
{
	/// <summary>
	/// Holds one export run. The date window, output folder and base name are set through
	/// properties, then GetTable loads the data and the Create methods write files. The loaded
	/// tables stay in fields between calls, so a Create method works on whatever the last GetTable
	/// left there.
	/// </summary>
	public class OptimaManager
	{
		/// <summary>
		/// Connection wrapper passed to the constructor. GetTable connects and disconnects it, and
		/// CreateFactureFile checks it before writing anything.
		/// </summary>
		private KwSql.CAbstractDataBase dataBase;
		/// <summary>
		/// Output folder. GetFilePath also tests for the value "C:\\": while it is unchanged, files
		/// go into the folder of the running program instead.
		/// </summary>
		private string directoryPath = "C:\\";
		/// <summary>
		/// Written into the BAZA header element of the contractor file. The BaseId property can
		/// replace it before that file is built.
		/// </summary>
		private string baseId = "HOT PLUS";
		/// <summary>
		/// Root of the document being built. CreateKontrahentsFile and CreateWaresFile each replace
		/// it, so it only refers to the root of the file built last.
		/// </summary>
		private XmlElement rootElement;
		/// <summary>
		/// Start of the period, inclusive. The invoice line and document queries keep rows whose
		/// DATA_MAGAZYNOWA is at or after this value.
		/// </summary>
		private DateTime dateFrom;

		/// <summary>
		/// End of the period, exclusive. The same queries keep only dates strictly before it, so
		/// consecutive windows that share a boundary never count a row twice.
		/// </summary>
		private DateTime dateTo;
		/// <summary>
		/// Contractor rows from the first query. CreateKontrahentsFile writes one KONTRAHENT
		/// element per row and reads several columns by name.
		/// </summary>
		private DataTable kontrahenci;
		/// <summary>
		/// Goods rows from TAB_MAGAZYN. CreateWaresFile turns each row into a TOWAR entry.
		/// </summary>
		private DataTable towary;
		/// <summary>
		/// Invoice line rows. CreateWaresFile reads them as extra goods entries, and
		/// CreateFactureFile reads them for the lines and VAT summary of each document.
		/// </summary>
		private DataTable elementyFaktur;
		/// <summary>
		/// Document rows. CreateFactureFile writes one XML file per row, in table order.
		/// </summary>
		private DataTable dokumenty;

		/// <summary>
		/// Only stores the wrapper. No connection is opened until GetTable runs.
		/// </summary>
		public OptimaManager(CAbstractDataBase dataSource)
		{
			dataBase = dataSource;
		}

		/// <summary>
		/// GetFilePath checks this value against "C:\\". Any other value is used as the folder
		/// prefix.
		/// </summary>
		public string DirectoryPath
		{
			get { return directoryPath; }
			set { directoryPath = value; }
		}

		public string BaseId
		{
			get { return baseId; }
			set { baseId = value; }
		}

		public DateTime DateFrom
		{
			get { return dateFrom; }
			set { dateFrom = value; }
		}

		public DateTime DateTo
		{
			get { return dateTo; }
			set { dateTo = value; }
		}

		/// <summary>
		/// Runs four queries in a fixed order: contractors, invoice lines, goods, documents. Each
		/// result is stored in its field. Returns true when all four finish and false on any
		/// exception. After a failure, the tables assigned before the failing query hold new data
		/// and the rest keep their earlier contents, which are null on a first run. The connection
		/// is closed in every case.
		/// </summary>
		public Boolean GetTable()
		{
			try
			{
				// Connect is inside the try block, so a failed connection also returns false, and
				// the finally block still calls Disconnect.
				dataBase.Connect();

				string query;
				KwSql.Command command;

				// The first query's text is produced at run time by DecryptResourceText from the
				// three numbers. Its result goes into kontrahenci, so it must supply the columns
				// CreateKontrahentsFile reads by name, such as Nazwa and CzlonekUE.
				query = ResourceTextLoaderThree.DecryptResourceText(1037657004, 1233793748, 232938173);
				// A new Command is built for each query, so parameters added to one command never
				// carry over to the next.
				command = new KwSql.Command(query);
				// The date bounds are passed as parameters rather than built into the query text.
				// The end is the midnight after the last day, left out by the invoice queries below.
				command.AddParameter("@DataOd", System.Data.SqlDbType.DateTime, DateFrom);
				command.AddParameter("@DataDo", System.Data.SqlDbType.DateTime, DateTo);
				// The contractor table is replaced only when this call returns. If it throws,
				// kontrahenci keeps its earlier value.
				kontrahenci = dataBase.ExecuteDataTable2(command);

				// Invoice lines joined to their invoices. The join is RIGHT OUTER, but the WHERE
				// conditions test TAB_FAKTURA columns, and the NULLs from an unmatched line fail
				// those tests. So only lines of approved invoices inside the window remain. ISNULL
				// turns missing amounts into 0. WartoscBrutto is net plus VAT, and Naleznosc
				// subtracts the paid amount: net 100, VAT 23, paid 50 gives 123 and 73. Rows are
				// sorted by invoice number.
				query = "SELECT [TAB_FAKTURA_ELEMENT_DAJ_RAB].[IDENT] AS [IdElementu], [TAB_FAKTURA].[SYMBOL] AS [Nrfaktury], [TAB_FAKTURA].[TYP] AS [Typ_Dokumentu], [TAB_FAKTURA].[RODZAJ] AS [Rodzaj_Dokumentu], [TAB_FAKTURA].[REJESTR] AS [Rejestr], [TAB_FAKTURA].[DATA_MAGAZYNOWA] AS [DataWystawienia], [TAB_FAKTURA].[DATA_VAT] AS [DataVAT], [TAB_FAKTURA].[TERMIN] AS [Termin], [TAB_FAKTURA].[ZAPLACONO] AS [DataZaplaty], [TAB_FAKTURA].[ID_PLATNIK] AS [KodKontrahenta], [TAB_FAKTURA_ELEMENT_DAJ_RAB].[NAZWA] AS [NazwaUslugi], [TAB_FAKTURA_ELEMENT_DAJ_RAB].[PROCENT_RABATU] AS [StawkaVAT], ISNULL([TAB_FAKTURA_ELEMENT_DAJ_RAB].[ILOSC], 0) AS [Ilosc], ISNULL([TAB_FAKTURA_ELEMENT_DAJ_RAB].[WARTOSC_NETTO], 0) AS [WartoscNetto], ISNULL([TAB_FAKTURA_ELEMENT_DAJ_RAB].[WARTOSC_VAT], 0) AS [WartoscVat], ISNULL([TAB_FAKTURA_ELEMENT_DAJ_RAB].[WARTOSC_NETTO], 0) + ISNULL([TAB_FAKTURA_ELEMENT_DAJ_RAB].[WARTOSC_VAT], 0) AS [WartoscBrutto], ISNULL([TAB_FAKTURA_ELEMENT_DAJ_RAB].[WARTOSC_NETTO], 0) + ISNULL([TAB_FAKTURA_ELEMENT_DAJ_RAB].[WARTOSC_VAT], 0) - ISNULL([TAB_FAKTURA_ELEMENT_DAJ_RAB].[PLATNOSC], 0) AS [Naleznosc], NULL AS [DataModyfikacji], NULL AS [DataUsuniecia], [TAB_FAKTURA].[WALUTA] AS [Waluta], [TAB_FAKTURA].[KASA] AS [Magazyn], [TAB_FAKTURA].[DEFINICJA_PRZELICZNIKA] AS [DefinicjaPrzelicznika] FROM TAB_FAKTURA WITH(NOLOCK) RIGHT OUTER JOIN TAB_FAKTURA_ELEMENT_DAJ_RAB WITH(NOLOCK) ON TAB_FAKTURA.ID_FAKTURA = TAB_FAKTURA_ELEMENT_DAJ_RAB.ID_FAKTURA WHERE ([TAB_FAKTURA].[DATA_MAGAZYNOWA] >= @DataOd) AND ([TAB_FAKTURA].[DATA_MAGAZYNOWA] < @DataDo) AND ([TAB_FAKTURA].[ZATWIERDZONY] = 1) ORDER BY [NrFaktury]";
				command = new KwSql.Command(query);
				command.AddParameter("@DataOd", System.Data.SqlDbType.DateTime, DateFrom);
				command.AddParameter("@DataDo", System.Data.SqlDbType.DateTime, DateTo);
				// CreateFactureFile later selects from this table by invoice number, so each
				// document's lines and VAT totals come from here.
				elementyFaktur = dataBase.ExecuteDataTable2(command);

				// Goods list. NazwaTowaru uses OPIS when it is present, otherwise NAZWA, and is
				// upper-cased. KodGrupyMagazynowej takes the first group's symbol and falls back
				// to the second. Only rows with GRUPOWANIE = 0 are kept, and a row with a sales
				// block passes only when MARZA_MOZ = 1. The text filters on no date, so the list
				// covers all stored goods that meet these conditions.
				query = "SELECT TAB_MAGAZYN.KOD AS [KodTowaru], UPPER(ISNULL(TAB_MAGAZYN.OPIS, TAB_MAGAZYN.NAZWA)) AS [NazwaTowaru], TAB_MAGAZYN.PROC_VAT AS [Vat], TAB_MAGAZYN.CENA AS [Cena], TAB_MAGAZYN.JEDNOSTKA AS [Jednostka], TAB_MAGAZYN.OPIS AS [Opis], TAB_MAGAZYN.CENA_WALUTA AS [CenaWaluta], TAB_MAGAZYN.BLOKADA_SPRZEDAZY AS[Blokada_sprzedazy], TAB_MAGAZYN.MARZA_MOZ AS [MarzaMoz], ISNULL([TAB_GRUPY_MAGAZYN].[SYMBOL],[TAB_GRUPY_MAGAZYN1].[SYMBOL]) AS [KodGrupyMagazynowej], TAB_MAGAZYN.ID_MAGAZYN AS [Magazyn1_ID], TAB_MAGAZYN.ID_MAGAZYN AS [Magazyn2_ID] FROM TAB_MAGAZYN WITH(NOLOCK) LEFT OUTER JOIN TAB_GRUPY_MAGAZYN WITH(NOLOCK) ON TAB_MAGAZYN.ID_GRUPA = TAB_GRUPY_MAGAZYN.ID_GRUPA LEFT OUTER JOIN TAB_GRUPY_MAGAZYN1 WITH(NOLOCK) ON TAB_MAGAZYN.ID_GRUPA1 = TAB_GRUPY_MAGAZYN1.ID_GRUPA WHERE TAB_MAGAZYN.GRUPOWANIE = 0 AND (ISNULL(BLOKADA_SPRZEDAZY, 0) = 0 OR MARZA_MOZ = 1)";
				command = new KwSql.Command(query);
				command.AddParameter("@DataOd", System.Data.SqlDbType.DateTime, DateFrom);
				command.AddParameter("@DataDo", System.Data.SqlDbType.DateTime, DateTo);
				towary = dataBase.ExecuteDataTable2(command);

				// Stock movement rows linked to invoices and their lines. Many source columns are
				// returned twice, under Magazyn1_ and Magazyn2_ aliases. Two values are derived:
				// gross minus net for the tax column, and net minus purchase value for the profit
				// column. Example: 123 - 100 = 23 and 100 - 70 = 30. Only approved invoices inside
				// the window, with nonzero quantity and net value and goods with GRUPOWANIE = 0,
				// are kept.
				query = "SELECT [TAB_FAKTURA_ELEMENT].[KOD] As [Magazyn1_Symbol], TAB_FAKTURA_ELEMENT.NAZWA AS [Magazyn1_Nazwa], TAB_FAKTURA.KASA AS [Magazyn1_Magazyn], TAB_FAKTURA.KASA AS [Magazyn2_Magazyn], [TAB_FAKTURA_ELEMENT].[KOD] As [Magazyn2_Symbol], [TAB_FAKTURA].SYMBOL AS [Magazyn1_Dokument], [TAB_FAKTURA].TYP AS [Magazyn1_Typ Dokumentu], [TAB_FAKTURA].RODZAJ AS [Magazyn_Rodzaj Dokumentu], [TAB_FAKTURA].REJESTR AS [Magazyn1_Rejestr], [TAB_FAKTURA].DATA_MAGAZYNOWA AS [Magazyn1_DataWystawienia], [TAB_FAKTURA].DATA_VAT AS [Magazyn1_DataVAT], [TAB_FAKTURA].DATA_MAGAZYNOWA AS [Magazyn2_DataWystawienia], TAB_MAGAZYN_ELEMENT.DATA_PRZYJECIA AS [Magazyn2_DataPrzyjecia], [TAB_FAKTURA].DATA_VAT AS [Magazyn2_DataVAT], [TAB_FAKTURA].ID_PLATNIK AS [Magazyn1_KodKontrahenta], [TAB_FAKTURA].ID_PLATNIK AS [Magazyn2_KodKontrahenta], TAB_MAGAZYN_ELEMENT.ILOSC AS [Magazyn1_Sprzedaz], TAB_MAGAZYN_ELEMENT.ILOSC AS [Magazyn2_Przychod], TAB_MAGAZYN_ELEMENT.WART_NETTO_POZ AS [Magazyn1_WartoscPodatku], TAB_MAGAZYN_ELEMENT.WART_NETTO_POZ AS [Magazyn2_KoszpDostawy], TAB_MAGAZYN_ELEMENT.WART_BRUTTO_POZ AS [Magazyn1_Wartoscsprzedazy Brut]  -  ISNULL(TAB_FAKTURA.RABAT, 0) AS [Magazyn1_Nalezn], TAB_MAGAZYN_ELEMENT.WART_KUPNA_POZ AS [Magazyn2_WartoscRozchodu],  TAB_MAGAZYN_ELEMENT.WART_BRUTTO_POZ - TAB_MAGAZYN_ELEMENT.WART_NETTO_POZ AS [Magazyn1_WartoscPodatku Net], TAB_MAGAZYN_ELEMENT.WART_NETTO_POZ- TAB_MAGAZYN_ELEMENT.WART_KUPNA_POZ AS [Magazyn2_ZyskZeSprzedazy], TAB_MAGAZYN_ELEMENT.WART_BRUTTO_POZ AS [Magazyn1_WartoscSprzedaz Netto], [TAB_FAKTURA].SYMBOL AS [Magazyn2_Dokument], [TAB_FAKTURA].TYP AS [Magazyn2_Typ Dokumentu], [TAB_FAKTURA].RODZAJ AS [Magazyn2_Rodzaj Dokumentu], [TAB_FAKTURA].REJESTR AS [Magazyn2_Rejestr], [TAB_FAKTURA].WALUTA AS [Magazyn1_Waluta], [TAB_FAKTURA].WALUTA AS [Magazyn2_Waluta], TAB_MAGAZYN_ELEMENT.DATA_WAZNOSCI AS [Magazyn2_Data waznosci] FROM TAB_MAGAZYN, TAB_FAKTURA WITH(NOLOCK) RIGHT OUTER JOIN TAB_MAGAZYN_ELEMENT WITH(NOLOCK) ON TAB_FAKTURA.ID_FAKTURA = TAB_MAGAZYN_ELEMENT.ID_FAKTURA LEFT OUTER JOIN TAB_FAKTURA_ELEMENT WITH(NOLOCK) ON TAB_MAGAZYN_ELEMENT.ID_ELEMENT_FAK = TAB_FAKTURA_ELEMENT.ID_ELEMENT_FAK LEFT OUTER JOIN TAB_FAKTURA_ELEMENT_DAJ_RAB WITH(NOLOCK) ON TAB_FAKTURA.ID_FAKTURA = TAB_FAKTURA_ELEMENT_DAJ_RAB.ID_FAKTURA AND TAB_FAKTURA_ELEMENT.ID_ELEMENT_FAK = TAB_FAKTURA_ELEMENT_DAJ_RAB.ID_ELEMENT_FAK LEFT OUTER JOIN TAB_MAGAZYN_ELEMENT_DOK_ROZ WITH(NOLOCK) ON TAB_MAGAZYN_ELEMENT.ID_ELEMENT_MAG = TAB_MAGAZYN_ELEMENT_DOK_ROZ.ID_ELEMENT_MAG AND TAB_MAGAZYN_ELEMENT.ID_ELEMENT_FAK = TAB_MAGAZYN_ELEMENT_DOK_ROZ.ID_ELEMENT_FAK LEFT OUTER JOIN TAB_DOK_ROZCHOD WITH(NOLOCK) ON TAB_MAGAZYN_ELEMENT_DOK_ROZ.ID_ROZCHOD = TAB_DOK_ROZCHOD.ID_ROZCHOD LEFT OUTER JOIN TAB_MAGAZYN AS T4 WITH(NOLOCK) ON TAB_MAGAZYN_ELEMENT.ID_MAGAZYN = T4.ID_MAGAZYN LEFT OUTER JOIN TAB_GRUPY_MAGAZYN WITH(NOLOCK) ON T4.ID_GRUPA = TAB_GRUPY_MAGAZYN.ID_GRUPA LEFT OUTER JOIN TAB_GRUPY_MAGAZYN1 WITH(NOLOCK) ON T4.ID_GRUPA1 = TAB_GRUPY_MAGAZYN1.ID_GRUPA WHERE (TAB_FAKTURA.ZATWIERDZONY = 1) AND TAB_MAGAZYN_ELEMENT.ILOSC <> 0 AND T4.GRUPOWANIE = 0 AND DATA_MAGAZYNOWA >= @DataOd AND DATA_MAGAZYNOWA < @DataDo  AND TAB_MAGAZYN_ELEMENT.WART_NETTO_POZ <> 0";
				command = new KwSql.Command(query);
				command.AddParameter("@DataOd", System.Data.SqlDbType.DateTime, DateFrom);
				command.AddParameter("@DataDo", System.Data.SqlDbType.DateTime, DateTo);
				// Last assignment. It runs only after the three earlier queries have succeeded.
				dokumenty = dataBase.ExecuteDataTable2(command);

				// Reached only when all four queries have returned.
				return true;
			}
			catch (Exception)
			{
				// The exception is discarded, so the caller only learns that loading failed, not
				// why.
				return false;
			}
			finally
			{
				// Runs after either return statement, so the connection is closed whether loading
				// succeeded or not.
				dataBase.Disconnect();
			}
		}

		/// <summary>
		/// Writes the contractor file. It builds a DANE_KONTRAHENTOW root with an XML child that
		/// holds three header elements, then adds one KONTRAHENT element per row of kontrahenci.
		/// Most child names and values are constant texts from DecryptResourceText. Only the name,
		/// the country and EU fields, and some address lines come from the row. GetTable must have
		/// filled kontrahenci first. The file is saved through GetFilePath.
		/// </summary>
		public void CreateKontrahentsFile()
		{
			XmlDocument doc = new XmlDocument();

			// The W_PLN attribute is always "0" in this file.
			rootElement = doc.CreateElement("DANE_KONTRAHENTOW");
			rootElement.SetAttribute("W_PLN", "0");
			doc.AppendChild(rootElement);

			XmlElement father = AddElement(rootElement, doc, "XML");

			// A fixed text goes here, not the number of contractor rows written.
			AddElement(father, doc, "ILOSC_REKORDOW", "Parametr niemieżący");
			// BaseId is read when this line runs, so it must be set before the call to take
			// effect.
			AddElement(father, doc, "BAZA", BaseId);
			AddElement(father, doc, "UZYTKOWNIK", ResourceTextLoaderThree.DecryptResourceText(1507211088, 1233789798, 232939127));

			// An empty table still produces a file that holds only the header elements.
			foreach (DataRow dr in kontrahenci.Rows)
			{
				XmlElement element = AddElement(father, doc, "KONTRAHENT");
				AddCDataElement(element, doc, "KOD", ResourceTextLoaderThree.DecryptResourceText(2113586911, 1233789784, 232939121));
				// The concatenation makes this a string. A DBNull name becomes empty, because
				// DBNull.ToString returns an empty string.
				AddCDataElement(element, doc, "NAZWA", "" + dr["Nazwa"].ToString());
				AddCDataElement(element, doc, "NIP", ResourceTextLoaderThree.DecryptResourceText(275639365, 1233789060, 232939121));
				AddCDataElement(element, doc, "MIASTO", ResourceTextLoaderThree.DecryptResourceText(269486044, 1233789084, 232939121));
				// These two elements are written as plain text elements with no content.
				AddElement(element, doc, "NAZWA_MIASTA1", "");
				AddElement(element, doc, "NAZWA_MIASTA2", "");
				AddElement(element, doc, "KOD_POCZTOWY", ResourceTextLoaderThree.DecryptResourceText(1072393947, 1233789128, 232939121));
				AddElement(element, doc, "KRAJ", ResourceTextLoaderThree.DecryptResourceText(394215522, 1233789146, 232939121));
				// Every contractor gets the same constant values in these three flags.
				AddElement(element, doc, "KLIENT", "1");
				AddElement(element, doc, "PLACI_VAT", "0");
				AddElement(element, doc, "CZY_CEN_NETTO", "0");
				AddElement(element, doc, "CZY_UE", ResourceTextLoaderThree.DecryptResourceText(1592796205, 1233788956, 232939121));
				AddCDataElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1622721082, 1233789036, 232939105), ResourceTextLoaderThree.DecryptResourceText(1614555800, 1233789036, 232939121));
				AddCDataElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1419343003, 1233789042, 232939107), ResourceTextLoaderThree.DecryptResourceText(679534633, 1233789042, 232939121));
				AddCDataElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(196271866, 1233789018, 232939113), ResourceTextLoaderThree.DecryptResourceText(1088188305, 1233789018, 232939121));
				AddCDataElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(306871834, 1233789350, 232939117), ResourceTextLoaderThree.DecryptResourceText(313288637, 1233789350, 232939121));
				AddCDataElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1310431058, 1233789312, 232939119), ResourceTextLoaderThree.DecryptResourceText(175548046, 1233789312, 232939121));
				AddCDataElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(730338943, 1233789412, 232939093), ResourceTextLoaderThree.DecryptResourceText(1490149870, 1233789412, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1129465721, 1233789384, 232939109), ResourceTextLoaderThree.DecryptResourceText(1739382669, 1233789390, 232939123));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(268774133, 1233789382, 232939129), ResourceTextLoaderThree.DecryptResourceText(1112673803, 1233789382, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1193907821, 1233789242, 232939093), ResourceTextLoaderThree.DecryptResourceText(1415831788, 1233789242, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(738158813, 1233789184, 232939115), ResourceTextLoaderThree.DecryptResourceText(1920416378, 1233789190, 232939123));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(591667419, 1233789296, 232939103), ResourceTextLoaderThree.DecryptResourceText(835648721, 1233789258, 232939127));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1585851517, 1233789248, 232939131), ResourceTextLoaderThree.DecryptResourceText(151623482, 1233789254, 232939123));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(175101838, 1233792682, 232939109), ResourceTextLoaderThree.DecryptResourceText(2089293373, 1233792682, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(629302996, 1233792652, 232939095), ResourceTextLoaderThree.DecryptResourceText(2143901382, 1233792652, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(851540987, 1233792664, 232939133), ResourceTextLoaderThree.DecryptResourceText(866373141, 1233792664, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1938298364, 1233792760, 232939089), ResourceTextLoaderThree.DecryptResourceText(1874868257, 1233792760, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(697124771, 1233792710, 232939115), ResourceTextLoaderThree.DecryptResourceText(1366553430, 1233792710, 232939121));
				AddCDataElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(522744274, 1233792546, 232939117), ResourceTextLoaderThree.DecryptResourceText(1753671505, 1233792546, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(469950330, 1233792518, 232939093), ResourceTextLoaderThree.DecryptResourceText(1703087877, 1233792536, 232939127));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(775343062, 1233792630, 232939099), ResourceTextLoaderThree.DecryptResourceText(479695488, 1233792584, 232939127));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(810205701, 1233792950, 232939083), ResourceTextLoaderThree.DecryptResourceText(982006710, 1233792908, 232939131));
				AddCDataElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(4682926, 1233792924, 232939105), ResourceTextLoaderThree.DecryptResourceText(1883309781, 1233792924, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(246817512, 1233793006, 232939135));

				// Defaults for the three country fields. Depending on CzlonekUE, the row overrides
				// either the two EU values or the country value, and the others keep these
				// defaults.
				String wartoscUe1 = ResourceTextLoaderThree.DecryptResourceText(1017309918, 1233793006, 232939121);
				String wartoscUe2 = ResourceTextLoaderThree.DecryptResourceText(1246411658, 1233793006, 232939121);
				String wartoscKraj = ResourceTextLoaderThree.DecryptResourceText(2090283179, 1233793006, 232939121);
				// Convert.ToBoolean accepts a bool, a number (nonzero is true) or the text "True"
				// or "False", so the column may hold any of those forms.
				if (Convert.ToBoolean(dr["CzlonekUE"]))
				{
					// Both EU values come from row columns, and wartoscKraj keeps its default.
					wartoscUe1 = dr[ResourceTextLoaderThree.DecryptResourceText(1194832597, 1233793010, 232939127)].ToString();
					wartoscUe2 = dr[ResourceTextLoaderThree.DecryptResourceText(1093980329, 1233792962, 232939105)].ToString();
				}
				else
				{
					// Only wartoscKraj is taken from the row here. The two EU values keep their
					// defaults.
					wartoscKraj = dr[ResourceTextLoaderThree.DecryptResourceText(1808662822, 1233792964, 232939127)].ToString();
					dr[ResourceTextLoaderThree.DecryptResourceText(1036027923, 1233792980, 232939105)].ToString();
				}

				// Container element. The adr element nested under it holds all the address fields
				// written below.
				XmlElement adres = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(531920737, 1233792800, 232939133));

				XmlElement adr = AddElement(adres, doc, ResourceTextLoaderThree.DecryptResourceText(1772549225, 1233792830, 232939131));
				AddElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1176899811, 1233792778, 232939133), ResourceTextLoaderThree.DecryptResourceText(318893767, 1233792794, 232939105));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(727281899, 1233792796, 232939127), ResourceTextLoaderThree.DecryptResourceText(1422314585, 1233792796, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1881589159, 1233792790, 232939127), ResourceTextLoaderThree.DecryptResourceText(657906959, 1233792790, 232939121));
				// GetLine splits the column on '\r'. This call takes the first line and the next
				// call the second. The call after that takes the third line joined with every
				// later line, so a multi-line text fills three elements in order.
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(206707978, 1233792866, 232939133), GetLine(dr[ResourceTextLoaderThree.DecryptResourceText(402357854, 1233792882, 232939105)], 0, false));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(136064790, 1233792846, 232939133), GetLine(dr[ResourceTextLoaderThree.DecryptResourceText(1148880974, 1233792862, 232939105)], 1, false));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1895634034, 1233792170, 232939133), GetLine(dr[ResourceTextLoaderThree.DecryptResourceText(1597091795, 1233792186, 232939105)], 2, true));
				// Written straight from the row with ToString, so a DBNull value gives an empty
				// CDATA section.
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1465638425, 1233792178, 232939129), dr[ResourceTextLoaderThree.DecryptResourceText(444674882, 1233792130, 232939105)].ToString());
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(7754655, 1233792148, 232939111), ResourceTextLoaderThree.DecryptResourceText(1136958922, 1233792148, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1319340576, 1233792224, 232939133), ResourceTextLoaderThree.DecryptResourceText(2045560120, 1233792224, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(788714971, 1233792254, 232939131), ResourceTextLoaderThree.DecryptResourceText(1215188726, 1233792254, 232939121));
				// Only the first line of this column. With false as the third argument, later
				// lines are dropped.
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1386870879, 1233792244, 232939131), GetLine(dr[ResourceTextLoaderThree.DecryptResourceText(833761454, 1233792194, 232939131)], 0, false));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(676003374, 1233792220, 232939135), ResourceTextLoaderThree.DecryptResourceText(2049190712, 1233792220, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(418627837, 1233792034, 232939107), ResourceTextLoaderThree.DecryptResourceText(929839310, 1233792034, 232939121));
				// The second line of this column, joined with all following lines and not trimmed.
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(58089678, 1233792062, 232939133), GetLine(dr[ResourceTextLoaderThree.DecryptResourceText(1172213991, 1233792052, 232939131)], 1, true));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(8361260, 1233792028, 232939113), ResourceTextLoaderThree.DecryptResourceText(33741334, 1233792028, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(2118238544, 1233792104, 232939133), ResourceTextLoaderThree.DecryptResourceText(637563273, 1233792104, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1325519465, 1233792126, 232939107), ResourceTextLoaderThree.DecryptResourceText(1846079045, 1233792126, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1886142475, 1233792078, 232939105), ResourceTextLoaderThree.DecryptResourceText(851056602, 1233792078, 232939121));
				// The three country values chosen above are written here, after the fixed address
				// fields.
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(428120154, 1233792064, 232939127), wartoscUe1);
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1793193555, 1233792094, 232939131), wartoscUe2);
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1851846117, 1233792084, 232939131), wartoscKraj);
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(39291766, 1233792420, 232939105), ResourceTextLoaderThree.DecryptResourceText(1115057638, 1233792420, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1475662072, 1233792436, 232939105), ResourceTextLoaderThree.DecryptResourceText(2075412579, 1233792436, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1648959982, 1233792398, 232939127), ResourceTextLoaderThree.DecryptResourceText(1125722431, 1233792398, 232939121));
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(533958310, 1233792384, 232939127), ResourceTextLoaderThree.DecryptResourceText(997562222, 1233792384, 232939121));
				// Another column written with ToString, so DBNull again gives an empty section.
				AddCDataElement(adr, doc, ResourceTextLoaderThree.DecryptResourceText(1179153548, 1233792414, 232939131), dr[ResourceTextLoaderThree.DecryptResourceText(902445448, 1233792404, 232939131)].ToString());

				// sekcja is kept in a variable because a second child is added to it near the end
				// of the loop, after the sekcja2 blocks.
				XmlElement sekcja = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(32531695, 1233792482, 232939131));
				XmlElement podsekcja = AddElement(sekcja, doc, ResourceTextLoaderThree.DecryptResourceText(234147797, 1233792504, 232939131));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(600647532, 1233792502, 232939131), ResourceTextLoaderThree.DecryptResourceText(495443639, 1233792502, 232939121));

				// sekcja2 and podsekcja are reused for two separate sections. Each assignment
				// starts a new element and leaves the earlier one in the tree.
				XmlElement sekcja2 = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(628844260, 1233792464, 232939119));
				podsekcja = AddElement(sekcja2, doc, ResourceTextLoaderThree.DecryptResourceText(510429144, 1233792316, 232939117));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1892791296, 1233792268, 232939105), ResourceTextLoaderThree.DecryptResourceText(209265076, 1233792268, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(178465880, 1233792260, 232939129), ResourceTextLoaderThree.DecryptResourceText(2036721542, 1233792260, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(415536822, 1233792274, 232939131), ResourceTextLoaderThree.DecryptResourceText(1674282344, 1233792274, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(134721030, 1233792362, 232939129), ResourceTextLoaderThree.DecryptResourceText(623735340, 1233792362, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1243042924, 1233792370, 232939113), ResourceTextLoaderThree.DecryptResourceText(1611042114, 1233792370, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(2052678279, 1233792340, 232939095), ResourceTextLoaderThree.DecryptResourceText(893786479, 1233792340, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1209176722, 1233791664, 232939117), ResourceTextLoaderThree.DecryptResourceText(445400292, 1233791664, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(2147461170, 1233791646, 232939115), ResourceTextLoaderThree.DecryptResourceText(192554447, 1233791646, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(315995875, 1233791716, 232939115), ResourceTextLoaderThree.DecryptResourceText(1669122483, 1233791716, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(55039845, 1233791686, 232939119), ResourceTextLoaderThree.DecryptResourceText(925143232, 1233791686, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(727425805, 1233791524, 232939091), ResourceTextLoaderThree.DecryptResourceText(1757841861, 1233791524, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(2114387145, 1233791488, 232939117), ResourceTextLoaderThree.DecryptResourceText(1326068847, 1233791488, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1536854894, 1233791608, 232939097), ResourceTextLoaderThree.DecryptResourceText(167244395, 1233791608, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(754764108, 1233791556, 232939117), ResourceTextLoaderThree.DecryptResourceText(396583443, 1233791556, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1877877863, 1233791930, 232939091), ResourceTextLoaderThree.DecryptResourceText(383210344, 1233791930, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(403026824, 1233791876, 232939119), ResourceTextLoaderThree.DecryptResourceText(1511831355, 1233791876, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(973408482, 1233791982, 232939111), ResourceTextLoaderThree.DecryptResourceText(1893227981, 1233791982, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1421862938, 1233791988, 232939115), ResourceTextLoaderThree.DecryptResourceText(1760861411, 1233791988, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1790828860, 1233791956, 232939089), ResourceTextLoaderThree.DecryptResourceText(1199065129, 1233791956, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(186817154, 1233791752, 232939093), ResourceTextLoaderThree.DecryptResourceText(1331216326, 1233791752, 232939121));
				// An empty element placed on the contractor itself, between the two sekcja2
				// sections.
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(869802460, 1233791768, 232939105));

				sekcja2 = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(948786963, 1233791848, 232939105));
				podsekcja = AddElement(sekcja2, doc, ResourceTextLoaderThree.DecryptResourceText(708326738, 1233791866, 232939135));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(437436877, 1233791860, 232939135), ResourceTextLoaderThree.DecryptResourceText(1223033520, 1233791860, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(824931642, 1233791826, 232939115), ResourceTextLoaderThree.DecryptResourceText(179218156, 1233791826, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(747266790, 1233791148, 232939135), ResourceTextLoaderThree.DecryptResourceText(52983990, 1233791148, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(924675192, 1233791164, 232939105), ResourceTextLoaderThree.DecryptResourceText(1510571560, 1233791164, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(93697539, 1233791118, 232939135), ResourceTextLoaderThree.DecryptResourceText(1046590148, 1233791118, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(432231165, 1233791132, 232939107), ResourceTextLoaderThree.DecryptResourceText(1217003696, 1233791132, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(265437488, 1233791212, 232939105), ResourceTextLoaderThree.DecryptResourceText(1051779469, 1233791212, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1067709026, 1233791182, 232939119), ResourceTextLoaderThree.DecryptResourceText(102960325, 1233791182, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1839483951, 1233791190, 232939113));

				// This child is added inside the earlier sekcja. In the saved XML it therefore
				// appears there, before the sekcja2 sections, even though it is built last.
				podsekcja = AddElement(sekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1759600708, 1233791038, 232939113));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(94547145, 1233790996, 232939099), ResourceTextLoaderThree.DecryptResourceText(612230698, 1233790996, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1049800404, 1233791044, 232939073), ResourceTextLoaderThree.DecryptResourceText(1154921018, 1233791044, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(209862701, 1233791412, 232939073), ResourceTextLoaderThree.DecryptResourceText(741127100, 1233791412, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(494802068, 1233791378, 232939115), ResourceTextLoaderThree.DecryptResourceText(30771953, 1233791378, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(963298782, 1233791480, 232939115), ResourceTextLoaderThree.DecryptResourceText(2027582802, 1233791480, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(916574241, 1233791432, 232939105), ResourceTextLoaderThree.DecryptResourceText(794254504, 1233791432, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(2070586708, 1233791436, 232939125), ResourceTextLoaderThree.DecryptResourceText(379913896, 1233791436, 232939121));
				AddElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(1033928875, 1233791274, 232939115), ResourceTextLoaderThree.DecryptResourceText(1045835747, 1233791274, 232939121));
				AddCDataElement(podsekcja, doc, ResourceTextLoaderThree.DecryptResourceText(2004124001, 1233791286, 232939117), ResourceTextLoaderThree.DecryptResourceText(1164495844, 1233791286, 232939121));
			}

			// Saved under the path GetFilePath builds from this base name. A later run replaces
			// the earlier file.
			doc.Save(GetFilePath("k_dane_opt.xml"));
		}

		/// <summary>
		/// Writes the goods file. It first fills an in-memory table with three fixed rows. It then
		/// adds one row per goods record and one per invoice line whose name contains none of three
		/// configured markers. Each table row becomes a TOWAR element with the same layout. The
		/// method needs towary and elementyFaktur from GetTable.
		/// </summary>
		public void CreateWaresFile()
		{
			// All four columns are strings, so numeric prices assigned later are stored in text
			// form.
			DataTable wares = new DataTable();
			wares.Columns.Add("Kod", typeof(String));
			wares.Columns.Add("Nazwa", typeof(String));
			wares.Columns.Add("Vat", typeof(String));
			wares.Columns.Add("Cena", typeof(String));

			// The three fixed rows come first, so they precede every goods entry in the file.
			// Their Nazwa is a price constant from settings, formatted with a format string from
			// DecryptResourceText.
			DataRow dr = wares.NewRow();
			dr["Cena"] = "Cena";
			dr["Vat"] = "Vat";
			dr["Nazwa"] = Settings.StaleBazy.ConstCeny(ResourceTextLoaderThree.DecryptResourceText(1386788453, 1233787622, 232939107)).ToString(ResourceTextLoaderThree.DecryptResourceText(1194677093, 1233787642, 232939125));
			// "0" is the code of the first fixed row. The other two fixed codes are constants from
			// DecryptResourceText.
			dr["Kod"] = "0";
			wares.Rows.Add(dr);

			dr = wares.NewRow();
			dr["Cena"] = "Wartość";
			dr["Vat"] = ResourceTextLoaderThree.DecryptResourceText(1718106323, 1233787406, 232939113);
			dr["Nazwa"] = Settings.StaleBazy.ConstCeny(ResourceTextLoaderThree.DecryptResourceText(1619154670, 1233787490, 232939107)).ToString(ResourceTextLoaderThree.DecryptResourceText(1443983875, 1233787494, 232939125));
			dr["Kod"] = ResourceTextLoaderThree.DecryptResourceText(598244495, 1233787508, 232939133);
			wares.Rows.Add(dr);

			dr = wares.NewRow();
			dr["Cena"] = "0.00";
			dr["Vat"] = "0.00";
			dr["Nazwa"] = Settings.StaleBazy.ConstCeny(ResourceTextLoaderThree.DecryptResourceText(1082693505, 1233787850, 232939109)).ToString(ResourceTextLoaderThree.DecryptResourceText(1167718715, 1233787854, 232939125));
			dr["Kod"] = ResourceTextLoaderThree.DecryptResourceText(1126536966, 1233787868, 232939133);
			wares.Rows.Add(dr);

			// Goods rows keep the order the goods query returned, since that query has no ORDER
			// BY.
			foreach (DataRow wara in towary.Rows)
			{
				dr = wares.NewRow();
				dr["Kod"] = wara["KodTowaru"];
				// Any nonzero flag takes this branch. The goods query lets a blocked row through
				// only when MARZA_MOZ = 1, so Cena comes out as 1 here.
				if (Convert.ToByte(wara["Blokada_sprzedazy"]) > 0)
				{
					dr["Vat"] = "-";
					dr["Cena"] = Convert.ToDecimal(wara["MarzaMoz"]);
				}
				else
				{
					// Goods without a sales block get a constant VAT text and their stored price.
					dr["Vat"] = ResourceTextLoaderThree.DecryptResourceText(1048896234, 1233787730, 232939111);
					dr["Cena"] = Convert.ToDecimal(wara["Cena"]);
				}
				// The concatenation turns a DBNull name into an empty string.
				dr["Nazwa"] = "" + wara["NazwaTowaru"];
				wares.Rows.Add(dr);
			}

			// Invoice lines become extra goods entries after the goods rows, filtered by their
			// names.
			foreach (DataRow wara in elementyFaktur.Rows)
			{
				// The name is upper-cased before the marker test. The (String) cast requires
				// NazwaUslugi to hold text.
				String name = ((String)wara["NazwaUslugi"]).ToUpper();
				// The three markers are read from settings again for every line. Split('{')[0]
				// keeps the text before the first '{', or the whole text if there is none:
				// "ABC{1}" gives "ABC". The markers are compared against the upper-cased name, so
				// they only match when stored in upper case.
				String constUdogodnieniaPokoj = Settings.StaleBazy.ConstOpis("UdogodnieniaPokoj").Split('{')[0];
				String constUdogodnieniaObiekt = Settings.StaleBazy.ConstOpis("UdogodnieniaGlowne").Split('{')[0];
				// This key includes CDaneObiektu.HotelID, so each hotel ID reads its own marker.
				String constSumaPosrednia = Settings.StaleBazy.ConstOpis("Posrednia" + CDaneObiektu.HotelID).Split('{')[0];

				// && binds tighter than ||. A line is taken if Naleznosc is
				// DBNull, or if its name contains none of the three texts. IndexOf is
				// culture-sensitive and case-sensitive here.
				if (wara["Naleznosc"] == DBNull.Value || name.IndexOf(constUdogodnieniaPokoj) == -1 && name.IndexOf(constUdogodnieniaObiekt) == -1 && name.IndexOf(constSumaPosrednia) == -1)
				{
					dr = wares.NewRow();
					// Kod is the line's IdElementu, stored as text in the string column.
					dr["Kod"] = wara["IdElementu"];
					// A DBNull amount counts as 0, so rows let in by the DBNull test get the
					// second VAT text.
					if (wara["Naleznosc"] != DBNull.Value && Convert.ToDecimal(wara["Naleznosc"]) > 0)
					{
						// Lines with a positive amount get "0.00", and other lines get the
						// constant below.
						dr["Vat"] = "0.00";
					}
					else
					{
						dr["Vat"] = ResourceTextLoaderThree.DecryptResourceText(1582782269, 1233787298, 232939111);
					}
					// The price comes from a column named by DecryptResourceText.
					// Convert.ToDecimal accepts numbers and parses text with the current culture.
					dr["Cena"] = Convert.ToDecimal(wara[ResourceTextLoaderThree.DecryptResourceText(1293024028, 1233787264, 232939105)]);
					dr["Nazwa"] = "" + wara["NazwaUslugi"];
					wares.Rows.Add(dr);
				}
			}

			// The XML is built only after the wares table is complete, so the fixed rows, goods
			// and invoice lines appear in that order.
			XmlDocument doc = new XmlDocument();

			rootElement = doc.CreateElement("DANE_TOWAROW");
			rootElement.SetAttribute("W_PLN", "0");
			doc.AppendChild(rootElement);

			XmlElement father = AddElement(rootElement, doc, "XML");

			// As in the contractor file, this is a fixed text rather than a record count.
			AddElement(father, doc, "ILOSC_REKORDOW", "Parametr niemieżący");
			AddElement(father, doc, ResourceTextLoaderThree.DecryptResourceText(2091503500, 1233787210, 232939111), ResourceTextLoaderThree.DecryptResourceText(49998834, 1233787202, 232939129));
			AddElement(father, doc, ResourceTextLoaderThree.DecryptResourceText(1543589929, 1233787220, 232939111), ResourceTextLoaderThree.DecryptResourceText(1056422710, 1233790638, 232939127));

			// Every entry, fixed rows included, gets the same element layout. Only KOD_TOWARU,
			// NAZWA and one grouped value vary by row.
			foreach (DataRow dataRow in wares.Rows)
			{
				XmlElement element = AddElement(father, doc, "TOWAR");
				// The cast works because the Kod column is typed String and holds text.
				AddElement(element, doc, "KOD_TOWARU", (String)dataRow["Kod"]);
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1596307779, 1233790602, 232939127), ResourceTextLoaderThree.DecryptResourceText(559527584, 1233790602, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1839361662, 1233790596, 232939135), ResourceTextLoaderThree.DecryptResourceText(1309442785, 1233790596, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1970716337, 1233790698, 232939107), ResourceTextLoaderThree.DecryptResourceText(1303116979, 1233790698, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(973703150, 1233790700, 232939127), ResourceTextLoaderThree.DecryptResourceText(361829931, 1233790700, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(709772189, 1233790694, 232939127), ResourceTextLoaderThree.DecryptResourceText(1499962888, 1233790694, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(990128105, 1233790716, 232939131), ResourceTextLoaderThree.DecryptResourceText(1060305590, 1233790716, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(403483123, 1233790666, 232939131), ResourceTextLoaderThree.DecryptResourceText(638068121, 1233790666, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1557116040, 1233790668, 232939127), ResourceTextLoaderThree.DecryptResourceText(389402415, 1233790668, 232939121));

				// grupa collects a few constant children. The variable is reassigned for each
				// later group.
				XmlElement grupa = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(948808881, 1233790502, 232939095));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(488713231, 1233790520, 232939127), ResourceTextLoaderThree.DecryptResourceText(2129298903, 1233790520, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(1887716610, 1233790468, 232939117), ResourceTextLoaderThree.DecryptResourceText(1071080077, 1233790468, 232939121));
				// This empty element is added to the TOWAR element, not to grupa. grupa still
				// receives the next two children.
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1530794919, 1233790586, 232939091));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(410530608, 1233790588, 232939127), ResourceTextLoaderThree.DecryptResourceText(1217866743, 1233790588, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(1684276274, 1233790552, 232939117), ResourceTextLoaderThree.DecryptResourceText(827423975, 1233790552, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(2144793107, 1233790892, 232939109), ResourceTextLoaderThree.DecryptResourceText(1026553526, 1233790892, 232939121));
				// Nazwa holds the price-constant text for fixed rows, the goods name for goods, or
				// the service name for invoice lines.
				AddElement(element, doc, "NAZWA", (String)dataRow["Nazwa"]);
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(837622383, 1233790852, 232939113), ResourceTextLoaderThree.DecryptResourceText(1894170710, 1233790852, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1458381994, 1233790958, 232939111), ResourceTextLoaderThree.DecryptResourceText(75909863, 1233790958, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1218426172, 1233790966, 232939113), ResourceTextLoaderThree.DecryptResourceText(1576857261, 1233790966, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(802046838, 1233790922, 232939125), ResourceTextLoaderThree.DecryptResourceText(319760464, 1233790922, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(552977457, 1233790924, 232939127), ResourceTextLoaderThree.DecryptResourceText(1770163824, 1233790924, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(228635891, 1233790764, 232939089), ResourceTextLoaderThree.DecryptResourceText(14541140, 1233790764, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1139577886, 1233790732, 232939089), ResourceTextLoaderThree.DecryptResourceText(1519396570, 1233790732, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1089960671, 1233790740, 232939113), ResourceTextLoaderThree.DecryptResourceText(2067021790, 1233790740, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(101424128, 1233790844, 232939113), ResourceTextLoaderThree.DecryptResourceText(694676798, 1233790844, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1880809769, 1233790798, 232939135), ResourceTextLoaderThree.DecryptResourceText(1003714472, 1233790798, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1286628111, 1233790116, 232939099), ResourceTextLoaderThree.DecryptResourceText(908587656, 1233790116, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(365548772, 1233790134, 232939135), ResourceTextLoaderThree.DecryptResourceText(150112461, 1233790134, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1909242112, 1233790104, 232939111), ResourceTextLoaderThree.DecryptResourceText(1845891989, 1233790104, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1151025272, 1233790180, 232939117), ResourceTextLoaderThree.DecryptResourceText(1395625691, 1233790180, 232939121));

				grupa = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(467570223, 1233790192, 232939133));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(1604954077, 1233790156, 232939133), ResourceTextLoaderThree.DecryptResourceText(2112597529, 1233790156, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(242163700, 1233790160, 232939109), ResourceTextLoaderThree.DecryptResourceText(1546769514, 1233790160, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(939013249, 1233789996, 232939133), ResourceTextLoaderThree.DecryptResourceText(2109399544, 1233789996, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(1170111955, 1233790008, 232939133), ResourceTextLoaderThree.DecryptResourceText(1889916283, 1233790008, 232939121));

				grupa = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1490381550, 1233789952, 232939113));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(154335138, 1233789980, 232939133), ResourceTextLoaderThree.DecryptResourceText(380074703, 1233789980, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(155870178, 1233790062, 232939135), ResourceTextLoaderThree.DecryptResourceText(1333849259, 1233790062, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(227263394, 1233790048, 232939127), ResourceTextLoaderThree.DecryptResourceText(1248968102, 1233790048, 232939121));

				grupa = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1127494394, 1233790064, 232939105));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(2003237048, 1233790044, 232939117), ResourceTextLoaderThree.DecryptResourceText(58933798, 1233790044, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(659968134, 1233790370, 232939107), ResourceTextLoaderThree.DecryptResourceText(1644271012, 1233790370, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(964818807, 1233790346, 232939113), ResourceTextLoaderThree.DecryptResourceText(1455277999, 1233790346, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(863993094, 1233790360, 232939107), ResourceTextLoaderThree.DecryptResourceText(98054545, 1233790360, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(353280064, 1233790432, 232939113), ResourceTextLoaderThree.DecryptResourceText(606652263, 1233790432, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1978326898, 1233790454, 232939107), ResourceTextLoaderThree.DecryptResourceText(2095210783, 1233790454, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(30793019, 1233790430, 232939113), ResourceTextLoaderThree.DecryptResourceText(656314619, 1233790430, 232939121));

				grupa = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(403655156, 1233790242, 232939109));
				// One of the four wares columns, named by DecryptResourceText, is cast to string
				// and written here.
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(719389830, 1233790270, 232939133), (String)dataRow[ResourceTextLoaderThree.DecryptResourceText(2128052815, 1233790220, 232939107)]);
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(424867857, 1233790234, 232939131), ResourceTextLoaderThree.DecryptResourceText(1958929614, 1233790234, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(2108780300, 1233790314, 232939105), ResourceTextLoaderThree.DecryptResourceText(387680963, 1233790314, 232939121));

				grupa = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(830586618, 1233790280, 232939091));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(221068074, 1233790276, 232939133), ResourceTextLoaderThree.DecryptResourceText(1000692342, 1233790276, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(1824142185, 1233790290, 232939131), ResourceTextLoaderThree.DecryptResourceText(2071515704, 1233790290, 232939121));
				AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(386564293, 1233789602, 232939105), ResourceTextLoaderThree.DecryptResourceText(572526379, 1233789602, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1068627924, 1233789622, 232939109), ResourceTextLoaderThree.DecryptResourceText(379386631, 1233789622, 232939121));
				AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(723388312, 1233789596, 232939115), ResourceTextLoaderThree.DecryptResourceText(1649405201, 1233789596, 232939121));

				// grupa and podgrupa nest two levels deep, and every value inside is a constant.
				grupa = AddElement(element, doc, ResourceTextLoaderThree.DecryptResourceText(1214847726, 1233789588, 232939129));
				XmlElement podgrupa = AddElement(grupa, doc, ResourceTextLoaderThree.DecryptResourceText(1342540051, 1233789676, 232939129));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(1588096278, 1233789670, 232939127), ResourceTextLoaderThree.DecryptResourceText(1087420532, 1233789670, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(692037652, 1233789692, 232939131), ResourceTextLoaderThree.DecryptResourceText(138439740, 1233789692, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(2062461739, 1233789642, 232939131), ResourceTextLoaderThree.DecryptResourceText(170487729, 1233789642, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(836762163, 1233789636, 232939135), ResourceTextLoaderThree.DecryptResourceText(1606796706, 1233789636, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(1416935035, 1233789474, 232939115), ResourceTextLoaderThree.DecryptResourceText(2070416582, 1233789474, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(2141003589, 1233789450, 232939113), ResourceTextLoaderThree.DecryptResourceText(1756843094, 1233789450, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(845399177, 1233789440, 232939131), ResourceTextLoaderThree.DecryptResourceText(698535641, 1233789440, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(1972380640, 1233789462, 232939107), ResourceTextLoaderThree.DecryptResourceText(211422606, 1233789462, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(1503935004, 1233789538, 232939133), ResourceTextLoaderThree.DecryptResourceText(828233561, 1233789538, 232939121));
				AddElement(podgrupa, doc, ResourceTextLoaderThree.DecryptResourceText(697601449, 1233789514, 232939113), ResourceTextLoaderThree.DecryptResourceText(1545468858, 1233789514, 232939121));
			}

			// Same naming rule as the contractor file, with a different base name.
			doc.Save(GetFilePath("t_dane_opt.xml"));
		}

		/// <summary>
		/// Writes one XML file per row of dokumenty, numbered from 1 in row order. Each file has a
		/// header section, a list of lines taken from elementyFaktur by invoice number, a VAT
		/// declaration line and a VAT summary per rate. Nothing is written when CheckConn returns
		/// false. The method needs both tables from GetTable.
		/// </summary>
		public void CreateFactureFile()
		{
			// Counts the saved files and supplies the numeric suffix of each file name.
			Int32 counter = 0;
			if (dataBase.CheckConn(true))
			{
				foreach (DataRow fac in dokumenty.Rows)
				{
					// The stored type code is converted to a byte and cast to the enum.
					// ReturnDocumentType maps it to the type and kind texts written below.
					CDokument.DokumentTyp typIndex = (CDokument.DokumentTyp)Convert.ToByte(fac["Typ_Dokumentu"]);
					DokumentDatas dokDats = DokumentTypManager.ReturnDocumentType(typIndex, false);

					String numerFaktury = fac["Nrfaktury"].ToString();
					numerFaktury = numerFaktury.Replace("/", ".");
					numerFaktury = numerFaktury.Replace("\\", ".");

					// A new document is created per row, so no content carries over from one file
					// into the next.
					XmlDocument doc = new XmlDocument();

					XmlElement element = doc.CreateElement("XML");
					doc.AppendChild(element);

					// The root of every file carries this attribute.
					element.SetAttribute("Pragma", "no-cache");

					XmlElement nagłówek = doc.CreateElement("NAGLOWEK");
					element.AppendChild(nagłówek);

					XmlElement sekcja = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1453538120, 1233783188, 232939105));
					nagłówek.AppendChild(sekcja);

					// This element's text is its own name.
					XmlElement zawDokNag = doc.CreateElement("ZAWARTOSC_DOK_NAGLOWEK");
					XmlText zawText = doc.CreateTextNode("ZAWARTOSC_DOK_NAGLOWEK");
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);

					zawDokNag = doc.CreateElement("TYP_DOKUMENTU");
					zawText = doc.CreateTextNode(dokDats.Typ_Dokumentu.ToString());
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);

					zawDokNag = doc.CreateElement("RODZAJ_DOKUMENTU");
					zawText = doc.CreateTextNode(dokDats.Rodzaj_Dokumentu.ToString());
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);

					// The cast requires Nrfaktury to hold a string value.
					zawDokNag = doc.CreateElement("NUMER_DOKUMENTU");
					zawText = doc.CreateTextNode((String)fac["Nrfaktury"]);
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);

					// Left empty: the element is appended but gets no text.
					zawDokNag = doc.CreateElement("NUMER_BAZY");
					sekcja.AppendChild(zawDokNag);
					// DataWystawienia fills both the issue date and the sale date.
					// ToShortDateString uses the current culture's short pattern, so the text
					// follows the machine's settings.
					DateTime dateTime = (DateTime)fac["DataWystawienia"];
					zawDokNag = doc.CreateElement("DATA_WYSTAWIENIA");
					zawText = doc.CreateTextNode(dateTime.ToShortDateString());
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);
					dateTime = (DateTime)fac["DataWystawienia"];
					zawDokNag = doc.CreateElement("DATA_SPRZEDAZY");
					zawText = doc.CreateTextNode(dateTime.ToShortDateString());
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);
					// The payment and currency elements are created empty.
					zawDokNag = doc.CreateElement("DATA_ZAPLATY");
					sekcja.AppendChild(zawDokNag);
					zawDokNag = doc.CreateElement("TERMIN_ZAPLATY");
					sekcja.AppendChild(zawDokNag);
					zawDokNag = doc.CreateElement("SYMBOL_WALUTY");
					sekcja.AppendChild(zawDokNag);
					zawDokNag = doc.CreateElement("WALUTA_JEDEN_PARAGON");
					sekcja.AppendChild(zawDokNag);
					zawDokNag = doc.CreateElement("RODZAJ_WALUTY");
					sekcja.AppendChild(zawDokNag);
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(161208980, 1233786464, 232939129));
					// The value is written with ToString, so a DBNull gives an empty text.
					zawText = doc.CreateTextNode(fac[ResourceTextLoaderThree.DecryptResourceText(1156810764, 1233786486, 232939107)].ToString());
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);

					zawDokNag = doc.CreateElement("KONTRAHENT");
					sekcja.AppendChild(zawDokNag);
					XmlElement zawKontrah = doc.CreateElement("KOD_KONTRAHENTA");
					// With a contractor code, the text is a constant prefix followed by the
					// number. The (int) unboxing requires the column to hold a 32-bit integer.
					// Without a code, a constant text is used instead. Example: code 42 gives the
					// prefix followed by "42".
					if (fac["KodKontrahenta"] != DBNull.Value)
					{
						zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(1331925175, 1233786814, 232939131) + ((int)fac["KodKontrahenta"]).ToString());
					}
					else
					{
						zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(782921987, 1233786756, 232939121));
					}
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);
					// The remaining contractor elements are left empty.
					zawKontrah = doc.CreateElement("KLIENT_TERMIN_PLATNOSCI");
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement("KLIENT_RODZAJ_PLATNOSCI");
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement("ADRES_DOSTAWY_NAZWA1");
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement("ADRES_DOSTAWY_NAZWA2");
					zawDokNag.AppendChild(zawKontrah);
					// These four elements are appended to zawKontrah, which at this point is
					// ADRES_DOSTAWY_NAZWA2. So the street, city and postal elements sit inside
					// that element rather than beside it.
					XmlElement zawKontrah2 = doc.CreateElement("ADRES_DOSTAWY_ULICA");
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement("ADRES_DOSTAWY_MIASTO1");
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement("ADRES_DOSTAWY_MIASTO2");
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement("ADRES_DOSTAWY_KOD_POCZTOWY");
					zawKontrah.AppendChild(zawKontrah2);

					// Same layout as KONTRAHENT, with the element names and the code column taken
					// from DecryptResourceText. The last four elements again nest inside the
					// fourth one.
					zawDokNag = doc.CreateElement("DANE_KONTRAHENTA");
					sekcja.AppendChild(zawDokNag);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(246672742, 1233786672, 232939127));
					if (fac[ResourceTextLoaderThree.DecryptResourceText(15463463, 1233786654, 232939115)] != DBNull.Value)
					{
						zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(1282558675, 1233786644, 232939131) + ((int)fac[ResourceTextLoaderThree.DecryptResourceText(1789103745, 1233786750, 232939111)]).ToString());
					}
					else
					{
						zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(1643022777, 1233786750, 232939121));
					}
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(191865412, 1233786736, 232939127));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(354173805, 1233786698, 232939127));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(833536937, 1233786688, 232939131));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(778592459, 1233786718, 232939131));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(519659139, 1233786022, 232939113));
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(246525453, 1233786034, 232939133));
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(825625198, 1233785992, 232939131));
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1973286771, 1233785984, 232939129));
					zawKontrah.AppendChild(zawKontrah2);

					// A third block built the same way, with two empty siblings added at the end.
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(185757187, 1233786004, 232939109));
					sekcja.AppendChild(zawDokNag);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1034068263, 1233786094, 232939127));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1558051069, 1233786080, 232939127));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(213985617, 1233786110, 232939131));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(2047413129, 1233786100, 232939131));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1059386071, 1233786076, 232939113));
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1844654820, 1233785896, 232939133));
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(397724453, 1233785894, 232939131));
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(529647044, 1233785918, 232939129));
					zawKontrah.AppendChild(zawKontrah2);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1650059683, 1233785876, 232939099));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1862373203, 1233785982, 232939111));
					zawDokNag.AppendChild(zawKontrah);

					// This element holds a constant text and two empty children.
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(260984349, 1233785932, 232939107));
					zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(1073934560, 1233785932, 232939121));
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(391370032, 1233785926, 232939127));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1523215820, 1233785950, 232939129));
					zawDokNag.AppendChild(zawKontrah);

					// Two values from the row: one written with ToString, and a date cast from
					// another column and formatted like the issue date. The cast needs a DateTime
					// value.
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(360311235, 1233786286, 232939105));
					sekcja.AppendChild(zawDokNag);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1952745994, 1233786276, 232939131));
					zawText = doc.CreateTextNode(fac[ResourceTextLoaderThree.DecryptResourceText(1778985018, 1233786250, 232939107)].ToString());
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1081290439, 1233786246, 232939133));
					DateTime termin = (DateTime)fac[ResourceTextLoaderThree.DecryptResourceText(1523143224, 1233786350, 232939113)];
					zawText = doc.CreateTextNode(termin.ToShortDateString());
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);

					// One string value, followed by five empty elements.
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1293367664, 1233786362, 232939133));
					sekcja.AppendChild(zawDokNag);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1172773521, 1233786358, 232939133));
					zawText = doc.CreateTextNode((String)fac[ResourceTextLoaderThree.DecryptResourceText(255937349, 1233786330, 232939109)]);
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(181205402, 1233786326, 232939133));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1923474690, 1233786146, 232939133));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1248198920, 1233786124, 232939119));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(978673609, 1233786128, 232939109));
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1593738044, 1233786220, 232939133));
					zawDokNag.AppendChild(zawKontrah);

					// Amount block. Two values are cast from decimal columns and printed with the
					// decimal's own ToString.
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1602180999, 1233786234, 232939131));
					sekcja.AppendChild(zawDokNag);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1601312391, 1233786180, 232939119));
					zawText = doc.CreateTextNode(((Decimal)fac[ResourceTextLoaderThree.DecryptResourceText(1803443532, 1233785512, 232939109)]).ToString());
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1005684850, 1233785522, 232939111));
					zawText = doc.CreateTextNode(((Decimal)fac[ResourceTextLoaderThree.DecryptResourceText(1962384395, 1233785478, 232939109)]).ToString());
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(783584236, 1233785582, 232939113));
					// The sum adds two decimal columns, and the remainder below subtracts a third
					// from it. Example: 100 + 23 = 123, and 123 less 50 gives 73.
					Decimal suma = (Decimal)fac[ResourceTextLoaderThree.DecryptResourceText(227029658, 1233785590, 232939113)] + (Decimal)fac[ResourceTextLoaderThree.DecryptResourceText(1547299446, 1233785566, 232939113)];
					zawText = doc.CreateTextNode(suma.ToString());
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);
					Decimal pozostalo = suma - (Decimal)fac[ResourceTextLoaderThree.DecryptResourceText(598220978, 1233785378, 232939109)];
					zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1711386448, 1233785392, 232939107));
					zawText = doc.CreateTextNode(pozostalo.ToString());
					zawDokNag.AppendChild(zawKontrah);
					zawKontrah.AppendChild(zawText);

					// Two empty elements, then three with constant texts, close the header
					// section.
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1591049775, 1233785360, 232939089));
					sekcja.AppendChild(zawDokNag);
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(791165191, 1233785456, 232939089));
					sekcja.AppendChild(zawDokNag);
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(961051232, 1233785424, 232939089));
					zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(922835673, 1233785430, 232939123));
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(181675245, 1233785780, 232939091));
					zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(1240341655, 1233785738, 232939123));
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);
					zawDokNag = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(284976963, 1233785748, 232939119));
					zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(663376057, 1233785834, 232939123));
					sekcja.AppendChild(zawDokNag);
					zawDokNag.AppendChild(zawText);

					// sekcja is reused for the list of lines, which is a new child of NAGLOWEK.
					sekcja = doc.CreateElement("ELEMENTY_DOKUMENTU");
					nagłówek.AppendChild(sekcja);

					// Three markers are read once per document, each cut at its first '{'. The
					// third key includes the hotel ID. They decide the text written under
					// JEDNOSTKA below.
					String NRP = Settings.StaleBazy.ConstOpis("nrp").Split('{')[0];
					String mivx = Settings.StaleBazy.ConstOpis("mivx").Split('{')[0];
					String mivp = Settings.StaleBazy.ConstOpis("mivp" + CDaneObiektu.HotelID).Split('{')[0];

					// The filter is a constant prefix followed by the invoice number. Select
					// returns the matching rows of elementyFaktur, and the same array feeds the
					// VAT summary after the loop.
					DataRow[] wara = elementyFaktur.Select(ResourceTextLoaderThree.DecryptResourceText(1192843877, 1233785636, 232939117) + fac["Nrfaktury"].ToString());
					foreach (DataRow waraRow in wara)
					{
						// Upper-cased so the name can be compared with the markers.
						String nazwausługi = ((String)waraRow["NazwaUslugi"]).ToUpper();
						zawDokNag = doc.CreateElement("POZYCJA_DANE");
						sekcja.AppendChild(zawDokNag);
						zawKontrah = doc.CreateElement("KOD_TOWARU");
						zawText = doc.CreateTextNode(waraRow["IdElementu"].ToString());
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah.AppendChild(zawText);
						zawKontrah = doc.CreateElement("JEDNOSTKA");
						zawDokNag.AppendChild(zawKontrah);
						// The code depends first on whether Naleznosc is DBNull, then on the first
						// marker found in the name, checked in this order: NRP gives "i", mivx
						// gives "x", mivp gives "w", and no marker gives "k" plus a value. A
						// non-null amount always gives "1" plus the value. Example: a name
						// containing both NRP and mivx gets "i".
						string zawartosc;
						if (waraRow["Naleznosc"] == DBNull.Value)
						{
							if (nazwausługi.IndexOf(NRP) != -1)
							{
								zawartosc = "i";
							}
							else if (nazwausługi.IndexOf(mivx) != -1)
							{
								zawartosc = "x";
							}
							else if (nazwausługi.IndexOf(mivp) != -1)
							{
								zawartosc = "w";
							}
							else
							{
								zawartosc = "k" + waraRow["Magazyn2_WartoscRozchodu"].ToString();
							}
						}
						else
						{
							zawartosc = "1" + waraRow["Magazyn2_WartoscRozchodu"].ToString();
						}
						// NAZWA_ELEMENTU and the following elements are added under JEDNOSTKA, so
						// they nest inside it.
						zawKontrah2 = doc.CreateElement("NAZWA_ELEMENTU");
						zawText = doc.CreateTextNode(zawartosc);
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						// The column name comes from DecryptResourceText, and the cast needs a
						// string value.
						zawKontrah2 = doc.CreateElement("ILOSC");
						zawText = doc.CreateTextNode((String)waraRow[ResourceTextLoaderThree.DecryptResourceText(1544869703, 1233784872, 232939109)]);
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1323396206, 1233784864, 232939129));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(572916528, 1233784890, 232939127));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1975714181, 1233784892, 232939127));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1946231818, 1233784860, 232939089));
						zawKontrah.AppendChild(zawKontrah2);

						// Next block: a column converted to a byte, a constant text and an empty
						// element.
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(177890631, 1233784928, 232939109));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(16218834, 1233784956, 232939133));
						zawText = doc.CreateTextNode(Convert.ToByte(waraRow[ResourceTextLoaderThree.DecryptResourceText(1852421328, 1233784908, 232939105)]).ToString());
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1518582591, 1233784922, 232939131));
						zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(421368051, 1233784920, 232939123));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(190486794, 1233785256, 232939105));
						zawKontrah.AppendChild(zawKontrah2);

						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1508671412, 1233785248, 232939129));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah2 = doc.CreateElement("CENA_ORYGINALNA");
						// Each price goes through FormatAmount, so the decimal's text must contain
						// the configured fraction character with at least two digits after it.
						zawText = doc.CreateTextNode(FormatAmount(((Decimal)waraRow["Magazyn2_Przychod"]).ToString()));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						zawKontrah2 = doc.CreateElement("CENA_NETTO");
						zawText = doc.CreateTextNode(FormatAmount(((Decimal)waraRow["Magazyn1_Sprzedaz"]).ToString()));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						zawKontrah2 = doc.CreateElement("CENA_BRUTTO");
						zawText = doc.CreateTextNode(FormatAmount(((Decimal)waraRow["Magazyn2_KoszpDostawy"]).ToString()));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						zawKontrah2 = doc.CreateElement("WARTOSC_NETTO");
						zawText = doc.CreateTextNode(FormatAmount(((Decimal)waraRow["Magazyn1_WartoscSprzedaz Netto"]).ToString()));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						zawKontrah2 = doc.CreateElement("WARTOSC_BRUTTO");
						zawText = doc.CreateTextNode(FormatAmount(((Decimal)waraRow["Magazyn1_Wartoscsprzedazy Brut"]).ToString()));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);

						// Constant block: one text element and two empty ones.
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1700543434, 1233788616, 232939133));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(202178777, 1233788612, 232939133));
						zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(361205187, 1233788638, 232939127));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2.AppendChild(zawText);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(211371855, 1233788458, 232939133));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1879130993, 1233788454, 232939133));
						zawKontrah.AppendChild(zawKontrah2);

						// An empty element, then two amounts through FormatAmount, a constant, and
						// four more elements, the last holding three empty children.
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(58888233, 1233788476, 232939131));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1596732036, 1233788434, 232939091));
						zawText = doc.CreateTextNode(FormatAmount(((Decimal)waraRow[ResourceTextLoaderThree.DecryptResourceText(790266678, 1233788516, 232939111)]).ToString()));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah.AppendChild(zawText);
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(693031036, 1233788504, 232939093));
						zawText = doc.CreateTextNode(FormatAmount(((Decimal)waraRow[ResourceTextLoaderThree.DecryptResourceText(1704320352, 1233788832, 232939113)]).ToString()));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah.AppendChild(zawText);
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1194718040, 1233788862, 232939131));
						zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(1385912234, 1233788860, 232939123));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah.AppendChild(zawText);
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1852786120, 1233788848, 232939125));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1775316775, 1233788824, 232939113));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(736233675, 1233788908, 232939109));
						zawDokNag.AppendChild(zawKontrah);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(112508632, 1233788902, 232939127));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(549365654, 1233788870, 232939089));
						zawKontrah.AppendChild(zawKontrah2);
						zawKontrah2 = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(35583894, 1233788710, 232939089));
						zawKontrah.AppendChild(zawKontrah2);
					}

					// One LINIA per document, holding the document's kind in lower case, the sale
					// date and the gross total.
					sekcja = doc.CreateElement("DEKLARACJA_VAT");
					nagłówek.AppendChild(sekcja);
					XmlElement stopkaLinia = doc.CreateElement("LINIA");
					sekcja.AppendChild(stopkaLinia);
					XmlElement stopkaLiniaDane = doc.CreateElement("PRZEZNACZENIE");
					// The cast needs a string. ToLower uses the current culture.
					String przeznaczenie = (String)fac["Rodzaj_Dokumentu"];
					zawText = doc.CreateTextNode(przeznaczenie.ToLower());
					stopkaLinia.AppendChild(stopkaLiniaDane);
					stopkaLiniaDane.AppendChild(zawText);
					stopkaLiniaDane = doc.CreateElement("DATA_SPRZEDAZY");
					DateTime dataSprzedaży = (DateTime)fac["DataWystawienia"];
					zawText = doc.CreateTextNode(dataSprzedaży.ToShortDateString());
					stopkaLinia.AppendChild(stopkaLiniaDane);
					stopkaLiniaDane.AppendChild(zawText);
					stopkaLiniaDane = doc.CreateElement("ARB_OGOLEM");
					// The gross total is WartoscBrutto, net plus VAT, and the same total is
					// written into both elements. Example: 100 + 23 = 123.
					Decimal zawAkd = (Decimal)fac["WartoscBrutto"];
					zawText = doc.CreateTextNode(zawAkd.ToString());
					stopkaLinia.AppendChild(stopkaLiniaDane);
					stopkaLiniaDane.AppendChild(zawText);
					stopkaLiniaDane = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(451563675, 1233788158, 232939101));
					zawText = doc.CreateTextNode(zawAkd.ToString());
					stopkaLinia.AppendChild(stopkaLiniaDane);
					stopkaLiniaDane.AppendChild(zawText);
					// An element with one constant child and two empty ones.
					stopkaLiniaDane = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1233169913, 1233788106, 232939133));
					stopkaLinia.AppendChild(stopkaLiniaDane);
					XmlElement stopkaPole = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1687609015, 1233788102, 232939133));
					zawText = doc.CreateTextNode(ResourceTextLoaderThree.DecryptResourceText(1704709127, 1233788120, 232939127));
					stopkaLiniaDane.AppendChild(stopkaPole);
					stopkaPole.AppendChild(zawText);
					stopkaPole = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(1800311319, 1233788116, 232939133));
					stopkaLiniaDane.AppendChild(stopkaPole);
					stopkaPole = doc.CreateElement(ResourceTextLoaderThree.DecryptResourceText(145241749, 1233787936, 232939133));
					stopkaLiniaDane.AppendChild(stopkaPole);

					// VAT summary built from the same lines selected above.
					sekcja = doc.CreateElement("VAT");
					nagłówek.AppendChild(sekcja);
					// Clone copies only the schema of elementyFaktur, so the new table starts
					// empty with the same columns.
					DataTable wary2 = elementyFaktur.Clone();

					foreach (DataRow wary1 in wara)
					{
						// ItemArray returns a copy of the values, so the rows in elementyFaktur
						// stay unchanged.
						wary2.Rows.Add(wary1.ItemArray);
					}
					// The result of SumaVat replaces the table. The loop below reads StawkaVAT,
					// WartoscNetto and WartoscVat from it and writes one LINIA per row.
					wary2 = CDokument.SumaVat(wary2, false, false);
					foreach (DataRow wara2 in wary2.Rows)
					{
						XmlElement dklLinia = doc.CreateElement("LINIA");
						sekcja.AppendChild(dklLinia);
						XmlElement linieVaty = doc.CreateElement("STAWKA");
						dklLinia.AppendChild(linieVaty);

						XmlElement dklLiniaDane = doc.CreateElement("STAWKA_PODATKU");
						// The rate is written with ToString, so a DBNull rate gives an empty text.
						zawText = doc.CreateTextNode(wara2["StawkaVAT"].ToString());
						linieVaty.AppendChild(dklLiniaDane);
						dklLiniaDane.AppendChild(zawText);
						dklLiniaDane = doc.CreateElement("RODZAJ_STAWKI");
						zawText = doc.CreateTextNode("VAT");
						linieVaty.AppendChild(dklLiniaDane);
						dklLiniaDane.AppendChild(zawText);
						dklLiniaDane = doc.CreateElement("STAWKA_WALUTOWA");
						linieVaty.AppendChild(dklLiniaDane);
						dklLiniaDane = doc.CreateElement("WARTOSC_NETTO");
						zawText = doc.CreateTextNode(((Decimal)wara2["WartoscNetto"]).ToString());
						dklLinia.AppendChild(dklLiniaDane);
						dklLiniaDane.AppendChild(zawText);
						// The currency net value repeats the plain net value.
						dklLiniaDane = doc.CreateElement("WARTOSC_NETTO_WALUTA");
						zawText = doc.CreateTextNode(((Decimal)wara2["WartoscNetto"]).ToString());
						dklLinia.AppendChild(dklLiniaDane);
						dklLiniaDane.AppendChild(zawText);
						dklLiniaDane = doc.CreateElement("WARTOSC_VAT");
						zawText = doc.CreateTextNode(((Decimal)wara2["WartoscVat"]).ToString());
						dklLinia.AppendChild(dklLiniaDane);
						dklLiniaDane.AppendChild(zawText);
						// The currency VAT, the receipt flag and the currency kind stay empty.
						dklLiniaDane = doc.CreateElement("WARTOSC_VAT_WALUTA");
						dklLinia.AppendChild(dklLiniaDane);
						dklLiniaDane = doc.CreateElement("FLAGA_VAT_NA_PARAGONIE");
						dklLinia.AppendChild(dklLiniaDane);
						dklLiniaDane = doc.CreateElement("RODZAJ_WALUTY");
						dklLinia.AppendChild(dklLiniaDane);
					}

					// Incremented before saving, so the first file gets suffix 1.
					counter++;
					// The counter is appended after "d_faktura_opt.xml", and GetFilePath adds
					// ".xml" again, so the third document goes to "d_faktura_opt.xml3.xml". A
					// rerun overwrites files with the same numbers but leaves any higher-numbered
					// files from a longer earlier run.
					doc.Save(GetFilePath("d_faktura_opt.xml" + counter.ToString()));
				}
			}
		}

		/// <summary>
		/// Creates an empty child and returns it, so callers can nest further elements under it.
		/// </summary>
		private XmlElement AddElement(XmlElement father, XmlDocument doc, string name)
		{
			XmlElement element = doc.CreateElement(name);
			father.AppendChild(element);
			return element;
		}

		/// <summary>
		/// Adds a child holding a text node. XmlDocument escapes characters such as '&lt;' and
		/// '&amp;' when saving. The method returns nothing, so its element cannot serve as a
		/// parent.
		/// </summary>
		private void AddElement(XmlElement father, XmlDocument doc, string name, string content)
		{
			XmlElement element = doc.CreateElement(name);
			father.AppendChild(element);
			XmlText text = doc.CreateTextNode(content);
			element.AppendChild(text);
		}

		/// <summary>
		/// Like the text version, but the content goes into a CDATA section and is written
		/// unescaped between the CDATA markers.
		/// </summary>
		private void AddCDataElement(XmlElement father, XmlDocument doc, string name, string content)
		{
			XmlElement element = doc.CreateElement(name);
			father.AppendChild(element);
			XmlCDataSection section = doc.CreateCDataSection(content);
			element.AppendChild(section);
		}

		/// <summary>
		/// Builds the output path from the folder prefix, a separator text from
		/// DecryptResourceText, the base name and ".xml". With DirectoryPath left at "C:\\", the
		/// folder of the running program is used.
		/// </summary>
		private string GetFilePath(string fileName)
		{
			// A plain string comparison. Values such as "C:" or "c:\\" count as a chosen folder,
			// and only the exact default text selects the program folder.
			if (DirectoryPath != "C:\\")
			{
				return DirectoryPath + ResourceTextLoaderThree.DecryptResourceText(1994815308, 1233782798, 232939125) + fileName + ".xml";
			}
			else
			{
				// Application.StartupPath is the folder that holds the executable.
				return Application.StartupPath + ResourceTextLoaderThree.DecryptResourceText(165210854, 1233782788, 232939123) + fileName + ".xml";
			}
		}

		/// <summary>
		/// Reformats a decimal's text to use a '.' separator and exactly two fraction digits,
		/// cutting extra digits without rounding. Examples with ',' as Helper.ZnakUlamka: "12,3456"
		/// gives "12.34", and "1,239" gives "1.23". The text must contain the separator with at
		/// least two digits after it, otherwise split[1] or Substring throws.
		/// </summary>
		private string FormatAmount(string str)
		{
			string value = str;
			// Split on the configured fraction character. split[0] is the integer part, including
			// any minus sign, so "-5,50" gives "-5.50".
			string[] split = value.Split(Helper.ZnakUlamka);
			string razem = split[1].Substring(0, 2);
			return split[0] + '.' + razem;
		}

		/// <summary>
		/// Returns line number pozycja (counting from zero) of wartosc's text, with lines split on
		/// '\r'. With iPowyzej set, it returns that line and every later line joined back with
		/// "\r". Example: for "A\rB\rC" and pozycja 1, false gives "B" and true gives "B\rC". It
		/// gives an empty string when the text has no such line.
		/// </summary>
		private string GetLine(Object wartosc, int pozycja, bool iPowyzej)
		{
			// A DBNull value gives an empty text, so every position then returns an empty string.
			string tekst = wartosc.ToString();
			// Only '\r' splits the text. With "\r\n" line endings, every later part starts with
			// '\n': "A\r\nB" gives "A" and "\nB".
			string[] split = tekst.Split('\r');
			if (split.Length >  pozycja)
			{
				if (iPowyzej == false)
				{
					// Trim removes that leading '\n' and any spaces in the single-line case.
					return split[pozycja].Trim();
				}
				else  
				{
					// The joined case is not trimmed, so the starting part keeps its whitespace
					// and '\n' characters.
					string zwr = split[pozycja];
					for (Int32 i = pozycja +1 ; i < split.Length ; i++)
					{
						// Parts are joined with "\r", the same character they were split on, so
						// the text from this position onward is rebuilt unchanged.
						zwr = zwr + "\r" + split[i];					
					}
					return zwr;
				}
			}			
			// Reached when pozycja is past the last line, for example pozycja 2 for "A\rB".
			return "";
		} 
	}
}
