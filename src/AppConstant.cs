/*
 * Builds the fixed paths the program reads and writes: per-user files under an inTouch folder in
 * the application data directory, and the settings file under a config folder beside the
 * executable. Static field initializers run in textual order, so each derived path must stay below
 * the field it concatenates; moved above it, that field would still be null.
 */
using System;
using System.Collections.Generic;

namespace inTouch
{
    /// <summary>
    /// 程序用到的目录、文件名与固定地址。
    /// </summary>
    class AppConstant
    {
        /// <summary>用户配置目录，位于用户的应用数据目录下</summary>
        public static readonly string userConfigDir = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\inTouch";
        /// <summary>tab 列表文件</summary>
        public static readonly string configTabFileName = userConfigDir + "\\tabs.xml";
        /// <summary>每个页面的网址文件：前缀 + 页面id + 后缀</summary>
        public static readonly string configFilePrefix = "sites_";
        /// <summary>
        /// Page file names join prefix, page id and this suffix, so page id siteNavigator gives
        /// sites_siteNavigator.xml.
        /// </summary>
        public static readonly string xmlSufix = ".xml";
        /// <summary>自定义页面 id 的前缀</summary>
        public static readonly string custom = "custom_";
        /// <summary>系统页面，不能在栏目设置中移除</summary>
        public static readonly List<string> sysTabList = new List<string> { "siteNavigator" };
        /// <summary>取不到下载地址时一键分享使用的固定地址</summary>
        public static readonly string lofterUrl = "http://www.lofter.com/";
        /// <summary>程序目录下的配置目录与软件设置文件</summary>
        public static readonly string exeConfigDir = AppDomain.CurrentDomain.BaseDirectory + "config";
        /// <summary>
        /// exeConfigDir ends without a separator, so the backslash here is what joins it to the
        /// file name.
        /// </summary>
        public static readonly string configAppSet = exeConfigDir + "\\appSet.xml";
        /// <summary>服务器栏目列表(Category)的本地副本</summary>
        public static readonly string categoryFileName = userConfigDir + "\\category.json";
    }
}
