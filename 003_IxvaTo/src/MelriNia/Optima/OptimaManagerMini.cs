/*
 * Exports reservation data for a date range into one XML file. The constructor picks a database
 * driver from the configured basic database and connects. Start calls GetTable, which opens the
 * connection, fills five DataTable fields from SQL queries and disconnects. Only when that load
 * succeeds does Start build the XML tree from those tables and save it. Each reservation row
 * becomes a "documents" element, and the rows of the zakwaterowanie query feed both the
 * "additional" items and a second document list. That list looks up each reservation by primary
 * key and sums VAT per rate through CDokument.SumaVat; small private helpers append elements with
 * text or CDATA content.
 */
using System;
using KwSql;
using System.Data;
using IxvaTo.PlugIn;
using System.Xml;

namespace IxvaTo.MelriNia.Optima
{
    /// <summary>
    /// Keeps the query results between GetTable and Start, so each Start call reloads them before
    /// it writes. Two exports running at once on one instance would overwrite each other's tables.
    /// </summary>
    public class OptimaManagerMini
    {
        /// <summary>
        /// The driver is chosen once in the constructor, and GetTable opens and closes it around
        /// each load.
        /// </summary>
        private CAbstractDataBase db;
        /// <summary>
        /// Holds one row per reservation from the first query. It is keyed on its rezerwacja column
        /// so Start can fetch a reservation with Rows.Find.
        /// </summary>
        private DataTable rezerwacja;
        /// <summary>
        /// Holds gross sums grouped by the key computed in the second query. Start filters it for
        /// one reservation and passes the matching rows to CDokument.SumaVat.
        /// </summary>
        private DataTable dokVatRTG;
        /// <summary>
        /// Holds net, VAT and gross sums per reservation and rate. Its two-column key allows each
        /// reservation and rate pair only once.
        /// </summary>
        private DataTable rezVAT;
        /// <summary>
        /// Holds the rows of the fourth query and has no primary key. Start walks it twice: once
        /// for the additional items and once for the document list.
        /// </summary>
        private DataTable dzial;
        /// <summary>
        /// Holds the rate codes and rates read by the last query of GetTable.
        /// </summary>
        private DataTable stawkaVat;
        /// <summary>
        /// Compares the text of DataBase.Basic.ToString() with two full type names: one maps to
        /// CMySQL and the other to CMsSQL. Any other text, including a renamed or moved class,
        /// falls through to CMsCeSQL. Connect is called here with no try block, so a connection
        /// failure is thrown from the constructor rather than reported later by GetTable.
        /// </summary>
        public OptimaManagerMini()
        {
            if (DataBase.Basic.ToString() == "IxvaTo.PlugIn.Data.CMySQLBasicDB")
            {
                db = new CMySQL();
            }
            else if (DataBase.Basic.ToString() == "IxvaTo.PlugIn.Data.CMsSQLBasicDB")
            {
                db = new CMsSQL();
            }
            else
            {
                // This is the fallback for every configured type other than the two matched above.
                db = new CMsCeSQL();
            }
            db.Connect(DataBase.Basic.Host, DataBase.Basic.Users,
                       DataBase.Basic.Passwd, DataBase.Basic.DataBase);
        }
        public Boolean GetTable(DateTime DateFrom, DateTime DateTo)
        {
            try
            {
                // Opens the connection with the parameterless overload. The finally block below
                // closes it again, so the connection is held only while the queries run.
                db.Connect();
                KwSql.Command SQL;
                // The CASE columns fold the client kind KlRodzajRS into one name field and one
                // second field. Kind 0 gives KlNazwisko and KlImie1, kind 1 gives KlNazwaFirmy and
                // KlNipEuVat, and kind 2 gives KlNazwa and KlImie1; any other kind yields NULL.
                // ozincl is 0 only when @rodzaj is 0 and RozliczRodzajCeny is 2 or 3, and 1
                // otherwise. SelfInvoice is 1 for kind 1 and 0 for kind 2; for kind 0 it is 1 only
                // when KLFAuWlasna is 'T'.
                String Polecenie = @" /*1*/
	                                SELECT rezerwacja, report, mojNr, doNr, sprzedawca, nabywca, LiczbaPokoi, KlNazwa,
                                    CASE KlRodzajRS 
		                                    WHEN 0 THEN KlNazwisko
		                                    WHEN 1 THEN KlNazwaFirmy
		                                    WHEN 2 THEN KlNazwa
	                                    END AS FirmaNazwisko,
	                                KlRodzajRS, 
	                                CASE KlRodzajRS 
		                                    WHEN 0 THEN KlImie1
		                                    WHEN 1 THEN KlNipEuVat
		                                    WHEN 2 THEN KlImie1
	                                    END AS ImieNip,
	                                KlKraj, KlWojewodztwo, KlKod, KlMiasto, KlAdresUlica, KlAdresNrDomu, KlAdresNrLokalu, platnik,
                                    @Od = mojaStronaovrCutInDate, @Do = mojaStronaovrCutOutDate, mojaStronaDataDok,
                                    ozincl = CASE @rodzaj WHEN 0 THEN (CASE WHEN RozliczRodzajCeny IN (2, 3) THEN 0 ELSE 1 END) ELSE 1 END,
                                    SelfInvoice =
	                                CASE KlRodzajRS 
		                                    WHEN 0 THEN 
			                                    (CASE WHEN KLFAuWlasna = 'T' THEN 1 ELSE 0 END)
		                                    WHEN 1 THEN 1
		                                    WHEN 2 THEN 0
	                                    END
	                                FROM Rezerwacja
                                    WHERE ([@Od] >= dataKw AND [@Od] < dataMoja AND RozliczRodzajCeny IN (0, 1, 2, 3))
                                    OR (dataKw >= [@Od] AND dataKw <= [@Do])";

                // Each query gets a new Command, so both date bounds are bound again for every
                // statement as typed DateTime parameters.
                SQL = new Command(Polecenie);
                SQL.AddParameter("@Od", SqlDbType.DateTime, DateFrom);
                SQL.AddParameter("@Do", SqlDbType.DateTime, DateTo);

                // ExecuteDataTable2 returns the result set as a new DataTable held by the field.
                rezerwacja = db.ExecuteDataTable2(SQL);
                DataColumn[] kluczRezerwacja = new DataColumn[1];
                kluczRezerwacja[0] = rezerwacja.Columns["rezerwacja"];
                // Setting the key makes rezerwacja values unique and non-null. A duplicate or NULL
                // reservation number throws here, and the catch turns that into false.
                rezerwacja.PrimaryKey = kluczRezerwacja;

                // The grouping key depends on ovrGRupaRodzaj: 0 uses ovrGRupaPozycja, 1 uses
                // ovrGRupaPodGrPozycja and 2 uses ovrNrRezerwacji. Rows of different kinds
                // therefore merge when their numbers coincide, and any other kind gives a NULL
                // key. Only rows with dataMoja in the half-open range from @Od up to but not
                // including @Do are summed.
                Polecenie = @" /*2*/
	                        SELECT rezerwacja =
			                        CASE ovrGRupaRodzaj
				                        WHEN 0 THEN ovrGRupaPozycja
				                        WHEN 1 THEN ovrGRupaPodGrPozycja
				                        WHEN 2 THEN ovrNrRezerwacji
			                        END,
			                        Wartosc = SUM(ovrRodzajCenaBrutto), 
			                        ParentWartosc = SUM(ovrGrupaCenaBrutto), 
			                        DokWartosc = SUM(ovrDokCenaBrutto)
	                        FROM KwaterowanieView
                            WHERE (@Od <= dataMoja AND dataMoja < @Do)
    
	                        GROUP BY 
			                        CASE ovrGRupaRodzaj
				                        WHEN 0 THEN ovrGRupaPozycja
				                        WHEN 1 THEN ovrGRupaPodGrPozycja
				                        WHEN 2 THEN ovrNrRezerwacji
			                        END";

                // A fresh Command holds no parameters, so both bounds are added again.
                SQL = new Command(Polecenie);
                SQL.AddParameter("@Od", SqlDbType.DateTime, DateFrom);
                SQL.AddParameter("@Do", SqlDbType.DateTime, DateTo);
                // GROUP BY yields one row per key value, which the primary key set just below
                // depends on.
                dokVatRTG = db.ExecuteDataTable2(SQL);

                // The same one-element array is reused for this key. A NULL group key, from a kind
                // outside 0 to 2, makes this assignment throw and GetTable return false.
                kluczRezerwacja[0] = dokVatRTG.Columns["rezerwacja"];
                dokVatRTG.PrimaryKey = kluczRezerwacja;

                // Sums net, VAT and gross per reservation and rate, converting each amount to
                // float before summing. Rows whose ovrRodzajKod is 'NOO' or 'TA' are left out.
                // Everything after -- on the procent line is an SQL comment, so the column
                // returned is plain procent, and results are ordered by reservation number.
                Polecenie = @"/*3*/
                                SELECT 
	                                rezerwacja = ovrNrRezerwacji, 
	                                Netto = SUM(CONVERT([float],[ovrRodzajCenaNetto])), 
	                                Vat = SUM(CONVERT([float],[ovrRodzajCenaVat])), 
	                                Brutto = SUM(CONVERT([float],[ovrRodzajCenaBrutto])), 
	                                procent --= CONVERT([float],[ovrRodzajVat]) 
                                FROM KwaterowanieView 
                                WHERE (ovrRodzajKod <> 'NOO' AND ovrRodzajKod <> 'TA') AND @Od <= dataMoja
                                AND dataMoja < @Do
	                                GROUP BY ovrNrRezerwacji, ovrRodzajVat
	                                ORDER BY ovrNrRezerwacji";
                // The bounds are bound again for this third Command.
                SQL = new Command(Polecenie);
                SQL.AddParameter("@Od", SqlDbType.DateTime, DateFrom);
                SQL.AddParameter("@Do", SqlDbType.DateTime, DateTo);
                rezVAT = db.ExecuteDataTable2(SQL);
                // The reservation column name comes from a resource text. Together with procent it
                // forms the key, so a repeated reservation and rate pair throws.
                kluczRezerwacja[0] = rezVAT.Columns[ResourceTextLoaderOne.DecryptResourceText(261012986, 1218399144, 1261931568)];
                rezVAT.PrimaryKey = new DataColumn[] { kluczRezerwacja[0], rezVAT.Columns["procent"] };

                // Picks zakwaterowanie rows whose stay overlaps the range, skipping KzStatus 3.
                // SQL Server adds KzNoc2 to KzDataOd as days. For example, KzDataOd on day 10 with
                // KzNoc2 of 3 ends at day 13, so it overlaps a range starting on day 12 but not
                // one starting on day 13. The left join keeps rows with no matching DzialView
                // entry and leaves dzial NULL for them.
                Polecenie = @"/*4*/
                                SELECT zak.KzDataOd dataod, dzial.DeNazwa dzial, zak.KzStatus status, KzDataDo datado
                                FROM zakwaterowanie zak
                                LEFT JOIN DzialView dzial ON zak.KzDzialId = dzial.DeDzial
                                WHERE KzDataOd < @Do 
                                AND KzDataOd+KzNoc2 > @Od
                                AND KzStatus <> 3";

                SQL = new Command(Polecenie);
                SQL.AddParameter("@Od", SqlDbType.DateTime, DateFrom);
                SQL.AddParameter("@Do", SqlDbType.DateTime, DateTo);
                // No key is set on this table, so repeated rows stay and Start writes one item and
                // one document for each of them.
                dzial = db.ExecuteDataTable2(SQL);

                // This query has no date parameters; it reads every rate whose VaType is 1 or 2.
                Polecenie = "SELECT VaCode Stawka, VaRate FromRate FROM ste_Vat WHERE VaType IN (1,2)";
                SQL = new Command(Polecenie);
                stawkaVat = db.ExecuteDataTable2(SQL);
                // This is reached only after all five tables have loaded.
                return true;
            }
            catch (Exception)
            {
                // The exception itself is discarded. Start sees only false and then writes no
                // file.
                return false;
            }
            finally
            {
                // Runs on both the true and the false path, so the connection is closed before the
                // result reaches the caller.
                db.Disconnect();
            }
        }

