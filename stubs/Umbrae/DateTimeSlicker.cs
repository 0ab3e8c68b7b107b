// Stand-in for the outside Umbrae DateTimeSlicker: a date picker whose Value is a DateTime? (null while its check box
// is shown and unticked). Here it is a DateTimePicker with that Value.
using System;
using System.Windows.Forms;

namespace Umbrae.Windows.Forms
{
    public class DateTimeSlicker : DateTimePicker
    {
        public new DateTime? Value
        {
            get { return ShowCheckBox && !Checked ? (DateTime?)null : base.Value; }
            set
            {
                if (value.HasValue) base.Value = value.Value;
                else Checked = false;
            }
        }
    }
}
