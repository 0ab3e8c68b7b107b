using System.Data;

namespace System.Windows.Forms
{
    /// <summary>
    /// Unless AllowTypeAllSymbols is set, typed characters that do not begin an existing item are
    /// refused, and the rest of the first matching item is filled in.
    /// </summary>
    public class LookupComboBox : ComboBox
    {
        /// <summary>
        /// Set on each printable key press, and true only if that press still matched an item. Key
        /// up reads it to decide whether to complete.
        /// </summary>
        bool VALIDMODE = false;
        bool XVALIDMODE = false;

        [System.ComponentModel.Browsable(true)]
        public bool AllowTypeAllSymbols
        {
            get { return XVALIDMODE; }
            set { XVALIDMODE = value; }
        }


        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            if (!XVALIDMODE)
            {
                VALIDMODE = false;
                if (!char.IsControl(e.KeyChar))
                {
                    // get everything from zero to the current selection start position
                    string query = this.Text.Substring(0, this.SelectionStart) + e.KeyChar;

                    // if a successful search
                    int index = this.FindString(query);
                    if (index > -1)
                    {
                        VALIDMODE = true;
                        base.OnKeyPress(e);
                        return;
                    }
                    // Marking the key as handled drops the character, so the text stays a prefix
                    // of some item.
                    e.Handled = true;
                }
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // allow deletion, otherwise the word will just get completed
            // again and will not let the user delete it
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.Up
            || e.KeyCode == Keys.Down || e.KeyCode == Keys.Delete || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown
            || e.KeyCode == Keys.Home || e.KeyCode == Keys.End || e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.Tab
            || e.KeyCode == Keys.Menu)
            {
                return;
            }

            // get everything from zero to the current selection start position
            string query = this.Text.Substring(0, this.SelectionStart);

            // if a successful search
            int index = this.FindString(query);
            if (index > -1)
            {
                // In restricted mode, completion happens only after a key press that matched. With
                // AllowTypeAllSymbols, it happens whenever a match exists.
                if (!XVALIDMODE && VALIDMODE || XVALIDMODE)
                {
                    string suffix;
                    // With a DataSource, the items are cast to DataRowView, so the display text is
                    // read from the DisplayMember column.
                    if (DataSource != null && DisplayMember != "")
                        suffix = ((DataRowView)Items[index])[DisplayMember].ToString();
                    else
                        suffix = Items[index].ToString();

                    // select the first matching item
                    this.SelectedIndex = index;

                    // put the suffix on
                    this.Text = suffix;

                    // select the text that was not part of what was already typed
                    this.SelectionStart = query.Length;
                    // Example: typing "Sm" with item "Smith" sets the text to "Smith" and the
                    // selection starts at 2. Further typing then replaces the completed part.
                    this.SelectionLength = suffix.Length;
                    base.OnKeyUp(e);
                }
            }
        }

    }
}