        /// <summary>
        /// Builds and saves one XML file covering the days from DateFrom to DateTo inclusive.
        /// Nothing is written when GetTable fails. Exceptions raised while building, such as a
        /// failed cast or a missing row, are not caught here; since Save is the last step, they
        /// leave no file behind.
        /// </summary>
        public void Start(String fileName, DateTime DateFrom, DateTime DateTo, String baseID)
        {
            // The end date is moved to the following midnight, so the whole last day counts. The
            // queries in GetTable then compare with "< @Do".
            if (GetTable(DateFrom.Date, DateTo.Date.AddDays(1)))
            {
                // Every node below is created by this one document, because XmlDocument accepts
                // only nodes that it created itself as children.
                XmlDocument XmlOptima = new XmlDocument();
                XmlOptima.CreateXmlDeclaration("1.0", "windows-1250", null);

                // This is the root element. The ixvato, additional and document-list sections are
                // appended to it in that order.
                XmlElement ROOT = XmlOptima.CreateElement("XmlProgram");
                XmlOptima.AppendChild(ROOT);
                ROOT.SetAttribute("version_num", "10");

                // The source, baseId and dataExpDateTime header trio is repeated at the top of all
                // three sections.
                XmlElement Programs = XmlOptima.CreateElement("ixvato");
                ROOT.AppendChild(Programs);
                this.XmlMakeChild(Programs, XmlOptima, "source", "OptimaMini");
                this.XmlMakeChild(Programs, XmlOptima, "baseId", baseID);
                // dataExpDateTime is a fixed resource text rather than a value computed at export
                // time.
                this.XmlMakeChild(Programs, XmlOptima, "dataExpDateTime", ResourceTextLoaderOne.DecryptResourceText(1617345578, 1218406508, 1261931566));

                // Each reservation row gets its own "documents" element under the same "ixvato"
                // parent.
                foreach (DataRow row in rezerwacja.Rows)
                {
                    // The returned element is kept so that every field below nests under this
                    // reservation.
                    XmlElement Documents = this.XmlMakeChild(Programs, XmlOptima, "documents");
                    // mojNr gets a literal prefix; for example, a mojNr of 57 becomes "REZ 57".
                    // doNr on the next line gets a prefix from a resource text.
                    XmlMakeChildCData(Documents, XmlOptima, "mojNr", "REZ " + row["mojNr"].ToString());
                    XmlMakeChildCData(Documents, XmlOptima, "doNr", ResourceTextLoaderOne.DecryptResourceText(1648073458, 1218406592, 1261931576) + row["doNr"].ToString());
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1306854109, 1218406628, 1261931580), ResourceTextLoaderOne.DecryptResourceText(513700123, 1218406628, 1261931560));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1381626102, 1218406652, 1261931552), ResourceTextLoaderOne.DecryptResourceText(1534860799, 1218406652, 1261931560));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(217824210, 1218406542, 1261931578), ResourceTextLoaderOne.DecryptResourceText(254629341, 1218406532, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(613888467, 1218406544, 1261931556), ResourceTextLoaderOne.DecryptResourceText(1775740447, 1218406560, 1261931576));

