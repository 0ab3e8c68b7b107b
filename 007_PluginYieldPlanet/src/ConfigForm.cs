/*
 * Shows a settings dialog with only a message label. Both buttons set the dialog result and
 * dispose the form, so nothing is saved from it.
 */
using System;
using System.Windows.Forms;

using VelveNia.IxvaTo;
using VelveNia.IxvaTo.PluginApiInterface;

namespace PluginYieldPlanet
{
	public partial class ConfigForm : System.Windows.Forms.Form
	{
		public ConfigForm()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{

			this.DialogResult = System.Windows.Forms.DialogResult.OK;
			// Setting DialogResult on a modal form already ends ShowDialog; Dispose then releases
			// the form.
			this.Dispose();
		}

		private void btnCancel_Click(object sender, System.EventArgs e)
		{
			//Close Dialog without returning a value.
			this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.Dispose();
		}
	}
}
