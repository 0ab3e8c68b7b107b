/*
 * Collects a date range, a base identifier and an existing destination folder, then hands them to
 * an OptimaManager and runs the export on a background thread. On load the form picks a database
 * class by comparing the string form of DataBase.Basic, connects and disconnects once, and builds
 * the manager from it, which btnSave_Click relies on. Clicking the folder box opens a browser and
 * stores only existing paths through DirectoryPath.
 */
using System;
using System.Data;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using KwSql;

namespace IxvaTo.MelriNia.Optima
{
	/// <summary>
	/// Represents OPTIMA File
	/// </summary>
	public partial class OptimaForm : Form
	{
		#region declarations

		private OptimaManager _manager;
		private string _directoryPath;
		private Thread _thread;

		#endregion

		#region constructors

		public OptimaForm(DateTime from, DateTime to)
		{
			_directoryPath = ResourceTextLoaderFive.DecryptResourceText(222507268, 1547370417, 1072545572);
			this.InitializeComponent();
			dateTimePickerFrom.Value = from;
			dateTimePickerTo.Value = to;
		}

		#endregion

		#region properites

		public string DirectoryPath
		{
			get { return _directoryPath; }
			set
			{
				_directoryPath = value;
				tbFolderDestination.Text = _directoryPath;
			}
		}

		#endregion

		#region methods

		private void btnSave_Click(Object sender, EventArgs e)
		{
			// Text equal to the loaded constant, or naming no existing directory, is rejected:
			// focus returns to the box and nothing is exported.
			if ((tbFolderDestination.Text == ResourceTextLoaderFive.DecryptResourceText(379693436, 1547370027, 1072545572)) || (!Directory.Exists(tbFolderDestination.Text)))
			{
				tbFolderDestination.Select();
				return;
			}

			_manager.DateFrom = Helper.ToShortDateString(dateTimePickerFrom.Value);
			// One day is added to the chosen end date, so picking 5 March passes 6 March as the
			// upper bound.
			_manager.DateTo = Helper.ToShortDateString(dateTimePickerTo.Value).AddDays(1);
			_manager.BaseId = tbBase.Text;
			_manager.DirectoryPath = DirectoryPath;
			// The form closes right after starting this thread, so the export's outcome is not
			// reported here.
			_thread = new Thread(this.ExportOptimaThread);
			_thread.Start();
			DialogResult = DialogResult.OK;
			this.Close();
		}

		private void tbFolderDestination_Click(Object sender, EventArgs e)
		{
			if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
			{
				DirectoryInfo directoryInfo = new DirectoryInfo(folderBrowserDialog.SelectedPath);

				if (directoryInfo.Exists)
					DirectoryPath = folderBrowserDialog.SelectedPath;
			}
		}

		private void ExportOptimaThread()
		{
			// The three files are written in this order, and only when GetTable returns true.
			if (_manager.GetTable())
			{
				_manager.CreateKontrahentsFile();
				_manager.CreateWaresFile();
				_manager.CreateFactureFile();
			}
		}

		#endregion

		private void OptimaForm_Load(Object sender, EventArgs e)
		{
			CAbstractDataBase sql;
			// Any value matching neither constant falls back to CMsCeSQL.
			if (DataBase.Basic.ToString() == ResourceTextLoaderFive.DecryptResourceText(1541083134, 1547370047, 1072545576))
				sql = new CMySQL();
			else if (DataBase.Basic.ToString() == ResourceTextLoaderFive.DecryptResourceText(391017554, 1547370035, 1072545576))
				sql = new CMsSQL();
			else
				sql = new CMsCeSQL();

			sql.Connect(DataBase.Basic.Host, DataBase.Basic.Users, DataBase.Basic.Passwd, DataBase.Basic.DataBase);
			sql.Disconnect();

			_manager = new OptimaManager(sql);
		}
	}
}
