/*
 * Lets the user count the cash on hand by entering how many of each coin and note there are, then
 * records the counted amount. On load the recorded balance is read and a grid of fourteen
 * denominations is built. Each edited quantity is evaluated as an arithmetic expression when its
 * cell is left, and every value change recomputes the total into the numeric box. Saving records
 * the total for the logged-in user and, when it differs from the recorded balance, passes the
 * difference to CDokKasowe.Zapisz.
 */
using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CodeDom = System.CodeDom;


using IxvaTo.mod_user;
using Microsoft.CSharp;

namespace IxvaTo.MelriNia
{
    public partial class StanKasyForm : Form
    {
        /// <summary>
        /// Denominations and counted quantities, built by FormGrid and read back when totalling.
        /// </summary>
        DataTable dt;
        BindingSource bs = new BindingSource();
        int column;
        /// <summary>
        /// Balance read on load; saving compares the counted total against it.
        /// </summary>
        decimal AktualnyStan = 0;
        /// <summary>
        /// Set only when that read succeeds; Zapisz_Button_Click refuses to save while it is false.
        /// </summary>
        bool saldoWczytane = false;
        /// <summary>
        /// TextBox of the last edited cell; it is never cleared, so every later cell leave
        /// re-evaluates its text.
        /// </summary>
        TextBox tb;

        public StanKasyForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// If the booked balance cannot be read, the failure is swallowed: AktualnyStan stays 0, the
        /// label keeps its unformatted text and the save is refused.
        /// </summary>
        void StanKasyForm_Load(object sender, EventArgs e)
        {
            try
            {
                AktualnyStan = CDokKasowe.AktualneSaldo(CDokKasowe.DokKasTyp.KP);
                saldoWczytane = true;
                AktualnyStanLabel.Text = String.Format(AktualnyStanLabel.Text, AktualnyStan);
            }
            catch { }
            FormGrid();
            StanKasyDataGrid.ClearSelection();
            StanKasyDataGrid.Select();
            // Column 1 holds quantities and row 6 is the denomination 1, the seventh row added in
            // FormGrid.
            StanKasyDataGrid.CurrentCell = StanKasyDataGrid[1, 6];
        }

        void FormGrid()
        {            
            //form data table
            dt = new DataTable(Messages.NOM);
            dt.Columns.Add(Messages.NOM, typeof(decimal));
            dt.Columns.Add(Messages.ILOSC, typeof(decimal));
            // Quantities start empty; rows left empty are skipped when totalling.
            dt.Rows.Add(new decimal(.01), DBNull.Value);
            dt.Rows.Add(new decimal(0.02), DBNull.Value);
            dt.Rows.Add(new decimal(0.05), DBNull.Value);
            dt.Rows.Add(new decimal(0.10), DBNull.Value);
            dt.Rows.Add(new decimal(0.20), DBNull.Value);
            dt.Rows.Add(new decimal(0.50), DBNull.Value);
            dt.Rows.Add(1, DBNull.Value);
            dt.Rows.Add(2, DBNull.Value);
            dt.Rows.Add(5, DBNull.Value);
            dt.Rows.Add(10, DBNull.Value);
            dt.Rows.Add(20, DBNull.Value);
            dt.Rows.Add(50, DBNull.Value);
            dt.Rows.Add(100, DBNull.Value);
            dt.Rows.Add(200, DBNull.Value);
            bs.DataSource = dt;

            StanKasyDataGrid.ColumnCount = 2;
            StanKasyDataGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.None; 
            // Name and DataPropertyName must match the table columns so the grid binds to them and
            // can be indexed by name.
            StanKasyDataGrid.Columns[0].Name = StanKasyDataGrid.Columns[0].DataPropertyName = Messages.NOM;
            StanKasyDataGrid.Columns[Messages.NOM].HeaderText = ShiftRecord.Translate(Messages.NOMINAŁ);
            StanKasyDataGrid.Columns[0].Width = 200;
            StanKasyDataGrid.Columns[Messages.NOM].DefaultCellStyle.BackColor = Color.Silver; 
            //second
            StanKasyDataGrid.Columns[1].Name = StanKasyDataGrid.Columns[1].DataPropertyName = Messages.ILOSC;
            StanKasyDataGrid.Columns[Messages.ILOSC].HeaderText = ShiftRecord.Translate(Messages.ILOŚĆ);
            StanKasyDataGrid.Columns[Messages.ILOSC].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;

            StanKasyDataGrid.DataSource = bs;
        }

