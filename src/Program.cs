/*
 * Starts the main form, passing true when any argument equals SysUtil.bootArg, as the Run entry
 * from SysUtil.StartOnBoot supplies.
 */
using System;
using System.Windows.Forms;
using inTouch.Tools;

namespace inTouch
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。开机启动时带 SysUtil.bootArg 参数，窗口最小化启动。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            bool bootStart = Array.IndexOf(args, SysUtil.bootArg) >= 0;
            Application.Run(new AForm(bootStart));
        }
    }
}
