/*
 * A fixed-size help dialog with a label and a cancel button, whose texts and layout come from the
 * form's resources. Clicking the button disposes the form, and the Dispose override then also
 * releases the component container if one exists.
 */
namespace IxvaTo.Mod_Posilki
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Resources;
    using System.Windows.Forms;

    public class PosilkiHelp : Form
    {
        private Label label1;
        private Button bCancel;
        private IContainer components = null;

        public PosilkiHelp()
        {
            InitializeComponent();
        }

        private void bCancel_Click(object sender, EventArgs e)
        {
            base.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PosilkiHelp));
            this.label1 = new Label();
            this.bCancel = new Button();
            base.SuspendLayout();
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, ResourceBlobDecoder.Decode(2006957613, 1602941033, 1039928607));
            this.label1.Name = ResourceBlobDecoder.Decode(361825898, 1602940957, 1039928607);
            this.bCancel.AccessibleDescription = null;
            this.bCancel.AccessibleName = null;
            resources.ApplyResources(this.bCancel, ResourceBlobDecoder.Decode(378520063, 1602940943, 1039928605));
            this.bCancel.BackgroundImage = null;
            this.bCancel.Font = null;
            this.bCancel.Image = global::IxvaTo.Properties.Resources.button_cancel;
            this.bCancel.Name = ResourceBlobDecoder.Decode(352781126, 1602940929, 1039928605);
            this.bCancel.UseVisualStyleBackColor = true;
            this.bCancel.Click += new EventHandler(this.bCancel_Click);
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, ResourceBlobDecoder.Decode(608979012, 1602940983, 1039928601));
            base.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.WhiteSmoke;
            this.BackgroundImage = null;
            base.Controls.Add(this.bCancel);
            base.Controls.Add(this.label1);
            this.Font = null;
            base.FormBorderStyle = FormBorderStyle.FixedDialog;
            base.Icon = null;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            base.Name = ResourceBlobDecoder.Decode(1443326087, 1602940961, 1039928581);
            base.ShowIcon = false;
            base.ShowInTaskbar = false;
            base.ResumeLayout(false);
        }
    }
}