                    // SelfInvoice is compared as text, so only a value whose ToString is exactly
                    // "1" gives true. Zero, NULL (empty text) and any other value give false.
                    if (row["SelfInvoice"].ToString() == "1")
                        XmlMakeChild(Documents, XmlOptima, "selfRelease", "true");
                    else
                        XmlMakeChild(Documents, XmlOptima, "selfRelease", "false");

                    // ozincl is 1 or 0 from the first query, and Convert.ToBoolean treats any
                    // non-zero number as true. A NULL here would throw, because DBNull does not
                    // convert to Boolean.
                    if (Convert.ToBoolean(row["ozincl"]))
                    {
                        XmlMakeChild(Documents, XmlOptima, "sellerNip", ResourceTextLoaderOne.DecryptResourceText(36250197, 1218407226, 1261931566));
                        XmlMakeChild(Documents, XmlOptima, "ownerNip", ResourceTextLoaderOne.DecryptResourceText(259699662, 1218407366, 1261931566));
                    }
                    else
                    {
                        // Both elements are still written, only empty, so each document has the
                        // same element set on either branch.
                        XmlMakeChild(Documents, XmlOptima, "sellerNip", "");
                        XmlMakeChild(Documents, XmlOptima, "ownerNip", "");
                    }

                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1731267803, 1218407302, 1261931576), ResourceTextLoaderOne.DecryptResourceText(1033948965, 1218407324, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(905615684, 1218407328, 1261931580), ResourceTextLoaderOne.DecryptResourceText(316178180, 1218407334, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(412971645, 1218407346, 1261931556), ResourceTextLoaderOne.DecryptResourceText(859177772, 1218406984, 1261931566));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2114297787, 1218407000, 1261931576), ResourceTextLoaderOne.DecryptResourceText(685917691, 1218407000, 1261931560));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1005216515, 1218407018, 1261931578), ResourceTextLoaderOne.DecryptResourceText(949137855, 1218407018, 1261931560));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2000397497, 1218406920, 1261931574), ResourceTextLoaderOne.DecryptResourceText(2066972943, 1218406918, 1261931558));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(217816087, 1218406970, 1261931532), ResourceTextLoaderOne.DecryptResourceText(635722475, 1218406970, 1261931560));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1335564195, 1218407118, 1261931580), ResourceTextLoaderOne.DecryptResourceText(1227361534, 1218407104, 1261931562));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2077000153, 1218407128, 1261931552), ResourceTextLoaderOne.DecryptResourceText(2027743896, 1218407144, 1261931576));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2107066919, 1218407052, 1261931532), ResourceTextLoaderOne.DecryptResourceText(365048483, 1218407042, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(511623989, 1218407084, 1261931570), ResourceTextLoaderOne.DecryptResourceText(814396140, 1218407086, 1261931562));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1052463307, 1218407772, 1261931526), ResourceTextLoaderOne.DecryptResourceText(897670377, 1218407762, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1600174411, 1218407788, 1261931554), ResourceTextLoaderOne.DecryptResourceText(1891131409, 1218407790, 1261931562));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(959784185, 1218407794, 1261931580), ResourceTextLoaderOne.DecryptResourceText(1756627615, 1218407688, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(970600956, 1218407726, 1261931534), ResourceTextLoaderOne.DecryptResourceText(1412467646, 1218407716, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1189924502, 1218407728, 1261931556), ResourceTextLoaderOne.DecryptResourceText(14998030, 1218407730, 1261931562));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1828127168, 1218407890, 1261931528), ResourceTextLoaderOne.DecryptResourceText(1203475223, 1218407912, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1545587142, 1218407922, 1261931570), ResourceTextLoaderOne.DecryptResourceText(1329182598, 1218407924, 1261931562));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(834816692, 1218407824, 1261931572), ResourceTextLoaderOne.DecryptResourceText(785930642, 1218407824, 1261931560));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2039848528, 1218407860, 1261931532), ResourceTextLoaderOne.DecryptResourceText(59600474, 1218407498, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1855773605, 1218407524, 1261931522), ResourceTextLoaderOne.DecryptResourceText(1047002643, 1218407546, 1261931566));
                    XmlMakeChild(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(192751211, 1218407460, 1261931538), ResourceTextLoaderOne.DecryptResourceText(1324046069, 1218407462, 1261931562));
                    // ToUpper is called without a culture argument, so the current culture's
                    // casing rules apply.
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1483127381, 1218407478, 1261931576), row[ResourceTextLoaderOne.DecryptResourceText(799213687, 1218407622, 1261931576)].ToString().ToUpper());

                    // The group element is appended empty and payer is nested inside it. Fields
                    // are added to payer in several places further down, after other Documents
                    // fields, because the variable stays a live reference into the tree.
                    XmlElement PayerGroup = XmlOptima.CreateElement(ResourceTextLoaderOne.DecryptResourceText(740286930, 1218407634, 1261931556));
                    Documents.AppendChild(PayerGroup);
                    XmlElement payer = XmlMakeChild(PayerGroup, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(356740793, 1218407660, 1261931554));
                    XmlMakeChild(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1455399625, 1218407672, 1261931556), ResourceTextLoaderOne.DecryptResourceText(862994265, 1218407560, 1261931576));
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1062058336, 1218407566, 1261931566), ResourceTextLoaderOne.DecryptResourceText(1055116837, 1218407566, 1261931560));
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1079426181, 1218407556, 1261931566), ResourceTextLoaderOne.DecryptResourceText(500824914, 1218407556, 1261931560));

                    // decodeVats picks a single amount from the column's carriage-return-separated
                    // list at positions 0 and 1. Position 2 with true joins the third amount and
                    // every later one with ';'.
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(469951358, 1218407568, 1261931556), decodeVats(row[ResourceTextLoaderOne.DecryptResourceText(527390853, 1218407584, 1261931576)], 0, false));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(548929735, 1218407612, 1261931556), decodeVats(row[ResourceTextLoaderOne.DecryptResourceText(60778005, 1218408268, 1261931576)], 1, false));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1708284595, 1218408280, 1261931556), decodeVats(row[ResourceTextLoaderOne.DecryptResourceText(1045466793, 1218408296, 1261931576)], 2, true));
                    // Helper.GetCountryName receives the raw KlKraj text, and its result is stored
                    // as CDATA.
                    XmlMakeChildCData(Documents, XmlOptima, "country", 
                                    Helper.GetCountryName(row["KlKraj"].ToString()));
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(53199347, 1218408198, 1261931582), ResourceTextLoaderOne.DecryptResourceText(1795753875, 1218408198, 1261931560));
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(593463944, 1218408210, 1261931556), ResourceTextLoaderOne.DecryptResourceText(1799412970, 1218408210, 1261931560));
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1320488859, 1218408236, 1261931554), ResourceTextLoaderOne.DecryptResourceText(356058062, 1218408236, 1261931560));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(386484105, 1218408230, 1261931554), decodeVats(row[ResourceTextLoaderOne.DecryptResourceText(2054763664, 1218408240, 1261931554)], 0, false));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(544919091, 1218408398, 1261931558), ResourceTextLoaderOne.DecryptResourceText(1601748262, 1218408398, 1261931560));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1402877658, 1218408400, 1261931578), ResourceTextLoaderOne.DecryptResourceText(437224640, 1218408400, 1261931560));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1342023706, 1218408428, 1261931556), decodeVats(row[ResourceTextLoaderOne.DecryptResourceText(1453531272, 1218408422, 1261931554)], 1, false));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1809549710, 1218408334, 1261931568), ResourceTextLoaderOne.DecryptResourceText(991287223, 1218408334, 1261931560));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(494813467, 1218408346, 1261931556), ResourceTextLoaderOne.DecryptResourceText(420778466, 1218408346, 1261931560));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1261137063, 1218408364, 1261931578), decodeVats(row[ResourceTextLoaderOne.DecryptResourceText(2146997825, 1218408358, 1261931554)], 2, true));
                    XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1431795192, 1218408374, 1261931576), row[ResourceTextLoaderOne.DecryptResourceText(1629779412, 1218408006, 1261931576)].ToString().ToUpper());

                    // Reads the same ozincl flag as above. When it is set, a row value goes into
                    // Documents and two resource texts go into payer. Otherwise Documents gets a
                    // resource text, and the second payer field gets a row value instead.
                    if (Convert.ToBoolean(row["ozincl"]))
                    {
                        XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1315624763, 1218408042, 1261931566), row[ResourceTextLoaderOne.DecryptResourceText(1342649629, 1218408032, 1261931566)].ToString());
                        XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(390763335, 1218408058, 1261931554), ResourceTextLoaderOne.DecryptResourceText(814944505, 1218407946, 1261931576));
                        XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(256283499, 1218407940, 1261931554), ResourceTextLoaderOne.DecryptResourceText(1834053170, 1218407940, 1261931560));
                    }
                    else
                    {
                        XmlMakeChildCData(Documents, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1042192076, 1218407962, 1261931566), ResourceTextLoaderOne.DecryptResourceText(577935580, 1218407962, 1261931560));
                        XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1901220630, 1218407956, 1261931554), ResourceTextLoaderOne.DecryptResourceText(1106997511, 1218407956, 1261931560));
                        XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(314048987, 1218407982, 1261931554), row[ResourceTextLoaderOne.DecryptResourceText(686333063, 1218407972, 1261931566)].ToString());
                    }
                    // These payer fields follow the conditional ones on both branches, so their
                    // place within payer is the same either way.
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1534538270, 1218407988, 1261931576), row[ResourceTextLoaderOne.DecryptResourceText(769566848, 1218408130, 1261931558)].ToString());
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(294091092, 1218408146, 1261931576), ResourceTextLoaderOne.DecryptResourceText(1821777022, 1218408146, 1261931560));
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1399378078, 1218408168, 1261931566), ResourceTextLoaderOne.DecryptResourceText(689799910, 1218408168, 1261931560));
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1077189293, 1218408174, 1261931566), row[ResourceTextLoaderOne.DecryptResourceText(2021013258, 1218408164, 1261931566)].ToString());
                    XmlMakeChildCData(payer, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2122598578, 1218408190, 1261931554), row[ResourceTextLoaderOne.DecryptResourceText(556540740, 1218408072, 1261931554)].ToString());
                }

                // This second section is built only after every reservation has been written.
                XmlElement Additionals = XmlOptima.CreateElement("additional");
                ROOT.AppendChild(Additionals);
                this.XmlMakeChild(Additionals, XmlOptima, "source", "OptimaMini");
                this.XmlMakeChild(Additionals, XmlOptima, "baseId", baseID);
                this.XmlMakeChild(Additionals, XmlOptima, "dataExpDateTime", ResourceTextLoaderOne.DecryptResourceText(1708948222, 1218400620, 1261931566));

                // Writes one item per row of the fourth query, in the order the database returned
                // them.
                foreach (DataRow row in dzial.Rows)
                {
                    XmlElement AdditionalItem = XmlOptima.CreateElement("item");
                    Additionals.AppendChild(AdditionalItem);
                    // A NULL dzial from the left join gives empty text, so number becomes just
                    // "INN " and name is left empty.
                    XmlMakeChildCData(AdditionalItem, XmlOptima, "number", "INN " + row["dzial"].ToString());
                    XmlMakeChildCData(AdditionalItem, XmlOptima, "name", row["dzial"].ToString());
                    // status is compared as text against three resource strings in turn, and the
                    // first match picks the payment word. Any other status, including NULL, gives
                    // an empty payment element.
                    if (row["status"].ToString() == ResourceTextLoaderOne.DecryptResourceText(556390490, 1218400760, 1261931558))
                        XmlMakeChildCData(AdditionalItem, XmlOptima, "payment", "Gotowka");
                    else if (row["status"].ToString() == ResourceTextLoaderOne.DecryptResourceText(1716276569, 1218400660, 1261931558))
                        XmlMakeChildCData(AdditionalItem, XmlOptima, "payment", "Przelew");
                    else if (row["status"].ToString() == ResourceTextLoaderOne.DecryptResourceText(854228634, 1218400332, 1261931554))
                        XmlMakeChildCData(AdditionalItem, XmlOptima, "payment", "Faktura");
                    else
                        XmlMakeChildCData(AdditionalItem, XmlOptima, "payment", "");
                    // stakeRevision and revisionEnd get fixed resource texts, the same for every
                    // item.
                    XmlMakeChildCData(AdditionalItem, XmlOptima, "stakeRevision",
                        ResourceTextLoaderOne.DecryptResourceText(559777138, 1218400264, 1261931552));
                    XmlMakeChild(AdditionalItem, XmlOptima, "revisionEnd",
                        ResourceTextLoaderOne.DecryptResourceText(609875691, 1218400262, 1261931562));
                }

                // The third section takes its element name and header texts from resource strings;
                // baseID is the only caller value among them.
                XmlElement DocumentList = XmlOptima.CreateElement(ResourceTextLoaderOne.DecryptResourceText(1758490904, 1218400306, 1261931524));
                ROOT.AppendChild(DocumentList);
                this.XmlMakeChild(DocumentList, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1559812168, 1218400462, 1261931556), ResourceTextLoaderOne.DecryptResourceText(697910950, 1218400454, 1261931552));
                this.XmlMakeChild(DocumentList, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1609108053, 1218400492, 1261931582), baseID);
                this.XmlMakeChild(DocumentList, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1561236316, 1218400498, 1261931582), ResourceTextLoaderOne.DecryptResourceText(1117175641, 1218400392, 1261931566));

                // Walks the same rows as the additional section, so each row yields both an item
                // there and a document here.
                foreach (DataRow docRow in dzial.Rows)
                {
                    // The value is unboxed straight to int, so the column must hold a non-null
                    // 32-bit integer. A NULL or any other numeric type throws
                    // InvalidCastException.
                    int reservationId = (int)docRow[ResourceTextLoaderOne.DecryptResourceText(1340757476, 1218400402, 1261931556)];
                    // The document element is created empty and returned so the fields below can
                    // nest under it.
                    XmlElement Document = XmlMakeChild(DocumentList, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(805255543, 1218401100, 1261931522));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1590924299, 1218401118, 1261931578), ResourceTextLoaderOne.DecryptResourceText(2020845237, 1218401134, 1261931576) + docRow[ResourceTextLoaderOne.DecryptResourceText(1986045237, 1218401146, 1261931556)].ToString());
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1485270406, 1218401140, 1261931554), ResourceTextLoaderOne.DecryptResourceText(737720947, 1218401050, 1261931582));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1744844652, 1218401040, 1261931566), ResourceTextLoaderOne.DecryptResourceText(304555441, 1218401074, 1261931530));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1394371927, 1218401216, 1261931558), ResourceTextLoaderOne.DecryptResourceText(354759982, 1218401232, 1261931576));
                    // Date columns are unboxed with (DateTime) and formatted with a format string
                    // from a resource text, so a NULL date throws here.
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1779574741, 1218401264, 1261931528), ((DateTime)docRow[ResourceTextLoaderOne.DecryptResourceText(1914215705, 1218401176, 1261931568)]).ToString(ResourceTextLoaderOne.DecryptResourceText(697694198, 1218401196, 1261931580)));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(354847137, 1218400840, 1261931572), ((DateTime)docRow[ResourceTextLoaderOne.DecryptResourceText(1896910206, 1218400848, 1261931568)]).ToString(ResourceTextLoaderOne.DecryptResourceText(1283394941, 1218400868, 1261931580)));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(620211125, 1218400880, 1261931556), ((DateTime)docRow[ResourceTextLoaderOne.DecryptResourceText(1978434806, 1218400792, 1261931568)]).ToString(ResourceTextLoaderOne.DecryptResourceText(1882932723, 1218400812, 1261931580)));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(768334238, 1218400806, 1261931554), docRow[ResourceTextLoaderOne.DecryptResourceText(1990215189, 1218400972, 1261931582)].ToString());
                    // Both values pass through Convert.ToInt32, and the first branch runs only
                    // when the first is above 60 and the second below 100. For example, a first
                    // value of 60, or a second value of 100, takes the else branch.
                    if (Convert.ToInt32(docRow[ResourceTextLoaderOne.DecryptResourceText(2110302314, 1218400986, 1261931558)]) > 60 && Convert.ToInt32(docRow[ResourceTextLoaderOne.DecryptResourceText(416386285, 1218401000, 1261931558)]) < 100)
                    {
                        XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(12098053, 1218400998, 1261931558), ResourceTextLoaderOne.DecryptResourceText(1711769333, 1218401020, 1261931566));
                        XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(90690088, 1218400902, 1261931570), ResourceTextLoaderOne.DecryptResourceText(1333113244, 1218400918, 1261931576) + docRow[ResourceTextLoaderOne.DecryptResourceText(1540658656, 1218400958, 1261931568)].ToString());
                    }
                    else
                    {
                        XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(547643170, 1218401612, 1261931558), ResourceTextLoaderOne.DecryptResourceText(748331104, 1218401602, 1261931566));
                        XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(304911213, 1218401644, 1261931570), ResourceTextLoaderOne.DecryptResourceText(626938798, 1218401644, 1261931560));
                    }
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1522233670, 1218401648, 1261931580), ResourceTextLoaderOne.DecryptResourceText(1782103655, 1218401654, 1261931566));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1465211111, 1218401542, 1261931576), ResourceTextLoaderOne.DecryptResourceText(298160772, 1218401564, 1261931566));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(444341077, 1218401568, 1261931580), ResourceTextLoaderOne.DecryptResourceText(1501756885, 1218401574, 1261931566));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1287160181, 1218401588, 1261931558), ResourceTextLoaderOne.DecryptResourceText(159121035, 1218401738, 1261931566));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1835233403, 1218401758, 1261931580), ResourceTextLoaderOne.DecryptResourceText(756038056, 1218401748, 1261931566));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1661365560, 1218401664, 1261931524), docRow[ResourceTextLoaderOne.DecryptResourceText(476858567, 1218401686, 1261931582)].ToString());

                    // Find searches rezerwacja by the primary key set in GetTable. Every row here
                    // therefore needs a reservation loaded by the first query. When none matches,
                    // Find returns null and the next access to selectRow throws out of Start.
                    DataRow selectRow = rezerwacja.Rows.Find((int)docRow[ResourceTextLoaderOne.DecryptResourceText(238329244, 1218401712, 1261931570)]);
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(87315312, 1218401368, 1261931568), ResourceTextLoaderOne.DecryptResourceText(94324536, 1218401388, 1261931580));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(476554384, 1218401402, 1261931558), ResourceTextLoaderOne.DecryptResourceText(1559228500, 1218401290, 1261931576) + selectRow[ResourceTextLoaderOne.DecryptResourceText(908010477, 1218401306, 1261931576)].ToString());
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(547498193, 1218401326, 1261931580), ResourceTextLoaderOne.DecryptResourceText(186491045, 1218401342, 1261931576) + selectRow[ResourceTextLoaderOne.DecryptResourceText(1276546284, 1218401486, 1261931576)].ToString());
                    // These use the same decodeVats positions as the reservation section: single
                    // amounts at 0 and 1, and the joined tail from 2 onward.
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(529455232, 1218401498, 1261931556), decodeVats(selectRow[ResourceTextLoaderOne.DecryptResourceText(499422823, 1218401514, 1261931576)], 0, false));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1534202995, 1218401510, 1261931556), decodeVats(selectRow[ResourceTextLoaderOne.DecryptResourceText(351773867, 1218401526, 1261931576)], 1, false));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1049509862, 1218401410, 1261931556), decodeVats(selectRow[ResourceTextLoaderOne.DecryptResourceText(1808082150, 1218401426, 1261931576)], 2, true));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1092514071, 1218401442, 1261931576), selectRow[ResourceTextLoaderOne.DecryptResourceText(420624099, 1218401458, 1261931576)].ToString().ToUpper());
                    // The Boolean from this reservation column chooses between a row value and a
                    // fixed resource text.
                    if (Convert.ToBoolean(selectRow[ResourceTextLoaderOne.DecryptResourceText(826615235, 1218402112, 1261931558)]))
                        XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(454680902, 1218402118, 1261931566), selectRow[ResourceTextLoaderOne.DecryptResourceText(440687723, 1218402140, 1261931566)].ToString());
                    else
                        XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1299382282, 1218402130, 1261931566), ResourceTextLoaderOne.DecryptResourceText(1550403406, 1218402130, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1399812726, 1218402154, 1261931552), Helper.GetCountryName(selectRow[ResourceTextLoaderOne.DecryptResourceText(189970699, 1218402170, 1261931576)].ToString()));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1298968670, 1218402048, 1261931582), ResourceTextLoaderOne.DecryptResourceText(1776157614, 1218402048, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1589424967, 1218402076, 1261931556), ResourceTextLoaderOne.DecryptResourceText(561534563, 1218402076, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(623422391, 1218402070, 1261931554), ResourceTextLoaderOne.DecryptResourceText(410014971, 1218402070, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1639461947, 1218402080, 1261931554), decodeVats(selectRow[ResourceTextLoaderOne.DecryptResourceText(675764880, 1218402106, 1261931554)], 0, false));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2099069633, 1218402248, 1261931558), ResourceTextLoaderOne.DecryptResourceText(1239922621, 1218402248, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(459887616, 1218402266, 1261931578), ResourceTextLoaderOne.DecryptResourceText(908798455, 1218402266, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(581419355, 1218402262, 1261931556), decodeVats(selectRow[ResourceTextLoaderOne.DecryptResourceText(212232859, 1218402272, 1261931554)], 1, false));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(829963727, 1218402184, 1261931568), ResourceTextLoaderOne.DecryptResourceText(1738523277, 1218402184, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1660977904, 1218402180, 1261931556), ResourceTextLoaderOne.DecryptResourceText(998117779, 1218402180, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1575556369, 1218402198, 1261931578), decodeVats(selectRow[ResourceTextLoaderOne.DecryptResourceText(1372086736, 1218402208, 1261931554)], 2, true));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1504572823, 1218402226, 1261931578), ResourceTextLoaderOne.DecryptResourceText(2028179289, 1218401860, 1261931578));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(667029582, 1218401900, 1261931568), ResourceTextLoaderOne.DecryptResourceText(484133040, 1218401900, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(652007004, 1218401892, 1261931552), ResourceTextLoaderOne.DecryptResourceText(1300475649, 1218401910, 1261931578));

                    // The address starts from one column's text. When a second column is not NULL,
                    // it is appended after a separator taken from a resource text. A NULL first
                    // column gives empty text, so the result can then begin with the separator.
                    string address = docRow[ResourceTextLoaderOne.DecryptResourceText(1301139819, 1218401816, 1261931578)].ToString();
                    if (docRow[ResourceTextLoaderOne.DecryptResourceText(721234586, 1218401834, 1261931578)] != DBNull.Value)
                        address = address + ResourceTextLoaderOne.DecryptResourceText(834213413, 1218401838, 1261931564) + docRow[ResourceTextLoaderOne.DecryptResourceText(71642597, 1218401840, 1261931578)].ToString();
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(37061272, 1218402014, 1261931574), address);
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1300002745, 1218402034, 1261931532), ResourceTextLoaderOne.DecryptResourceText(386006860, 1218402034, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(207915640, 1218401936, 1261931574), ((DateTime)docRow[ResourceTextLoaderOne.DecryptResourceText(1156549904, 1218401976, 1261931568)]).ToString(ResourceTextLoaderOne.DecryptResourceText(705278015, 1218401974, 1261931558)));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1910333591, 1218402646, 1261931528), ResourceTextLoaderOne.DecryptResourceText(1870997934, 1218402668, 1261931566));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1790587997, 1218402680, 1261931556), ResourceTextLoaderOne.DecryptResourceText(1172186137, 1218402680, 1261931560));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(364428412, 1218402574, 1261931582), ResourceTextLoaderOne.DecryptResourceText(324013586, 1218402564, 1261931566));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2016682416, 1218402620, 1261931520), ResourceTextLoaderOne.DecryptResourceText(278412062, 1218402622, 1261931562));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2005600947, 1218402796, 1261931526), ResourceTextLoaderOne.DecryptResourceText(1992325471, 1218402798, 1261931562));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1791205948, 1218402802, 1261931580), ((DateTime)docRow[ResourceTextLoaderOne.DecryptResourceText(46238322, 1218402714, 1261931568)]).ToString(ResourceTextLoaderOne.DecryptResourceText(6345282, 1218402734, 1261931580)));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1894872448, 1218402372, 1261931534), ResourceTextLoaderOne.DecryptResourceText(2062224501, 1218402394, 1261931566));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(726073486, 1218402404, 1261931570), ResourceTextLoaderOne.DecryptResourceText(1166489827, 1218402426, 1261931566));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(240054238, 1218402326, 1261931524), ResourceTextLoaderOne.DecryptResourceText(1939456360, 1218402344, 1261931562));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1849344842, 1218402522, 1261931546), ResourceTextLoaderOne.DecryptResourceText(2013671874, 1218402524, 1261931562));
                    XmlMakeChildCData(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1958449650, 1218402532, 1261931568), ((DateTime)docRow[ResourceTextLoaderOne.DecryptResourceText(1960772150, 1218402444, 1261931568)]).ToString(ResourceTextLoaderOne.DecryptResourceText(1803902441, 1218402448, 1261931580)));
                    XmlMakeChild(Document, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(980483832, 1218402476, 1261931556), ResourceTextLoaderOne.DecryptResourceText(1393784476, 1218402466, 1261931566));

                    // The filter text is "rezerwacja=" followed by the id, for example
                    // "rezerwacja=57". Because rezerwacja is the unique key of dokVatRTG, at most
                    // one row comes back.
                    DataRow[] rows = dokVatRTG.Select("rezerwacja=" + reservationId);

                    // Clone copies the columns and constraints but no rows. The copy loop below
                    // then fills a table holding only this reservation's sums, in dokVatRTG's
                    // shape.
                    DataTable dokVatRezerwacji = dokVatRTG.Clone();
                    for (int cr = 0; cr < rows.Length; cr++)
                    {
                        // Rows.Add builds a new row from the copied values, because a DataRow
                        // cannot belong to two tables.
                        dokVatRezerwacji.Rows.Add(rows[cr].ItemArray);
                    }

                    // The loop below reads decimal columns procent, Netto, Vat, Brutto, NettoB and
                    // Brutto0 from the returned table, plus one column named by a resource text.
                    DataTable rezerwacjaVat = CDokument.SumaVat(dokVatRezerwacji, false, false);

                    XmlElement VatElement = XmlOptima.CreateElement("vatValue");
                    Document.AppendChild(VatElement);

                    // Each row of the summed table becomes one itemValue, so an empty result
                    // leaves vatValue empty.
                    foreach (DataRow rezrow in rezerwacjaVat.Rows)
                    {
                        XmlElement ItemValue = XmlOptima.CreateElement("itemValue");
                        VatElement.AppendChild(ItemValue);

                        // Only the exact text "0,00" counts as a zero rate; it produces procent
                        // "0" with stawka "BLOK". Any other text, such as "0" or "8,00", is
                        // written as it is, with the rate code from a resource text.
                        if (rezrow["procent"].ToString() != "0,00")
                        {
                            XmlMakeChild(ItemValue, XmlOptima, "procent", rezrow["procent"].ToString());
                            XmlMakeChild(ItemValue, XmlOptima, "stawka", ResourceTextLoaderOne.DecryptResourceText(1018083881, 1218403132, 1261931568));
                        }
                        else
                        {
                            XmlMakeChild(ItemValue, XmlOptima, "procent", "0");
                            XmlMakeChild(ItemValue, XmlOptima, "stawka", "BLOK");
                        }

                        // Each amount must be a decimal, because the unboxing cast rejects a
                        // double or a NULL. F2 fixes two decimals with no group separators, and
                        // the comma swap forces a dot. For example, 1234.5 formats as "1234,50"
                        // under a comma culture and is written as "1234.50".
                        XmlMakeChild(ItemValue, XmlOptima, "netto", ((decimal)rezrow["Netto"]).ToString("F2").Replace(',', '.'));
                        XmlMakeChild(ItemValue, XmlOptima, "vat", ((decimal)rezrow["Vat"]).ToString("F2").Replace(',', '.'));
                        XmlMakeChild(ItemValue, XmlOptima, "brutto", ((decimal)rezrow["Brutto"]).ToString("F2").Replace(',', '.'));
                        XmlMakeChild(ItemValue, XmlOptima, "nettob", ((decimal)rezrow["NettoB"]).ToString("F2").Replace(',', '.'));
                        XmlMakeChild(ItemValue, XmlOptima, "brutto0", ((decimal)rezrow["Brutto0"]).ToString("F2").Replace(',', '.'));
                        // The seventh amount takes its column name and format string from resource
                        // texts, then gets the same comma-to-dot swap.
                        XmlMakeChild(ItemValue, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1675804746, 1218403036, 1261931576), ((decimal)rezrow[ResourceTextLoaderOne.DecryptResourceText(1252890789, 1218403042, 1261931582)]).ToString(ResourceTextLoaderOne.DecryptResourceText(1437710612, 1218403046, 1261931564)).Replace(',', '.'));

                        // This element is written empty for every rate.
                        XmlMakeChild(ItemValue, XmlOptima, "vatLegalNumber", "");
                        XmlMakeChildCData(ItemValue, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1976765923, 1218403006, 1261931574), ResourceTextLoaderOne.DecryptResourceText(681035025, 1218402996, 1261931566));
                        XmlMakeChildCData(ItemValue, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(651391067, 1218403674, 1261931582), ResourceTextLoaderOne.DecryptResourceText(820346159, 1218403692, 1261931578));
                        XmlMakeChildCData(ItemValue, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2032067878, 1218403594, 1261931574), ResourceTextLoaderOne.DecryptResourceText(50089378, 1218403604, 1261931570));
                    }

                    // The discounts follow the VAT rates inside the same document element.
                    XmlElement Discounts = XmlOptima.CreateElement("discounts");
                    Document.AppendChild(Discounts);

                    // One discount item is always written, and a second only when Rabat2 is not
                    // NULL. Rabat1 is therefore emitted even when it is NULL, as empty text, but
                    // its amount columns must still hold decimals for the casts below.
                    int countRabaty = 1;
                    if (docRow["Rabat2"] != DBNull.Value)
                        countRabaty = 2;

                    // X is 1 or 2 and selects the column set by suffix; on the second pass, for
                    // example, it reads Rabat2 and RabatNetto2.
                    for (int X = 1; X <= countRabaty; X++)
                    {
                        XmlElement el = XmlMakeChild(Discounts, XmlOptima, "item");

                        XmlMakeChildCData(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(174092917, 1218403812, 1261931572), ResourceTextLoaderOne.DecryptResourceText(278929640, 1218403812, 1261931560));
                        // In this custom format '-' is a literal, so the date always looks like
                        // 2-digit month and day after a 4-digit year, whatever the culture.
                        XmlMakeChildCData(el, XmlOptima, "data", ((DateTime)docRow["mojaStronaDataDok"]).ToString("yyyy-MM-dd"));
                        XmlMakeChildCData(el, XmlOptima, "operacja", docRow["Rabat" + X].ToString());
                        XmlMakeChildCData(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(130774064, 1218403356, 1261931526), ResourceTextLoaderOne.DecryptResourceText(453487795, 1218403356, 1261931560));
                        XmlMakeChildCData(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1722759462, 1218403362, 1261931582), ResourceTextLoaderOne.DecryptResourceText(1764175437, 1218403362, 1261931560));
                        XmlMakeChildCData(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(2145515250, 1218403522, 1261931528), ResourceTextLoaderOne.DecryptResourceText(1828980379, 1218403544, 1261931566));
                        XmlMakeChild(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1957636485, 1218403466, 1261931546), ResourceTextLoaderOne.DecryptResourceText(476370141, 1218403468, 1261931562));
                        XmlMakeChild(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(325414907, 1218403508, 1261931536), ResourceTextLoaderOne.DecryptResourceText(1410548762, 1218403510, 1261931562));
                        // Uses the same decimal cast, F2 format and comma-to-dot swap as the VAT
                        // amounts.
                        XmlMakeChild(el, XmlOptima, "wartoscNetto", ((decimal)docRow["RabatNetto" + X]).ToString("F2").Replace(',', '.'));
                        XmlMakeChild(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1204453268, 1218404096, 1261931580), ((decimal)docRow[ResourceTextLoaderOne.DecryptResourceText(1659939515, 1218404118, 1261931582) + X]).ToString(ResourceTextLoaderOne.DecryptResourceText(2118955094, 1218404138, 1261931564)).Replace(',', '.'));
                        XmlMakeChild(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(585172473, 1218404154, 1261931576), ResourceTextLoaderOne.DecryptResourceText(491185016, 1218404298, 1261931576));
                        XmlMakeChildCData(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(1190420933, 1218404292, 1261931554), ResourceTextLoaderOne.DecryptResourceText(244049956, 1218404314, 1261931566));
                        XmlMakeChildCData(el, XmlOptima, ResourceTextLoaderOne.DecryptResourceText(84872640, 1218404344, 1261931574), ((DateTime)docRow[ResourceTextLoaderOne.DecryptResourceText(668450369, 1218404224, 1261931568)]).ToString(ResourceTextLoaderOne.DecryptResourceText(1822068518, 1218404244, 1261931580)));
                    }
                }
                // Save runs once, after all three sections are complete. It writes to fileName,
                // replacing any file already there.
                XmlOptima.Save(fileName);
            }
        }
        /// <summary>
        /// Creates an empty element under father and returns it so callers can nest further
        /// children. doc must be the document that created father.
        /// </summary>
        private XmlElement XmlMakeChild(XmlElement father, XmlDocument doc, string name)
        {
            XmlElement el = doc.CreateElement(name);
            father.AppendChild(el);
            return el;
        }
        /// <summary>
        /// Adds a text child, which XmlDocument escapes when saving, so characters such as &amp;
        /// and &lt; in content become entities.
        /// </summary>
        private void XmlMakeChild(XmlElement father, XmlDocument doc, string name, string content)
        {
            XmlElement el = doc.CreateElement(name);
            father.AppendChild(el);
            XmlText element = doc.CreateTextNode(content);
            el.AppendChild(element);
        }
        /// <summary>
        /// Wraps content in a CDATA section, so it is saved as written instead of being escaped
        /// character by character.
        /// </summary>
        private void XmlMakeChildCData(XmlElement father, XmlDocument doc, string name, string content)
        {
            XmlElement el = doc.CreateElement(name);
            father.AppendChild(el);
            XmlCDataSection element = doc.CreateCDataSection(content);
            el.AppendChild(element);
        }
        /// <summary>
        /// Rebuilds a number string with a dot as the separator. It splits on Helper.ZnakUlamka and
        /// keeps the text before the first separator plus the first two characters after it,
        /// dropping the rest without rounding. With a separator s, "12s345" gives "12.34". Text
        /// without the separator, or with fewer than two characters after it, throws.
        /// </summary>
        private string decodePaymentMethodRTG(string wartosc)
        {
            string[] tablica = wartosc.Split(Helper.ZnakUlamka);
            string odp = tablica[1].Substring(0, 2);
            return tablica[0] + '.' + odp;
        }

        /// <summary>
        /// Returns the amount at index pozycja from a carriage-return-separated list; with
        /// iPowyzej, it joins that amount with ';' to every later one. For "10,00\r20,00\r30,00",
        /// pozycja 1 gives "20,00", and pozycja 1 with iPowyzej gives "20,00;30,00". An index past
        /// the end gives "0,00". A NULL becomes empty text, which splits into one empty element, so
        /// position 0 yields empty text and higher positions give "0,00".
        /// </summary>
        private string decodeVats(object kwoty, int pozycja, bool iPowyzej)
        {
            // Kwoty dla elementu rozdzielone są znakiem '\r'
            string dodanieElementsowNaPozycji = kwoty.ToString();
            string[] tablica = dodanieElementsowNaPozycji.Split('\r');
            if (tablica.Length > pozycja)
            {
                if (iPowyzej == false)
                    return tablica[pozycja].Trim();
                else
                {
                    // Only the outer ends are trimmed after joining. Whitespace around inner
                    // pieces, such as a '\n' left behind by "\r\n" line ends, stays in the result.
                    string odp = tablica[pozycja];
                    for (int cr = pozycja + 1; cr < tablica.Length; cr++)
                        odp += (";") + tablica[cr];
                    return odp.Trim();
                }
            }
            return "0,00"; // Wartość zerowa - jeżeli nie ma elementu na żądanej pozycji
        }
    }
}
