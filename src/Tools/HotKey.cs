/*
 * Declares the user32 hot-key calls. SetLastError lets a caller read the Win32 error through
 * Marshal.GetLastWin32Error after a false return.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace inTouch.Tools
{
    /// <summary>
    /// 注册、注销系统热键(user32)。
    /// </summary>
    class HotKey
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, Keys vk);

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        /// <summary>
        /// 组合键，取值与 user32 的 MOD_ALT、MOD_CONTROL 相同
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            /// <summary>
            /// As flags they combine: Alt | Ctrl is 3.
            /// </summary>
            Alt = 1,
            Ctrl = 2
        }
    }
}
