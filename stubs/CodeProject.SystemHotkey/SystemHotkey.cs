// Stand-in for the outside CodeProject SystemHotkey component. The original registers a system-wide hotkey through
// user32 RegisterHotKey; this one watches the program's own key messages (an IMessageFilter, so it also works under
// Mono) and raises Pressed when Shortcut is pressed in any window of the program.
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CodeProject.SystemHotkey
{
    public class SystemHotkey : Component, IMessageFilter
    {
        private const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;
        private Shortcut shortcut = Shortcut.None;

        public SystemHotkey(IContainer container) { container.Add(this); }

        public event EventHandler Pressed;

        public Shortcut Shortcut
        {
            get { return shortcut; }
            set
            {
                if (shortcut == Shortcut.None && value != Shortcut.None) Application.AddMessageFilter(this);
                if (shortcut != Shortcut.None && value == Shortcut.None) Application.RemoveMessageFilter(this);
                shortcut = value;
            }
        }

        public bool PreFilterMessage(ref Message m)
        {
            if (m.Msg != WM_KEYDOWN && m.Msg != WM_SYSKEYDOWN) return false;
            if (((Keys)(int)m.WParam | Control.ModifierKeys) != (Keys)shortcut) return false;
            if (Pressed != null) Pressed(this, EventArgs.Empty);
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Shortcut = Shortcut.None;
            base.Dispose(disposing);
        }
    }
}
