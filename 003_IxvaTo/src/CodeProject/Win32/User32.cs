/*
 * Exposes user32.dll hotkey registration and removal, the modifier flags they take, and a message
 * callback signature.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CodeProject.Win32
{
    public delegate void MessageEventHandler(object Sender, ref Message msg, ref bool Handled);

    /// <summary>
    /// Values are distinct bits, so they combine with OR: Ctrl+Shift gives 2 | 4 = 6.
    /// </summary>
    public enum Modifiers : int
    {
        MOD_ALT = 1,
        MOD_CONTROL = 2,
        MOD_SHIFT = 4,
        MOD_WIN = 8
    }

    public class User32
    {
        [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vlc);

        [DllImport("user32.dll", EntryPoint = "UnregisterHotKey")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
    }
}
