/*
 * Runs a queue of channel tasks from a hidden, tray-resident window: allotment sends, order
 * downloads, order confirmations and price/allotment checks, held as rows of a DataTable that a
 * BindingSource binds to the grid. Rows enter through DodajWiersz, which skips duplicates; the
 * SetAllotment overloads, OnSetOrders and the timers call it. timerMain calls Sender, which starts
 * a request object for the current row and subscribes to its StatusError and DataReceived events.
 * Those events come back through Eror or NextTask(string), which unhook the handlers, save or drop
 * the row and re-arm the timer. The shared InBox flag stops a new task from starting while one is
 * running. timerPT restarts a stalled queue and queues the daily price checks.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;
using System.Data;
using IxvaTo.mod_rezerwacje;
using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;
using HttpEventHandler = VelveNia.IxvaTo.CHttpWeb.EventHandler;

namespace IxvaTo.mod_api
{
    public class ApiWaitForm : Form
    {
        /// <summary>
        /// Used by Sender as a number of minutes. For 3 minutes after the last error, rows that are
        /// not marked Send are skipped instead of started.
        /// </summary>
        private static int SetJestAktualnaPrzezDni = 3;
        /// <summary>
        /// Number of days a status-3 marker row stays current in timerPT_Tick. Sender also uses it
        /// to backdate that marker when a check is postponed.
        /// </summary>
        private static int JestAktualnaPrzezDni = 2;
        /// <summary>
        /// Number of months ahead of today that timerPT_Tick queues rate-plan price checks for.
        /// </summary>
        private static int Zaplanuj = 3;
        /// <summary>
        /// Queue rows in memory. Rows with apw_id 0 exist only here until Przerwij or Eror save
        /// them through CApiWait.
        /// </summary>
        private DataTable dTable = null;
        private BindingSource dBinding;
        private static ApiWaitForm dForm;
        /// <summary>
        /// The request objects are kept in fields so the callbacks can later unhook the handlers
        /// that Sender attached.
        /// </summary>
        CSetAllotment csetallotment;
        CGetOrders cgetorders;
        CSetOrders csetorders;
        GetPriceAndAllotment getpriceandallotment;
        /// <summary>
        /// Database-side values for the running price check, compared against the channel's values
        /// in NextTask(string).
        /// </summary>
        DataTable tGetPriceAndAllotment;

        /// <summary>
        /// Path of the append-only error log under the application folder. Set in the constructor.
        /// </summary>
        string logStr;

        /// <summary>
        /// Time the table was last reloaded from the database. timerMain_Tick reloads it once this
        /// is more than 6 minutes old.
        /// </summary>
        DateTime Newczasteraz = DateTime.Now;
        /// <summary>
        /// Stamped on every timerMain tick. timerPT_Tick treats a stamp more than 6 minutes old as
        /// a stalled queue.
        /// </summary>
        DateTime LastTime = DateTime.Now;
        /// <summary>
        /// Busy flag. It is true from the moment Sender starts a task until a callback finishes it,
        /// and while the table reloads or a row is being removed by hand.
        /// </summary>
        bool InBox = false;
        /// <summary>
        /// Position of the row Sender started. The callbacks move the binding back to it, because
        /// the current row may have changed while the request ran.
        /// </summary>
        int bindoingPosition = -1;
        /// <summary>
        /// Starts at today's midnight, so the first warning box can appear at once. After that it
        /// limits the box to one showing every 15 minutes.
        /// </summary>
        DateTime LastTimeBoxUwagaFormShow = DateTime.Today;
        /// <summary>
        /// Stamped when Sender starts a task. Together with InBox, timerPT_Tick uses it to find a
        /// task that has been running for more than a minute.
        /// </summary>
        DateTime LastTimeBoxUwagaForm = DateTime.Today;
        /// <summary>
        /// Last error text. Eror writes to the log only when a new text differs from it, and
        /// linkLastErorOpen shows it.
        /// </summary>
        private static string lastdata = "Editor_Text.NoneError.NothingToShow";
        /// <summary>
        /// Time of the last error. Sender compares it against SetJestAktualnaPrzezDni minutes to
        /// slow the queue down.
        /// </summary>
        private static DateTime BlokadaPoBleduDla = DateTime.Today;
        /// <summary>
        /// Single instance, created by Instance() and set back to null in Dispose.
        /// </summary>
        public static ApiWaitForm aForm = null;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Makes Dispose run Przerwij only once.
        /// </summary>
        private bool pth = true;
        private System.Windows.Forms.DataGridView dGrid;
        private System.Windows.Forms.Timer timerMain;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnHide;
        private System.Windows.Forms.LinkLabel linkWachtFile;
        private System.Windows.Forms.LinkLabel linkLastErorOpen;
        private System.Windows.Forms.LinkLabel linkReZend;
        private System.Windows.Forms.Label lblEror;
        private System.Windows.Forms.Timer timerPT;
        public System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.LinkLabel linkPoprawSendView;

        /// <summary>
        /// Private, so the only way to create the form is Instance().
        /// </summary>
        private ApiWaitForm()
        {
            dBinding = new System.Windows.Forms.BindingSource();
            // The log folder is not created here. Writes to the log happen inside Eror's try
            // block, so a missing folder is swallowed there.
            logStr = Application.StartupPath+"\\log\\error.txt";
            InitializeComponent();
            lblEror.Text = "Editor_Text.NoneError.NothingToShow";
            notifyIcon.Visible = true;
            // The form starts minimized and invisible; only the tray icon shows.
            this.WindowState = FormWindowState.Minimized;
            this.Visible = false;
            notifyIcon.BalloonTipText = "Editor_Text.NoneError.ShowForm";
            notifyIcon.BalloonTipTitle = "Editor_Text.NoneError.Info";
            notifyIcon.BalloonTipIcon = ToolTipIcon.Info;

            // Columns are set up on the grid before the table is loaded and bound through
            // dBinding. Sender and the callbacks read the current row from dBinding.
            CApiWait.GetTableView(dGrid);
            this.dTable = CApiWait.GetTable(dTable);
            dBinding.DataSource = dTable;
            dGrid.DataSource = dBinding;

            // The first main tick comes after 40 seconds. Each tick then re-arms it at 60 seconds,
            // and the callbacks may shorten that.
            this.timerMain.Interval = 40 * 1000;
            this.timerMain.Tick += new System.EventHandler(this.timerMain_Tick);
            this.timerMain.Enabled = true;
            // The first watchdog tick comes after 30 seconds. timerPT_Tick then stretches the
            // interval to 6 minutes.
            this.timerPT.Interval = 30 * 1000;
            this.timerPT.Tick += new System.EventHandler(this.timerPT_Tick);
            this.timerPT.Enabled = true;
        }
        /// <summary>
        /// Runs on Load and shows the log link only when an error log is already on disk.
        /// </summary>
        private void OpenWatchFile(object sender, EventArgs e)
        {
            if (File.Exists(logStr))
                linkWachtFile.Visible = true;
        }
        /// <summary>
        /// Wired to the tray icon's Click event. It brings the window back in the normal state.
        /// </summary>
        private void NotifyIcon_DblClick(object sender, EventArgs e)
        {
            Show();
            this.WindowState = FormWindowState.Normal;
            this.Activate();
        }
        /// <summary>
        /// The hide button only minimizes the window. The Resize handler Chowaj then moves it into
        /// the tray.
        /// </summary>
        private void Wypier(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void OpenForm(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Show creates the window handle, which the Invoke calls in the callbacks need. Setting
        /// Visible to false then hides the form again.
        /// </summary>
        public static ApiWaitForm Instance()
        {
            if (aForm == null)
            {
                aForm = new ApiWaitForm();
                aForm.Show();
                aForm.Visible = false;
            }
            return aForm;
        }
        /// <summary>
        /// Returns the current instance without creating one. The result is null before the first
        /// Instance() call and after Dispose.
        /// </summary>
        public static ApiWaitForm AskInstance()
        {
            return aForm;
        }

        #region Sprzatanie
        /// <summary>
        /// Stops the queue and saves unsaved rows through Przerwij, hides the tray icon and clears
        /// aForm so that Instance() builds a fresh form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (pth)
            {
                pth = false;
                Przerwij();
            }
        	try
        	{
        		notifyIcon.Visible = false;
        	}
        	catch{}
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            aForm = null;
            base.Dispose(disposing);
        }
        /// <summary>
        /// Stops the queue: it disables the timers, unhooks a running allotment request, saves
        /// every unsaved row and disposes the form. timerPT_Tick also uses it as stall recovery.
        /// </summary>
        private void Przerwij()
        {
            InBox = true;
            timerMain.Enabled = false;
            if (csetallotment != null && csetallotment.IsAlive() && csetallotment.StopAbord())
            {
                try
                {
                    csetallotment.StatusError -= new HttpEventHandler(this.Eror);
                    csetallotment.DataReceived -= new HttpEventHandler(NextTask);
                    csetallotment.NextStep -= new CSetAllotment.EventHandler2(OnNextStep);
                }
                catch { }
                try
                {
                    cgetorders.StatusError -= new HttpEventHandler(this.Eror);
                    cgetorders.DataReceived -= new HttpEventHandler(NextTask);
                }
                catch { }
            }
            // Commits any pending grid edit before the rows are read.
            dBinding.EndEdit();
            dTable.AcceptChanges();
            if (dTable != null)
            {
                foreach (DataRow row in dTable.Rows)
                {
                    // Only rows added by DodajWiersz and not yet saved have id 0. Saved rows are
                    // already in the database.
                    if ((int)row["apw_id"] == 0)
                    {
                        int? na = null;
                        if (row["apw_int"] != System.DBNull.Value)
                            na = (int)row["apw_int"];
                        decimal? nb = null;
                        if (row["apw_dec"] != System.DBNull.Value)
                            nb = (decimal)row["apw_dec"];
                        // Copies the row into a CApiWait record. The error count goes into apw_str
                        // and the nullable int and decimal columns stay null when the cells are
                        // DBNull.
                        CApiWait cw = new CApiWait(0);
                        cw.Id = (int)row["apw_id"];
                        cw.apw_api_id = (int)row["apw_api_id"];
                        cw.apw_roomcode = row["apw_roomcode"].ToString();
                        cw.apw_date = (DateTime)row["apw_date"];
                        // The status is taken from the numeric apw_status column, because the
                        // display text in apw_staustext is "Send" or "ERROR n" while a task is in
                        // flight or has failed.
                        cw.apw_status = (CApiWait.Status)System.Convert.ToInt32(row["apw_status"]);
                        cw.apw_book = (DateTime)row["apw_book"];
                        cw.apw_night = (int)row["apw_night"];
                        cw.ExtraCount = na;
                        cw.apw_dec = nb;
                        cw.apw_str = row["apw_error"].ToString();
                        cw.Zapis();
                        // Writes the new database id back, so a later save or Usun sees the row as
                        // saved.
                        row["apw_id"] = cw.Id;
                    }
                }
            }
            timerPT.Enabled = false;
            // Leaves InBox true, so nothing more is sent from this instance.
            DialogResult = DialogResult.Abort;
            base.Dispose();
        }
        #endregion
        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApiWaitForm));
            this.dGrid = new System.Windows.Forms.DataGridView();
            this.timerMain = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblEror = new System.Windows.Forms.Label();
            this.linkPoprawSendView = new System.Windows.Forms.LinkLabel();
            this.linkReZend = new System.Windows.Forms.LinkLabel();
            this.linkLastErorOpen = new System.Windows.Forms.LinkLabel();
            this.linkWachtFile = new System.Windows.Forms.LinkLabel();
            this.btnHide = new System.Windows.Forms.Button();
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.timerPT = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dGrid)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dGrid
            // 
            this.dGrid.AllowUserToAddRows = false;
            this.dGrid.AllowUserToDeleteRows = false;
            this.dGrid.BackgroundColor = System.Drawing.Color.White;
            this.dGrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dGrid, "dGrid");
            this.dGrid.Name = "dGrid";
            this.dGrid.ReadOnly = true;
            this.dGrid.RowHeadersVisible = false;
            this.dGrid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lblEror);
            this.panel1.Controls.Add(this.linkPoprawSendView);
            this.panel1.Controls.Add(this.linkReZend);
            this.panel1.Controls.Add(this.linkLastErorOpen);
            this.panel1.Controls.Add(this.linkWachtFile);
            this.panel1.Controls.Add(this.btnHide);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // lblEror
            // 
            resources.ApplyResources(this.lblEror, "lblEror");
            this.lblEror.ForeColor = System.Drawing.Color.Red;
            this.lblEror.Name = "lblEror";
            // 
            // linkPoprawSendView
            // 
            resources.ApplyResources(this.linkPoprawSendView, "linkPoprawSendView");
            this.linkPoprawSendView.Name = "linkPoprawSendView";
            this.linkPoprawSendView.TabStop = true;
            this.linkPoprawSendView.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkPoprawSendView_LinkClicked);
            // 
            // linkReZend
            // 
            resources.ApplyResources(this.linkReZend, "linkReZend");
            this.linkReZend.Name = "linkReZend";
            this.linkReZend.TabStop = true;
            this.linkReZend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkReZend_LinkClicked);
            // 
            // linkLastErorOpen
            // 
            resources.ApplyResources(this.linkLastErorOpen, "linkLastErorOpen");
            this.linkLastErorOpen.Name = "linkLastErorOpen";
            this.linkLastErorOpen.TabStop = true;
            this.linkLastErorOpen.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLastErorOpen_LinkClicked);
            // 
            // linkWachtFile
            // 
            resources.ApplyResources(this.linkWachtFile, "linkWachtFile");
            this.linkWachtFile.Name = "linkWachtFile";
            this.linkWachtFile.TabStop = true;
            this.linkWachtFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkWachtFile_LinkClicked);
            // 
            // btnHide
            // 
            resources.ApplyResources(this.btnHide, "btnHide");
            this.btnHide.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.btnHide.Name = "btnHide";
            this.btnHide.UseVisualStyleBackColor = true;
            this.btnHide.Click += new System.EventHandler(this.Wypier);
            // 
            // notifyIcon
            // 
            resources.ApplyResources(this.notifyIcon, "notifyIcon");
            this.notifyIcon.Click += new System.EventHandler(this.NotifyIcon_DblClick);
            // 
            // ApiWaitForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.dGrid);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "ApiWaitForm";
            this.Load += new System.EventHandler(this.OpenWatchFile);
            this.Shown += new System.EventHandler(this.OpenForm);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ForceDispose);
            this.Resize += new System.EventHandler(this.Chowaj);
            ((System.ComponentModel.ISupportInitialize)(this.dGrid)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #region Dodaje wiersze do requesta
        /// <summary>
        /// Dodaje wierz do requesta
        /// </summary>
        /// <param name="apw_api_id">Kanał api</param>
        /// <param name="apw_roomcode">Kod pokoju lub OrderID</param>
        /// <param name="apw_status">SetAllotment - set doluptości
        /// GetOrder - pobiera rezerwacje
        /// SetOrder - informuje api o przyjęciu rezerwacji</param>
        /// <param name="dtF">Data od</param>
        /// <param name="dtT">Data do</param>
        public void DodajWiersz(int apw_api_id, string apw_roomcode, CApiWait.Status apw_status, DateTime dtF, DateTime dtT)
        {
            // Sprawdzenie czy taki wiersz juz istnieje
            string a = "Editor_Text.Unknown";
			int p;
            // Looks up the channel name for the display column. It stays as the default text when
            // no loaded plugin has that id.
            for (p = 0; p < CApiStatic.ipis.Length; p++)
            {
                if (CApiStatic.ipis[p].ID == apw_api_id)
                {
                    a = CApiStatic.ipis[p].Name;
                    break;
                }
            }
            // Order downloads are deduplicated per channel alone: one pending GetOrder row per
            // channel, whatever its room code or dates.
            if (apw_status == CApiWait.Status.GetOrder)
                foreach (DataRow row in this.dTable.Rows)
                    if (row.RowState != DataRowState.Deleted && apw_api_id == (int)row["apw_api_id"] && (int)apw_status == System.Convert.ToInt32(row["apw_status"]))
                        return;
            // Other tasks count as duplicates only when channel, room code, status, stored date
            // and night count all match a row that is not deleted.
            for (int i = 0; i < this.dTable.Rows.Count; i++)
            {
                if (this.dTable.Rows[i].RowState != DataRowState.Deleted && (int)this.dTable.Rows[i]["apw_api_id"] == apw_api_id && this.dTable.Rows[i]["apw_roomcode"].ToString() == apw_roomcode && System.Convert.ToInt32(this.dTable.Rows[i]["apw_status"]) == (int)apw_status && (DateTime)this.dTable.Rows[i]["apw_date"] == dtF && (int)this.dTable.Rows[i]["apw_night"] == (dtT - dtF).Days + 1)
                    return;
            }
            DataRow dr = this.dTable.NewRow();
            dr["api_name"] = a;
            // Id 0 marks the row as not yet saved to the database.
            dr["apw_id"] = 0;
            dr["apw_api_id"] = apw_api_id;
            dr["apw_roomcode"] = apw_roomcode;
            // The queue date is the time of queuing, while the stay start goes into apw_book.
            dr["apw_date"] = DateTime.Now;
            dr["apw_status"] = (int)apw_status;
            // The text starts as the status name. Sender turns it into "Send" and Eror into "ERROR
            // n".
            dr["apw_staustext"] = apw_status.ToString();
            dr["apw_book"] = dtF;
            // The night count includes both ends, so dtF on the 1st and dtT on the 3rd give 3.
            dr["apw_night"] = (dtT - dtF).Days + 1;
            dr["apw_error"] = "-";
            this.dTable.Rows.Add(dr);
            this.dBinding.EndEdit();
        }
        #endregion
        #region Timer - sprawdzanie czy cos jest do wyslania
        /// <summary>
        /// The timer is disabled for the whole tick so that a long Sender call cannot lead to an
        /// overlapping tick.
        /// </summary>
        private void timerMain_Tick(object sender, EventArgs e)
        {
            timerMain.Enabled = false;
            LastTime = DateTime.Now;
            // Reloads the queue from the database at most every 6 minutes, and only when no task
            // is running. InBox is held during the reload.
            if (InBox == false && Newczasteraz.AddMinutes(6) < DateTime.Now)
            {
                Newczasteraz = DateTime.Now;
                InBox = true;
                dTable = CApiWait.GetTable(dTable);
                InBox = false;
            }
            Sender();
            // Re-arming here replaces the interval Sender set on its synchronous paths, so the
            // next tick is 60 seconds away unless a callback changes it.
            timerMain.Enabled = false;
            timerMain.Interval = 60 * 1000;
            timerMain.Enabled = true;
            lblEror.Text = "Editor_Text.NoneError.NothingToShow";
        }
        #endregion
        #region Sender - proceduje wiersze z tabeli DataGridview
        /// <summary>
        /// Starts the task for the current binding row. It returns right away when a task is
        /// already running (InBox), and waits 60 seconds when the queue is empty.
        /// </summary>
        public void Sender()
        {
            if (InBox == true)
                return;
            InBox = true;
            timerMain.Enabled = false;
            // Uses the binding's current row. NextTask and the SetAllotment overloads move it to
            // choose which row is sent next.
            DataRowView drv = (DataRowView)dBinding.Current;
            bindoingPosition = dBinding.Position;
            if (drv == null || bindoingPosition < 0)
            {
                InBox = false;
                timerMain.Interval = 60 * 1000;
                timerMain.Enabled = true;
                return;
            }
            // A row already marked Send goes straight to sending. New rows and failed rows first
            // pass the warning and lockout checks.
            if (drv["apw_staustext"].ToString() != "Send")
            {
                if (BoxUwagaForm.showWorning)
                {
                    // Sprawdzenie czy warning nie wyskakiwał niedawno (to podwyższa komfort prasy nie wyskakują co 5 minut)
                    if (drv["apw_staustext"].ToString() != "-" && ((int)drv["apw_status"]) % 3 == 0 && LastTimeBoxUwagaFormShow.AddMinutes(15) < DateTime.Now)
                    {
                        LastTimeBoxUwagaFormShow = DateTime.Now;
                        Show();
                        this.WindowState = FormWindowState.Normal;
                        this.Activate();
                        // The warning box is opened over the restored window.
                        BoxUwagaForm.Instance().Show(false);
                        BoxUwagaForm.Instance().Activate();
                    }
                }
                // Within SetJestAktualnaPrzezDni minutes of the last error, the row is skipped and
                // the next tick comes sooner: 60000 / min(row count, 6) ms. For example, 4 rows
                // give 15 seconds and 10 rows give 10 seconds. The row count is at least 1 here
                // because drv was not null.
                if (BlokadaPoBleduDla.AddMinutes(SetJestAktualnaPrzezDni) > DateTime.Now)
                {
                    NextTask();
                    timerMain.Enabled = false;
                    int i = dTable.Rows.Count;
                    if (dTable.Rows.Count > 6) i = 6;
                    timerMain.Interval = (60 * 1000) / i;
                    timerMain.Enabled = true;
                    InBox = false;
                    return;
                }
            }
            // Marked before the request starts, so Eror can tell a first failure from a repeated
            // one.
            drv["apw_staustext"] = "Send";
            LastTimeBoxUwagaForm = DateTime.Now;
            int api_id = -1; // ID z naszej listy plugin'ow
            // Turns the channel id in the row into an index into CApiStatic.ipis, which the
            // request constructors need.
            for (int i = 0; i < CApiStatic.ipis.Length; i++)
            {
                if (CApiStatic.ipis[i].ID == (int)drv["apw_api_id"]) // Znaleziony
                {
                    api_id = i;
                    break;
                }
            }
            // The row's channel is not among the loaded plugins. The row stays in the queue, is
            // left marked "Send", and is retried when the queue comes back to it.
            if (api_id == -1)
            {
                NextTask();
                timerMain.Interval = 60 * 1000;
                timerMain.Enabled = true;
                InBox = false;
                return;
            }
            // Ustawi zajetosc
            if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.SetAllotment)
            {
                List<string> roomcode = new List<string>();
                roomcode.Add(drv["apw_roomcode"].ToString());
                DateTime dtF = (DateTime)drv["apw_book"];
                // The end day is apw_book + apw_night − 1, so 3 nights from the 1st ends on the
                // 3rd. The query itself starts from apw_book.
                DateTime dtT = dtF.AddDays((int)drv["apw_night"]);
                dtT = dtT.AddDays(-1);
                // Builds the database values to send for this one room code from apw_book to the
                // inclusive end day.
                DataTable tabTest = CSetAllotment.SQLSetAllotment((int)drv["apw_api_id"], roomcode, "false", (DateTime)drv["apw_book"], dtT, false);
                LastTimeBoxUwagaForm = DateTime.Now;
                // Kept in a field so that Eror and NextTask(string) can unhook these same
                // handlers.
                this.csetallotment = new CSetAllotment(CApiStatic.ipis[api_id], tabTest);

                csetallotment.StatusError += new HttpEventHandler(this.Eror);
                csetallotment.DataReceived += new HttpEventHandler(NextTask); // Wykonane poprawnie
                csetallotment.NextStep += new CSetAllotment.EventHandler2(OnNextStep);
                // The callbacks marshal with Invoke, so completion arrives later. InBox stays true
                // until NextTask(string) or Eror clears it.
                csetallotment.Start();
            }
            else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.GetOrder) // Pobiera Order
            {
                // Each order the channel returns raises SetOrders, and OnSetOrders then queues a
                // SetOrder confirmation row for it.
                this.cgetorders = new CGetOrders(CApiStatic.ipis[api_id]);
                cgetorders.StatusError += new HttpEventHandler(this.Eror);
                cgetorders.DataReceived += new HttpEventHandler(NextTask); // Wykonane poprawnie
                cgetorders.SetOrders += new CGetOrders.EventHandler(OnSetOrders);
                cgetorders.Start();
            }
            else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.SetOrder) // Wysyla potwierdzenie otrzymania rezerwacji
            {
                // For this status the room code column holds the order id to confirm.
                this.csetorders = new CSetOrders(CApiStatic.ipis[api_id], drv["apw_roomcode"].ToString());
                csetorders.StatusError += new HttpEventHandler(this.Eror);
                csetorders.DataReceived += new HttpEventHandler(NextTask); // Wykonane poprawnie
                csetorders.Start();
            }
            else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.GetPriceAndAllotment)
            {
                // The query returns the minutes elapsed since the start of yesterday, by the
                // database clock. The price check runs when that is a full day or more, as it is
                // once the clock reads today; otherwise the task is dropped and the daily check
                // is rescheduled.
                KwSql.Command SQLdate = new KwSql.Command("SELECT DATEDIFF(MI, DATEADD(DAY, DATEDIFF(DAY, 0, GETDATE()) - 1, 0), GETDATE())");
                int test = Convert.ToInt32(DataBase.Basic.ExecuteScalar(SQLdate));

                if (test >= 24 * 60)
                {
                    DateTime od = (DateTime)drv["apw_book"];
                    DateTime odc = (DateTime)drv["apw_book"];
                    DateTime doh = odc.AddDays((int)drv["apw_night"]);
                    DateTime dov = doh.AddDays(-1);
                    // For this status the room code column holds the room-group id that
                    // timerPT_Tick queued, so it has to parse as an int.
                    int pokojGrupaId = int.Parse(drv["apw_roomcode"].ToString());
                    // Database values for the group and range. NextTask(string) compares them with
                    // what the channel returns.
                    this.tGetPriceAndAllotment = CSetAllotment.SQLSetAllotment(CApiStatic.ipis[api_id].ID, null, pokojGrupaId.ToString(), od, dov, true);

                    this.getpriceandallotment = new GetPriceAndAllotment(CApiStatic.ipis[api_id]);
                    getpriceandallotment.StatusError += new HttpEventHandler(this.Eror);
                    getpriceandallotment.DataReceived += new HttpEventHandler(NextTask); // Wykonane poprawnie
                    getpriceandallotment.NextStep += new GetPriceAndAllotment.EventHandler2(OnNextStep);
                    getpriceandallotment.Start(pokojGrupaId, od, dov);
                }
                else
                {
                    // Puts the check off. The marker row is moved back to status 3 with apw_date =
                    // now − JestAktualnaPrzezDni days + 20 minutes. With 2 days, timerPT_Tick's
                    // test "apw_date + 2 days < now" turns true 20 minutes later.
                    KwSql.Command SQL2 = new KwSql.Command("UPDATE kwh_apiwait SET apw_date=@apw_date, apw_status=3 WHERE apw_status=30;");
                    SQL2.AddParameter("@apw_date", SqlDbType.DateTime, System.DateTime.Now.AddDays(-JestAktualnaPrzezDni).AddMinutes(20));
                    DataBase.Basic.ExecuteNonQuery(SQL2);
                    // The row is dropped from the queue in memory only. No database row is deleted
                    // here.
                    dBinding.RemoveAt(bindoingPosition);
                    timerMain.Interval = 2000;
                    timerMain.Enabled = true;
                    InBox = false;
                }
            }
            else
            {
                // The status has no handler, so nothing starts. The row stays, marked Send, and is
                // retried later.
                timerMain.Interval = 60 * 1000;
                timerMain.Enabled = true;
                InBox = false;
            }
            dGrid.Refresh();
        }
        #endregion
        /// <summary>
        /// Moves to the next queue row and wraps to the first at the end. Example: with 3 rows at
        /// position 2, MoveNext stays at 2 and MoveFirst goes to 0.
        /// </summary>
        private void NextTask()
        {
            int pos = dBinding.Position;
            this.dBinding.MoveNext();
            if (pos == dBinding.Position)
                this.dBinding.MoveFirst();
        }
        /// <summary>
        /// Failure callback from any request object. It marshals to the UI thread, records the
        /// error on the row, logs it, unhooks the handlers and moves on.
        /// </summary>
        private void Eror(string data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(Eror), new object[] { data });
                return;
            }
            else
            {
                // data mówi o tym ze wystapil blad
                timerMain.Enabled = false;
                // Modal, so the UI thread waits here until the message is closed.
                MessageBox.Show("Editor_Text.Error.LastError" + data);
                // Wymuszenie zastosowania spowolnienia
                BlokadaPoBleduDla = DateTime.Now;
                // Zapis bledu
                dBinding.Position = bindoingPosition;
                DataRowView drv = (DataRowView)dBinding.Current;
                // A row that was marked Send starts its count at 1. Otherwise the stored count in
                // apw_error is incremented.
                if (drv["apw_staustext"].ToString() == "Send")
                    drv["apw_error"] = 1;
                else
                    drv["apw_error"] = (int)drv["apw_error"] + 1;
                // With the text no longer "Send", the next pass of Sender applies the warning and
                // lockout checks to this row.
                drv["apw_staustext"] = "ERROR " + drv["apw_status"].ToString();
                try
                {
                    // Saves the failed row if it was only in memory, so it stays queued after a
                    // restart.
                    if ((int)drv["apw_id"] == 0)
                    {
                        int? na = null;
                        if (drv["apw_int"] != System.DBNull.Value)
                            na = (int)drv["apw_int"];
                        decimal? nb = null;
                        if (drv["apw_dec"] != System.DBNull.Value)
                            nb = (decimal)drv["apw_dec"];
                        CApiWait cw = new CApiWait(0);
                        cw.Id = (int)drv["apw_id"];
                        cw.apw_api_id = (int)drv["apw_api_id"];
                        cw.apw_roomcode = drv["apw_roomcode"].ToString();
                        cw.apw_date = (DateTime)drv["apw_date"];
                        cw.apw_status = (CApiWait.Status)System.Convert.ToInt32(drv["apw_status"]);
                        cw.apw_book = (DateTime)drv["apw_book"];
                        cw.apw_night = (int)drv["apw_night"];
                        cw.ExtraCount = na;
                        cw.apw_dec = nb;
                        cw.apw_str = drv["apw_error"].ToString();
                        cw.Zapis();
                        drv["apw_id"] = cw.Id;
                    }
                    // An identical error repeated in a row is logged once.
                    if (lastdata != data)
                    {
                        lastdata = data;
                        linkLastErorOpen.Visible = true;
                        if(File.Exists(logStr))
                        {
                            FileInfo logFi = new FileInfo(logStr);
                            // Once the log grows past 200000 bytes it is deleted and started again
                            // with this entry.
                            if(logFi.Length > 200000)
                            {
                                File.Delete(logStr);
                            }
                        }
                        StreamWriter sw = new StreamWriter(logStr, true);
                        sw.WriteLine(DateTime.Now.ToString() + ": " + data);
                        sw.WriteLine("Editor_Text.Old.LastData521");
                        sw.Flush();
                        sw.Close();
                        linkWachtFile.Visible = true;
                    }
                }
                catch { }
                // Przelacza na odpowiedni event odpowiedzialny za zakonczenie pracy i zwolnienie watku.
                if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.SetAllotment)
                {
                    // Unhooking with new delegate instances works because delegates compare equal
                    // on target and method.
                    csetallotment.StatusError -= new HttpEventHandler(this.Eror);
                    csetallotment.DataReceived -= new HttpEventHandler(NextTask);
                    csetallotment.NextStep -= new CSetAllotment.EventHandler2(OnNextStep);
                }
                else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.GetOrder)
                {
                    cgetorders.StatusError -= new HttpEventHandler(this.Eror);
                    cgetorders.DataReceived -= new HttpEventHandler(NextTask);
                    cgetorders.SetOrders -= new CGetOrders.EventHandler(OnSetOrders);
                }
                else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.SetOrder)
                {
                    csetorders.StatusError -= new HttpEventHandler(this.Eror);
                    csetorders.DataReceived -= new HttpEventHandler(NextTask);
                }
                else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.GetPriceAndAllotment)
                {
                    getpriceandallotment.StatusError -= new HttpEventHandler(this.Eror);
                    getpriceandallotment.DataReceived -= new HttpEventHandler(NextTask);
                    getpriceandallotment.NextStep -= new GetPriceAndAllotment.EventHandler2(OnNextStep);
                }
            }
            dGrid.Refresh();
            // Skips past the failed row and retries one second later.
            NextTask();
            // Poniewaz w razie czego moze wystapic blad, zaczekanie chwili kiedy mozna wykonac timer
            timerMain.Interval = 1000;
            timerMain.Enabled = true;
            InBox = false;
        }
        /// <summary>
        /// Success callback from any request object. It marshals to the UI thread, unhooks the
        /// handlers, runs the follow-up for the status, then deletes the row and removes it from
        /// the queue.
        /// </summary>
        private void NextTask(string data)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate(NextTask), new object[] { data });
                return;
            }
            timerMain.Enabled = false;
            // Moves back to the row Sender started, so the status read below is that task's
            // status.
            dBinding.Position = bindoingPosition;
            DataRowView drv = (DataRowView)dBinding.Current;
            // Przelacza na odpowiedni event odpowiedzialny za zakonczenie pracy i zwolnienie watku.
            if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.SetAllotment)
            {
                csetallotment.StatusError -= new HttpEventHandler(this.Eror);
                csetallotment.DataReceived -= new HttpEventHandler(NextTask);
                csetallotment.NextStep -= new CSetAllotment.EventHandler2(OnNextStep);
            }
            else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.GetOrder)
            {
                cgetorders.StatusError -= new HttpEventHandler(this.Eror);
                cgetorders.DataReceived -= new HttpEventHandler(NextTask);
                cgetorders.SetOrders -= new CGetOrders.EventHandler(OnSetOrders);
                // After an order download, any rows in the reservation table are shown in the
                // orders window. Errors from that window are swallowed.
                DataTable table = CApiRez.GetTable();
                if (table.Rows.Count > 0)
                {
                    try
                    {
                        OrdersForm.Instance().Show(table);
                    }
                    catch { }
                }
            }
            else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.SetOrder)
            {
                csetorders.StatusError -= new HttpEventHandler(this.Eror);
                csetorders.DataReceived -= new HttpEventHandler(NextTask);
            }
            else if (System.Convert.ToInt32(drv["apw_status"]) == (int)CApiWait.Status.GetPriceAndAllotment)
            {
                getpriceandallotment.StatusError -= new HttpEventHandler(this.Eror);
                getpriceandallotment.DataReceived -= new HttpEventHandler(NextTask);
                getpriceandallotment.NextStep -= new GetPriceAndAllotment.EventHandler2(OnNextStep);

                // Compares each channel table, with room code in column 0, date in column 1 and
                // value in column 2, day by day against the database values. Consecutive days with
                // the same kind of mismatch form one run, and each finished run goes to
                // PrzeslijBlad. Only value mismatches are passed with popraw true.
                string ErrorPriceAndAllotmentBC = "Editor_Text.AlgoritmError.PriceAndAllotmentBCisNull";
                string ErrorPriceAndAllotmentAle = "Editor_Text.AlgoritmError.DataBaseEdited";
                foreach (DataTable dtAll in getpriceandallotment.tabAll)
                {
                    if (dtAll.Rows.Count == 0)
                        continue;
                    string roomcode = dtAll.Rows[0][0].ToString();
                    DateTime dtPoczatek = (DateTime)dtAll.Rows[0][1];
                    // The run end starts at the table's last date and is moved as mismatching days
                    // are found.
                    DateTime dtKoniec = (DateTime)dtAll.Rows[dtAll.Rows.Count - 1][1];
                    bool rozniceStart = false;
                    string rodzajRoznicy = "-"; // rodzaje niezgodnosci
                    foreach (DataRow dr in dtAll.Rows)
                    {
                        DateTime dt = (DateTime)dr[1];
                        // Looks up the database value for this room code and day. The value is
                        // column 2 of the first match, and no match counts as a missing day.
                        DataRow[] s = tGetPriceAndAllotment.Select(string.Format("apw_roomcode='{0}' and apw_date='{1}'", roomcode, dt));
                        int val = 0;
                        if (s.Length != 0) val = (int)(s)[0][2];
                        if (s.Length == 0)
                        {
                            // A missing day opens a run of its own kind. A run of value mismatches
                            // that was open is flushed first with popraw true.
                            if (rozniceStart == false || rodzajRoznicy != ErrorPriceAndAllotmentBC)
                            {
                                if (rodzajRoznicy != "-" && rodzajRoznicy != ErrorPriceAndAllotmentBC)
                                    this.PrzeslijBlad(getpriceandallotment.Api_id, rodzajRoznicy, roomcode, dtPoczatek, dtKoniec, true);
                                rozniceStart = true;
                                dtPoczatek = dt;
                                rodzajRoznicy = ErrorPriceAndAllotmentBC;
                            }
                            // Extends the current run to this day.
                            dtKoniec = dt;
                        }
                        else if (val != (int)dr[2])
                        {
                            // A value mismatch opens a value run. Example: days 1–5 match on 1,
                            // differ on 2 and 3, and match on 4, giving one run from day 2 to day
                            // 3. That run queues a 2-night SetAllotment.
                            if (rozniceStart == false || rodzajRoznicy != ErrorPriceAndAllotmentAle)
                            {
                                if (rodzajRoznicy != "-" && rodzajRoznicy != ErrorPriceAndAllotmentBC)
                                    this.PrzeslijBlad(getpriceandallotment.Api_id, rodzajRoznicy, roomcode, dtPoczatek, dtKoniec, true);
                                rozniceStart = true;
                                dtPoczatek = dt;
                                rodzajRoznicy = ErrorPriceAndAllotmentAle;
                            }
                            dtKoniec = dt;
                        }
                        else if (rozniceStart == true)
                        {
                            if (ErrorPriceAndAllotmentAle == rodzajRoznicy)
                                this.PrzeslijBlad(getpriceandallotment.Api_id, rodzajRoznicy, roomcode, dtPoczatek, dtKoniec, true);
                            else
                                this.PrzeslijBlad(getpriceandallotment.Api_id, rodzajRoznicy, roomcode, dtPoczatek, dtKoniec, false);
                            rozniceStart = false;
                        }
                    }
                    // A run that is still open at the last row is closed here.
                    if (rozniceStart == true)
                    {
                        if (ErrorPriceAndAllotmentAle == rodzajRoznicy)
                            this.PrzeslijBlad(getpriceandallotment.Api_id, rodzajRoznicy, roomcode, dtPoczatek, dtKoniec, true);
                        else
                            this.PrzeslijBlad(getpriceandallotment.Api_id, rodzajRoznicy, roomcode, dtPoczatek, dtKoniec, false);
                    }

                }
            }
            // Deletes the saved database record by id. Rows with id 0 were never saved, so there
            // is nothing to delete.
            if ((int)drv["apw_id"] != 0)
                CApiWait.Usun((int)drv["apw_id"]);
            dBinding.RemoveAt(bindoingPosition);
            dGrid.Refresh();
            // The next row starts two seconds later.
            timerMain.Interval = 2000;
            timerMain.Enabled = true;
            dGrid.Refresh();
            InBox = false;
        }
        
        /// <summary>
        /// Only the popraw = true case does anything. It queues a SetAllotment for the range so the
        /// channel is resent the database values. The rodzajRoznicy argument is not used.
        /// </summary>
        public void PrzeslijBlad(int api_id, string rodzajRoznicy, string rom, DateTime dtOd, DateTime dtDo, bool popraw)
        {
            // Goes through Instance(), which creates the form if none exists.
            if (popraw == true)
                Instance().DodajWiersz(api_id, rom, CApiWait.Status.SetAllotment, dtOd, dtDo);
        }

        /// <summary>
        /// Only marshals to the UI thread. The marshalled call finds InvokeRequired false and does
        /// nothing more.
        /// </summary>
        private void OnNextStep()
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate2(OnNextStep), new object[] { });
            }
        }
        /// <summary>
        /// Queues a SetOrder confirmation for the order id, with today as a one-night range.
        /// </summary>
        public void OnSetOrders(int api_id, string OrderID)
        {
            if (this.InvokeRequired)
            {
                this.Invoke(new StringDelegate4(OnSetOrders), new object[] { api_id, OrderID });
                return;
            }
            DodajWiersz(api_id, OrderID, CApiWait.Status.SetOrder, DateTime.Now, DateTime.Now);
        }
        /// <summary>
        /// Queues allotment updates after a reservation change. cRez is the new state and cRezOld
        /// the previous one; a null value means created or deleted. przeslijZawsze forces the send,
        /// and przeslijOdRazu starts the send at once for create/delete.
        /// </summary>
        public void SetAllotment(CRezerwacja cRez, CRezerwacja cRezOld, bool przeslijZawsze, bool przeslijOdRazu)
        {
            // Turning the timers off and on restarts their countdowns, so no tick fires in the
            // middle of this queuing.
            timerMain.Enabled = timerPT.Enabled = false;
            timerMain.Enabled = timerPT.Enabled = true;
            // With unchanged dates, nothing is queued when the room is the same, or when both
            // rooms map to the same channel room codes.
            if (!przeslijZawsze && cRez != null && cRezOld != null && cRez.DataDo == cRezOld.DataDo && cRez.DataOd == cRezOld.DataOd)
            {
                if (cRez.PokojID == cRezOld.PokojID)
                    return;
                DataRow[] tabNew1 = CApiStatic.tabPokojeRoomcode.Select("mg_id=" + cRez.PokojID);
                DataRow[] tabOld2 = CApiStatic.tabPokojeRoomcode.Select("mg_id=" + cRezOld.PokojID);
                if (DatatablesAreSame(tabNew1, tabOld2))
                    return;
            }
            // A created or deleted reservation: its date range is queued for every channel room
            // code mapped to its room.
            if ((cRez != null && cRezOld == null) || (cRez == null && cRezOld != null))
            {
                int ty = 0;
                DateTime dtFrom, dtTo;
                if (cRez != null)
                {
                    ty = cRez.PokojID;
                    dtFrom = cRez.DataOd;
                    dtTo = cRez.DataDo;
                }
                else
                {
                    ty = cRezOld.PokojID;
                    dtFrom = cRezOld.DataOd;
                    dtTo = cRezOld.DataDo;
                }
                DataRow[] tabHere = CApiStatic.tabPokojeRoomcode.Select("mg_id=" + ty);
                if (tabHere.Length == 0) return;
                if (tabHere.Length > 0)
                    dBinding.MoveLast();
                int lastPosition = dBinding.Position;
                for (int i = 0; i < tabHere.Length; i++)
                    DodajWiersz((int)tabHere[i]["api_id"], tabHere[i]["poi_roomcode"].ToString(), CApiWait.Status.SetAllotment, dtFrom, dtTo);
                if (tabHere.Length > 0)
                    dBinding.Position = lastPosition + 1;
                if (przeslijOdRazu)
                    Sender();
            }
            else if (cRezOld != null)
            {
                DataRow[] tabHer1 = CApiStatic.tabPokojeRoomcode.Select("mg_id=" + cRez.PokojID);
                DataRow[] tabOld2 = CApiStatic.tabPokojeRoomcode.Select("mg_id=" + cRezOld.PokojID);
                if (tabHer1.Length == 0 && tabOld2.Length == 0) return;
                if (tabHer1.Length + tabOld2.Length > 0)
                    dBinding.MoveLast();
                int lastPosition = dBinding.Position;
                // Same room codes and overlapping ranges are sent as one range covering both.
                // Example: old 1–5 and new 3–8 give 1–8. Otherwise each reservation's range is
                // queued for its own room codes.
                if (DatatablesAreSame(tabHer1, tabOld2) && !(cRez.DataOd > cRezOld.DataDo || cRez.DataDo < cRezOld.DataOd))
                {
                    DateTime dtFrom = cRez.DataOd;
                    if (cRez.DataOd > cRezOld.DataOd)
                        dtFrom = cRezOld.DataOd;
                    DateTime dtTo = cRez.DataDo;
                    if (cRez.DataDo < cRezOld.DataDo)
                        dtTo = cRezOld.DataDo;
                    for (int i = 0; i < tabHer1.Length; i++)
                        DodajWiersz((int)tabHer1[i]["api_id"], tabHer1[i]["poi_roomcode"].ToString(), CApiWait.Status.SetAllotment, dtFrom, dtTo);
                }
                else
                {
                    for (int i = 0; i < tabHer1.Length; i++)
                        DodajWiersz((int)tabHer1[i]["api_id"], tabHer1[i]["poi_roomcode"].ToString(), CApiWait.Status.SetAllotment, cRez.DataOd, cRez.DataDo);
                    for (int i = 0; i < tabOld2.Length; i++)
                        DodajWiersz((int)tabOld2[i]["api_id"], tabOld2[i]["poi_roomcode"].ToString(), CApiWait.Status.SetAllotment, cRezOld.DataOd, cRezOld.DataDo);
                }
                if (tabHer1.Length + tabOld2.Length > 0)
                    dBinding.Position = lastPosition + 1;
                // This branch always starts sending, whatever przeslijOdRazu says.
                Sender();
            }
        }

        /// <summary>
        /// For every channel whose plugin dll is CL_ApiPlugin_Backup, queues a SetAllotment from
        /// today to the same day next year for each room code of the group, then starts sending.
        /// </summary>
        public void SetAllotment(int pokojGrupaID)
        {
            if (CApiStatic.ipis != null && CApiStatic.ipis.Length > 0)
            {
                foreach (IPlugin ip in CApiStatic.ipis)
                {
                    CApiOnLine api = CApiOnLine.Odczyt2(ip.ID);
                    if (api.api_dll == "CL_ApiPlugin_Backup")
                    {
                        DataRow[] tabHere = CApiStatic.tabPokoi2.Select(string.Format("api_id={0} and pg_id={1}", api.api_id, pokojGrupaID));
                        if (tabHere.Length == 0)
                            continue;
                        for (int i = 0; i < tabHere.Length; i++)
                            DodajWiersz(api.api_id, tabHere[i]["poi_roomcode"].ToString(), CApiWait.Status.SetAllotment, DateTime.Today, DateTime.Today.AddYears(1));
                    }
                }
                Sender();

            }
        }
        /// <summary>
        /// Queues allotment changes per channel. tabOlds and tabNews are indexed like
        /// CApiStatic.ipis, and their rows carry apw_roomcode, the range apw_date–apw_date1 and the
        /// value apw_int.
        /// </summary>
        public void SetAllotment(DataTable[] tabOlds, DataTable[] tabNews)
        {
            dBinding.MoveLast();
            int lastPosition = dBinding.Position;
            // All three arrays must have the same length, because index ip pairs an old table, a
            // new table and a plugin.
            if (tabOlds.Length != tabNews.Length || tabNews.Length != CApiStatic.ipis.Length)
            {
                MessageBox.Show("Editor_Text.Error.ErrorMassage731");
                return;
            }
            for (int ip = 0; ip < CApiStatic.ipis.Length; ip++)
            {
                #region Rozkolejkowanie Grup do Roomcode
                DataTable tabOld = tabOlds[ip];
                DataTable tabNew = tabNews[ip];
                IPlugin api = CApiStatic.ipis[ip];
                List<string> roomcode = new List<string>();
                // Collects the distinct room codes from both tables, keeping the order in which
                // they first appear.
                foreach (DataRow row in tabOlds[ip].Rows)
                {
                    bool exist = false;
                    foreach (string rc in roomcode)
                    {
                        if (row["apw_roomcode"].ToString() == rc)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                        roomcode.Add(row["apw_roomcode"].ToString());
                }
                foreach (DataRow row in tabNews[ip].Rows)
                {
                    bool exist = false;
                    foreach (string rc in roomcode)
                    {
                        if (row["apw_roomcode"].ToString() == rc)
                        {
                            exist = true;
                            break;
                        }
                    }
                    if (!exist)
                        roomcode.Add(row["apw_roomcode"].ToString());
                }
                #endregion
                foreach (string rc in roomcode)
                {
                    DataRow[] tabOld1 = tabOld.Select("apw_roomcode='" + rc + "'");
                    DataRow[] tabNew1 = tabNew.Select("apw_roomcode='" + rc + "'");
                    // A room code found only in the new or only in the old table is queued from
                    // the first row's date to the last row's date.
                    if (tabOld1.Length == 0)
                    {
                        DateTime dtFrom = (DateTime)tabNew1[0]["apw_date"];
                        DateTime dtTo = (DateTime)tabNew1[tabNew1.Length - 1]["apw_date"];
                        DodajWiersz(api.ID, rc, CApiWait.Status.SetAllotment, dtFrom, dtTo);
                    }
                    else if (tabNew1.Length == 0)
                    {
                        DateTime dtFrom = (DateTime)tabOld1[0]["apw_date"];
                        DateTime dtTo = (DateTime)tabOld1[tabOld1.Length - 1]["apw_date"];
                        DodajWiersz(api.ID, rc, CApiWait.Status.SetAllotment, dtFrom, dtTo);
                    }
                    else // stare i nowe normalnie
                    {
                        DateTime minOld = (DateTime)tabOld1[0]["apw_date"];
                        DateTime maxOld = (DateTime)tabOld1[0]["apw_date"];
                        foreach (DataRow dr in tabOld1)
                        {
                            if (minOld > (DateTime)dr["apw_date"])
                                minOld = (DateTime)dr["apw_date"];
                            if (maxOld < (DateTime)dr["apw_date"])
                                maxOld = (DateTime)dr["apw_date"];
                        }
                        foreach (DataRow dr in tabNew1)
                        {
                            if (minOld > (DateTime)dr["apw_date"])
                                minOld = (DateTime)dr["apw_date"];
                            if (maxOld < (DateTime)dr["apw_date"])
                                maxOld = (DateTime)dr["apw_date"];
                        }

                        // One row per day from the earliest to the latest apw_date, holding the
                        // old and new value for that day. Days not covered by a range stay null.
                        DataTable tabTmp = new DataTable();
                        tabTmp.Columns.Add(new DataColumn("date", System.Type.GetType("System.DateTime")));
                        tabTmp.Columns.Add(new DataColumn("old", System.Type.GetType("System.Int32")));
                        tabTmp.Columns.Add(new DataColumn("new", System.Type.GetType("System.Int32")));
                        tabTmp.Columns[1].AllowDBNull = tabTmp.Columns[2].AllowDBNull = true;

                        for (int i = 0; i <= (maxOld - minOld).Days; i++)
                            tabTmp.Rows.Add(new object[] { minOld.AddDays(i) });
                        foreach (DataRow dr in tabOld1)
                        {
                            DateTime dtOd = (DateTime)dr["apw_date"];
                            DateTime dtDo = (DateTime)dr["apw_date1"];
                            int allotment = (int)dr["apw_int"];
                            for (int i = 0; i <= (dtDo - dtOd).Days; i++)
                                tabTmp.Rows[(dtOd.AddDays(i) - minOld).Days]["old"] = allotment;
                        }
                        foreach (DataRow dr in tabNew1)
                        {
                            DateTime dtOd = (DateTime)dr["apw_date"];
                            DateTime dtDo = (DateTime)dr["apw_date1"];
                            int allotment = (int)dr["apw_int"];
                            for (int i = 0; i <= (dtDo - dtOd).Days; i++)
                                tabTmp.Rows[(dtOd.AddDays(i) - minOld).Days]["new"] = allotment;
                        }
                        DateTime? runStart = null;
                        foreach (DataRow dr in tabTmp.Rows)
                        {
                            // Values are compared as strings, so two nulls are equal and a null
                            // against a number differs. A run of differing days is queued when a
                            // matching day ends it.
                            if (dr["old"].ToString() != dr["new"].ToString())
                            {
                                if (runStart == null)
                                    runStart = (DateTime)dr["date"];
                            }
                            else if (runStart != null)
                            {
                                DodajWiersz(api.ID, rc, CApiWait.Status.SetAllotment, (DateTime)runStart, ((DateTime)dr["date"]).AddDays(-1));
                                runStart = null;
                            }
                        }
                        // A run still open at the end is queued up to maxOld. Example: one-day
                        // rows on days 1–4 with old values 2,2,2,2 and new values 2,2,1,1 queue
                        // days 3–4.
                        if (runStart != null)
                        {
                            DodajWiersz(api.ID, rc, CApiWait.Status.SetAllotment, (DateTime)runStart, maxOld);
                            runStart = null;
                        }
                    }
                }

            }
            // Sends only when rows were added after the last existing one. NextTask moves onto the
            // first new row.
            if (lastPosition < dBinding.Count - 1)
            {
                NextTask();
                this.Sender();
            }
        }
        /// <summary>
        /// Same as OnSetOrders without marshalling, so it must be called on the UI thread.
        /// </summary>
        public void SetOrders(int api_id, string OrderID)
        {
            DodajWiersz(api_id, OrderID, CApiWait.Status.SetOrder, DateTime.Now, DateTime.Now);
        }
        /// <summary>
        /// Compares two row sets by count and then by their first three columns as strings,
        /// position by position. The same rows in a different order count as different.
        /// </summary>
        public bool DatatablesAreSame(DataRow[] t1, DataRow[] t2)
        {
            if (t1.Length != t2.Length) { return false; }
            for (int j = 0; j < 3; j++)
                for (int i = 0; i < t1.Length; i++)
                    if (t1[i][j].ToString() != t2[i][j].ToString()) { return false; }
            return true;
        }
        #region UpDated to language version 0.41.28.0 "ApiWaitForm-DataGridView with links"
        /// <summary>
        /// Passes the log file, or lastdata when there is no file, to Helper.PrzeslijBlad, then
        /// deletes the log and hides both links. Any exception leaves the links as they were.
        /// </summary>
        private void linkWachtFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if(File.Exists(logStr))
            {
                try
                {
                    Helper.PrzeslijBlad("<Warning>Editor_Text.Error.HandleError</Warning>", "Editor_Text.Error.StreamClear", logStr);
                    File.Delete(logStr);
                    linkWachtFile.Visible = false;
                    linkLastErorOpen.Visible = false;
                }
                catch { }
            }
            else
            {
                try
                {
                    Helper.PrzeslijBlad("<Warning>Editor_Text.Error.HandleError</Warning>", lastdata, "Editor_Text.Error.NoFile");
                    File.Delete(logStr);
                    linkWachtFile.Visible = false;
                    linkLastErorOpen.Visible = false;
                }
                catch { }
            }
        }
        /// <summary>
        /// Shows the most recent error text stored by Eror.
        /// </summary>
        private void linkLastErorOpen_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            MessageBox.Show(lastdata);
        }
        /// <summary>
        /// Removes the current row after confirmation. A saved row is removed from the grid only
        /// when CApiWait.Usun returns true.
        /// </summary>
        private void linkReZend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DataRowView drv = (DataRowView)dBinding.Current;
            if (drv == null) // Brak wierszy
                return;
            if (InBox == true)
            {
                lblEror.Text = CApiOnLine.Translate("Editor_Text.NoneError.ApiProgram");
                return;
            }
            // InBox is held during the dialog so that Sender cannot start the row being removed.
            InBox = true;

            if (MessageBox.Show(CApiOnLine.Translate("Editor_Text.Userquestion.Scrolled2"),
              "Editor_Text.NoneError.Attention", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                if (((int)drv["apw_id"] == 0 || CApiWait.Usun((int)drv["apw_id"]) == true))
                {
                    dBinding.RemoveCurrent();
                    dTable.AcceptChanges();
                    dGrid.Refresh();
                }

            InBox = false;
        }
        /// <summary>
        /// Deletes the status-2 rows from the database and queues one GetOrder per loaded plugin. A
        /// null sender (the call from timerPT_Tick) only queues and does not start sending.
        /// </summary>
        private void linkPoprawSendView_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (DataBase.Basic.ToString() == "System.Data.OleDb.OleDbConnection")
                DataBase.Basic.ExecuteNonQuery("DELETE FROM kwh_apiwait WHERE apw_status=2");
            else
                DataBase.Basic.ExecuteNonQuery("DELETE FROM kwh_apiwait WHERE apw_status=2");
            for (int i = 0; i < CApiStatic.ipis.Length; i++)
            {
                    if (CApiStatic.ipis[i] != null)
                        DodajWiersz(CApiStatic.ipis[i].ID, "Editor_Text.NoneError.ApiProgram", CApiWait.Status.GetOrder, DateTime.Now, DateTime.Now);
            }
            if (sender != null)
                Sender();
        }
        /// <summary>
        /// Watchdog and daily scheduler. It calls Przerwij on a stall, refreshes orders when the
        /// queue is old, and once the status-3 marker has expired queues price checks for the rate
        /// plans.
        /// </summary>
        private void timerPT_Tick(object sender, EventArgs e)
        {
            timerPT.Interval = 6 * 60 * 1000;
            // && binds tighter than ||. The stall test is (busy with a task started over a minute
            // ago) or (no main tick for 6 minutes), each only when there is a current row.
            if (InBox && LastTimeBoxUwagaForm.AddMinutes(1) < DateTime.Now && dBinding.Position >= 0 || LastTime.AddMinutes(6) < DateTime.Now && dBinding.Position >= 0)
                Przerwij();
            // Rows come sorted by apw_date, so row 0 is the oldest, and teraz is the database
            // clock.
            DataTable tab = DataBase.Basic.ExecuteDataTable("SELECT apw_date, GETDATE() AS teraz, apw_status FROM kwh_apiwait ORDER BY apw_date");
            if (tab.Rows.Count != 0)
            {
                DateTime dtOstatni = (DateTime)tab.Rows[0][0];
                // When the oldest queued row is more than 5 minutes old, order downloads are
                // queued again.
                if (dtOstatni.AddMinutes(5) < (DateTime)tab.Rows[0][1])
                    linkPoprawSendView_LinkClicked(null, null);
            }
            DataRow[] rows = tab.Select("apw_status=3");
            if (rows.Length != 0)
            {
                DateTime dtSprawdzenie = (DateTime)rows[0][0];
                // The status-3 row marks the last daily check. Example: stamped Monday 00:10 with
                // JestAktualnaPrzezDni 2, it returns here until Wednesday 00:10.
                if (!(dtSprawdzenie.AddDays(JestAktualnaPrzezDni) < (DateTime)tab.Rows[0][1]))
                    return;
            }
            KwSql.Command SQLdate = new KwSql.Command("SELECT DATEDIFF(MI, DATEADD(DAY, DATEDIFF(DAY, 0, GETDATE()) - 1, 0), GETDATE())");
            int test = Convert.ToInt32(DataBase.Basic.ExecuteScalar(SQLdate));
            // This uses the same minutes-since-start-of-yesterday test as Sender. The check runs
            // when the value is a full day or more, and the status-3 row is created or stamped
            // before any tasks are queued.
            if (test >= 24 * 60)
            {
                dBinding.MoveFirst();
                // The marker is inserted or restamped before the checks are queued, so the next
                // watchdog tick returns early.
                if (rows.Length == 0)
                    DataBase.Basic.ExecuteNonQuery("INSERT INTO kwh_apiwait (apw_api_id, apw_roomcode, apw_date, apw_status, apw_book, apw_night) VALUES (0, '-', GETDATE(), 3, GETDATE(), 0)");
                else
                    DataBase.Basic.ExecuteNonQuery("UPDATE kwh_apiwait SET apw_date=GETDATE() WHERE apw_status=3");
                for (int ip = 0; ip < CApiStatic.ipis.Length; ip++)
                {
                    if (CApiStatic.ipis[ip] == null)
                        continue;
                    for (int i = 0; i < CApiStatic.tabRatePlan.Rows.Count; i++)
                    {
                        DataRow rp = CApiStatic.tabRatePlan.Rows[i];
                        if ((int)rp["api_id"] != CApiStatic.ipis[ip].ID)
                            continue;
                        DateTime dtOd = (DateTime)rp["rp_od"];
                        DateTime dtDo = (DateTime)rp["rp_do"];
                        // Rate plans are clipped to [today, today + Zaplanuj months], and plans
                        // outside that window are skipped. Example: today 10 Jan and a plan from 1
                        // Dec to 20 Feb give 10 Jan–20 Feb; a plan starting on or after 10 Apr is
                        // skipped.
                        if (dtOd >= DateTime.Today.AddMonths(Zaplanuj) || dtDo < DateTime.Today)
                            continue;
                        if (dtOd < DateTime.Today)
                            dtOd = DateTime.Today;
                        if (dtDo >= DateTime.Today.AddMonths(Zaplanuj))
                            dtDo = DateTime.Today.AddMonths(Zaplanuj);
                        // The room code column carries the rate plan's group id, which Sender
                        // parses back into an int.
                        DodajWiersz(CApiStatic.ipis[ip].ID, rp["pg_id"].ToString(), CApiWait.Status.GetPriceAndAllotment, dtOd, dtDo);
                    }
                }
                dBinding.MoveFirst();
                Sender();
            }
        }
        #endregion
        #region Chowa okno do trayicon
        /// <summary>
        /// Chowa okno do trayicon
        /// </summary>
        private void Chowaj(object sender, EventArgs e)
        {
            // Minimizing hides the window into the tray and shows the balloon tip. Restoring hides
            // the tray icon again.
            if (FormWindowState.Minimized == this.WindowState)
            {
                notifyIcon.Visible = true;
                notifyIcon.ShowBalloonTip(100);
                this.Hide();
            }
            else if (FormWindowState.Normal == this.WindowState)
            {
                notifyIcon.Visible = false;
            }
        }
        #endregion
        #region closedForms
        /// <summary>
        /// Runs after the form closes. It stops both timers before Dispose saves unsaved rows.
        /// </summary>
        private void ForceDispose(object sender, FormClosedEventArgs e)
        {
            timerMain.Enabled = timerPT.Enabled = false;
            Dispose();
        }
        #endregion
        /// <summary>
        /// Delegate types for the Invoke calls that marshal the request callbacks onto the UI
        /// thread.
        /// </summary>
        internal delegate void StringDelegate(string data);
        internal delegate void StringDelegate2();
        internal delegate void StringDelegate4(int api_id, string OrderID);
    }
}
