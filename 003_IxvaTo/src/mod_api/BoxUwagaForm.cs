/*
 * Shows a warning dialog held as one shared instance, which a static flag can silence for the rest
 * of the process. Instance builds the form and briefly shows it so that Load runs, then hides it,
 * and Show(bool) later picks which of two messages appears. Ticking the check box before pressing
 * the button clears the flag, and Dispose clears the shared reference so that the next Instance
 * call builds a new form.
 */
using System;
using System.Resources;
using System.ComponentModel;
using System.Windows.Forms;

namespace IxvaTo.mod_api
{
    public class BoxUwagaForm : Form
    {
        public static bool showWorning;
        public static BoxUwagaForm aForm;

        private IContainer components;
        private Label label1;
        private Button button1;
        private CheckBox checkBox1;
        private Label label2;

        static BoxUwagaForm()
        {
            showWorning = true;
            aForm = null;
        }

        public BoxUwagaForm()
        {
            InitializeComponent();
        }

        public void Show(bool ord)
        {
            // Both labels are reset first so that every call starts alike: ord true leaves only
            // label2 visible, and false leaves only label1.
            label1.Visible = label2.Visible = true;
            if(ord)
            {
                label1.Visible = false;
            }
            else
            {
                label2.Visible = false;
            }

            if(showWorning)
            {
                base.Show();
            }
        }

        private void BoxUwagaForm_Load(object sender, EventArgs e)
        {
            if(!showWorning)
            {
                Close();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            if(checkBox1.Checked)
            {
                showWorning = false;
            }

            Close();
        }

        public static BoxUwagaForm Instance()
        {
            if(aForm == null)
            {
                BoxUwagaForm form = new BoxUwagaForm();
                aForm = form;
                // This raises Load, which closes and disposes the form when warnings are off, so
                // the visibility change below is skipped.
                form.Show();
                if(!form.IsDisposed)
                {
                    form.Visible = false;
                }

                return form;
            }

            return aForm;
        }

        public static BoxUwagaForm AskInstance()
        {
            return aForm;
        }

        protected override void Dispose(bool disposing)
        {
            if(disposing && components != null)
            {
                components.Dispose();
            }

            aForm = null;
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(
                typeof (BoxUwagaForm));
            label1 = new Label();
            button1 = new Button();
            checkBox1 = new CheckBox();
            label2 = new Label();
            SuspendLayout();
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            resources.ApplyResources(button1, "button1");
            button1.Name = "button1";
            button1.UseVisualStyleBackColor = true;
            button1.Click += new EventHandler(button1_Click);
            resources.ApplyResources(checkBox1, "checkBox1");
            checkBox1.Name = "checkBox1";
            checkBox1.UseVisualStyleBackColor = true;
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            ControlBox = false;
            Controls.Add(label2);
            Controls.Add(checkBox1);
            Controls.Add(button1);
            Controls.Add(label1);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Name = "LimitsForm";
            Load += new EventHandler(BoxUwagaForm_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
