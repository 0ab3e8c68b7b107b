/*
 * Turns Enter into Tab in a data grid: both key paths call ProcessTabKey to move to the next cell.
 */
using System.Windows.Forms;



namespace System.Windows.Forms

{
    class MyDataGridView : DataGridView

    {



        protected override bool ProcessDialogKey(Keys keyData)

        {

            if (keyData == Keys.Enter || keyData == Keys.Tab)

            {

                try

                {

                    ProcessTabKey(Keys.Tab);

                }

                catch { }



                // Reports the key handled even after a failed move, so base handling is skipped.
                return true;

            }

            else

                return base.ProcessDialogKey(keyData);

        }

        protected override bool ProcessDataGridViewKey(KeyEventArgs e)

        {

            try

            {

                if (e.KeyCode == Keys.Enter)

                {

                    ProcessTabKey(Keys.Tab);

                    return true;

                }

                return base.ProcessDataGridViewKey(e);

            }
            catch
            {
                // Any exception, from the move or from base key handling, reports the key handled.
                return true;
            }
        }
    }
}
