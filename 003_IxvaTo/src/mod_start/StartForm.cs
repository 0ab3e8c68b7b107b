/*
 * Shows a web page in an embedded browser along with a checkbox for the quick-start setting.
 * Instance keeps one shared form, and Dispose clears that reference so the next Instance call
 * builds a new form. Either button saves Settings and closes the form with OK.
 */
using System;
using System.Windows.Forms;

namespace IxvaTo.mod_start
{
    public partial class StartForm : Form
    {
        private System.ComponentModel.IContainer components;
        private WebBrowser webBrowser1;
        private Button button1;
        private CheckBox cbShowStartScreen;
        private Panel panel1;
        private Button button2;

        /// <summary>
        /// The checkbox is loaded from Settings before navigating. A relative or malformed url
        /// makes the Uri constructor throw.
        /// </summary>
        public StartForm(string url)
        {
            InitializeComponent();
            cbShowStartScreen.Checked = Settings.Grafik.SzybkiStart;
            webBrowser1.Url = new Uri(url, UriKind.Absolute);
        }

        /// <summary>
        /// Used by Instance(): the maker's status page in the program's language, the one Program.MainProcess gives
        /// the updater.
        /// </summary>
        public StartForm() : this("http://cloudservice.example/cs/api_status_info/?guid=00" + System.Threading.Thread.CurrentThread.CurrentUICulture.Name)
        {
        }

        static StartForm()
        {
        }

        /// <summary>
        /// Write-only. Setting it navigates the browser, and a non-absolute value throws.
        /// </summary>
        public string Url
        {
            set { webBrowser1.Url = new Uri(value, UriKind.Absolute); }
        }
      

        private void button1_Click(object sender, EventArgs e)
        {
            // button1 is both AcceptButton and CancelButton, so Enter and Escape also save the
            // checkbox state here.
            Settings.Grafik.SzybkiStart = cbShowStartScreen.Checked;
            Settings.Write();
            DialogResult = DialogResult.OK;
            Dispose();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // This always turns quick start off, whatever the checkbox shows.
            Settings.Grafik.SzybkiStart = false;
            Settings.Write();
            DialogResult = DialogResult.OK;
            Dispose();
        }

        private void StartForm_Load(object sender, EventArgs e)
        {
            
        }

        private static StartForm Form;

        /// <summary>
        /// Returns the cached form if it exists, otherwise creates one with the default address.
        /// </summary>
        public static StartForm Instance()
        {
            if (Form == null)
            {
                Form = new StartForm();
            }
            return Form;
        }

        protected override void Dispose(bool disposing)
        {
            // Clearing the cache first ensures a disposed form is never handed out by Instance.
            Form = null;
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StartForm));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.button1 = new System.Windows.Forms.Button();
            this.cbShowStartScreen = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1");
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Url = new System.Uri("", System.UriKind.Relative);
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // cbShowStartScreen
            // 
            resources.ApplyResources(this.cbShowStartScreen, "cbShowStartScreen");
            this.cbShowStartScreen.Name = "cbShowStartScreen";
            this.cbShowStartScreen.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.cbShowStartScreen);
            this.panel1.Controls.Add(this.button2);
            this.panel1.Controls.Add(this.button1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // button2
            // 
            resources.ApplyResources(this.button2, "button2");
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // StartForm
            // 
            this.AcceptButton = this.button1;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button1;
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.panel1);
            this.MinimizeBox = false;
            this.Name = "StartForm";
            this.ShowIcon = false;
            this.Load += new System.EventHandler(this.StartForm_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
