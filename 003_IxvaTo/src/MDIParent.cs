/*
 * Runs the application's main MDI window: it builds the menus, tool strips and status bar, shows
 * or hides them by the logged-in user's type, and opens each module as a child window, many of
 * them after closing all open children. Load reads database constants and starts two timers:
 * refreshTimer rechecks due reminders and starts the online backup, and backupTimer exports the
 * database every half hour to alternating targets. The form is also the plug-in host: LoadPlugins
 * creates plug-ins from a folder, and Register adds their toolbar buttons. Dispose does the exit
 * work unless a successful restore has cleared the static commit flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using IxvaTo.PlugIn;

namespace IxvaTo
{
    /// <summary>
    /// Implements IPluginHost, so the public members in the Plugin region are what this form offers
    /// to plug-ins; the rest is event wiring for the designer-built controls.
    /// </summary>
    public class MDIParent : Form, IPluginHost
    {
        /// <summary>
        /// Web client whose StatusError and DataReceived events are subscribed at the end of Load;
        /// Shown passes it to CIxvaTo.SaveLog, and OnDataReceivedWeb passes it to CIxvaTo.Response.
        /// </summary>
        private VelveNia.IxvaTo.CHttpWeb httpWeb;
        /// <summary>
        /// Online backup runner. Each refreshTimer tick and each click on backupStatusLabel starts
        /// it, and it reports back through OnBackupStatus and OnBackupError, which Load subscribes.
        /// </summary>
        private IxvaTo.mod_main.BackupOnLine backupOnLine;

        /// <summary>
        /// The main window, set in the constructor. The static StatusTime methods write to its
        /// labels through it, so they must not run before a MDIParent has been constructed.
        /// </summary>
        private static MDIParent instance;

        /// <summary>
        /// Gates the exit work in Dispose. It is true from the static constructor, set true again
        /// before a restore, and cleared only after a successful Import, so a form disposed after a
        /// restore skips the backups, plug-in closing and device shutdown.
        /// </summary>
        private static bool commit;
        /// <summary>
        /// Counter for the titles of blank child windows made by showNewForm; it starts at 0 and
        /// only grows.
        /// </summary>
        private int Ww_number;

        /// <summary>
        /// Database version taken in the constructor. Load compares its first two parts with 0.34
        /// to decide whether apiStatusLabel stays visible.
        /// </summary>
        private Version versionServer;

        /// <summary>
        /// Alternates each half-hour export between two targets. It starts false, so the first tick
        /// of timer_Tick uses the second target.
        /// </summary>
        private bool czyBackupOnline;
        /// <summary>
        /// Reentrancy guard for sprawdzPrzypomnienia. Reminder dialogs are modal, and while one is
        /// open, timer ticks and clicks can still call the check again.
        /// </summary>
        private bool isCheck;
        /// <summary>
        /// Start stamps for the SQL and fill timings shown in the status bar; they are static
        /// because the timing methods are static.
        /// </summary>
        private static DateTime start;
        private static DateTime startFill;

        /// <summary>
        /// One slot per file found in the plug-in folder, in file order. Slots stay null for
        /// skipped names and for files that fail to load or create, and the whole array is null
        /// when the folder does not exist.
        /// </summary>
        private IxvaTo.PlugIn.IPlugin[] plugIns;

        private IContainer components;
        private ToolStrip toolStrip;
        private StatusStrip statusStrip;
        private ToolStripSeparator fileSeparator1;
        private ToolStripSeparator helpSeparator1;
        private ToolStripMenuItem aboutMenuItem;
        private ToolStripMenuItem tileHorizontalMenuItem;
        private ToolStripMenuItem fileMenu;
        private ToolStripMenuItem exitMenuItem;
        private ToolStripMenuItem viewMenu;
        private ToolStripMenuItem toolBarMenuItem;
        private ToolStripMenuItem statusBarMenuItem;
        private ToolStripMenuItem toolsMenu;
        private ToolStripMenuItem windowsMenu;
        private ToolStripMenuItem newWindowMenuItem;
        private ToolStripMenuItem cascadeMenuItem;
        private ToolStripMenuItem tileVerticalMenuItem;
        private ToolStripMenuItem closeAllMenuItem;
        private ToolStripMenuItem arrangeIconsMenuItem;
        private ToolStripMenuItem helpMenu;
        private ToolStripMenuItem contentsMenuItem;
        private ToolStripMenuItem indexMenuItem;
        private ToolStripMenuItem searchMenuItem;
        private ToolTip toolTip;
        private ToolStripMenuItem helpLinkMenuItem;
        private ToolStripButton reservationsButton;
        private ToolStripSeparator toolSeparator2;
        private ToolStripButton roomsButton;
        private ToolStripSeparator toolSeparator1;
        private ToolStripButton clientsButton;
        private MenuStrip menuStrip;
        private ToolStripButton mealsButton;
        private ToolStripButton guestBookButton;
        private ToolStripSeparator toolSeparator4;
        private ToolStripSeparator toolSeparator3;
        private ToolStripButton documentsButton;
        private ToolStripSeparator toolSeparator5;
        private ToolStripSeparator toolSeparator6;
        private ToolStripMenuItem registrationMenuItem;
        private ToolStripMenuItem startFormMenuItem;
        private ToolStripSeparator helpSeparator2;
        private ToolStripSeparator toolsSeparator2;
        private ToolStripSeparator toolSeparator7;
        private ToolStripButton statisticsButton;
        private ToolStripSeparator fileSeparator2;
        private System.Windows.Forms.Timer refreshTimer;
        private ToolStripStatusLabel checkingStatusLabel;
        private ToolStripStatusLabel refreshStatusLabel;
        private ToolStripButton emailButton;
        private ToolStripButton orderButton;
        private ToolStripStatusLabel userStatusLabel;
        private ToolStripMenuItem loginMenuItem;
        private ToolStripSeparator toolSeparator9;
        private ToolStripButton shiftButton;
        private ToolStripSeparator toolSeparator8;
        private Label restoreDoneLabel;
        private Label infoLabel;
        private Label restoreQuestionLabel;
        private Label captionLabel;
        private ToolStripStatusLabel remindersStatusLabel;
        private ToolStripSeparator toolsSeparator1;
        private ToolStripMenuItem remindersMenuItem;
        private ToolStripSeparator reservationsSeparator;
        private ToolStripSplitButton campingSplitButton;
        private Label userLabel;
        private ToolStripMenuItem campingPermanentMenuItem;
        private System.Windows.Forms.Timer backupTimer;
        private Label backupQuestionLabel;
        private ToolStripMenuItem changePasswordMenuItem;
        private ToolStripMenuItem settingsMenuItem;
        private ToolStripMenuItem restoreMenuItem;
        private ToolStripMenuItem backupMenuItem;
        private ToolStripStatusLabel messageStatusLabel;
        private ToolStripStatusLabel sqlTimeStatusLabel;
        private ToolStripStatusLabel fillTimeStatusLabel;
        private ToolStripMenuItem fiscalPrintersMenuItem;
        private ToolStripMenuItem printerMenu;
        private ToolStripMenuItem dailyFiscalReportMenuItem;
        private ToolStripSeparator printerSeparator1;
        private ToolStripMenuItem fiscalReportDatesMenuItem;
        private ToolStripMenuItem reportDatesMenuItem;
        private ToolStripMenuItem fiscalReportDateMenuItem;
        private ToolStripMenuItem reportDateMenuItem;
        private ToolStripSeparator printerSeparator2;
        private ToolStripMenuItem fiscalReportNumbersMenuItem;
        private ToolStripMenuItem reportNumbersMenuItem;
        private ToolStripMenuItem reportsMenu;
        private ToolStripMenuItem paymentsByDocumentTypeMenuItem;
        private ToolStripSeparator reportsSeparator2;
        private ToolStripMenuItem paymentFormsMenuItem;
        private ToolStripMenuItem salesReportsMenuItem;
        private ToolStripSeparator reportsSeparator3;
        private ToolStripMenuItem countryStatsMenuItem;
        private ToolStripSeparator reportsSeparator5;
        private ToolStripMenuItem tiupdrMenuItem;
        private ToolStripMenuItem vatRegisterMenuItem;
        private ToolStripMenuItem sourcesMenuItem;
        private ToolStripMenuItem deletedReservationsMenuItem;
        private ToolStripMenuItem selectedPaymentFormsMenuItem;
        private ToolStripMenuItem cashReportMenuItem;
        private ToolStripSeparator reportsSeparator4;
        private ToolStripLabel statusToolStripLabel;
        private ToolStrip serviceToolStrip;
        private ToolStripButton serviceReservationsButton;
        private ToolStripSeparator serviceSeparator1;
        private ToolStripButton serviceClientsButton;
        private ToolStripSeparator serviceSeparator2;
        private ToolStripButton serviceShiftButton;
        private ToolStripLabel serviceInfoLabel;
        private ToolStripButton adminAccessButton;
        private ToolStripButton reservationListButton;
        private ToolStripSeparator serviceSeparator3;
        private ToolStripButton journalButton;
        private ToolStripSeparator serviceSeparator4;
        private ToolStripStatusLabel apiStatusLabel;
        private ToolStripMenuItem assortmentMenuItem;
        private ToolStripMenuItem serviceMenu;
        private ToolStripMenuItem servicePaymentFormsMenuItem;
        private ToolStripSeparator reportsSeparator6;
        private ToolStripMenuItem campingClimateMenuItem;
        private ToolStripButton ratePlanButton;
        private ToolStripMenuItem locksMenuItem;
        private ToolStripStatusLabel hotelStatusLabel;
        private ToolStripStatusLabel spacerStatusLabel;
        private ToolStripStatusLabel backupStatusLabel;
        private ToolStripSeparator reportsSeparator1;
        private ToolStripMenuItem dailyReportMenuItem;
        private ToolStripMenuItem cashReport2MenuItem;
        private ToolStripMenuItem cancelledSalesMenuItem;
        private ToolStripMenuItem advancesMenuItem;
        private ToolStripLabel lockLabel;

        #region MDIParent

        /// <summary>
        /// Runs before any instance exists, so commit is true for the first form's Dispose unless a
        /// restore clears it.
        /// </summary>
        static MDIParent()
        {
            instance = null;
            commit = true;
        }

        /// <summary>
        /// The database already passed the version check in Load, so its version is the one this
        /// build expects. Plug-ins are loaded once the tool strip exists for their buttons.
        /// </summary>
        public MDIParent()
        {
            // Set before anything else, so the static status methods have a target as soon as the
            // form exists.
            instance = this;
            httpWeb = new VelveNia.IxvaTo.CHttpWeb();
            backupOnLine = new IxvaTo.mod_main.BackupOnLine();
            // Read once here; a later reassignment of BazaDanych.versjaAktualna does not change
            // this field.
            versionServer = IxvaTo.mod_start.BazaDanych.versjaAktualna;
            InitializeComponent();
            LoadPlugins();
        }

        #endregion MDIParent

        #region Form

        /// <summary>
        /// Runs once when the form first loads, after the constructor. It fills the hotel label,
        /// reads database constants, starts both timers, applies the user's rights, loads the locks
        /// plug-in and the scanner helper, and only at the end subscribes the web client's events.
        /// </summary>
        private void MDIParent_Load(object sender, EventArgs e)
        {
            // Default object data is set first so ustawDaneObiektu has a row to show; userSettings
            // repeats both calls later when the logged-in user has a HotelID.
            CDaneObiektu.UstawDomyslny();
            ustawDaneObiektu();

            Version v = new Version(versionServer.ToString(2));
            if (v < new Version(0, 34))
            {
                this.apiStatusLabel.Visible = false;
            }
            orderButton.Visible = true;

            // The DOK_BRUTTO database constant decides whether document prices are computed from
            // gross amounts.
            Settings.Faktury.ObliczanieCenyBrutto = Settings.StaleBazy.ConstBoolean("DOK_BRUTTO");
            // Help documents are looked up per UI culture: with the culture en-US the folder is
            // StartupPath\Doc\en-US\ .
            Settings.Pozostale.pathDoc = Application.StartupPath + "\\Doc\\" + System.Threading.Thread.CurrentThread.CurrentUICulture.Name + "\\";

            // The camping entries are hidden for every user here, before userSettings runs, and
            // nothing in this class shows them again.
            campingSplitButton.Visible = false;
            toolSeparator1.Visible = false;
            reportsSeparator6.Visible = false;
            campingClimateMenuItem.Visible = false;

            // Subscribed before the timers start, because the first refresh tick calls
            // backupOnLine.Start and its events must already have handlers.
            backupOnLine.EventStatus += new IxvaTo.mod_main.BackupOnLine.EventHandler(this.OnBackupStatus);
            backupOnLine.EventError += new IxvaTo.mod_main.BackupOnLine.EventHandler(this.OnBackupError);

            // Queue interval: the TIMER_KOLEJKA constant in seconds, or 30 s when there is no
            // database or the constant gives under 2 s. A value of 10 yields 10000 ms; a value of
            // 1 yields 1000 ms, which falls back to 30000.
            int interwal = 30 * 1000;
            if (DataBase.Basic != null)
            {
                interwal = (int)Settings.StaleBazy.ConstCeny("TIMER_KOLEJKA");
                interwal *= 1000;
                if (interwal < 2000) interwal = 30 * 1000;
            }
            // The extra 3333 ms is added after the fallback, so a constant of 10 gives a tick
            // every 13333 ms and the default gives 33333 ms.
            refreshTimer.Interval = interwal + 3333;
            refreshTimer.Tick += new EventHandler(timer1_Tick);
            refreshTimer.Enabled = true;

            // Exports every 30 minutes (1,800,000 ms). timer_Tick pauses this timer while it
            // exports, and timer1_Tick skips its work while the timer is paused.
            backupTimer.Interval = 30 * 60 * 1000;
            backupTimer.Tick += new EventHandler(timer_Tick);
            backupTimer.Enabled = true;

            // Applies the logged-in user's type to menus and buttons; the same call follows every
            // later login.
            this.userSettings();

            // Creates a temp folder under the startup path when it is missing. A failure here is
            // ignored and Load goes on.
            if (!Directory.Exists(Application.StartupPath + "//temp"))
            {
                try { Directory.CreateDirectory(Application.StartupPath + "//temp"); }
                catch { }
            }

            // The locks plug-in is loaded only when a DLL path is configured. The loop keeps the
            // last exported type that implements an interface with the name of IKWZamki, so with
            // several matches the later one wins. The assembly must export at least one such type,
            // because plugIn is used right after the loop.
            if (Settings.Locks.LocksDll != "")
            {
                Assembly assemblyLocks = Assembly.LoadFrom(Settings.Locks.LocksDll);

                foreach (Type pluginType in assemblyLocks.GetExportedTypes())
                {
                    if (pluginType.GetInterface(typeof(IKWZamki.IKWZamki).Name) != null)
                        Settings.Locks.plugIn = (IKWZamki.IKWZamki)Activator.CreateInstance(pluginType);
                }

                Settings.Locks.plugIn.Path = Settings.Locks.LocksDll;
                // The system ID is stored encrypted in settings and is decrypted with
                // EncDec.Decrypt before Start is called.
                Settings.Locks.plugIn.SystemID = EncDec.Decrypt(Settings.Locks.SystemID, "<locks-system-key>");
                Settings.Locks.plugIn.Start();
                // TryParse sets DobaS and DobaE to 0 when the constant is not a whole number.
                // LoadPlugins, which runs earlier in the constructor, also parses them when the
                // plug-in folder exists.
                int.TryParse(Settings.StaleBazy.ConstOpis("DOBA_S"), out Settings.Podstawowe.DobaS);
                int.TryParse(Settings.StaleBazy.ConstOpis("DOBA_E"), out Settings.Podstawowe.DobaE);
            }

            // With ComboScan on, ReaderKWScan1.exe from the startup folder is launched when
            // readerKWScan.exe is not present there, and a failed launch is swallowed. Dispose
            // later kills the matching helper processes.
            if (Settings.Devices.ComboScan)
            {
                try
                {
                    if (!File.Exists(Application.StartupPath + "\\readerKWScan.exe"))
                    {
                        System.Diagnostics.Process.Start(Application.StartupPath + "\\ReaderKWScan1.exe");
                    }
                }
                catch
                {
                }
            }

            // Subscribed last. OnDataReceivedWeb checks InvokeRequired, so the event may arrive on
            // any thread.
            this.httpWeb.StatusError += new VelveNia.IxvaTo.CHttpWeb.EventHandler(this.OnStatusErrorWeb);
            this.httpWeb.DataReceived += new VelveNia.IxvaTo.CHttpWeb.EventHandler(this.OnDataReceivedWeb);
        }

        /// <summary>
        /// Runs after the window first appears, so the dialogs and child windows it opens sit over
        /// a visible main window.
        /// </summary>
        private void MDIParent_Shown(object sender, EventArgs e)
        {
            // The configuration dialog opens only when the country setting also matches the value
            // in the inner test. Before the dialog opens, the country is set to the UI culture
            // name.
            if (Settings.Grafik.SzybkiStart || Settings.Pozostale.country == StringDecoder02.DecryptString(1446570524, 1255269941, 1346641301))
            {
                if (Settings.Pozostale.country == StringDecoder02.DecryptString(1753692301, 1255269941, 1346641301))
                {
                    Settings.Pozostale.country = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
                    IxvaTo.mod_start.StartConfigForm formConfig = new IxvaTo.mod_start.StartConfigForm();
                    formConfig.ShowDialog();
                }
            }

            // Due reminders are checked before the reservation chart opens, so their modal dialogs
            // come first.
            this.sprawdzPrzypomnienia();

            this.sprawdzNowe();

            IxvaTo.mod_api.CIxvaTo.SaveLog(this.httpWeb);

            // The API list is loaded at startup. Only when it has at least one entry are its
            // constants read, the wait form shown and the rate plan button made visible; a null or
            // empty list leaves the button as it is.
            IxvaTo.mod_api.CApiStatic.PobierzApis();
            if (IxvaTo.mod_api.CApiStatic.ipis != null && IxvaTo.mod_api.CApiStatic.ipis.Length > 0)
            {
                IxvaTo.mod_api.CApiStatic.WczytajStale(0, true);

                IxvaTo.mod_api.ApiWaitForm apiwf = IxvaTo.mod_api.ApiWaitForm.Instance();
                apiwf.Show();
                ratePlanButton.Visible = true;
            }
        }

        /// <summary>
        /// Titles run Okno 0, Okno 1 and so on, because the counter is read before it is
        /// incremented.
        /// </summary>
        private void showNewForm(object sender, EventArgs e)
        {
            Form childForm = new Form();
            childForm.MdiParent = this;
            childForm.Text = "Okno " + Ww_number++;
            childForm.Show();
        }

        private void OpenFile(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki (*.*)|*.*";
            if (openFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = openFileDialog.FileName;
            }
        }

        private void SaveAsFile(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            saveFileDialog.Filter = "Pliki tekstowe (*.txt)|*.txt|Wszystkie pliki (*.*)|*.*";
            if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
            {
                string FileName = saveFileDialog.FileName;
            }
        }

        private void ExitToolsStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void CutToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void CopyToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void PasteToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// CheckOnClick flips Checked before Click is raised, so the tool strip follows the new
        /// check state; the status bar toggle below works the same way.
        /// </summary>
        private void toolBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            toolStrip.Visible = this.toolBarMenuItem.Checked;
        }

        private void statusBarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusStrip.Visible = this.statusBarMenuItem.Checked;
        }

        private void cascadeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.Cascade);
        }

        private void TileVerticalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileVertical);
        }

        private void TileHorizontalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.TileHorizontal);
        }

        private void ArrangeIconsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LayoutMdi(MdiLayout.ArrangeIcons);
        }

        private void CloseAllToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
        }

        /// <summary>
        /// Logs out by closing every child, then asks for a new login. OK reapplies the new user's
        /// rights; cancel closes the main window, which runs the exit work in Dispose. The same
        /// handler serves loginMenuItem and a click on userStatusLabel.
        /// </summary>
        private void LogoutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            IxvaTo.mod_user.UserLoginForm user = new IxvaTo.mod_user.UserLoginForm();
            if (user.ShowDialog() == DialogResult.OK)
            {
                this.userSettings();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// The Polish UI cultures open one address. Any other culture opens a second address with
        /// the culture name appended, for example ending in de-DE.
        /// </summary>
        private void informacjeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string culture = System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (culture == "pl-PL" || culture == "pl-pl")
            {
                System.Diagnostics.Process.Start(StringDecoder02.DecryptString(1018884636, 1255270185, 1346641337));
                return;
            }
            System.Diagnostics.Process.Start(StringDecoder02.DecryptString(756622493, 1255270259, 1346641331) + culture);
        }

        private void grafikToolStripButton_Click(object sender, EventArgs e)
        {
            this.sprawdzNowe();
        }

        /// <summary>
        /// Shared entry to the reservation chart. It closes every child, then shows the chart's
        /// single instance as a child of this form. A failure is logged with its exception and
        /// rethrown to the caller.
        /// </summary>
        private void sprawdzNowe()
        {
            CDebugLog.GetInstance().write2debug(StringDecoder02.DecryptString(1052817937, 1255269627, 1346641289));
            try
            {
                foreach (Form childForm in MdiChildren)
                {
                    childForm.Close();
                }
                IxvaTo.mod_rezerwacje.Grafik grafik = IxvaTo.mod_rezerwacje.Grafik.Instance();
                grafik.MdiParent = this;
                grafik.Show();
                grafik.Activate();
            }
            catch (Exception ex)
            {
                CDebugLog.GetInstance().write2debug(StringDecoder02.DecryptString(487857359, 1255270163, 1346641293), ex);
                throw;
            }
        }

        /// <summary>
        /// Periodic refresh, skipped while backupTimer is disabled, which timer_Tick does during
        /// its export. Otherwise it rechecks reminders and starts the online backup, then reopens
        /// the API wait form when APIs exist and none is open.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (!backupTimer.Enabled) return;
            fillStatusHotel();
            backupOnLine.Start();

            // A null from AskInstance is taken to mean no wait form is open, so Instance creates
            // and shows a new one only then.
            if (IxvaTo.mod_api.CApiStatic.ipis != null && IxvaTo.mod_api.CApiStatic.ipis.Length > 0 && IxvaTo.mod_api.ApiWaitForm.AskInstance() == null)
            {
                IxvaTo.mod_api.ApiWaitForm apiwf = IxvaTo.mod_api.ApiWaitForm.Instance();
                apiwf.Show();
            }
        }

        /// <summary>
        /// Half-hour export. The timer is stopped while DataBase.Basic.Export runs, so it does not
        /// tick again and timer1_Tick skips its work. The target alternates: the first tick, with
        /// czyBackupOnline false, uses the second path, and then the flag flips.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            backupTimer.Enabled = false;
            if (czyBackupOnline)
            {
                DataBase.Basic.Export(System.Windows.Forms.Application.StartupPath + StringDecoder02.DecryptString(1829834331, 1255269879, 1346641293));
            }
            else
            {
                DataBase.Basic.Export(System.Windows.Forms.Application.StartupPath + StringDecoder02.DecryptString(635203792, 1255269871, 1346641293));
            }
            backupTimer.Enabled = true;
            czyBackupOnline = !czyBackupOnline;
        }

        /// <summary>
        /// Refresh step used by the timer and two menu actions. refreshTimer is stopped while
        /// reminders are checked, so no new tick starts while a reminder dialog is open. Turning
        /// the timer back on restarts its full interval, and checkingStatusLabel is shown for that
        /// span.
        /// </summary>
        private void fillStatusHotel()
        {
            messageStatusLabel.Text = StringDecoder02.DecryptString(946146822, 1255269855, 1346641301);
            refreshTimer.Enabled = false;
            checkingStatusLabel.Visible = true;
            messageStatusLabel.Text = StringDecoder02.DecryptString(1048096307, 1255269855, 1346641301);
            sprawdzPrzypomnienia();
            checkingStatusLabel.Visible = false;
            refreshTimer.Enabled = true;
        }

        /// <summary>
        /// Queries the reminders due at DateTime.Now and shows one modal PrzypomnienieForm per row,
        /// passing the row's id column. isCheck is set after the query and cleared after the loop,
        /// so a call made while a dialog is open returns at once. An exception in the loop silently
        /// skips the remaining dialogs, and isCheck is still cleared.
        /// </summary>
        private void sprawdzPrzypomnienia()
        {
            if (isCheck) return;

            KwSql.Command sqlCom = new KwSql.Command(StringDecoder02.DecryptString(617695402, 1255269815, 1346641405));
            sqlCom.AddParameter(StringDecoder02.DecryptString(1631635191, 1255269821, 1346641311), System.Data.SqlDbType.DateTime, DateTime.Now);
            DataTable reminders = DataBase.Basic.ExecuteDataTable(sqlCom);
            isCheck = true;
            try
            {
                foreach (DataRow row in reminders.Rows)
                {
                    IxvaTo.mod_main.PrzypomnienieForm form = new IxvaTo.mod_main.PrzypomnienieForm((int)row[StringDecoder02.DecryptString(270668399, 1255269855, 1346641291)], (DataRowView)null);
                    form.ShowDialog();
                }
            }
            catch
            {
            }
            isCheck = false;
        }

        private void statusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            fillStatusHotel();
        }

        /// <summary>
        /// Paired with StatusTimeSQL_End, which writes the seconds since Start with two decimals:
        /// 1.234 s shows as 1.23. Both need instance to be set.
        /// </summary>
        public static void StatusTimeSQL_Start()
        {
            start = DateTime.Now;
        }

        public static void StatusTimeSQL_End()
        {
            instance.sqlTimeStatusLabel.Text = (DateTime.Now - start).TotalSeconds.ToString("0.00");
        }

        /// <summary>
        /// Clears the SQL timing label.
        /// </summary>
        public static void StatusTimeSQL()
        {
            instance.sqlTimeStatusLabel.Text = "";
        }

        /// <summary>
        /// Same start and end pattern for the fill timing, which is written to fillTimeStatusLabel.
        /// </summary>
        public static void StatusTimeFill_Start()
        {
            startFill = DateTime.Now;
        }

        public static void StatusTimeFill_End()
        {
            instance.fillTimeStatusLabel.Text = (DateTime.Now - startFill).TotalSeconds.ToString("0.00");
        }

        public static void StatusTimeFill()
        {
            instance.sqlTimeStatusLabel.Text = "";
        }

        #endregion Form

        #region Drukarka fiskalna

        /// <summary>
        /// Daily fiscal report. It needs the printer to open through DrukarkaOpen(false) and a Yes
        /// to the confirmation, then reports for today with the fixed SERV and 9999 arguments that
        /// every printer action here passes.
        /// </summary>
        private void readFiscalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (KWKasiarz.Kasiarz.DrukarkaOpen(false))
                if (MessageBox.Show(StringDecoder02.DecryptString(1511744106, 1255269087, 1346641339), StringDecoder02.DecryptString(1205002254, 1255269087, 1346641301), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    KWKasiarz.Kasiarz.Drukarka.ReportDay(DateTime.Today, "SERV", "9999");
        }

        /// <summary>
        /// The date dialog is preset to today at both ends and is built before the printer check.
        /// ReportFs gets the range the user confirmed, and nothing happens if the printer does not
        /// open or the dialog is cancelled.
        /// </summary>
        private void createFiscalDayToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime start = DateTime.Today;
            DateTime end = DateTime.Today;
            KWKasiarz.DateForm okno = new KWKasiarz.DateForm(start, end);

            if (KWKasiarz.Kasiarz.DrukarkaOpen(false))
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    start = okno.str;
                    end = okno.end;

                    KWKasiarz.Kasiarz.Drukarka.ReportFs(start, end, "SERV", "9999");
                }
        }

        /// <summary>
        /// Same flow as the fiscal range report, but calls Report for the chosen date range.
        /// </summary>
        private void createRaportDateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime start = DateTime.Today;
            DateTime end = DateTime.Today;

            KWKasiarz.DateForm okno = new KWKasiarz.DateForm(start, end);

            if (KWKasiarz.Kasiarz.DrukarkaOpen(false))
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    start = okno.str;
                    end = okno.end;

                    KWKasiarz.Kasiarz.Drukarka.Report(start, end, "SERV", "9999");
                }
        }

        /// <summary>
        /// This ReportFs overload receives only the start date from the dialog.
        /// </summary>
        private void raportReadHoursToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime start = DateTime.Today;
            DateTime end = DateTime.Today;

            KWKasiarz.DateForm okno = new KWKasiarz.DateForm(start, end);

            if (KWKasiarz.Kasiarz.DrukarkaOpen(false))
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    start = okno.str;
                    end = okno.end;
                    KWKasiarz.Kasiarz.Drukarka.ReportFs(start, "SERV", "9999");
                }
        }

        /// <summary>
        /// The Report overload called here also takes only the start date.
        /// </summary>
        private void raportFiscalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DateTime start = DateTime.Today;
            DateTime end = DateTime.Today;

            KWKasiarz.DateForm okno = new KWKasiarz.DateForm(start, end);

            if (KWKasiarz.Kasiarz.DrukarkaOpen(false))
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    start = okno.str;
                    end = okno.end;
                    KWKasiarz.Kasiarz.Drukarka.Report(start, "SERV", "9999");
                }
        }

        /// <summary>
        /// Number-range variant: the dialog is preset to 1..1, and the chosen start and end numbers
        /// go to ReportFs.
        /// </summary>
        private void raportReadHourFiscalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int start = 1;
            int end = 1;

            KWKasiarz.NumberForm okno = new KWKasiarz.NumberForm(start, end);

            if (KWKasiarz.Kasiarz.DrukarkaOpen(false))
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    start = okno.str;
                    end = okno.end;
                    KWKasiarz.Kasiarz.Drukarka.ReportFs(start, end, "SERV", "9999");
                }
        }

        /// <summary>
        /// Same as the previous handler, but sends the number range to Report.
        /// </summary>
        private void raportFiscallToolStripMenuItem_Click(object sender, EventArgs e)
        {
            int start = 1;
            int end = 1;

            KWKasiarz.NumberForm okno = new KWKasiarz.NumberForm(start, end);

            if (KWKasiarz.Kasiarz.DrukarkaOpen(false))
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    start = okno.str;
                    end = okno.end;
                    KWKasiarz.Kasiarz.Drukarka.Report(start, end, "SERV", "9999");
                }
        }

        #endregion Drukarka fiskalna

        #region Raporty

        /// <summary>
        /// The service menu's payment-forms entry opens the same FormyPlatnosci report as
        /// paymentFormsMenuItem in the reports menu.
        /// </summary>
        private void statystykaFormDokumentSprzedaryToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.FormyPlatnosci();
        }

        /// <summary>
        /// Each report handler in this region forwards its menu click to one static report in
        /// RaportySprzedazy, except deleted reservations, which comes from CRezHistoria.
        /// </summary>
        private void rejestrSprzedazyToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.RejestrSprzedazyVAT();
        }

        private void toolStripMenuItem11_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.RejestrSprzedazyAnulowanej();
        }

        private void rejestrZaliczekToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.RejestrZaliczek();
        }

        private void wykazSprzedazyFaktureToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.FormyPlatnosci();
        }

        private void podzialNaFormyPlatnosciToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.FormyPlatnosciWybranej();
        }

        private void nalezZaplaconyWpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.PaymentsByDocumentTypeReport();
        }

        private void tempReportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.Tiupdr();
        }

        private void raportyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.DokAsortyment();
        }

        private void histiryDocumentToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.RaportKasowy();
        }

        private void firmTimeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.RaportKasowy2();
        }

        private void tempBaksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.CountryStatsReport();
        }

        private void skadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.Skad();
        }

        private void raportDeletesReservationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_rezerwacje.CRezHistoria.RaportUsunietych();
        }

        private void kAMPINGLIMITToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.CampingKLimat();
        }

        private void dobowyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_statystyki.RaportySprzedazy.Dobowy();
        }

        #endregion Raporty

        #region WEB

        public void OnStatusErrorWeb(string htmlText)
        {

        }

        /// <summary>
        /// InvokeRequired reposts the call through StringDelegate onto the form's thread, where the
        /// text returned by CIxvaTo.Response is shown in messageStatusLabel.
        /// </summary>
        public void OnDataReceivedWeb(string htmlText)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(this.OnDataReceivedWeb), new object[] { htmlText });
                return;
            }
            messageStatusLabel.Text = IxvaTo.mod_api.CIxvaTo.Response(this.httpWeb, htmlText);
        }

        /// <summary>
        /// Shows the text as it is in messageStatusLabel, after the same move onto the UI thread.
        /// </summary>
        public void OnStatusError(string htmlText)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(this.OnStatusError), new object[] { htmlText });
                return;
            }
            messageStatusLabel.Text = htmlText;
        }

        /// <summary>
        /// Handles an XML reply. It marks the status as saved, writes the XML to a file under the
        /// startup path, reads it back into a DataSet and chooses a case by the set's name.
        /// </summary>
        public void OnDataReceived(string htmlText)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(this.OnDataReceived), new object[] { htmlText });
                return;
            }

            messageStatusLabel.Text = "OK - Zapisano";

            XmlDocument doc = new XmlDocument();
            // A null XmlResolver keeps the parser from fetching external entities or DTDs while
            // the reply loads.
            doc.XmlResolver = null;
            doc.LoadXml(htmlText);

            string path = Application.StartupPath + StringDecoder02.DecryptString(60732357, 1255269339, 1346641287);
            doc.Save(path);

            // ReadXml infers the tables from the saved file's structure, so the set's name and
            // tables follow the reply.
            DataSet ds = new DataSet();
            ds.ReadXml(path);

            // When the set keeps the default name DataSet, the first table's ToString (its name)
            // decides the case. With no tables the index throws, the name becomes error, and the
            // default branch runs.
            string nazwa = ds.DataSetName;
            try
            {
                if (nazwa == "DataSet")
                {
                    nazwa = ds.Tables[0].ToString();
                }
            }
            catch
            {
                nazwa = "error";
            }

            switch (nazwa)
            {
                case "RoomInactive":
                    this.RoomInactive(ds);
                    break;
                // A string reply shows the first cell of the String table as the error code, or
                // ponownie when that table is absent.
                case "string":
                    string odp = "ponownie";
                    if (ds.Tables["String"] != null)
                    {
                        odp = ds.Tables["String"].Rows[0][0].ToString();
                    }
                    messageStatusLabel.Text = "Kod błędu: " + odp;
                    break;
                // Any other name, including error, shows an unknown error code.
                default:
                    messageStatusLabel.Text = "Kod błędu: nieznany";
                    break;
            }
        }

        /// <summary>
        /// Reads the room tables of a RoomInactive reply and returns when the rooms table is
        /// missing. Otherwise the status table must hold at least two rows and the room, start and
        /// stop tables at least one, because those rows are indexed directly.
        /// </summary>
        private void RoomInactive(DataSet ds)
        {
            DataTable rooms = ds.Tables[StringDecoder02.DecryptString(1520598786, 1255268697, 1346641311)];
            if (rooms == null) return;
            DataTable statusTable = ds.Tables[StringDecoder02.DecryptString(1758311026, 1255268687, 1346641311)];
            DataTable providerTable = ds.Tables[StringDecoder02.DecryptString(1536003964, 1255268721, 1346641307)];
            DataTable roomTable = ds.Tables[StringDecoder02.DecryptString(1400155620, 1255268729, 1346641309)];
            DataTable startTable = ds.Tables[StringDecoder02.DecryptString(1235803648, 1255268717, 1346641305)];
            DataTable stopTable = ds.Tables[StringDecoder02.DecryptString(160191689, 1255268755, 1346641311)];

            DataRow statusRow = statusTable.Rows[1];
            DataRow roomRow = roomTable.Rows[0];
            DataRow startRow = startTable.Rows[0];
            DataRow stopRow = stopTable.Rows[0];

            string lastStatus = rooms.Rows[rooms.Rows.Count - 1][StringDecoder02.DecryptString(1971507708, 1255268737, 1346641287)].ToString();

            // One of two statements is chosen by the string form of DataBase.Basic. A null result,
            // or one whose ToString equals the compared value, ends the method.
            string sql = StringDecoder02.DecryptString(1887932882, 1255268737, 1346641301);
            if (DataBase.Basic.ToString() == StringDecoder02.DecryptString(1437700922, 1255268789, 1346641305))
            {
                sql = StringDecoder02.DecryptString(1288896999, 1255268395, 1346641167);
            }
            else
            {
                sql = StringDecoder02.DecryptString(901051316, 1255268605, 1346641211);
            }
            DataTable check = DataBase.Basic.ExecuteDataTable(sql);
            if (check == null || check.ToString() == StringDecoder02.DecryptString(1540407829, 1255268605, 1346641301)) return;

            // When the query returned a row, its first cell replaces the preset id; that id marks
            // where the walk over the rooms starts.
            string usun_id = StringDecoder02.DecryptString(1297353851, 1255268605, 1346641301);
            if (check.Rows.Count > 0)
            {
                usun_id = check.Rows[0][0].ToString();
            }

            // u becomes the index of the first room row whose column equals usun_id; with no match
            // it stays 0 and the walk starts at the first row. Example: ids 5, 7, 9 with usun_id 7
            // give u = 1.
            int u = 0;
            for (int i = 0; i < rooms.Rows.Count; i++)
            {
                if (rooms.Rows[i][StringDecoder02.DecryptString(1404839889, 1255268587, 1346641287)].ToString() == usun_id)
                {
                    u = i;
                    break;
                }
            }

            // The walk stops before the last row (i < Count - 1). Each room row selects its status
            // rows, each status row selects room rows, and each of those selects start rows, whose
            // first row feeds the stop lookup; a room with no start row throws at startRows[0].
            for (int i = u; i < rooms.Rows.Count - 1; i++)
            {
                providerTable.Select(StringDecoder02.DecryptString(1693991406, 1255269125, 1346641283) + rooms.Rows[i][StringDecoder02.DecryptString(2035624906, 1255269173, 1346641285)].ToString());
                DataRow[] statusRows = statusTable.Select(StringDecoder02.DecryptString(421566220, 1255269167, 1346641283) + rooms.Rows[i][StringDecoder02.DecryptString(920668409, 1255269215, 1346641285)].ToString());
                foreach (DataRow statusFound in statusRows)
                {
                    DataRow[] roomRows = roomTable.Select(StringDecoder02.DecryptString(1652962170, 1255269193, 1346641283) + statusFound[StringDecoder02.DecryptString(1714247682, 1255269241, 1346641285)].ToString());
                    foreach (DataRow roomFound in roomRows)
                    {
                        DataRow[] startRows = startTable.Select(StringDecoder02.DecryptString(1002829197, 1255269269, 1346641281) + roomFound[StringDecoder02.DecryptString(2100226567, 1255269255, 1346641307)].ToString());
                        stopTable.Select(StringDecoder02.DecryptString(1202546727, 1255269311, 1346641293) + startRows[0][StringDecoder02.DecryptString(1731625990, 1255269293, 1346641287)].ToString());
                    }
                }
            }
        }

        /// <summary>
        /// On-demand version of the startup API step. It reloads the API list and brings the wait
        /// form up restored and focused; with no APIs it shows a translated message instead.
        /// </summary>
        private void noticesAlertsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_api.CApiStatic.PobierzApis();
            if (IxvaTo.mod_api.CApiStatic.ipis != null && IxvaTo.mod_api.CApiStatic.ipis.Length > 0)
            {
                IxvaTo.mod_api.CApiStatic.WczytajStale(0, false);

                IxvaTo.mod_api.ApiWaitForm apiwf = IxvaTo.mod_api.ApiWaitForm.Instance();
                apiwf.Show();
                apiwf.WindowState = FormWindowState.Normal;
                apiwf.Activate();
                return;
            }
            MessageBox.Show(IxvaTo.mod_api.CApiOnLine.Translate(StringDecoder02.DecryptString(1954140993, 1255268691, 1346641289)));
        }

        #endregion WEB

        #region StartForm

        /// <summary>
        /// Shows the start form's single instance as a separate window, not as an MDI child.
        /// </summary>
        private void startFormToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_start.StartForm startFormNew = IxvaTo.mod_start.StartForm.Instance();
            startFormNew.Show();
            startFormNew.Activate();
        }

        #endregion

        #region Rezerwacje

        private void changePasswordToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_user.UserChangePasswdForm form = new IxvaTo.mod_user.UserChangePasswdForm();
            form.ShowDialog();
        }

        private void printRezervToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_rezerwacje.ExportRezerwacjiForm exportRezerwacjiForm = new IxvaTo.mod_rezerwacje.ExportRezerwacjiForm();
            exportRezerwacjiForm.ShowDialog();
        }

        #endregion Rezerwacje

        #region Eksport i Import bazy

        /// <summary>
        /// Manual backup. The wait form is shown and painted with Update before the blocking
        /// Export, then disposed.
        /// </summary>
        private void doBackupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            InfoWczytujeForm form = new InfoWczytujeForm();
            form.Show();
            form.Update();
            DataBase.Basic.Export(StringDecoder02.DecryptString(1380980030, 1255269871, 1346641301));
            form.Dispose();
            form.Close();
        }

        /// <summary>
        /// Restore asks with the texts held by restoreQuestionLabel and captionLabel, closes all
        /// children, then imports. On success the user is told, commit is cleared so Dispose skips
        /// its exit work, and the application exits; on failure nothing else changes and the form
        /// stays open.
        /// </summary>
        private void restoreFromExchangerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(this.restoreQuestionLabel.Text, this.captionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
            commit = true;
            if (DataBase.Basic.Import(StringDecoder02.DecryptString(1319126203, 1255269871, 1346641301)))
            {
                MessageBox.Show(this.restoreDoneLabel.Text, this.captionLabel.Text);
                commit = false;
                this.Dispose();
                Application.Exit();
            }
        }

        /// <summary>
        /// Unpacks a chosen archive into a folder under the startup path through
        /// BackupOnLine.UnZipFiles. The preset name is replaced only on OK, and when the resulting
        /// name equals the compared value the method returns without unpacking. The same handler
        /// serves a double-click on sqlTimeStatusLabel.
        /// </summary>
        private void backupStatusLabel_DoubleClick(object sender, EventArgs e)
        {
            string fileName = StringDecoder02.DecryptString(1462731027, 1255272441, 1346641301);
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            openFileDialog.Filter = StringDecoder02.DecryptString(1761649237, 1255271969, 1346641373);
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                fileName = openFileDialog.FileName;
            }
            if (fileName == StringDecoder02.DecryptString(6665459, 1255271969, 1346641301))
                return;

            IxvaTo.mod_main.BackupOnLine.UnZipFiles(fileName, Application.StartupPath + StringDecoder02.DecryptString(1974416515, 1255272029, 1346641281), StringDecoder02.DecryptString(84497870, 1255272045, 1346641317), false);
        }

        /// <summary>
        /// A single click on the backup label starts the online backup at once, as a refresh tick
        /// does.
        /// </summary>
        private void backupStatusLabel_Click(object sender, EventArgs e)
        {
            backupOnLine.Start();
        }

        /// <summary>
        /// Backup progress runs on the UI thread and is shown in green. The status strip repaints
        /// at once, so the text appears even while the thread stays busy.
        /// </summary>
        private void OnBackupStatus(string status)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(this.OnBackupStatus), new object[] { status });
                return;
            }
            backupStatusLabel.ForeColor = Color.Green;
            backupStatusLabel.Text = status;
            statusStrip.Update();
        }

        /// <summary>
        /// Backup failure turns the label red but leaves the last status text, shows the message
        /// modally, and then passes it on through Helper.PrzeslijBlad.
        /// </summary>
        private void OnBackupError(string message)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(this.OnBackupError), new object[] { message });
                return;
            }
            backupStatusLabel.ForeColor = Color.Red;
            MessageBox.Show(message);
            Helper.PrzeslijBlad(StringDecoder02.DecryptString(1949524222, 1255272065, 1346641289), message, StringDecoder02.DecryptString(775721747, 1255272065, 1346641301));
        }

        #endregion

        #region Rejestracja

        /// <summary>
        /// Opens registration in data-change mode; header1ToolStripMenuItem_Click uses the same
        /// form in order mode.
        /// </summary>
        private void rejestracjaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_start.RejestracjaForm rejestracjaForm = new IxvaTo.mod_start.RejestracjaForm(IxvaTo.mod_start.RejestracjaForm.FunkcjaOkna.ZmianaDanych);
            rejestracjaForm.ShowDialog();
        }

        #endregion Rejestracja

        private void exportWMSAndWMZIToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        #region Custom methods

        /// <summary>
        /// Admin access from the service tool strip closes every child and opens the reservation
        /// chart after AdminAcessForm returns OK.
        /// </summary>
        private void accessToSetings(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            AdminAcessForm access = new AdminAcessForm();
            if (access.ShowDialog() == DialogResult.OK)
            {
                this.sprawdzNowe();
            }
        }

        private void sendMessageMail(object sender, EventArgs e)
        {
            IxvaTo.mod_main.SendEMailForm sendEMail = new IxvaTo.mod_main.SendEMailForm();
            sendEMail.ShowDialog();
        }

        #endregion Custom methods

        /// <summary>
        /// Passes the VAT table from CVAT.TabVat to the fiscal printer form; after OK, the same
        /// table object goes to CVAT.Popraw.
        /// </summary>
        private void fakturyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            DataTable vatB = IxvaTo.MelriNia.CVAT.TabVat;

            KWKasiarz.DrukarkiForm fm = new KWKasiarz.DrukarkiForm(vatB);

            if (fm.ShowDialog() == DialogResult.OK)
            {
                IxvaTo.MelriNia.CVAT.Popraw(vatB);
            }
        }

        private void locksToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_main.ZamkiForm zamki = new IxvaTo.mod_main.ZamkiForm();

            zamki.ShowDialog();
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AboutBox about = new AboutBox();
            about.ShowDialog();
        }

        /// <summary>
        /// Opens the reminders list; remindersStatusLabel is wired to this handler too.
        /// </summary>
        private void przypomnieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_main.PrzypomnieniaForm pf = new IxvaTo.mod_main.PrzypomnieniaForm();
            pf.ShowDialog();
        }

        /// <summary>
        /// Like the other main modules, the documents window closes every open child before showing
        /// its single instance.
        /// </summary>
        private void dokumentyToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            IxvaTo.MelriNia.MDIFaktury formDoc = IxvaTo.MelriNia.MDIFaktury.Instance();
            formDoc.MdiParent = this;
            formDoc.Show();
            formDoc.Activate();
        }

        /// <summary>
        /// Offers to close the current shift. It asks only under cash control (KontrolaKasy) and
        /// when ShiftRecord.CzyNowa is false for the user; on Yes it records the closing, prints
        /// the shift report and returns true. Every other path returns false.
        /// </summary>
        private bool wyloguj()
        {
            if (Settings.Podstawowe.KontrolaKasy && !IxvaTo.MelriNia.ShiftRecord.CzyNowa(IxvaTo.mod_user.UserLoginForm.UserID)
                && MessageBox.Show(IxvaTo.MelriNia.ShiftRecord.Translate("zmiana1"), "Question", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                IxvaTo.MelriNia.ShiftRecord.ZapiszZamkniecie(IxvaTo.mod_user.UserLoginForm.UserID);
                IxvaTo.MelriNia.ShiftRecord.RaportZmianowy(IxvaTo.mod_user.UserLoginForm.UserID, true);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Change of shift: the current shift may be closed, then another user logs in and, under
        /// cash control, opens a shift by counting the till. Cancelling the login closes the main
        /// window.
        /// </summary>
        private void zmianaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            // The result is ignored here: whether or not a shift was closed, the login dialog
            // follows.
            this.wyloguj();

            IxvaTo.mod_user.UserLoginForm user = new IxvaTo.mod_user.UserLoginForm();
            if (user.ShowDialog() == DialogResult.OK)
            {
                this.userSettings();
                // Under cash control the incoming user counts the till, which opens the shift.
                if (Settings.Podstawowe.KontrolaKasy && IxvaTo.MelriNia.ShiftRecord.CzyNowa(IxvaTo.mod_user.UserLoginForm.UserID))
                    new IxvaTo.MelriNia.StanKasyForm().ShowDialog();
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Sets rights by UserLoginForm.UserType. Admin sees everything. Kasjer loses restore,
        /// registration, statistics, rooms, settings, locks and fiscal printers. Serwis also gets
        /// the service menu but no backup and no reports. A fourth type, compared with a value from
        /// StringDecoder02, loses nearly everything, including password change. Any other type
        /// takes the last branch.
        /// </summary>
        private void userSettings()
        {
            // The service menu is hidden first, and only the Serwis branch shows it again.
            this.serviceMenu.Visible = false;
            string userType = IxvaTo.mod_user.UserLoginForm.UserType;
            if (userType == "Admin")
            {
                this.backupMenuItem.Visible = true;
                this.restoreMenuItem.Visible = true;
                this.registrationMenuItem.Visible = true;
                this.toolsSeparator2.Visible = true;
                this.toolSeparator5.Visible = true;
                this.toolSeparator6.Visible = true;
                this.toolSeparator7.Visible = true;
                menu(true);
                this.clientsButton.Visible = true;
                this.guestBookButton.Visible = true;
                this.mealsButton.Visible = true;
                this.documentsButton.Visible = true;
                this.statisticsButton.Visible = true;
                this.roomsButton.Visible = true;
                this.settingsMenuItem.Visible = true;
                this.locksMenuItem.Visible = this.fiscalPrintersMenuItem.Visible = true;
                this.orderButton.Visible = true;
            }
            else if (userType == "Kasjer")
            {
                this.backupMenuItem.Visible = true;
                this.restoreMenuItem.Visible = false;
                this.registrationMenuItem.Visible = false;
                this.toolsSeparator2.Visible = false;
                this.toolSeparator5.Visible = false;
                this.toolSeparator6.Visible = false;
                this.toolSeparator7.Visible = false;
                menu(true);
                this.clientsButton.Visible = true;
                this.guestBookButton.Visible = true;
                this.mealsButton.Visible = true;
                this.documentsButton.Visible = true;
                this.statisticsButton.Visible = false;
                this.roomsButton.Visible = false;
                this.settingsMenuItem.Visible = false;
                this.locksMenuItem.Visible = this.fiscalPrintersMenuItem.Visible = false;
                this.orderButton.Visible = true;
            }
            else if (userType == "Serwis")
            {
                this.serviceMenu.Visible = true;
                this.restoreMenuItem.Visible = false;
                this.backupMenuItem.Visible = false;
                this.registrationMenuItem.Visible = false;
                this.toolsSeparator2.Visible = false;
                this.toolSeparator5.Visible = false;
                this.toolSeparator6.Visible = false;
                this.toolSeparator7.Visible = false;
                menu(false);
                this.clientsButton.Visible = true;
                this.guestBookButton.Visible = true;
                this.mealsButton.Visible = true;
                this.documentsButton.Visible = true;
                this.statisticsButton.Visible = false;
                this.roomsButton.Visible = false;
                this.settingsMenuItem.Visible = false;
                this.locksMenuItem.Visible = this.fiscalPrintersMenuItem.Visible = false;
                this.orderButton.Visible = true;
            }
            else if (userType == StringDecoder02.DecryptString(1621665251, 1255269099, 1346641305))
            {
                this.restoreMenuItem.Visible = false;
                this.backupMenuItem.Visible = false;
                this.registrationMenuItem.Visible = false;
                this.changePasswordMenuItem.Visible = false;
                this.toolsSeparator2.Visible = false;
                menu(false);
                this.clientsButton.Visible = false;
                this.guestBookButton.Visible = false;
                this.mealsButton.Visible = false;
                this.documentsButton.Visible = false;
                this.statisticsButton.Visible = false;
                this.roomsButton.Visible = false;
                this.settingsMenuItem.Visible = false;
                this.locksMenuItem.Visible = this.fiscalPrintersMenuItem.Visible = false;
                this.orderButton.Visible = false;
            }
            else
            {
                this.backupMenuItem.Visible = false;
                this.restoreMenuItem.Visible = false;
                this.registrationMenuItem.Visible = false;
                this.toolsSeparator2.Visible = false;
                this.toolSeparator5.Visible = false;
                this.toolSeparator6.Visible = false;
                this.toolSeparator7.Visible = false;
                menu(false);
                this.clientsButton.Visible = false;
                this.guestBookButton.Visible = false;
                this.mealsButton.Visible = false;
                this.documentsButton.Visible = false;
                this.statisticsButton.Visible = false;
                this.roomsButton.Visible = false;
                this.settingsMenuItem.Visible = false;
                this.locksMenuItem.Visible = this.fiscalPrintersMenuItem.Visible = false;
                this.orderButton.Visible = false;
            }

            // For any culture name other than pl-pl, the start form, printer menu, locks and
            // fiscal printer entries are hidden after the role branches, overriding them.
            // lockLabel shows a translated text when Helper.CzyZablokowac returns 1.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name != "pl-pl")
            {
                if (Helper.CzyZablokowac() == 1)
                {
                    this.lockLabel.Visible = true;
                    this.lockLabel.Text = CMain.Translate("locktetx");
                }
                else { this.lockLabel.Visible = false; }
                this.startFormMenuItem.Visible = false;
                this.printerMenu.Visible = false;
                this.locksMenuItem.Visible = this.fiscalPrintersMenuItem.Visible = false;
            }
            // The status label reads the userLabel text, two spaces, the user name and three
            // spaces.
            this.userStatusLabel.Text = userLabel.Text + "  " + IxvaTo.mod_user.UserLoginForm.UserName + "   ";

            if (new Version(Application.ProductVersion) < new Version(0, 30, 0, 0))
            {
                this.cashReportMenuItem.Visible = false;
            }
            // A user tied to a hotel (HotelID not 0) resets the object data and refreshes the
            // hotel label.
            if (IxvaTo.mod_user.UserLoginForm.HotelID != 0)
            {
                CDaneObiektu.UstawDomyslny();
                ustawDaneObiektu();
            }
        }

        /// <summary>
        /// Shows or hides the reports menu and the fiscal printer range and number reports
        /// together; the daily fiscal report and printerSeparator2 keep their state.
        /// </summary>
        private void menu(bool pokaz)
        {
            this.reportsMenu.Visible = pokaz;
            this.printerSeparator1.Visible = this.fiscalReportDatesMenuItem.Visible = this.reportDatesMenuItem.Visible = this.fiscalReportDateMenuItem.Visible = this.reportDateMenuItem.Visible = this.fiscalReportNumbersMenuItem.Visible = this.reportNumbersMenuItem.Visible = pokaz;
        }

        #region ToolStripButton

        /// <summary>
        /// Camping module. When Helper.CzyZablokowac returns 2 a message is shown and nothing
        /// opens; on 1 a message is shown and the module still opens after every child is closed.
        /// Load hides the split button that calls this handler.
        /// </summary>
        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (Helper.CzyZablokowac() == 2)
            {
                MessageBox.Show(StringDecoder02.DecryptString(1945121503, 1255269443, 1346641353));
                return;
            }
            if (Helper.CzyZablokowac() == 1)
            {
                MessageBox.Show(StringDecoder02.DecryptString(1481569246, 1255269575, 1346641385));
            }

            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            MDICamping childForm1 = MDICamping.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        /// <summary>
        /// Permanent camping module from the split button's drop-down, with the same
        /// close-then-open pattern.
        /// </summary>
        private void toolStripButton15_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            MDICampingStale childForm1 = MDICampingStale.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        /// <summary>
        /// Clients window from either tool strip; it hides serviceInfoLabel first.
        /// </summary>
        private void toolStripButton21_Click(object sender, EventArgs e)
        {
            this.serviceInfoLabel.Visible = false;
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }
            MDIKlienci childForm1 = MDIKlienci.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        #endregion ToolStripButton

        /// <summary>
        /// The statistics window opens only when Instance returns a form, and other children stay
        /// open.
        /// </summary>
        private void tsm_statystyki_Click(object sender, EventArgs e)
        {
            IxvaTo.Mod_Statystyki.MDIStatystyki stat = IxvaTo.Mod_Statystyki.MDIStatystyki.Instance();
            if (stat != null)
            {
                stat.MdiParent = this;
                stat.Show();
                stat.Activate();
            }
        }

        /// <summary>
        /// The rooms window closes every child first.
        /// </summary>
        private void toolStripButton16_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            MDIPokoje childForm1 = MDIPokoje.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        /// <summary>
        /// The rate plan window closes every child first. Its button is shown in Shown, or after
        /// settings, when APIs exist.
        /// </summary>
        private void toolStripButton17_Click(object sender, EventArgs e)
        {
            foreach (Form childForm in MdiChildren)
            {
                childForm.Close();
            }

            IxvaTo.mod_api.MDIRatePlan childForm1 = IxvaTo.mod_api.MDIRatePlan.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        /// <summary>
        /// Meals, like the guest book in the next handler, opens beside the current children
        /// instead of replacing them.
        /// </summary>
        private void toolStripButton10_Click(object sender, EventArgs e)
        {
            IxvaTo.Mod_Posilki.MDIPosilki childForm1 = IxvaTo.Mod_Posilki.MDIPosilki.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        private void toolStripButton14_Click(object sender, EventArgs e)
        {
            IxvaTo.Mod_ksiega.KsiegaMeldunkowaForm childForm1 = IxvaTo.Mod_ksiega.KsiegaMeldunkowaForm.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        /// <summary>
        /// After OK in settings, an open reservation chart recolours its reservations (AskInstance
        /// avoids creating a chart just for this), and the rate plan button is shown when APIs
        /// exist.
        /// </summary>
        private void ustawieniaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ConfigForm ustawienia = new ConfigForm();
            if (ustawienia.ShowDialog() == DialogResult.OK)
            {
                if (IxvaTo.mod_rezerwacje.Grafik.AskInstance() != null)
                {
                    IxvaTo.mod_rezerwacje.Grafik formGrafik = IxvaTo.mod_rezerwacje.Grafik.Instance();
                    formGrafik.SetColorRezerw();
                }
                if (IxvaTo.mod_api.CApiStatic.ipis != null && IxvaTo.mod_api.CApiStatic.ipis.Length > 0)
                    ratePlanButton.Visible = true;
            }
        }

        /// <summary>
        /// The reservation list from the service tool strip hides serviceInfoLabel and keeps the
        /// other children open; the journal handler below does the same.
        /// </summary>
        private void toolStripButton24_Click(object sender, EventArgs e)
        {
            this.serviceInfoLabel.Visible = false;
            IxvaTo.mod_admin.MDISpisRezerw childForm1 = IxvaTo.mod_admin.MDISpisRezerw.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            this.serviceInfoLabel.Visible = false;
            IxvaTo.mod_admin.MDIDziennik childForm1 = IxvaTo.mod_admin.MDIDziennik.Instance();
            childForm1.MdiParent = this;
            childForm1.Show();
            childForm1.Activate();
        }

        /// <summary>
        /// The order button opens registration in order mode.
        /// </summary>
        private void header1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            IxvaTo.mod_start.RejestracjaForm form = new IxvaTo.mod_start.RejestracjaForm(IxvaTo.mod_start.RejestracjaForm.FunkcjaOkna.Zamówienie);
            form.ShowDialog();
        }

        /// <summary>
        /// Manual refresh from refreshStatusLabel: an open chart is asked to refresh, then
        /// reminders are checked as on a timer tick.
        /// </summary>
        private void header2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (IxvaTo.mod_rezerwacje.Grafik.AskInstance() != null)
            {
                IxvaTo.mod_rezerwacje.Grafik.Instance().TryRefresh();
            }
            fillStatusHotel();
        }

        /// <summary>
        /// The lock label opens an address through the system shell.
        /// </summary>
        private void lockLabel_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(StringDecoder02.DecryptString(238681251, 1255272441, 1346641331));
        }

        #region Plugin

        /// <summary>
        /// Runs in the constructor after InitializeComponent. For each plug-in file it takes a name
        /// from the path between two separators, skips two reserved names, loads the assembly and
        /// looks up the type named by that name plus a fixed suffix, after mapping one name to
        /// another first. A created instance goes into its file's slot and gets this form as Host,
        /// and load or creation errors are swallowed per file.
        /// </summary>
        private void LoadPlugins()
        {
            string path = Application.StartupPath + StringDecoder02.DecryptString(1221556289, 1255272099, 1346641307);
            if (!Directory.Exists(path)) return;

            string[] files = Directory.GetFiles(path, StringDecoder02.DecryptString(160539999, 1255272105, 1346641311));
            // One slot per file keeps the indexes matched to files; skipped or failed files leave
            // null, which pluginButton_Click and Dispose check for.
            plugIns = new IxvaTo.PlugIn.IPlugin[files.Length];
            for (int i = 0; i < files.Length; i++)
            {
                string name = files[i].Substring(files[i].LastIndexOf(StringDecoder02.DecryptString(191222015, 1255272151, 1346641303)) + 1,
                    files[i].IndexOf(StringDecoder02.DecryptString(1763345861, 1255272159, 1346641309)) - files[i].LastIndexOf(StringDecoder02.DecryptString(1137660462, 1255272157, 1346641303)) - 1);
                if (name == StringDecoder02.DecryptString(1736460702, 1255272139, 1346641287) || name == StringDecoder02.DecryptString(719897886, 1255272167, 1346641281))
                    continue;

                Type pluginType = null;
                try
                {
                    Assembly assembly = Assembly.LoadFile(files[i]);
                    if (assembly != null)
                    {
                        if (name == StringDecoder02.DecryptString(2023896101, 1255272171, 1346641305))
                        {
                            name = StringDecoder02.DecryptString(1521873215, 1255268625, 1346641311);
                        }
                        pluginType = assembly.GetType(name + StringDecoder02.DecryptString(910925005, 1255268611, 1346641307));
                    }
                }
                catch (Exception)
                {
                    continue;
                }

                try
                {
                    if (pluginType != null)
                    {
                        plugIns[i] = (IxvaTo.PlugIn.IPlugin)Activator.CreateInstance(pluginType);
                        plugIns[i].Host = this;
                    }
                }
                catch (Exception)
                {
                }
            }

            // DobaS and DobaE are parsed here only when the plug-in folder exists, because the
            // method returns early otherwise. A missing or non-numeric value throws, the error is
            // swallowed, and both keep their earlier values.
            try
            {
                Settings.Podstawowe.DobaS = int.Parse(Settings.StaleBazy.ConstOpis(StringDecoder02.DecryptString(948858278, 1255268617, 1346641311)));
                Settings.Podstawowe.DobaE = int.Parse(Settings.StaleBazy.ConstOpis(StringDecoder02.DecryptString(1819282281, 1255268671, 1346641311)));
            }
            catch
            {
            }
        }

        /// <summary>
        /// When a plug-in asks for a main-menu button, an unscaled button with its Name and Image32
        /// is added at the end of the main tool strip, and its clicks go to pluginButton_Click. The
        /// method returns true in every case, including a null argument.
        /// </summary>
        public bool Register(IxvaTo.PlugIn.IPlugin ipi)
        {
            if (ipi != null && ipi.ShowButtonMainMenu)
            {
                ToolStripButton button = new ToolStripButton(ipi.Name, ipi.Image32, new EventHandler(pluginButton_Click));
                button.ImageScaling = ToolStripItemImageScaling.None;
                toolStrip.Items.Add(button);
            }
            return true;
        }

        /// <summary>
        /// Plug-ins read and replace the shared DataBase.Basic through this property, so a
        /// replacement affects the whole application.
        /// </summary>
        public KwSql.CAbstractDataBase DataBaseBasic
        {
            get { return DataBase.Basic; }
            set { DataBase.Basic = value; }
        }

        /// <summary>
        /// The logged-in user as the plug-ins see it.
        /// </summary>
        public CUser CUser
        {
            // Each read builds a new CUser; Name and UserName both carry the login user name.
            get { return new CUser { UserID = IxvaTo.mod_user.UserLoginForm.UserID, UserName = IxvaTo.mod_user.UserLoginForm.UserName, Name = IxvaTo.mod_user.UserLoginForm.UserName }; }
        }

        /// <summary>
        /// Both give the vat_id of the KOS_VAT rate marked vat_domyslny (0 when none is marked).
        /// </summary>
        public int VatPosilki
        {
            get { return VatDomyslny(); }
        }

        public int VatNocleg
        {
            get { return VatDomyslny(); }
        }

        /// <summary>
        /// Walks TabVat in row order, returns the first row marked vat_domyslny and skips DBNull
        /// flags. Example: rows (id 1, false), (id 3, true), (id 5, true) give 3.
        /// </summary>
        private static int VatDomyslny()
        {
            if (IxvaTo.MelriNia.CVAT.TabVat != null)
                foreach (DataRow dr in IxvaTo.MelriNia.CVAT.TabVat.Rows)
                    if (dr["vat_domyslny"] != DBNull.Value && Convert.ToBoolean(dr["vat_domyslny"]))
                        return Convert.ToInt32(dr["vat_id"]);
            return 0;
        }

        /// <summary>
        /// The interface form of KlienciFormShowDialog2: the same fields go through a CKlient2.
        /// </summary>
        public bool KlienciFormShowDialog(IKlient cKlient)
        {
            // Only the name, address, email and phone are passed on. Values are copied back only
            // after OK, so a cancel leaves cKlient unchanged.
            CKlient2 k = new CKlient2(cKlient._KlientID) { Nazwisko = cKlient.Nazwisko, Adres = cKlient.Adres, Email = cKlient.Email, Telefon = cKlient.Telefon };
            if (!KlienciFormShowDialog2(k))
                return false;
            cKlient._KlientID = k.KlientID;
            cKlient.Nazwisko = k.Nazwisko;
            cKlient.Adres = k.Adres;
            cKlient.Email = k.Email;
            cKlient.Telefon = k.Telefon;
            return true;
        }

        /// <summary>
        /// Finds the plug-in whose Name matches the button text, in slot order, so with equal names
        /// the plug-in in the first slot opens.
        /// </summary>
        private void pluginButton_Click(object sender, EventArgs e)
        {
            ToolStripButton button = (ToolStripButton)sender;
            for (int i = 0; i < plugIns.Length; i++)
            {
                if (plugIns[i] != null && plugIns[i].Name == button.Text)
                {
                    plugIns[i].Show(this);
                    return;
                }
            }
        }

        /// <summary>
        /// Opens the client form on a new CKlient built from the given id, with the four fields
        /// copied in. After OK the id and the fields are read back from that CKlient, so whatever
        /// the form left there reaches the caller; cancel returns false and changes nothing.
        /// </summary>
        public bool KlienciFormShowDialog2(IxvaTo.PlugIn.CKlient2 cKlient)
        {
            IxvaTo.mod_klienci.CKlient klient = new IxvaTo.mod_klienci.CKlient(cKlient.KlientID);
            klient.nazwisko = cKlient.Nazwisko;
            klient.adres = cKlient.Adres;
            klient.email = cKlient.Email;
            klient.telefon = cKlient.Telefon;

            IxvaTo.mod_klienci.KlienciForm form = new IxvaTo.mod_klienci.KlienciForm(klient, false);
            if (form.ShowDialog() == DialogResult.OK)
            {
                cKlient.KlientID = klient.KlientID;
                cKlient.Nazwisko = klient.nazwisko;
                cKlient.Adres = klient.adres;
                cKlient.Email = klient.email;
                cKlient.Telefon = klient.telefon;
                return true;
            }
            return false;
        }

        #endregion Plugin

        /// <summary>
        /// Hotel switch: it remembers HotelID and shows HotelForm sized like this window. Only when
        /// the ID has changed does it refresh the hotel label and ask every child that implements
        /// IRefreshMdi to reload.
        /// </summary>
        private void hotelStatusLabel_Click(object sender, EventArgs e)
        {
            int hotelID = CDaneObiektu.HotelID;
            IxvaTo.mod_main.HotelForm form = new IxvaTo.mod_main.HotelForm(Size);
            form.ShowDialog();
            if (hotelID != CDaneObiektu.HotelID)
            {
                ustawDaneObiektu();
                foreach (Form childForm in MdiChildren)
                {
                    if (childForm is IxvaTo.MelriNia.IRefreshMdi)
                    {
                        ((IxvaTo.MelriNia.IRefreshMdi)childForm).Odswiez();
                    }
                }
            }
        }

        /// <summary>
        /// Shows the current object's name column when a hotel is selected and its row is loaded,
        /// otherwise a fixed text. Anything over 40 characters is cut to its first 40 and a suffix
        /// is appended: a 52-character name shows 40 characters plus the suffix.
        /// </summary>
        private void ustawDaneObiektu()
        {
            if (CDaneObiektu.HotelID > 0 && CDaneObiektu.rowObiekt != null)
            {
                this.hotelStatusLabel.Text = CDaneObiektu.rowObiekt[StringDecoder02.DecryptString(846232573, 1255272119, 1346641311)].ToString();
            }
            else
            {
                this.hotelStatusLabel.Text = StringDecoder02.DecryptString(777316318, 1255272119, 1346641301);
            }
            if (this.hotelStatusLabel.Text.Length > 40)
            {
                this.hotelStatusLabel.Text = this.hotelStatusLabel.Text.Remove(40) + StringDecoder02.DecryptString(1522243686, 1255272113, 1346641299);
            }
        }

        /// <summary>
        /// Runs when the form closes and at Application.Exit. First the shift may be closed, then
        /// the commit block does the exit work, and the designer components are disposed last.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // wyloguj runs first, so under cash control with an open shift the question always
            // appears. The fiscal printer logs out the cashier when required, then rings and
            // closes, only when the shift was closed and the printer is open.
            if (wyloguj() && KWKasiarz.Kasiarz.Drukarka != null && KWKasiarz.Kasiarz.Drukarka.IsOpen)
            {
                if (KWKasiarz.Settings.Option.LoginKasjer)
                {
                    KWKasiarz.Kasiarz.Drukarka.LOGOUT(IxvaTo.mod_user.UserLoginForm.UserName, KWKasiarz.Settings.Option.Numer);
                }
                KWKasiarz.Kasiarz.Drukarka.Bell();
                KWKasiarz.Kasiarz.Drukarka.Close();
            }

            // Skipped after a successful restore (commit false). In order, it removes a
            // reservation work file when present, hides the API tray icon, closes each loaded
            // plug-in, stops the locks plug-in, kills the scanner helper processes, and runs the
            // optional and automatic exports.
            if (commit)
            {
                if (File.Exists(EvneRel.Rezerwacja.filePath))
                {
                    IxvaTo.mod_rezerwacje.CRezInne.Usun();
                }
                if (IxvaTo.mod_api.ApiWaitForm.AskInstance() != null)
                {
                    IxvaTo.mod_api.ApiWaitForm.Instance().notifyIcon.Visible = false;
                }
                if (plugIns != null)
                {
                    foreach (IxvaTo.PlugIn.IPlugin plugIn in plugIns)
                    {
                        if (plugIn != null)
                        {
                            plugIn.Close();
                        }
                    }
                }
                if (Settings.Locks.plugIn != null)
                {
                    Settings.Locks.plugIn.Stop();
                }
                if (Settings.Devices.ComboScan)
                {
                    try
                    {
                        Process[] processes = Process.GetProcessesByName(StringDecoder02.DecryptString(1691009922, 1255272347, 1346641287));
                        foreach (Process process in processes)
                        {
                            process.Kill();
                        }
                    }
                    catch
                    {
                    }
                }
                // Asks with backupQuestionLabel's text when backupPytanie is set; this export and
                // the automatic one below can both run in the same exit.
                if (Settings.Pozostale.backupPytanie && MessageBox.Show(backupQuestionLabel.Text, captionLabel.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    InfoWczytujeForm form = new InfoWczytujeForm();
                    form.Show();
                    form.Update();
                    DataBase.Basic.Export(StringDecoder02.DecryptString(648497523, 1255272347, 1346641301));
                    form.Dispose();
                    form.Close();
                }
                // Automatic exit backup into backupPath. The file name is a prefix, the current
                // time in a fixed format and a suffix, so names differ by the time of the exit.
                if (Settings.Pozostale.backupAuto)
                {
                    string fileName = StringDecoder02.DecryptString(1948749917, 1255272329, 1346641287) + DateTime.Now.ToString(StringDecoder02.DecryptString(1763561879, 1255272407, 1346641335));
                    fileName += StringDecoder02.DecryptString(133615827, 1255272415, 1346641309);
                    InfoWczytujeForm form = new InfoWczytujeForm();
                    form.Show();
                    form.Update();
                    DataBase.Basic.Export(Settings.Pozostale.backupPath + fileName);
                    form.Dispose();
                    form.Close();
                }
                try
                {
                    // Day cleanup of the meals module; any error is swallowed so disposal
                    // continues.
                    IxvaTo.Mod_Posilki.MDIPosilki.KasujDni();
                }
                catch
                {
                }
            }

            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup. Several controls share handlers: loginMenuItem and userStatusLabel both
        /// log out, both reservation buttons open the chart, both clients and both shift buttons
        /// share theirs, the reminders entry and its status label open the list, and
        /// sqlTimeStatusLabel reuses the backup label's double-click. The windows menu lists open
        /// children, both timers get 2000 ms here and Load retimes them, and the Label fields carry
        /// resource texts that the message boxes in this class read.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MDIParent));
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.fileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.restoreMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backupMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.loginMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.changePasswordMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fileSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dailyFiscalReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.fiscalReportDatesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportDatesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fiscalReportDateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportDateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printerSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fiscalReportNumbersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportNumbersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.dailyReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.vatRegisterMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cancelledSalesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.advancesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.paymentFormsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.selectedPaymentFormsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.paymentsByDocumentTypeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.salesReportsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.assortmentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.cashReportMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cashReport2MenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.countryStatsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tiupdrMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sourcesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.deletedReservationsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportsSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.campingClimateMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.serviceMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.servicePaymentFormsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.registrationMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.remindersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolsSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.fiscalPrintersMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locksMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.settingsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.viewMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.toolBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusBarMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.contentsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.indexMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.searchMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.startFormMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.aboutMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpLinkMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.newWindowMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cascadeMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileVerticalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tileHorizontalMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.arrangeIconsMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.reservationsButton = new System.Windows.Forms.ToolStripButton();
            this.reservationsSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.campingSplitButton = new System.Windows.Forms.ToolStripSplitButton();
            this.campingPermanentMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.clientsButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.guestBookButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mealsButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.documentsButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.statisticsButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.roomsButton = new System.Windows.Forms.ToolStripButton();
            this.ratePlanButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.emailButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.orderButton = new System.Windows.Forms.ToolStripButton();
            this.toolSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.shiftButton = new System.Windows.Forms.ToolStripButton();
            this.lockLabel = new System.Windows.Forms.ToolStripLabel();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.userStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.hotelStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.spacerStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.remindersStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.apiStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.refreshStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.messageStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.checkingStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.backupStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.sqlTimeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.fillTimeStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.restoreDoneLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.restoreQuestionLabel = new System.Windows.Forms.Label();
            this.captionLabel = new System.Windows.Forms.Label();
            this.userLabel = new System.Windows.Forms.Label();
            this.backupQuestionLabel = new System.Windows.Forms.Label();
            this.serviceToolStrip = new System.Windows.Forms.ToolStrip();
            this.serviceReservationsButton = new System.Windows.Forms.ToolStripButton();
            this.serviceSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.serviceClientsButton = new System.Windows.Forms.ToolStripButton();
            this.serviceSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.adminAccessButton = new System.Windows.Forms.ToolStripButton();
            this.reservationListButton = new System.Windows.Forms.ToolStripButton();
            this.serviceSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.serviceShiftButton = new System.Windows.Forms.ToolStripButton();
            this.serviceSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.serviceInfoLabel = new System.Windows.Forms.ToolStripLabel();
            this.journalButton = new System.Windows.Forms.ToolStripButton();
            this.refreshTimer = new System.Windows.Forms.Timer(this.components);
            this.backupTimer = new System.Windows.Forms.Timer(this.components);
            this.menuStrip.SuspendLayout();
            this.toolStrip.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.serviceToolStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileMenu,
            this.printerMenu,
            this.reportsMenu,
            this.serviceMenu,
            this.toolsMenu,
            this.viewMenu,
            this.helpMenu,
            this.helpLinkMenuItem,
            this.windowsMenu});
            resources.ApplyResources(this.menuStrip, StringDecoder02.DecryptString(466802037, 1255266159, 1346641287));
            this.menuStrip.MdiWindowListItem = this.windowsMenu;
            this.menuStrip.Name = StringDecoder02.DecryptString(1916359732, 1255266205, 1346641287);
            // 
            // fileMenu
            // 
            this.fileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.restoreMenuItem,
            this.backupMenuItem,
            this.fileSeparator1,
            this.loginMenuItem,
            this.changePasswordMenuItem,
            this.fileSeparator2,
            this.exitMenuItem});
            resources.ApplyResources(this.fileMenu, StringDecoder02.DecryptString(646791504, 1255266189, 1346641285));
            this.fileMenu.MergeIndex = 1;
            this.fileMenu.Name = StringDecoder02.DecryptString(1230031369, 1255266237, 1346641285);
            // 
            // restoreMenuItem
            // 
            resources.ApplyResources(this.restoreMenuItem, StringDecoder02.DecryptString(1076512110, 1255266291, 1346641327));
            this.restoreMenuItem.Name = StringDecoder02.DecryptString(974121808, 1255265801, 1346641327);
            this.restoreMenuItem.Click += new System.EventHandler(this.restoreFromExchangerToolStripMenuItem_Click);
            // 
            // backupMenuItem
            // 
            resources.ApplyResources(this.backupMenuItem, StringDecoder02.DecryptString(1517841058, 1255265859, 1346641315));
            this.backupMenuItem.Name = StringDecoder02.DecryptString(724925312, 1255265949, 1346641315);
            this.backupMenuItem.Click += new System.EventHandler(this.doBackupToolStripMenuItem_Click);
            // 
            // fileSeparator1
            // 
            this.fileSeparator1.Name = StringDecoder02.DecryptString(19028136, 1255265959, 1346641331);
            resources.ApplyResources(this.fileSeparator1, StringDecoder02.DecryptString(844782886, 1255265985, 1346641331));
            // 
            // loginMenuItem
            // 
            resources.ApplyResources(this.loginMenuItem, StringDecoder02.DecryptString(1630268769, 1255266021, 1346641289));
            this.loginMenuItem.Name = StringDecoder02.DecryptString(770423042, 1255262489, 1346641289);
            this.loginMenuItem.Click += new System.EventHandler(this.LogoutToolStripMenuItem_Click);
            // 
            // changePasswordMenuItem
            // 
            this.changePasswordMenuItem.Name = StringDecoder02.DecryptString(218855717, 1255262583, 1346641351);
            resources.ApplyResources(this.changePasswordMenuItem, StringDecoder02.DecryptString(2019679825, 1255262629, 1346641351));
            this.changePasswordMenuItem.Click += new System.EventHandler(this.changePasswordToolStripMenuItem_Click);
            // 
            // fileSeparator2
            // 
            this.fileSeparator2.Name = StringDecoder02.DecryptString(192162731, 1255262669, 1346641341);
            resources.ApplyResources(this.fileSeparator2, StringDecoder02.DecryptString(765897566, 1255262229, 1346641341));
            // 
            // exitMenuItem
            // 
            resources.ApplyResources(this.exitMenuItem, StringDecoder02.DecryptString(546813605, 1255262267, 1346641343));
            this.exitMenuItem.Name = StringDecoder02.DecryptString(293275843, 1255262273, 1346641343);
            this.exitMenuItem.Click += new System.EventHandler(this.ExitToolsStripMenuItem_Click);
            // 
            // printerMenu
            // 
            this.printerMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dailyFiscalReportMenuItem,
            this.printerSeparator1,
            this.fiscalReportDatesMenuItem,
            this.reportDatesMenuItem,
            this.fiscalReportDateMenuItem,
            this.reportDateMenuItem,
            this.printerSeparator2,
            this.fiscalReportNumbersMenuItem,
            this.reportNumbersMenuItem});
            this.printerMenu.Name = StringDecoder02.DecryptString(249126549, 1255262341, 1346641321);
            resources.ApplyResources(this.printerMenu, StringDecoder02.DecryptString(75830915, 1255262425, 1346641321));
            // 
            // dailyFiscalReportMenuItem
            // 
            this.dailyFiscalReportMenuItem.Name = StringDecoder02.DecryptString(1284563402, 1255263007, 1346641327);
            resources.ApplyResources(this.dailyFiscalReportMenuItem, StringDecoder02.DecryptString(1592286076, 1255263061, 1346641327));
            this.dailyFiscalReportMenuItem.Click += new System.EventHandler(this.readFiscalDayToolStripMenuItem_Click);
            // 
            // printerSeparator1
            // 
            this.printerSeparator1.Name = StringDecoder02.DecryptString(119490137, 1255263103, 1346641331);
            resources.ApplyResources(this.printerSeparator1, StringDecoder02.DecryptString(1187637606, 1255263129, 1346641331));
            // 
            // fiscalReportDatesMenuItem
            // 
            this.fiscalReportDatesMenuItem.Name = StringDecoder02.DecryptString(764453968, 1255263217, 1346641357);
            resources.ApplyResources(this.fiscalReportDatesMenuItem, StringDecoder02.DecryptString(874715621, 1255262761, 1346641357));
            this.fiscalReportDatesMenuItem.Click += new System.EventHandler(this.createFiscalDayToolStripMenuItem_Click);
            // 
            // reportDatesMenuItem
            // 
            this.reportDatesMenuItem.Name = StringDecoder02.DecryptString(489758860, 1255262913, 1346641165);
            resources.ApplyResources(this.reportDatesMenuItem, StringDecoder02.DecryptString(146573257, 1255263609, 1346641165));
            this.reportDatesMenuItem.Click += new System.EventHandler(this.createRaportDateToolStripMenuItem_Click);
            // 
            // fiscalReportDateMenuItem
            // 
            this.fiscalReportDateMenuItem.Name = StringDecoder02.DecryptString(954139135, 1255263693, 1346641401);
            resources.ApplyResources(this.fiscalReportDateMenuItem, StringDecoder02.DecryptString(326218365, 1255263313, 1346641401));
            this.fiscalReportDateMenuItem.Click += new System.EventHandler(this.raportReadHoursToolStripMenuItem_Click);
            // 
            // reportDateMenuItem
            // 
            this.reportDateMenuItem.Name = StringDecoder02.DecryptString(222918858, 1255263451, 1346641171);
            resources.ApplyResources(this.reportDateMenuItem, StringDecoder02.DecryptString(618358988, 1255264069, 1346641171));
            this.reportDateMenuItem.Click += new System.EventHandler(this.raportFiscalToolStripMenuItem_Click);
            // 
            // printerSeparator2
            // 
            this.printerSeparator2.Name = StringDecoder02.DecryptString(379504794, 1255264111, 1346641331);
            resources.ApplyResources(this.printerSeparator2, StringDecoder02.DecryptString(1140768364, 1255264137, 1346641331));
            // 
            // fiscalReportNumbersMenuItem
            // 
            this.fiscalReportNumbersMenuItem.Name = StringDecoder02.DecryptString(896162998, 1255263795, 1346641171);
            resources.ApplyResources(this.fiscalReportNumbersMenuItem, StringDecoder02.DecryptString(1427908, 1255263933, 1346641171));
            this.fiscalReportNumbersMenuItem.Click += new System.EventHandler(this.raportReadHourFiscalToolStripMenuItem_Click);
            // 
            // reportNumbersMenuItem
            // 
            this.reportNumbersMenuItem.Name = StringDecoder02.DecryptString(135190320, 1255260459, 1346641159);
            resources.ApplyResources(this.reportNumbersMenuItem, StringDecoder02.DecryptString(498103756, 1255260633, 1346641159));
            this.reportNumbersMenuItem.Click += new System.EventHandler(this.raportFiscallToolStripMenuItem_Click);
            // 
            // reportsMenu
            // 
            this.reportsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dailyReportMenuItem,
            this.reportsSeparator1,
            this.vatRegisterMenuItem,
            this.cancelledSalesMenuItem,
            this.advancesMenuItem,
            this.paymentFormsMenuItem,
            this.selectedPaymentFormsMenuItem,
            this.reportsSeparator2,
            this.paymentsByDocumentTypeMenuItem,
            this.salesReportsMenuItem,
            this.assortmentMenuItem,
            this.reportsSeparator3,
            this.cashReportMenuItem,
            this.cashReport2MenuItem,
            this.reportsSeparator4,
            this.countryStatsMenuItem,
            this.reportsSeparator5,
            this.tiupdrMenuItem,
            this.sourcesMenuItem,
            this.deletedReservationsMenuItem,
            this.reportsSeparator6,
            this.campingClimateMenuItem});
            this.reportsMenu.Name = StringDecoder02.DecryptString(553215212, 1255260649, 1346641317);
            resources.ApplyResources(this.reportsMenu, StringDecoder02.DecryptString(424485076, 1255260217, 1346641317));
            // 
            // dailyReportMenuItem
            // 
            this.dailyReportMenuItem.Name = StringDecoder02.DecryptString(2101374946, 1255260253, 1346641289);
            resources.ApplyResources(this.dailyReportMenuItem, StringDecoder02.DecryptString(89727161, 1255260273, 1346641289));
            this.dailyReportMenuItem.Click += new System.EventHandler(this.dobowyToolStripMenuItem_Click);
            // 
            // reportsSeparator1
            // 
            this.reportsSeparator1.Name = StringDecoder02.DecryptString(1628587058, 1255260313, 1346641341);
            resources.ApplyResources(this.reportsSeparator1, StringDecoder02.DecryptString(973489752, 1255260321, 1346641341));
            // 
            // vatRegisterMenuItem
            // 
            this.vatRegisterMenuItem.Name = StringDecoder02.DecryptString(644972742, 1255260365, 1346641329);
            resources.ApplyResources(this.vatRegisterMenuItem, StringDecoder02.DecryptString(1552173124, 1255260393, 1346641329));
            this.vatRegisterMenuItem.Click += new System.EventHandler(this.rejestrSprzedazyToolStripMenuItem1_Click);
            // 
            // cancelledSalesMenuItem
            // 
            this.cancelledSalesMenuItem.Name = StringDecoder02.DecryptString(903582543, 1255260995, 1346641347);
            resources.ApplyResources(this.cancelledSalesMenuItem, StringDecoder02.DecryptString(2059165503, 1255261117, 1346641347));
            this.cancelledSalesMenuItem.Click += new System.EventHandler(this.toolStripMenuItem11_Click);
            // 
            // advancesMenuItem
            // 
            this.advancesMenuItem.Name = StringDecoder02.DecryptString(1799157870, 1255261181, 1346641365);
            resources.ApplyResources(this.advancesMenuItem, StringDecoder02.DecryptString(68503219, 1255260733, 1346641365));
            this.advancesMenuItem.Click += new System.EventHandler(this.rejestrZaliczekToolStripMenuItem_Click);
            // 
            // paymentFormsMenuItem
            // 
            this.paymentFormsMenuItem.Name = StringDecoder02.DecryptString(794972524, 1255260715, 1346641287);
            resources.ApplyResources(this.paymentFormsMenuItem, StringDecoder02.DecryptString(1650083872, 1255260761, 1346641287));
            this.paymentFormsMenuItem.Click += new System.EventHandler(this.wykazSprzedazyFaktureToolStripMenuItem_Click);
            // 
            // selectedPaymentFormsMenuItem
            // 
            this.selectedPaymentFormsMenuItem.Name = StringDecoder02.DecryptString(1788768338, 1255260791, 1346641287);
            resources.ApplyResources(this.selectedPaymentFormsMenuItem, StringDecoder02.DecryptString(1599424024, 1255260773, 1346641287));
            this.selectedPaymentFormsMenuItem.Click += new System.EventHandler(this.podzialNaFormyPlatnosciToolStripMenuItem_Click);
            // 
            // reportsSeparator2
            // 
            this.reportsSeparator2.Name = StringDecoder02.DecryptString(674355080, 1255260813, 1346641341);
            resources.ApplyResources(this.reportsSeparator2, StringDecoder02.DecryptString(1122676193, 1255260885, 1346641341));
            // 
            // paymentsByDocumentTypeMenuItem
            // 
            this.paymentsByDocumentTypeMenuItem.Name = StringDecoder02.DecryptString(14719543, 1255260877, 1346641293);
            resources.ApplyResources(this.paymentsByDocumentTypeMenuItem, StringDecoder02.DecryptString(1030331470, 1255260901, 1346641293));
            this.paymentsByDocumentTypeMenuItem.Click += new System.EventHandler(this.nalezZaplaconyWpToolStripMenuItem_Click);
            // 
            // salesReportsMenuItem
            // 
            this.salesReportsMenuItem.Name = StringDecoder02.DecryptString(1488372755, 1255261513, 1346641401);
            resources.ApplyResources(this.salesReportsMenuItem, StringDecoder02.DecryptString(2003904016, 1255261661, 1346641401));
            // 
            // assortmentMenuItem
            // 
            this.assortmentMenuItem.Name = StringDecoder02.DecryptString(1093570658, 1255261223, 1346641395);
            resources.ApplyResources(this.assortmentMenuItem, StringDecoder02.DecryptString(1164861003, 1255261313, 1346641395));
            this.assortmentMenuItem.Click += new System.EventHandler(this.raportyToolStripMenuItem_Click);
            // 
            // reportsSeparator3
            // 
            this.reportsSeparator3.Name = StringDecoder02.DecryptString(572530695, 1255261353, 1346641341);
            resources.ApplyResources(this.reportsSeparator3, StringDecoder02.DecryptString(1960974496, 1255261425, 1346641341));
            // 
            // cashReportMenuItem
            // 
            this.cashReportMenuItem.Name = StringDecoder02.DecryptString(2047745860, 1255262007, 1346641327);
            resources.ApplyResources(this.cashReportMenuItem, StringDecoder02.DecryptString(365947490, 1255262029, 1346641327));
            this.cashReportMenuItem.Click += new System.EventHandler(this.histiryDocumentToolStripMenuItem_Click);
            // 
            // cashReport2MenuItem
            // 
            this.cashReport2MenuItem.Name = StringDecoder02.DecryptString(2094894476, 1255262081, 1346641321);
            resources.ApplyResources(this.cashReport2MenuItem, StringDecoder02.DecryptString(883986606, 1255262149, 1346641321));
            this.cashReport2MenuItem.Click += new System.EventHandler(this.firmTimeToolStripMenuItem_Click);
            // 
            // reportsSeparator4
            // 
            this.reportsSeparator4.Name = StringDecoder02.DecryptString(1634971979, 1255262191, 1346641331);
            resources.ApplyResources(this.reportsSeparator4, StringDecoder02.DecryptString(1623633887, 1255261705, 1346641331));
            // 
            // countryStatsMenuItem
            // 
            this.countryStatsMenuItem.Name = StringDecoder02.DecryptString(611218903, 1255261777, 1346641341);
            resources.ApplyResources(this.countryStatsMenuItem, StringDecoder02.DecryptString(1571259343, 1255261817, 1346641341));
            this.countryStatsMenuItem.Click += new System.EventHandler(this.tempBaksToolStripMenuItem_Click);
            // 
            // reportsSeparator5
            // 
            this.reportsSeparator5.Name = StringDecoder02.DecryptString(23321902, 1255261825, 1346641341);
            resources.ApplyResources(this.reportsSeparator5, StringDecoder02.DecryptString(1728400173, 1255261865, 1346641341));
            // 
            // tiupdrMenuItem
            // 
            this.tiupdrMenuItem.Name = StringDecoder02.DecryptString(1368183009, 1255274801, 1346641405);
            resources.ApplyResources(this.tiupdrMenuItem, StringDecoder02.DecryptString(1802780056, 1255274905, 1346641405));
            this.tiupdrMenuItem.Click += new System.EventHandler(this.tempReportToolStripMenuItem_Click);
            // 
            // sourcesMenuItem
            // 
            this.sourcesMenuItem.Name = StringDecoder02.DecryptString(790662424, 1255274889, 1346641285);
            resources.ApplyResources(this.sourcesMenuItem, StringDecoder02.DecryptString(441607242, 1255274937, 1346641285));
            this.sourcesMenuItem.Click += new System.EventHandler(this.skadToolStripMenuItem_Click);
            // 
            // deletedReservationsMenuItem
            // 
            this.deletedReservationsMenuItem.Name = StringDecoder02.DecryptString(1904542186, 1255274971, 1346641291);
            resources.ApplyResources(this.deletedReservationsMenuItem, StringDecoder02.DecryptString(2029380777, 1255275005, 1346641291));
            this.deletedReservationsMenuItem.Click += new System.EventHandler(this.raportDeletesReservationToolStripMenuItem_Click);
            // 
            // reportsSeparator6
            // 
            this.reportsSeparator6.Name = StringDecoder02.DecryptString(969327664, 1255274985, 1346641281);
            resources.ApplyResources(this.reportsSeparator6, StringDecoder02.DecryptString(1353858356, 1255274501, 1346641281));
            // 
            // campingClimateMenuItem
            // 
            this.campingClimateMenuItem.Name = StringDecoder02.DecryptString(1081694814, 1255274555, 1346641295);
            resources.ApplyResources(this.campingClimateMenuItem, StringDecoder02.DecryptString(1756212792, 1255274577, 1346641295));
            this.campingClimateMenuItem.Click += new System.EventHandler(this.kAMPINGLIMITToolStripMenuItem_Click);
            // 
            // serviceMenu
            // 
            this.serviceMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.servicePaymentFormsMenuItem});
            this.serviceMenu.Name = StringDecoder02.DecryptString(361125592, 1255274613, 1346641289);
            resources.ApplyResources(this.serviceMenu, StringDecoder02.DecryptString(1965366356, 1255274601, 1346641289));
            // 
            // servicePaymentFormsMenuItem
            // 
            this.servicePaymentFormsMenuItem.Name = StringDecoder02.DecryptString(1282727796, 1255274631, 1346641287);
            resources.ApplyResources(this.servicePaymentFormsMenuItem, StringDecoder02.DecryptString(17748589, 1255274677, 1346641287));
            this.servicePaymentFormsMenuItem.Click += new System.EventHandler(this.statystykaFormDokumentSprzedaryToolStripMenuItem_Click);
            // 
            // toolsMenu
            // 
            this.toolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.registrationMenuItem,
            this.toolsSeparator1,
            this.remindersMenuItem,
            this.toolsSeparator2,
            this.fiscalPrintersMenuItem,
            this.locksMenuItem,
            this.settingsMenuItem});
            this.toolsMenu.MergeIndex = 4;
            this.toolsMenu.Name = StringDecoder02.DecryptString(182307537, 1255274659, 1346641287);
            resources.ApplyResources(this.toolsMenu, StringDecoder02.DecryptString(671844804, 1255274705, 1346641287));
            // 
            // registrationMenuItem
            // 
            resources.ApplyResources(this.registrationMenuItem, StringDecoder02.DecryptString(1989082585, 1255274729, 1346641325));
            this.registrationMenuItem.Name = StringDecoder02.DecryptString(583712973, 1255275297, 1346641325);
            this.registrationMenuItem.Click += new System.EventHandler(this.rejestracjaToolStripMenuItem_Click);
            // 
            // toolsSeparator1
            // 
            this.toolsSeparator1.Name = StringDecoder02.DecryptString(1837792721, 1255275337, 1346641341);
            resources.ApplyResources(this.toolsSeparator1, StringDecoder02.DecryptString(932101584, 1255275409, 1346641341));
            // 
            // remindersMenuItem
            // 
            resources.ApplyResources(this.remindersMenuItem, StringDecoder02.DecryptString(1915023423, 1255275441, 1346641333));
            this.remindersMenuItem.Name = StringDecoder02.DecryptString(1084408974, 1255275473, 1346641333);
            this.remindersMenuItem.Click += new System.EventHandler(this.przypomnieniaToolStripMenuItem_Click);
            // 
            // toolsSeparator2
            // 
            this.toolsSeparator2.Name = StringDecoder02.DecryptString(1650711071, 1255275513, 1346641341);
            resources.ApplyResources(this.toolsSeparator2, StringDecoder02.DecryptString(48319761, 1255275009, 1346641341));
            // 
            // fiscalPrintersMenuItem
            // 
            resources.ApplyResources(this.fiscalPrintersMenuItem, StringDecoder02.DecryptString(1107699432, 1255275065, 1346641293));
            this.fiscalPrintersMenuItem.Name = StringDecoder02.DecryptString(631836407, 1255275089, 1346641293);
            this.fiscalPrintersMenuItem.Click += new System.EventHandler(this.fakturyToolStripMenuItem_Click);
            // 
            // locksMenuItem
            // 
            resources.ApplyResources(this.locksMenuItem, StringDecoder02.DecryptString(1261414696, 1255275087, 1346641287));
            this.locksMenuItem.Name = StringDecoder02.DecryptString(1632424773, 1255275133, 1346641287);
            this.locksMenuItem.Click += new System.EventHandler(this.locksToolStripMenuItem_Click);
            // 
            // settingsMenuItem
            // 
            resources.ApplyResources(this.settingsMenuItem, StringDecoder02.DecryptString(1503399982, 1255275187, 1346641327));
            this.settingsMenuItem.Name = StringDecoder02.DecryptString(969662083, 1255275209, 1346641327);
            this.settingsMenuItem.Click += new System.EventHandler(this.ustawieniaToolStripMenuItem_Click);
            // 
            // viewMenu
            // 
            this.viewMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBarMenuItem,
            this.statusBarMenuItem});
            this.viewMenu.MergeIndex = 3;
            this.viewMenu.Name = StringDecoder02.DecryptString(1662347441, 1255275257, 1346641285);
            resources.ApplyResources(this.viewMenu, StringDecoder02.DecryptString(928394242, 1255275241, 1346641285));
            // 
            // toolBarMenuItem
            // 
            this.toolBarMenuItem.Checked = true;
            this.toolBarMenuItem.CheckOnClick = true;
            this.toolBarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.toolBarMenuItem.Name = StringDecoder02.DecryptString(1697505459, 1255275833, 1346641317);
            resources.ApplyResources(this.toolBarMenuItem, StringDecoder02.DecryptString(614517645, 1255275849, 1346641317));
            this.toolBarMenuItem.Click += new System.EventHandler(this.toolBarToolStripMenuItem_Click);
            // 
            // statusBarMenuItem
            // 
            this.statusBarMenuItem.Checked = true;
            this.statusBarMenuItem.CheckOnClick = true;
            this.statusBarMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.statusBarMenuItem.Name = StringDecoder02.DecryptString(1378982979, 1255275909, 1346641313);
            resources.ApplyResources(this.statusBarMenuItem, StringDecoder02.DecryptString(547432103, 1255275985, 1346641313));
            this.statusBarMenuItem.Click += new System.EventHandler(this.statusBarToolStripMenuItem_Click);
            // 
            // helpMenu
            // 
            this.helpMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.contentsMenuItem,
            this.indexMenuItem,
            this.searchMenuItem,
            this.helpSeparator1,
            this.startFormMenuItem,
            this.helpSeparator2,
            this.aboutMenuItem});
            this.helpMenu.MergeIndex = 9;
            this.helpMenu.Name = StringDecoder02.DecryptString(2034283491, 1255275969, 1346641285);
            resources.ApplyResources(this.helpMenu, StringDecoder02.DecryptString(98374603, 1255276017, 1346641285));
            // 
            // contentsMenuItem
            // 
            this.contentsMenuItem.Name = StringDecoder02.DecryptString(1837554001, 1255275535, 1346641319);
            resources.ApplyResources(this.contentsMenuItem, StringDecoder02.DecryptString(955170351, 1255275613, 1346641319));
            // 
            // indexMenuItem
            // 
            resources.ApplyResources(this.indexMenuItem, StringDecoder02.DecryptString(961697839, 1255275617, 1346641337));
            this.indexMenuItem.Name = StringDecoder02.DecryptString(1101073508, 1255275701, 1346641337);
            // 
            // searchMenuItem
            // 
            resources.ApplyResources(this.searchMenuItem, StringDecoder02.DecryptString(410951452, 1255275719, 1346641339));
            this.searchMenuItem.Name = StringDecoder02.DecryptString(317818457, 1255275753, 1346641339);
            // 
            // helpSeparator1
            // 
            this.helpSeparator1.Name = StringDecoder02.DecryptString(87155196, 1255276339, 1346641331);
            resources.ApplyResources(this.helpSeparator1, StringDecoder02.DecryptString(1256372843, 1255276381, 1346641331));
            // 
            // startFormMenuItem
            // 
            resources.ApplyResources(this.startFormMenuItem, StringDecoder02.DecryptString(1305181471, 1255276435, 1346641327));
            this.startFormMenuItem.Name = StringDecoder02.DecryptString(979350259, 1255276457, 1346641327);
            this.startFormMenuItem.Click += new System.EventHandler(this.startFormToolStripMenuItem1_Click);
            // 
            // helpSeparator2
            // 
            this.helpSeparator2.Name = StringDecoder02.DecryptString(676587566, 1255276531, 1346641331);
            resources.ApplyResources(this.helpSeparator2, StringDecoder02.DecryptString(1285705148, 1255276061, 1346641331));
            // 
            // aboutMenuItem
            // 
            this.aboutMenuItem.Name = StringDecoder02.DecryptString(746324645, 1255276065, 1346641337);
            resources.ApplyResources(this.aboutMenuItem, StringDecoder02.DecryptString(366041667, 1255276149, 1346641337));
            this.aboutMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // helpLinkMenuItem
            // 
            this.helpLinkMenuItem.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.helpLinkMenuItem.Name = StringDecoder02.DecryptString(111686676, 1255276171, 1346641327);
            resources.ApplyResources(this.helpLinkMenuItem, StringDecoder02.DecryptString(2028157351, 1255276225, 1346641327));
            this.helpLinkMenuItem.Click += new System.EventHandler(this.informacjeToolStripMenuItem_Click);
            // 
            // windowsMenu
            // 
            this.windowsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newWindowMenuItem,
            this.cascadeMenuItem,
            this.tileVerticalMenuItem,
            this.tileHorizontalMenuItem,
            this.closeAllMenuItem,
            this.arrangeIconsMenuItem});
            this.windowsMenu.MergeIndex = 5;
            this.windowsMenu.Name = StringDecoder02.DecryptString(505125621, 1255276283, 1346641283);
            resources.ApplyResources(this.windowsMenu, StringDecoder02.DecryptString(907077999, 1255272725, 1346641283));
            // 
            // newWindowMenuItem
            // 
            this.newWindowMenuItem.Name = StringDecoder02.DecryptString(508287098, 1255272737, 1346641313);
            resources.ApplyResources(this.newWindowMenuItem, StringDecoder02.DecryptString(450348230, 1255272829, 1346641313));
            this.newWindowMenuItem.Click += new System.EventHandler(this.showNewForm);
            // 
            // cascadeMenuItem
            // 
            this.cascadeMenuItem.Name = StringDecoder02.DecryptString(769522779, 1255272845, 1346641317);
            resources.ApplyResources(this.cascadeMenuItem, StringDecoder02.DecryptString(1375627014, 1255272925, 1346641317));
            this.cascadeMenuItem.Click += new System.EventHandler(this.cascadeToolStripMenuItem_Click);
            // 
            // tileVerticalMenuItem
            // 
            this.tileVerticalMenuItem.Name = StringDecoder02.DecryptString(657858195, 1255272467, 1346641327);
            resources.ApplyResources(this.tileVerticalMenuItem, StringDecoder02.DecryptString(1690736677, 1255272489, 1346641327));
            this.tileVerticalMenuItem.Click += new System.EventHandler(this.TileVerticalToolStripMenuItem_Click);
            // 
            // tileHorizontalMenuItem
            // 
            this.tileHorizontalMenuItem.Name = StringDecoder02.DecryptString(612484439, 1255272555, 1346641323);
            resources.ApplyResources(this.tileHorizontalMenuItem, StringDecoder02.DecryptString(1846181296, 1255272621, 1346641323));
            this.tileHorizontalMenuItem.Click += new System.EventHandler(this.TileHorizontalToolStripMenuItem_Click);
            // 
            // closeAllMenuItem
            // 
            this.closeAllMenuItem.Name = StringDecoder02.DecryptString(166832220, 1255272699, 1346641319);
            resources.ApplyResources(this.closeAllMenuItem, StringDecoder02.DecryptString(761642130, 1255273225, 1346641319));
            this.closeAllMenuItem.Click += new System.EventHandler(this.CloseAllToolStripMenuItem_Click);
            // 
            // arrangeIconsMenuItem
            // 
            this.arrangeIconsMenuItem.Name = StringDecoder02.DecryptString(846877434, 1255273295, 1346641327);
            resources.ApplyResources(this.arrangeIconsMenuItem, StringDecoder02.DecryptString(267243598, 1255273349, 1346641327));
            this.arrangeIconsMenuItem.Click += new System.EventHandler(this.ArrangeIconsToolStripMenuItem_Click);
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reservationsButton,
            this.reservationsSeparator,
            this.campingSplitButton,
            this.toolSeparator1,
            this.clientsButton,
            this.toolSeparator2,
            this.guestBookButton,
            this.toolSeparator3,
            this.mealsButton,
            this.toolSeparator4,
            this.documentsButton,
            this.toolSeparator5,
            this.statisticsButton,
            this.toolSeparator6,
            this.roomsButton,
            this.ratePlanButton,
            this.toolSeparator7,
            this.emailButton,
            this.toolSeparator8,
            this.orderButton,
            this.toolSeparator9,
            this.shiftButton,
            this.lockLabel});
            resources.ApplyResources(this.toolStrip, StringDecoder02.DecryptString(1228409114, 1255273395, 1346641287));
            this.toolStrip.Name = StringDecoder02.DecryptString(549666501, 1255273377, 1346641287);
            // 
            // reservationsButton
            // 
            resources.ApplyResources(this.reservationsButton, StringDecoder02.DecryptString(1796756414, 1255273439, 1346641287));
            this.reservationsButton.Name = StringDecoder02.DecryptString(291013817, 1255273421, 1346641287);
            this.reservationsButton.Click += new System.EventHandler(this.grafikToolStripButton_Click);
            // 
            // reservationsSeparator
            // 
            this.reservationsSeparator.Name = StringDecoder02.DecryptString(1246340938, 1255272981, 1346641341);
            resources.ApplyResources(this.reservationsSeparator, StringDecoder02.DecryptString(1719676451, 1255273021, 1346641341));
            // 
            // campingSplitButton
            // 
            this.campingSplitButton.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.campingPermanentMenuItem});
            resources.ApplyResources(this.campingSplitButton, StringDecoder02.DecryptString(584872882, 1255273007, 1346641307));
            this.campingSplitButton.Name = StringDecoder02.DecryptString(512890607, 1255273041, 1346641307);
            this.campingSplitButton.ButtonClick += new System.EventHandler(this.toolStripButton6_Click);
            // 
            // campingPermanentMenuItem
            // 
            this.campingPermanentMenuItem.Name = StringDecoder02.DecryptString(90253872, 1255273061, 1346641337);
            resources.ApplyResources(this.campingPermanentMenuItem, StringDecoder02.DecryptString(236535388, 1255273097, 1346641337));
            this.campingPermanentMenuItem.Click += new System.EventHandler(this.toolStripButton15_Click);
            // 
            // toolSeparator1
            // 
            this.toolSeparator1.Name = StringDecoder02.DecryptString(728403485, 1255273147, 1346641307);
            resources.ApplyResources(this.toolSeparator1, StringDecoder02.DecryptString(2108792585, 1255273133, 1346641307));
            // 
            // clientsButton
            // 
            resources.ApplyResources(this.clientsButton, StringDecoder02.DecryptString(167111216, 1255273155, 1346641295));
            this.clientsButton.Name = StringDecoder02.DecryptString(2091926401, 1255273209, 1346641295);
            this.clientsButton.Click += new System.EventHandler(this.toolStripButton21_Click);
            // 
            // toolSeparator2
            // 
            this.toolSeparator2.Name = StringDecoder02.DecryptString(1541535653, 1255273729, 1346641341);
            resources.ApplyResources(this.toolSeparator2, StringDecoder02.DecryptString(1894797755, 1255273769, 1346641341));
            // 
            // guestBookButton
            // 
            resources.ApplyResources(this.guestBookButton, StringDecoder02.DecryptString(363057278, 1255273799, 1346641287));
            this.guestBookButton.Name = StringDecoder02.DecryptString(2126027979, 1255273845, 1346641287);
            this.guestBookButton.Click += new System.EventHandler(this.toolStripButton14_Click);
            // 
            // toolSeparator3
            // 
            this.toolSeparator3.Name = StringDecoder02.DecryptString(1450075354, 1255273885, 1346641341);
            resources.ApplyResources(this.toolSeparator3, StringDecoder02.DecryptString(636862320, 1255273893, 1346641341));
            // 
            // mealsButton
            // 
            resources.ApplyResources(this.mealsButton, StringDecoder02.DecryptString(652222481, 1255273937, 1346641281));
            this.mealsButton.Name = StringDecoder02.DecryptString(698098080, 1255273933, 1346641281);
            this.mealsButton.Click += new System.EventHandler(this.toolStripButton10_Click);
            // 
            // toolSeparator4
            // 
            this.toolSeparator4.Name = StringDecoder02.DecryptString(1473698214, 1255273493, 1346641341);
            resources.ApplyResources(this.toolSeparator4, StringDecoder02.DecryptString(1443793764, 1255273533, 1346641341));
            // 
            // documentsButton
            // 
            resources.ApplyResources(this.documentsButton, StringDecoder02.DecryptString(684203086, 1255273513, 1346641281));
            this.documentsButton.Name = StringDecoder02.DecryptString(631375078, 1255273541, 1346641281);
            this.documentsButton.Click += new System.EventHandler(this.dokumentyToolStripMenuItem_Click);
            // 
            // toolSeparator5
            // 
            this.toolSeparator5.Name = StringDecoder02.DecryptString(769482773, 1255273583, 1346641331);
            resources.ApplyResources(this.toolSeparator5, StringDecoder02.DecryptString(1776048039, 1255273609, 1346641331));
            // 
            // statisticsButton
            // 
            resources.ApplyResources(this.statisticsButton, StringDecoder02.DecryptString(1390518025, 1255273647, 1346641295));
            this.statisticsButton.Name = StringDecoder02.DecryptString(322063626, 1255273669, 1346641295);
            this.statisticsButton.Click += new System.EventHandler(this.tsm_statystyki_Click);
            // 
            // toolSeparator6
            // 
            this.toolSeparator6.Name = StringDecoder02.DecryptString(784152819, 1255273711, 1346641331);
            resources.ApplyResources(this.toolSeparator6, StringDecoder02.DecryptString(583986135, 1255274249, 1346641331));
            // 
            // roomsButton
            // 
            resources.ApplyResources(this.roomsButton, StringDecoder02.DecryptString(986111423, 1255274279, 1346641287));
            this.roomsButton.Name = StringDecoder02.DecryptString(1225974549, 1255274325, 1346641287);
            this.roomsButton.Click += new System.EventHandler(this.toolStripButton16_Click);
            // 
            // ratePlanButton
            // 
            this.ratePlanButton.Image = global::IxvaTo.Properties.Resources.rateplan_32;
            resources.ApplyResources(this.ratePlanButton, StringDecoder02.DecryptString(614628031, 1255274319, 1346641283));
            this.ratePlanButton.Name = StringDecoder02.DecryptString(1910987657, 1255274361, 1346641283);
            this.ratePlanButton.Click += new System.EventHandler(this.toolStripButton17_Click);
            // 
            // toolSeparator7
            // 
            this.toolSeparator7.Name = StringDecoder02.DecryptString(868227890, 1255274369, 1346641341);
            resources.ApplyResources(this.toolSeparator7, StringDecoder02.DecryptString(879910617, 1255274409, 1346641341));
            // 
            // emailButton
            // 
            this.emailButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.emailButton, StringDecoder02.DecryptString(104624977, 1255274485, 1346641329));
            this.emailButton.Name = StringDecoder02.DecryptString(1801721140, 1255274001, 1346641329);
            this.emailButton.Click += new System.EventHandler(this.sendMessageMail);
            // 
            // toolSeparator8
            // 
            this.toolSeparator8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSeparator8.Name = StringDecoder02.DecryptString(269188306, 1255274041, 1346641341);
            resources.ApplyResources(this.toolSeparator8, StringDecoder02.DecryptString(850282176, 1255274049, 1346641341));
            // 
            // orderButton
            // 
            this.orderButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.orderButton, StringDecoder02.DecryptString(1380095701, 1255274097, 1346641285));
            this.orderButton.Name = StringDecoder02.DecryptString(1674329574, 1255274081, 1346641285);
            this.orderButton.Click += new System.EventHandler(this.header1ToolStripMenuItem_Click);
            // 
            // toolSeparator9
            // 
            this.toolSeparator9.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolSeparator9.Name = StringDecoder02.DecryptString(2125517920, 1255274119, 1346641295);
            resources.ApplyResources(this.toolSeparator9, StringDecoder02.DecryptString(1216058607, 1255274173, 1346641295));
            // 
            // shiftButton
            // 
            this.shiftButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.shiftButton, StringDecoder02.DecryptString(164552739, 1255274197, 1346641293));
            this.shiftButton.Name = StringDecoder02.DecryptString(1185020642, 1255274189, 1346641293);
            this.shiftButton.Click += new System.EventHandler(this.zmianaToolStripMenuItem_Click);
            // 
            // lockLabel
            // 
            this.lockLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.lockLabel, StringDecoder02.DecryptString(1081174919, 1255274223, 1346641291));
            this.lockLabel.ForeColor = System.Drawing.Color.Maroon;
            this.lockLabel.Name = StringDecoder02.DecryptString(97900699, 1255270657, 1346641291);
            this.lockLabel.Click += new System.EventHandler(this.lockLabel_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.userStatusLabel,
            this.hotelStatusLabel,
            this.spacerStatusLabel,
            this.remindersStatusLabel,
            this.apiStatusLabel,
            this.refreshStatusLabel,
            this.messageStatusLabel,
            this.checkingStatusLabel,
            this.backupStatusLabel,
            this.sqlTimeStatusLabel,
            this.fillTimeStatusLabel});
            resources.ApplyResources(this.statusStrip, StringDecoder02.DecryptString(267011713, 1255270715, 1346641283));
            this.statusStrip.Name = StringDecoder02.DecryptString(717319445, 1255270741, 1346641283);
            this.statusStrip.RenderMode = System.Windows.Forms.ToolStripRenderMode.ManagerRenderMode;
            // 
            // userStatusLabel
            // 
            this.userStatusLabel.Name = StringDecoder02.DecryptString(1569074351, 1255270725, 1346641285);
            resources.ApplyResources(this.userStatusLabel, StringDecoder02.DecryptString(2062464127, 1255270773, 1346641285));
            this.userStatusLabel.Click += new System.EventHandler(this.LogoutToolStripMenuItem_Click);
            // 
            // hotelStatusLabel
            // 
            resources.ApplyResources(this.hotelStatusLabel, StringDecoder02.DecryptString(1263681433, 1255270757, 1346641285));
            this.hotelStatusLabel.ForeColor = System.Drawing.Color.FromArgb(192, 0, 0);
            this.hotelStatusLabel.Name = StringDecoder02.DecryptString(1611141023, 1255270805, 1346641285);
            this.hotelStatusLabel.Click += new System.EventHandler(this.hotelStatusLabel_Click);
            // 
            // spacerStatusLabel
            // 
            this.spacerStatusLabel.Name = StringDecoder02.DecryptString(605298313, 1255270843, 1346641343);
            resources.ApplyResources(this.spacerStatusLabel, StringDecoder02.DecryptString(680456887, 1255270849, 1346641343));
            // 
            // remindersStatusLabel
            // 
            resources.ApplyResources(this.remindersStatusLabel, StringDecoder02.DecryptString(1534680924, 1255270423, 1346641343));
            this.remindersStatusLabel.Name = StringDecoder02.DecryptString(1591451361, 1255270461, 1346641343);
            this.remindersStatusLabel.Click += new System.EventHandler(this.przypomnieniaToolStripMenuItem_Click);
            // 
            // apiStatusLabel
            // 
            this.apiStatusLabel.Image = global::IxvaTo.Properties.Resources.interact;
            this.apiStatusLabel.Name = StringDecoder02.DecryptString(1549451026, 1255270483, 1346641295);
            resources.ApplyResources(this.apiStatusLabel, StringDecoder02.DecryptString(1085633610, 1255270473, 1346641295));
            this.apiStatusLabel.Click += new System.EventHandler(this.noticesAlertsToolStripMenuItem_Click);
            // 
            // refreshStatusLabel
            // 
            resources.ApplyResources(this.refreshStatusLabel, StringDecoder02.DecryptString(1609486837, 1255270559, 1346641343));
            this.refreshStatusLabel.Name = StringDecoder02.DecryptString(1695958211, 1255270565, 1346641343);
            this.refreshStatusLabel.Click += new System.EventHandler(this.header2ToolStripMenuItem_Click);
            // 
            // messageStatusLabel
            // 
            this.messageStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.messageStatusLabel.ForeColor = System.Drawing.Color.Red;
            this.messageStatusLabel.Name = StringDecoder02.DecryptString(2143023224, 1255270623, 1346641283);
            resources.ApplyResources(this.messageStatusLabel, StringDecoder02.DecryptString(340385464, 1255270601, 1346641283));
            this.messageStatusLabel.Spring = true;
            // 
            // checkingStatusLabel
            // 
            this.checkingStatusLabel.Name = StringDecoder02.DecryptString(945793075, 1255270635, 1346641291);
            resources.ApplyResources(this.checkingStatusLabel, StringDecoder02.DecryptString(85349913, 1255271181, 1346641291));
            // 
            // backupStatusLabel
            // 
            this.backupStatusLabel.Name = StringDecoder02.DecryptString(830980782, 1255271225, 1346641281);
            resources.ApplyResources(this.backupStatusLabel, StringDecoder02.DecryptString(696575847, 1255271253, 1346641281));
            this.backupStatusLabel.DoubleClick += new System.EventHandler(this.backupStatusLabel_DoubleClick);
            this.backupStatusLabel.Click += new System.EventHandler(this.backupStatusLabel_Click);
            // 
            // sqlTimeStatusLabel
            // 
            resources.ApplyResources(this.sqlTimeStatusLabel, StringDecoder02.DecryptString(142325273, 1255271237, 1346641285));
            this.sqlTimeStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.sqlTimeStatusLabel.Name = StringDecoder02.DecryptString(402363077, 1255271285, 1346641285);
            this.sqlTimeStatusLabel.DoubleClick += new System.EventHandler(this.backupStatusLabel_DoubleClick);
            // 
            // fillTimeStatusLabel
            // 
            resources.ApplyResources(this.fillTimeStatusLabel, StringDecoder02.DecryptString(388990491, 1255271267, 1346641287));
            this.fillTimeStatusLabel.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Right;
            this.fillTimeStatusLabel.Name = StringDecoder02.DecryptString(641862988, 1255271313, 1346641287);
            // 
            // restoreDoneLabel
            // 
            resources.ApplyResources(this.restoreDoneLabel, StringDecoder02.DecryptString(305590186, 1255271297, 1346641285));
            this.restoreDoneLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.restoreDoneLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.restoreDoneLabel.Name = StringDecoder02.DecryptString(2145442804, 1255271345, 1346641285);
            // 
            // infoLabel
            // 
            resources.ApplyResources(this.infoLabel, StringDecoder02.DecryptString(477803898, 1255271329, 1346641285));
            this.infoLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.infoLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.infoLabel.Name = StringDecoder02.DecryptString(161053802, 1255271377, 1346641285);
            // 
            // restoreQuestionLabel
            // 
            resources.ApplyResources(this.restoreQuestionLabel, StringDecoder02.DecryptString(225116630, 1255271361, 1346641285));
            this.restoreQuestionLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.restoreQuestionLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.restoreQuestionLabel.Name = StringDecoder02.DecryptString(1905784800, 1255271409, 1346641285);
            // 
            // captionLabel
            // 
            resources.ApplyResources(this.captionLabel, StringDecoder02.DecryptString(1982341005, 1255271393, 1346641285));
            this.captionLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.captionLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.captionLabel.Name = StringDecoder02.DecryptString(2143656813, 1255270929, 1346641285);
            // 
            // userLabel
            // 
            resources.ApplyResources(this.userLabel, StringDecoder02.DecryptString(1009205300, 1255270913, 1346641285));
            this.userLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.userLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.userLabel.Name = StringDecoder02.DecryptString(1008923961, 1255270961, 1346641285);
            // 
            // backupQuestionLabel
            // 
            resources.ApplyResources(this.backupQuestionLabel, StringDecoder02.DecryptString(183897616, 1255270945, 1346641285));
            this.backupQuestionLabel.BackColor = System.Drawing.Color.FromArgb(255, 255, 128);
            this.backupQuestionLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.backupQuestionLabel.Name = StringDecoder02.DecryptString(411743542, 1255270993, 1346641285);
            // 
            // serviceToolStrip
            // 
            this.serviceToolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.serviceReservationsButton,
            this.serviceSeparator1,
            this.serviceClientsButton,
            this.serviceSeparator2,
            this.adminAccessButton,
            this.reservationListButton,
            this.serviceSeparator3,
            this.serviceShiftButton,
            this.serviceSeparator4,
            this.serviceInfoLabel,
            this.journalButton});
            resources.ApplyResources(this.serviceToolStrip, StringDecoder02.DecryptString(1156206165, 1255271029, 1346641289));
            this.serviceToolStrip.Name = StringDecoder02.DecryptString(1626341812, 1255271017, 1346641289);
            // 
            // serviceReservationsButton
            // 
            resources.ApplyResources(this.serviceReservationsButton, StringDecoder02.DecryptString(1087815016, 1255271049, 1346641333));
            this.serviceReservationsButton.Name = StringDecoder02.DecryptString(1754775843, 1255271081, 1346641333);
            this.serviceReservationsButton.Click += new System.EventHandler(this.grafikToolStripButton_Click);
            // 
            // serviceSeparator1
            // 
            this.serviceSeparator1.Name = StringDecoder02.DecryptString(769247019, 1255271155, 1346641331);
            resources.ApplyResources(this.serviceSeparator1, StringDecoder02.DecryptString(1240356113, 1255271709, 1346641331));
            // 
            // serviceClientsButton
            // 
            resources.ApplyResources(this.serviceClientsButton, StringDecoder02.DecryptString(1503163864, 1255271729, 1346641289));
            this.serviceClientsButton.Name = StringDecoder02.DecryptString(733904310, 1255271765, 1346641289);
            this.serviceClientsButton.Click += new System.EventHandler(this.toolStripButton21_Click);
            // 
            // serviceSeparator2
            // 
            this.serviceSeparator2.Name = StringDecoder02.DecryptString(521445055, 1255271805, 1346641341);
            resources.ApplyResources(this.serviceSeparator2, StringDecoder02.DecryptString(821026882, 1255271813, 1346641341));
            // 
            // adminAccessButton
            // 
            resources.ApplyResources(this.adminAccessButton, StringDecoder02.DecryptString(1023190771, 1255271867, 1346641295));
            this.adminAccessButton.Name = StringDecoder02.DecryptString(2087436309, 1255271889, 1346641295);
            this.adminAccessButton.Click += new System.EventHandler(this.accessToSetings);
            // 
            // reservationListButton
            // 
            resources.ApplyResources(this.reservationListButton, StringDecoder02.DecryptString(2134586902, 1255271933, 1346641329));
            this.reservationListButton.Name = StringDecoder02.DecryptString(2119062140, 1255271449, 1346641329);
            this.reservationListButton.Click += new System.EventHandler(this.toolStripButton24_Click);
            // 
            // serviceSeparator3
            // 
            this.serviceSeparator3.Name = StringDecoder02.DecryptString(1337786506, 1255271457, 1346641341);
            resources.ApplyResources(this.serviceSeparator3, StringDecoder02.DecryptString(1917156330, 1255271497, 1346641341));
            // 
            // serviceShiftButton
            // 
            this.serviceShiftButton.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.serviceShiftButton, StringDecoder02.DecryptString(819534346, 1255271535, 1346641295));
            this.serviceShiftButton.Name = StringDecoder02.DecryptString(1925855217, 1255271557, 1346641295);
            this.serviceShiftButton.Click += new System.EventHandler(this.zmianaToolStripMenuItem_Click);
            // 
            // serviceSeparator4
            // 
            this.serviceSeparator4.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.serviceSeparator4.Name = StringDecoder02.DecryptString(933906846, 1255271597, 1346641341);
            resources.ApplyResources(this.serviceSeparator4, StringDecoder02.DecryptString(68077791, 1255271669, 1346641341));
            // 
            // serviceInfoLabel
            // 
            this.serviceInfoLabel.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            resources.ApplyResources(this.serviceInfoLabel, StringDecoder02.DecryptString(825859585, 1255272215, 1346641291));
            this.serviceInfoLabel.Name = StringDecoder02.DecryptString(350156607, 1255272201, 1346641291);
            // 
            // journalButton
            // 
            resources.ApplyResources(this.journalButton, StringDecoder02.DecryptString(1762472430, 1255272233, 1346641333));
            this.journalButton.Name = StringDecoder02.DecryptString(433549516, 1255272265, 1346641333);
            this.journalButton.Click += new System.EventHandler(this.toolStripButton9_Click);
            // 
            // refreshTimer
            // 
            this.refreshTimer.Interval = 2000;
            // 
            // backupTimer
            // 
            this.backupTimer.Interval = 2000;
            // 
            // MDIParent
            // 
            resources.ApplyResources(this, StringDecoder02.DecryptString(1601328261, 1255272319, 1346641311));
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.serviceToolStrip);
            this.Controls.Add(this.restoreDoneLabel);
            this.Controls.Add(this.infoLabel);
            this.Controls.Add(this.restoreQuestionLabel);
            this.Controls.Add(this.backupQuestionLabel);
            this.Controls.Add(this.userLabel);
            this.Controls.Add(this.captionLabel);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.toolStrip);
            this.Controls.Add(this.menuStrip);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.menuStrip;
            this.Name = StringDecoder02.DecryptString(1199593982, 1255272301, 1346641287);
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MDIParent_Load);
            this.Shown += new System.EventHandler(this.MDIParent_Shown);
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.serviceToolStrip.ResumeLayout(false);
            this.serviceToolStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Signature for the Invoke calls that move the web and backup callbacks onto the UI
        /// thread.
        /// </summary>
        internal delegate void StringDelegate(string data);
    }
}