        void Zapisz_Button_Click(object sender, EventArgs e)
        {
            if (!saldoWczytane)
            {
                MessageBox.Show(CDokKasowe.Translate("NIE MOGĘ ZAPISAĆ TEGO DOKUMENTU"));
                return;
            }
            // If recording the count fails, the form stays open.
            if (ShiftRecord.ZapisNew(UserLoginForm.UserID, StanKasyNumericUpDown.Value))
            {
                if (StanKasyNumericUpDown.Value != AktualnyStan)
                {
                    // Only the difference is passed on: counted 150.00 against a balance of 120.00
                    // passes 30.00. If that call fails, the form closes without an OK result.
                    if (!CDokKasowe.Zapisz(StanKasyNumericUpDown.Value - AktualnyStan))
                    { 
                            Close();  
                            return;
                    }
                }
                    DialogResult = DialogResult.OK;
                    Close();
            }
        }

        void StanKasyDataGrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Ignores changes raised while the grid is filled before the form is shown.
            if (!Visible) return;
            decimal Suma = new decimal();
            // Commits the pending cell edit to the table so the loop below sees the new quantity.
            bs.EndEdit();//do datatable
            foreach (DataRow dr in dt.Rows)
            {
                if(dr[Messages.ILOSC] != DBNull.Value)
                Suma += (decimal)dr[Messages.NOM] * (decimal)dr[Messages.ILOSC];
            }
            // For example, 3 × 0.50 plus 2 × 10 gives 21.50; NumericUpDown throws if the total
            // leaves the ±9999999 range set in the designer.
            StanKasyNumericUpDown.Value = Suma;
        }

        void StanKasyDataGrid_CellLeave(object sender, DataGridViewCellEventArgs e)
        {
            if (tb == null) return;
            try
            {
                // Replaces the typed text with its computed value; text that fails the character
                // check or compilation stays as typed.
                decimal? Wynik = EvaluateExpression(tb.Text); //oblicz requested cell
                if(Wynik != null) tb.Text = Wynik.ToString();
            }
            catch { } //no errors if it is empty value other then number
        }

        void StanKasyDataGrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            MessageBox.Show(Messages.ZŁY_SYMBOL);
        }

        void StanKasyDataGrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (e.Control is TextBox)
            {
                tb = (TextBox)e.Control;
            }
            column = ((DataGridView)sender).CurrentCell.ColumnIndex;
        }

        public static decimal? EvaluateExpression(string expression)
        {
            if (expression == Messages.PUSTE) return null;
            // Allows only digits, the four operators, %, parentheses, dot, comma, space and tab
            // before anything is compiled.
            foreach (char znak in expression)
            {
                if (!char.IsDigit(znak) && "+-*/%()., \t".IndexOf(znak) < 0)
                    throw new InvalidOperationException(Messages.BŁĄD);
            }
            // Commas become dots so a decimal comma works: "1,5*2" becomes "1.5*2" before it is
            // placed into the template.
            string SourceCode = String.Format(Messages.Klasa_DO_OBLICZENIA, expression.Replace(',', '.'));
            CompilerResults cr = CompileScript(SourceCode);
            //if sth wrong
            if (cr.Errors.HasErrors) 
                throw new InvalidOperationException(Messages.BŁĄD);

            Assembly a = cr.CompiledAssembly;
            MethodInfo method = a.GetType(Messages.Nazwa_KLASY_DO_OBLICZENIA).GetMethod(Messages.Metoda_DO_OBLICZENIA);
            // The result is unboxed as double, so the invoked method must return exactly a double;
            // it is then converted to decimal.
            return (decimal)(double)method.Invoke(null, null);
        }

        public static CompilerResults CompileScript(string source)
        {
            CompilerParameters cp = new CompilerParameters();

            cp.GenerateExecutable = false;
            // The library is built in memory, so CompiledAssembly gives the class without writing
            // a file.
            cp.GenerateInMemory = true;
            cp.IncludeDebugInformation = false;

            CodeDom.Compiler.CodeDomProvider cdp = CodeDom.Compiler.CodeDomProvider.CreateProvider(Messages.C_SHARP);
            return cdp.CompileAssemblyFromSource(cp, source);
        }

        void Zrezygnuj_Button_Click(object sender, EventArgs e)
        {
            // Closes without setting DialogResult to OK.
            Close();
        }
    }
}
