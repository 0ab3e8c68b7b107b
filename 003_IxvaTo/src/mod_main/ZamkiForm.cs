/*
 * Lets the user pick a lock plugin from assemblies found under the application's startup folder,
 * enter a system identifier, and set start and end times of the day. On load, each matching file
 * is loaded and every exported type implementing IKWZamki is instantiated, kept in Pc and listed
 * in a path/name table bound to cb_Typ, after a first row that stands for no plugin. Choosing a
 * row sets Zamek, which enables the parameters button. Accepting stores the plugin path and
 * encrypted identifier in Locks and the times in Podstawowe and StaleBazy, then closes the form.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using static IxvaTo.Settings;
using IKWZamki;


namespace IxvaTo.mod_main
{
	public partial class ZamkiForm : Form
	{
		#region Zmienne
		/// <summary>
		/// Holds every plugin instance created at load, in scan order; the selection handler
		/// searches it by Name.
		/// </summary>
		private List<IKWZamki.IKWZamki> Pc;
		/// <summary>
		/// Holds the chosen plugin, or null when the first row is selected or no name matches;
		/// Bt_acceptClick branches on this.
		/// </summary>
		private IKWZamki.IKWZamki Zamek;
		#endregion
		
		public ZamkiForm()
		{
			Pc = new List<IKWZamki.IKWZamki>();
			InitializeComponent();
		}
		
		#region Metody
		void ZamkiFormLoad(object sender, EventArgs e)
		{
			// DobaS and DobaE hold minutes after midnight, so 450 shows as 07:30 today.
			dateTimePickerS.Value = DateTime.Today.AddMinutes(Podstawowe.DobaS);
			dateTimePickerE.Value = DateTime.Today.AddMinutes(Podstawowe.DobaE);
			CB_doba.Checked = StaleBazy.ConstBoolean(ResourceTextDecoderB.Decode(42345579, 257650992, 902703853));
			DataTable st = new DataTable();
			st.Columns.Add(new DataColumn(ResourceTextDecoderB.Decode(1276035510, 257651004, 902703865), Type.GetType(ResourceTextDecoderB.Decode(171060676, 257651154, 902703847))));
			st.Columns.Add(new DataColumn(ResourceTextDecoderB.Decode(1565053906, 257651162, 902703861), Type.GetType(ResourceTextDecoderB.Decode(2079869777, 257651184, 902703847))));
			string Dlls = Application.StartupPath + ResourceTextDecoderB.Decode(1435364742, 257651168, 902703853);
			DirectoryInfo dlls = new DirectoryInfo(Dlls);
			// This first row has value 0 and is the no-plugin entry; selecting index 0 leaves
			// Zamek null.
			st.Rows.Add(0, lb_doba.Text);
			foreach (FileInfo fileInfo in dlls.GetFiles(ResourceTextDecoderB.Decode(1822385925, 257651088, 902703853)))
			{
				try
				{
					Assembly assembly = System.Reflection.Assembly.LoadFrom(fileInfo.FullName);
					foreach (Type type in assembly.GetExportedTypes())
					{
						// Types are matched by the interface's simple name only.
						if (type.GetInterface(typeof(IKWZamki.IKWZamki).Name) != null)
						{
							// Needs a public parameterless constructor; any exception for this
							// file goes to the empty catch, so the file is skipped.
							IKWZamki.IKWZamki Zamki = (IKWZamki.IKWZamki)Activator.CreateInstance(type);
							Zamki.Path = fileInfo.FullName;
							Pc.Add(Zamki);
							st.Rows.Add(fileInfo.FullName, Zamki.Name);
						}
					}
				}
				catch {}
			}
			cb_Typ.ValueMember = ResourceTextDecoderB.Decode(908682218, 257651100, 902703865);
			cb_Typ.DisplayMember = ResourceTextDecoderB.Decode(847190595, 257651076, 902703861);
			cb_Typ.DataSource = st;
			
			if(Locks.LocksDll != ResourceTextDecoderB.Decode(799237051, 257651076, 902703869))
			{
				cb_Typ.SelectedValue = Locks.LocksDll;
				// Confirms the stored path matched a row before the state text is set.
				if(object.Equals(cb_Typ.SelectedValue, Locks.LocksDll))
				{
					lb_State.Text = ResourceTextDecoderB.Decode(422404544, 257651126, 902703859);
				}
				tb_SystemID.Text = EncDec.Decrypt(Locks.SystemID, ResourceTextDecoderB.Decode(1695053958, 257651112, 902703843));
			}
		}
		
		void Bt_acceptClick(object sender, EventArgs e)
		{
			if(Zamek != null)
			{
				// If the identifier equals either of two rejected values, it is replaced, selected
				// for editing, and nothing is saved.
				if(tb_SystemID.Text == ResourceTextDecoderB.Decode(1997632127, 257650836, 902703869) || tb_SystemID.Text == ResourceTextDecoderB.Decode(1240984433, 257650820, 902703853))
				{
					tb_SystemID.Text = ResourceTextDecoderB.Decode(523381886, 257650868, 902703853);
					tb_SystemID.Select();
					tb_SystemID.SelectAll();
					return;
				}
				// Saving requires lb_State to hold one exact text; otherwise that text is shown
				// and the form stays open.
				if(lb_State.Text != ResourceTextDecoderB.Decode(1219492575, 257650854, 902703859))
				{
					MessageBox.Show(lb_State.Text);
					return;
				}
				Locks.LocksDll = Zamek.Path;
				Locks.SystemID = EncDec.Encrypt(tb_SystemID.Text, ResourceTextDecoderB.Decode(962437092, 257651032, 902703843));
			}
			else
			{
				Locks.LocksDll = ResourceTextDecoderB.Decode(1722598986, 257651032, 902703869);
				Locks.SystemID = ResourceTextDecoderB.Decode(248203668, 257651032, 902703869);
			}
			// Turns the picker time back into minutes, e.g. 07:30 gives 7*60+30 = 450; the date
			// part is ignored.
			Podstawowe.DobaS = (dateTimePickerS.Value.Hour*60)+dateTimePickerS.Value.Minute;
			Podstawowe.DobaE = (dateTimePickerE.Value.Hour*60)+dateTimePickerE.Value.Minute;
			
			StaleBazy.ConstOpis(ResourceTextDecoderB.Decode(166975411, 257651022, 902703863), Podstawowe.DobaS.ToString());
			StaleBazy.ConstOpis(ResourceTextDecoderB.Decode(83865753, 257651060, 902703863), Podstawowe.DobaE.ToString());
			StaleBazy.ConstBoolean(ResourceTextDecoderB.Decode(1185958382, 257651044, 902703853), CB_doba.Checked);
			
			StaleBazy.ConstOpis(ResourceTextDecoderB.Decode(196701229, 257651050, 902703863), Podstawowe.DobaS.ToString());
			StaleBazy.ConstOpis(ResourceTextDecoderB.Decode(1450485128, 257650960, 902703863), Podstawowe.DobaE.ToString());
			StaleBazy.ConstBoolean(ResourceTextDecoderB.Decode(1280073184, 257650944, 902703853), CB_doba.Checked);
			Close();
		}
		
		void Cb_TypSelectedIndexChanged(object sender, EventArgs e)
		{
			Zamek = null;
			// Only rows after the no-plugin row are looked up, and the first plugin whose Name
			// equals the shown text is chosen.
			if(cb_Typ.SelectedIndex > 0)
			{
				foreach (IKWZamki.IKWZamki p in Pc)
				{
					IKWZamki.IKWZamki zamek = p;
					if(zamek != null && zamek.Name == cb_Typ.Text)
					{
						Zamek = zamek;
						Zamek.SystemID = tb_SystemID.Text;
						bt_Parametry.Enabled = true;
						return;
					}
				}
			}
			if(Zamek == null)
			{
				bt_Parametry.Enabled = false;
			}
		}
		
		void Bt_ParametryClick(object sender, EventArgs e)
		{
			if(Zamek != null)
			{
				// Refreshed here because the identifier may have been edited after the plugin was
				// selected.
				Zamek.SystemID = tb_SystemID.Text;
				Zamek.ShowOptionsForm();
			}
		}
		
		void Bt_cancelClick(object sender, EventArgs e)
		{
			Close();
		}
		#endregion
	}
}
