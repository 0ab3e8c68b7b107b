/*
 * Edits one online API connection record in a dialog and drives a plugin DLL loaded from the
 * application's mod\api folder. On load, ShowData copies the record into the controls;
 * loadPluginButton_Click creates the IPlugin instance, and connectButton_Click pushes the
 * connection fields into it, connects, and fills the hotel and rate-plan lists, whose handlers
 * keep the plugin's IDs in step. SaveData copies the controls back into the shared api object
 * before OK or the rooms dialog stores it with Zapis. Allotment and price sends run on sender
 * objects whose events come from another thread and are marshalled back to the UI with Invoke.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using KwSql;
using IxvaTo.mod_api;
using VelveNia.IxvaTo.PluginApiInterface;

namespace IxvaTo.mod_api
{
    public partial class ApiOnLineForm : Form
    {
        /// <summary>
        /// Plugin created by loadPluginButton_Click from the first matching exported type; stays
        /// null until a DLL loads, so several handlers load or connect on demand when they find it
        /// null.
        /// </summary>
        IPlugin plugin;
        /// <summary>
        /// The record being edited; ShowData reads it, SaveData writes it, and its api_id decides
        /// whether it is new.
        /// </summary>
        CApiOnLine api;
        /// <summary>
        /// Set while a combo box's DataSource is being bound so the SelectedIndexChanged handlers
        /// ignore the events binding raises.
        /// </summary>
        private bool filling;
        /// <summary>
        /// Last allotment sender started; cancelButton_Click checks it to decide between stopping a
        /// send and closing the form.
        /// </summary>
        CSetAllotment sendThread;
        /// <summary>
        /// Rate-plan table last fetched from the plugin; reset on every connect and handed to Zapis
        /// when the record is saved.
        /// </summary>
        DataTable ratePlans;
        public ApiOnLineForm()
        {
            // A new record starts with api_id 0, which the Load handler treats as new and so
            // leaves the preset links visible.
            InitializeComponent();
            api = new CApiOnLine();
            api.api_id = 0;
            filling = false;
            sendThread = null;
        }
        public ApiOnLineForm(CApiOnLine api) : this()
        {
            // The chained default constructor runs first, so its fresh record is replaced here by
            // the caller's.
            this.api = api;
        }

        #region Dane

        private void ApiOnLineForm_Load(object sender, EventArgs e)
        {
            // Preset links are offered only for a record that has not been stored yet, since any
            // nonzero api_id hides them.
            ShowData();
            if (api.api_id != 0) presetPanel.Visible = false;
            filling = false;
        }
        /// <summary>
        /// Chooses one of three starting layouts from the record: enabled shows connection and send
        /// groups; a version equal to that exact string hides both without touching the DLL;
        /// anything else tries to load the plugin now and keeps sending hidden until a connect
        /// succeeds. Hotel and rate-plan boxes are shown with the stored names only when the record
        /// is enabled and has the matching ID.
        /// </summary>
        private void ShowData()
        {
            dllTextBox.Text = api.api_dll;
            nameTextBox.Text = api.api_name;
            if (api.api_enable)
            {
                connectionGroupBox.Visible = true;
                sendGroupBox.Visible = true;
                sendPriceButton.Enabled = true;
                sendAllotmentButton.Enabled = true;
                enabledCheckBox.Visible = true;
            }
            else if (api.api_version == "9999.99.99.999999")
            {
                connectionGroupBox.Visible = false;
                sendGroupBox.Visible = false;
            }
            else
            {
                loadPluginButton_Click(null, null);
                sendGroupBox.Visible = false;
            }
            noteTextBox.Text = api.api_note;
            versionTextBox.Text = api.api_version;
            urlTextBox.Text = api.api_url;
            userTextBox.Text = api.api_user;
            passwordTextBox.Text = api.api_pass;
            // api_int is nullable; when null the numeric box keeps its designer value rather than
            // being reset.
            if (api.api_int != null) extraIntNumericUpDown.Value = (decimal)api.api_int;
            extraStringTextBox.Text = api.api_str;
            extraBoolCheckBox.Checked = api.api_bool;
            getOrdersCheckBox.Checked = api.api_getorder;
            enabledCheckBox.Checked = api.api_enable;
            if (api.api_enable && api.api_hotelID != null)
            {
                hotelLabel.Visible = hotelComboBox.Visible = true;
                hotelComboBox.Text = api.api_hotel;
                // The stored IDs reach the plugin only if an instance already exists at this
                // point.
                if (plugin != null)
                {
                    if (api.api_hotelID != null) plugin.HotelID = (int)api.api_hotelID;
                }
            }
            else hotelLabel.Visible = hotelComboBox.Visible = false;
            if (api.api_enable && api.api_rateID != null)
            {
                ratePlanLabel.Visible = ratePlanComboBox.Visible = true;
                ratePlanComboBox.Text = api.api_rate;
                if (plugin != null)
                {
                    if (api.api_rateID != null) plugin.ReatePlanID = (int)api.api_rateID;
                }
            }
            else ratePlanLabel.Visible = ratePlanComboBox.Visible = false;
        }

        /// <summary>
        /// Copies every control back into the record. The decimal from the numeric box is cast to
        /// int. Hotel and rate names are always overwritten, but their IDs change only when the
        /// combo has a selected value, so an unconnected form keeps the stored IDs.
        /// </summary>
        private void SaveData()
        {
            api.api_dll = dllTextBox.Text;
            api.api_name = nameTextBox.Text;
            api.api_note = noteTextBox.Text;
            api.api_version = versionTextBox.Text;
            api.api_url = urlTextBox.Text;
            api.api_user = userTextBox.Text;
            api.api_pass = passwordTextBox.Text;
            api.api_int = (int)extraIntNumericUpDown.Value;
            api.api_str = extraStringTextBox.Text;
            api.api_bool = extraBoolCheckBox.Checked;
            api.api_getorder = getOrdersCheckBox.Checked;
            api.api_enable = enabledCheckBox.Checked;
            api.api_hotel = hotelComboBox.Text;
            if (hotelComboBox.SelectedValue != null) api.api_hotelID = Convert.ToInt32(hotelComboBox.SelectedValue);
            api.api_rate = ratePlanComboBox.Text;
            if (ratePlanComboBox.SelectedValue != null) api.api_rateID = Convert.ToInt32(ratePlanComboBox.SelectedValue);
        }

        private void loadPluginButton_Click(object sender, EventArgs e)
        {
            // For a DLL name such as "x.dll" this builds StartupPath + \mod\api\x.dll; a missing
            // file hides the connection group and stops before any load.
            string path = Application.StartupPath + "\\mod\\api\\" + dllTextBox.Text;
            if (!File.Exists(path))
            {
                connectionGroupBox.Visible = false;
                errorLabel.Text = CApiOnLine.Translate("Plik DLL nie istnieje !!!");
                return;
            }
            // LoadFrom is called before the try, so only failures while listing types or creating
            // the instance end up in errorLabel.
            Assembly a = Assembly.LoadFrom(path);
            try
            {
                foreach (Type t in a.GetExportedTypes())
                {
                    // Matches the interface by its simple name, and the first exported type that
                    // has it wins; the rest are not examined.
                    if (t.GetInterface(typeof(IPlugin).Name) != null)
                    {
                        plugin = (IPlugin)Activator.CreateInstance(t);
                        noteTextBox.Text = plugin.Note;
                        versionTextBox.Text = plugin.Version;
                        connectionGroupBox.Visible = true;
                        if (plugin.VisibleHotelID) hotelLabel.Visible = hotelComboBox.Visible = true;
                        else hotelLabel.Visible = hotelComboBox.Visible = false;
                        if (plugin.VisibleReatePlanID) ratePlanLabel.Visible = ratePlanComboBox.Visible = true;
                        else ratePlanLabel.Visible = ratePlanComboBox.Visible = false;
                        // An empty caption from the plugin hides that extra field, so each plugin
                        // shows only the extra string, number and flag it uses.
                        if (plugin.NazwaPomStr == "") extraStringLabel.Visible = extraStringTextBox.Visible = false;
                        else extraStringLabel.Visible = extraStringTextBox.Visible = true;
                        if (plugin.NazwaPomInt == "") extraIntLabel.Visible = extraIntNumericUpDown.Visible = false;
                        else extraIntLabel.Visible = extraIntNumericUpDown.Visible = true;
                        if (plugin.NazwaPomBool == "") extraBoolCheckBox.Visible = false;
                        else extraBoolCheckBox.Visible = true;
                        extraBoolCheckBox.Text = plugin.NazwaPomBool;
                        getOrdersCheckBox.Visible = true;
                        return;
                    }
                }
                // Reached when no exported type carries the interface; the group is hidden below,
                // as it is after an exception.
                errorLabel.Text = CApiOnLine.Translate("Niepoprawny plik dll !!!");
            }
            catch (Exception uyt)
            {
                errorLabel.Text = uyt.ToString();
            }
            connectionGroupBox.Visible = false;
        }

        /// <summary>
        /// Rate plans are cleared first so a list from an earlier connection is not saved with the
        /// record.
        /// </summary>
        private void connectButton_Click(object sender, EventArgs e)
        {
            ratePlans = null;
            // Loads the plugin on demand when the form has not done so yet.
            if (plugin == null) loadPluginButton_Click(null, null);
            plugin.URL = urlTextBox.Text;
            plugin.User = userTextBox.Text;
            plugin.Password = passwordTextBox.Text;
            plugin.PomInt = (int)extraIntNumericUpDown.Value;
            plugin.PomStr = extraStringTextBox.Text;
            plugin.PomBool = extraBoolCheckBox.Checked;
            plugin.GetOrders = getOrdersCheckBox.Checked;
            // Every connection field is copied into the plugin before Connect, so the plugin sees
            // the current form values, not the stored record.
            if (plugin.Connect())
            {
                sendGroupBox.Visible = true;
                if (plugin.VisibleHotelID)
                {
                    hotelLabel.Visible = hotelComboBox.Visible = true;
                    // The guard stops binding from firing hotelComboBox_SelectedIndexChanged while
                    // the list is half set up; the stored hotel is selected afterwards.
                    filling = true;
                    hotelComboBox.DataSource = plugin.GetPropertyList();
                    hotelComboBox.DisplayMember = "Name";
                    hotelComboBox.ValueMember = "Code";
                    if (api.api_hotelID != null && api.api_hotelID != 0) hotelComboBox.SelectedValue = (int)api.api_hotelID;
                    filling = false;
                }
                if (plugin.VisibleReatePlanID)
                {
                    ratePlanLabel.Visible = ratePlanComboBox.Visible = true;
                    // Called directly because binding ran under the guard; it fetches the rate
                    // plans for the selected hotel, so hotels must be loaded before this step.
                    hotelComboBox_SelectedIndexChanged(null, null);
                    if (api.api_rateID != null && api.api_rateID != 0) ratePlanComboBox.SelectedValue = (int)api.api_rateID;
                }
                if (plugin.NazwaPomInt != "")
                {
                    extraIntLabel.Text = plugin.NazwaPomInt;
                    extraIntLabel.Visible = extraIntNumericUpDown.Visible = true;
                }
                else extraIntLabel.Visible = extraIntNumericUpDown.Visible = false;
                if (plugin.NazwaPomStr != "")
                {
                    extraStringLabel.Text = plugin.NazwaPomStr;
                    extraStringLabel.Visible = extraStringTextBox.Visible = true;
                }
                else extraStringLabel.Visible = extraStringTextBox.Visible = false;
                if (plugin.NazwaPomBool != "")
                {
                    extraBoolCheckBox.Text = plugin.NazwaPomBool;
                    extraBoolCheckBox.Visible = true;
                }
                else extraBoolCheckBox.Visible = false;
                getOrdersCheckBox.Checked = plugin.GetOrders;
            }
            else
            {
                // A failed Connect shows the plugin's own error text under a fixed heading and
                // hides the send group.
                errorTextBox.Text = CApiOnLine.Translate("Błąd połączenie API !!!") + "\r\n" + plugin.Error;
                sendGroupBox.Visible = false;
            }
        }

        private void roomsButton_Click(object sender, EventArgs e)
        {
            // A record with api_id of 0 or less is stored before the rooms dialog opens; if Zapis
            // fails, nothing opens.
            if (api.api_id <= 0)
            {
                this.SaveData();
                if (!api.Zapis(ratePlans)) return;
            }
            if (plugin == null) connectButton_Click(null, null);
            ApiRoomForm aa = new ApiRoomForm(plugin, api);
            if (aa.ShowDialog() == DialogResult.OK)
            {
                // Sending is enabled only after the rooms dialog returns OK, and the shared data
                // is reloaded with WczytajStale.
                sendPriceButton.Enabled = true;
                sendAllotmentButton.Enabled = true;
                CApiStatic.WczytajStale(0, false);
            }
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            // The notice appears before saving, whatever the outcome of Zapis.
            MessageBox.Show(CApiOnLine.Translate("Podczas pierwszej próby połączenia\nsystem zatrzyma się na kilka sekund !!!"));
            this.SaveData();
            // If Zapis fails the form stays open with the user's edits; on success the API list is
            // reloaded and, when it holds at least one entry, the shared data is loaded and the
            // wait form from Instance() is shown.
            if (api.Zapis(ratePlans))
            {
                CApiStatic.PobierzApis();
                if (CApiStatic.ipis != null && CApiStatic.ipis.Length > 0)
                {
                    CApiStatic.WczytajStale(0, true);
                    ApiWaitForm aa = ApiWaitForm.Instance();
                    aa.Show();
                }
                DialogResult = DialogResult.OK;
                this.Dispose();
            }
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            // While an allotment send is running, Cancel only stops it and hides its bar; the form
            // stays open until Cancel is pressed again.
            if (sendThread != null && sendThread.IsAlive())
            {
                allotmentProgressBar.Visible = false;
                sendThread.StopAbord();

            }
            else
            {
                DialogResult = DialogResult.Cancel;
                this.Dispose();
            }
        }

        private void sendAllotmentButton_Click(object sender, EventArgs e)
        {
            // The enable box is hidden for the duration of the send and shown again by the end or
            // error callbacks.
            enabledCheckBox.Visible = false;
            if (plugin == null) connectButton_Click(null, null);
            // A failed connect leaves the send group hidden, which stops the send here.
            if (!sendGroupBox.Visible) return;
            // Takes rows from today to one year ahead. The bar's maximum is the row count, so with
            // 120 rows each NextStep adds 1 and the bar is full after 120 steps.
            DataTable aa = CSetAllotment.SQLSetAllotment(api.api_id, null, "set", DateTime.Today, DateTime.Today.AddYears(1),false);
            allotmentProgressBar.Visible = true;
            allotmentProgressBar.Value = 0;
            allotmentProgressBar.Maximum = aa.Rows.Count;
            allotmentProgressBar.Step = 1;
            CSetAllotment ab = new CSetAllotment(plugin, aa);
            ab.StatusError += DataSendError;
            ab.DataReceived += DataSendEnd;
            ab.NextStep += DataSendNext;
            sendThread = ab;
            ab.Start();
        }
        #endregion

        /// <summary>
        /// Signatures used to re-enter the send callbacks on the UI thread through Invoke.
        /// </summary>
        internal delegate void StringDelegate(string data);
        internal delegate void StringDelegate2();

        /// <summary>
        /// Runs on the sender's thread first and re-invokes itself on the UI thread; Invoke blocks
        /// the sender until the UI update and the message box have finished.
        /// </summary>
        private void DataSendError(string data)
        {
            if (this.InvokeRequired)
            {
                StringDelegate sendData = new StringDelegate(DataSendError);
                object[] parameters = new object[] { data };
                this.Invoke(sendData, parameters);
                return;
            }
            allotmentProgressBar.Visible = false;
            enabledCheckBox.Visible = true;
            MessageBox.Show(data);
        }

        /// <summary>
        /// Normal end of an allotment send: hides the bar and shows the enable box again.
        /// </summary>
        private void DataSendEnd(string data)
        {
            if (this.InvokeRequired)
            {
                StringDelegate sendData = new StringDelegate(DataSendEnd);
                object[] parameters = new object[] { data };
                this.Invoke(sendData, parameters);
                return;
            }
            allotmentProgressBar.Visible = false;
            enabledCheckBox.Visible = true;
        }

        /// <summary>
        /// Advances the allotment bar by one step per row the sender reports.
        /// </summary>
        private void DataSendNext()
        {
            if (this.InvokeRequired)
            {
                StringDelegate2 sendData = new StringDelegate2(DataSendNext);
                object[] parameters = new object[] { };
                this.Invoke(sendData, parameters);
                return;
            }
            allotmentProgressBar.PerformStep();
        }

        /// <summary>
        /// Error callback for the price send started from sendPriceButton; like the allotment
        /// callbacks it hops to the UI thread before touching controls.
        /// </summary>
        private void Ping_SentEnd2(string data)
        {
            if (this.InvokeRequired)
            {
                StringDelegate sendData = new StringDelegate(Ping_SentEnd2);
                object[] parameters = new object[] { data };
                this.Invoke(sendData, parameters);
                return;
            }
            priceProgressBar.Visible = false;
            enabledCheckBox.Visible = false;
            MessageBox.Show(data);
        }

        /// <summary>
        /// Normal end of a price send: hides the price bar and shows the enable box again.
        /// </summary>
        private void Ping_SentEnd(string data)
        {
            if (this.InvokeRequired)
            {
                StringDelegate sendData = new StringDelegate(Ping_SentEnd);
                object[] parameters = new object[] { data };
                this.Invoke(sendData, parameters);
                return;
            }
            priceProgressBar.Visible = false;
            enabledCheckBox.Visible = true;
        }

        /// <summary>
        /// Advances the price bar one step per row; its maximum was set to the row count when the
        /// send began.
        /// </summary>
        private void Ping_SentNext()
        {
            if (this.InvokeRequired)
            {
                StringDelegate2 sendData = new StringDelegate2(Ping_SentNext);
                object[] parameters = new object[] { };
                this.Invoke(sendData, parameters);
                return;
            }
            priceProgressBar.PerformStep();
        }

        #region LinkLabel

        /// <summary>
        /// Skipped while binding is in progress. With no selection the stored hotel ID is pushed
        /// back into the plugin; otherwise the new hotel is set and its rate plans fetched, leaving
        /// the rate-plan controls hidden if the plugin returns null.
        /// </summary>
        private void hotelComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling) return;
            if (hotelComboBox.SelectedValue == null)
            {
                if (api.api_hotelID != null) plugin.HotelID = (int)api.api_hotelID;
                return;
            }
            plugin.HotelID = Convert.ToInt32(hotelComboBox.SelectedValue);
            ratePlanLabel.Visible = ratePlanComboBox.Visible = false;
            if (!plugin.VisibleReatePlanID) return;
            ratePlans = plugin.GetRatePlans();
            if (ratePlans == null)
            {
                MessageBox.Show("Błąd pobierania danych !!!\n" + plugin.Error);
                return;
            }
            ratePlanLabel.Visible = ratePlanComboBox.Visible = plugin.VisibleReatePlanID;
            if (plugin.VisibleReatePlanID)
            {
                filling = true;
                // Binding runs under the guard so ratePlanComboBox_SelectedIndexChanged does not
                // fire for every bound row.
                ratePlanComboBox.DataSource = ratePlans;
                ratePlanComboBox.DisplayMember = "Name";
                ratePlanComboBox.ValueMember = "Code";
                filling = false;
            }
            // Uses whatever row binding left selected; Convert.ToInt32 on a null value gives 0, so
            // an empty list sets the rate-plan ID to 0.
            plugin.ReatePlanID = Convert.ToInt32(ratePlanComboBox.SelectedValue);
            ratePlanLabel.Visible = ratePlanComboBox.Visible = true;
        }

        /// <summary>
        /// Keeps the plugin's rate-plan ID in step with the user's choice, falling back to the
        /// stored ID when nothing is selected.
        /// </summary>
        private void ratePlanComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (filling) return;
            if (ratePlanComboBox.SelectedValue == null)
            {
                if (api.api_rateID != null) plugin.ReatePlanID = (int)api.api_rateID;
                return;
            }
            plugin.ReatePlanID = Convert.ToInt32(ratePlanComboBox.SelectedValue);
        }

        private void nameLabel_Click(object sender, EventArgs e)
        {
        }

        private void maskPasswordCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // A zero PasswordChar turns masking off in a WinForms TextBox.
            if (maskPasswordCheckBox.Checked) { passwordTextBox.PasswordChar = '*'; } else { passwordTextBox.PasswordChar = (char)0; }
        }

        /// <summary>
        /// Fills name, DLL and URL from a fixed preset; the connection itself is made later by the
        /// Connect button.
        /// </summary>
        private void hotelSystemLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nameTextBox.Text = "Hotel System JalbeBex";
            dllTextBox.Text = "ixvato.dll";
            urlTextBox.Text = "http://ixvato.ug.pl/api/ixvato.php";
        }

        private void essaLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            nameTextBox.Text = "ESSA System 2000";
            dllTextBox.Text = "essasystem.dll";
            urlTextBox.Text = "https://wh20046.nazwa.com/xml.essa.hdo/";
        }

        /// <summary>
        /// Only when the name matches the first preset, this swaps in a loopback URL with a fixed
        /// test login and turns masking on.
        /// </summary>
        private void versionLabel_DoubleClick(object sender, EventArgs e)
        {
            if (nameTextBox.Text == "Hotel System JalbeBex")
            {
                maskPasswordCheckBox.Checked = true;
                urlTextBox.Text = "http://127.0.0.1/api/ixvato.php";
                userTextBox.Text = "api";
                passwordTextBox.Text = "api";
            }
        }

        /// <summary>
        /// Same idea for the second preset: a matching name swaps in a fixed test URL and login and
        /// masks the password.
        /// </summary>
        private void versionTextBox_DoubleClick(object sender, EventArgs e)
        {
            if (nameTextBox.Text == "ESSA System 2000")
            {
                maskPasswordCheckBox.Checked = true;
                urlTextBox.Text = "http://2.0.0.1/xml.essa.hdo/";
                userTextBox.Text = "demo";
                passwordTextBox.Text = "demo";
            }
        }

        #endregion
    }
}
