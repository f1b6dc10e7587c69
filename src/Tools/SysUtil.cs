/*
 * Manages the per-user Run registry entry and the update check. StartOnBoot and CancelStartOnBoot
 * both open the Run key under HKCU through CreateSubKey, which creates it when absent.
 * checkUpdateLoad reads the newest AppInfo through LeanCloudUtil and asks the user only when that
 * version is higher.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace inTouch.Tools
{
    /// <summary>
    /// 开机启动与版本更新
    /// </summary>
    class SysUtil
    {
        /// <summary>开机启动时传给程序的参数，Program 据此最小化启动</summary>
        public const string bootArg = "-boot";
        private const string runKey = "Software\\Microsoft\\Windows\\CurrentVersion\\Run";
        private const string runName = "inTouch";

        /// <summary>
        /// 在 HKCU 的 Run 键下登记本程序(带开机参数)
        /// </summary>
        public static void StartOnBoot()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
            {
                // The path is quoted so a folder name with spaces stays one argument, and bootArg
                // follows it.
                key.SetValue(runName, "\"" + Application.ExecutablePath + "\" " + bootArg);
            }
        }

        /// <summary>
        /// 删除 Run 键下本程序的登记
        /// </summary>
        public static void CancelStartOnBoot()
        {
            using (RegistryKey key = Registry.CurrentUser.CreateSubKey(runKey))
            {
                // false means no exception when the value was never written.
                key.DeleteValue(runName, false);
            }
        }

        /// <summary>
        /// 服务器上最新 AppInfo 的版本高于当前程序时询问是否更新，选是则打开下载地址并返回 true；
        /// 其余情况与任何失败都返回 false
        /// </summary>
        public static bool checkUpdateLoad()
        {
            try
            {
                Dictionary<string, object> map = LeanCloudUtil.getNewest("AppInfo");
                if (map != null)
                {
                    Version newest = new Version(map["version"].ToString());
                    if (newest > Assembly.GetExecutingAssembly().GetName().Version
                        && DialogResult.Yes == MessageBox.Show("发现新版本 " + newest + "，是否更新？", "更新", MessageBoxButtons.YesNo))
                    {
                        Process.Start(map["downloadUrl"].ToString());
                        return true;
                    }
                }
            }
            catch (Exception e)
            {
                // Network errors, missing keys and bad version strings all end here.
                Console.WriteLine(e.Message);
            }
            return false;
        }
    }
}
