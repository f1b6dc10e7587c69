/*
 * Keeps two static values shared with the rest of the program: the last download address and the
 * version of the local category copy. obtainCategoryInfo compares the server's newest Category
 * with categoryLocalVersion, not with the file, so that field must be set first, for example from
 * getLocalCategoryConfigVersion. Server and file errors are not caught here.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web.Script.Serialization;

namespace inTouch.Tools
{
    /// <summary>
    /// 从服务器取下载地址与栏目列表(Category)，栏目列表保存在本地副本 AppConstant.categoryFileName。
    /// </summary>
    class UpdateUtil
    {
        /// <summary>最新的下载地址，未取到时为空</summary>
        public static string downloadUrl = string.Empty;
        /// <summary>本地栏目列表的版本</summary>
        public static int categoryLocalVersion;

        /// <summary>
        /// 最新的 AppInfo，并记下其下载地址；服务器上没有时返回 null
        /// </summary>
        public static Dictionary<string, object> obtainDownloadUrl()
        {
            Dictionary<string, object> map = LeanCloudUtil.getNewest("AppInfo");
            if (map != null)
            {
                // Left unchanged when the server has no AppInfo, so an earlier address survives.
                downloadUrl = map["downloadUrl"].ToString();
            }
            return map;
        }

        /// <summary>
        /// 本地栏目列表，没有时返回 null
        /// </summary>
        public static Dictionary<string, object> readLocalCategory()
        {
            if (!File.Exists(AppConstant.categoryFileName))
            {
                return null;
            }
            string json = File.ReadAllText(AppConstant.categoryFileName, Encoding.UTF8);
            return new JavaScriptSerializer().Deserialize<Dictionary<string, object>>(json);
        }

        /// <summary>
        /// 本地栏目列表的版本，没有本地副本时为 0
        /// </summary>
        public static int getLocalCategoryConfigVersion()
        {
            Dictionary<string, object> category = readLocalCategory();
            // Convert.ToInt32 accepts the version whether the JSON holds it as a number or a
            // numeric string.
            return category == null ? 0 : Convert.ToInt32(category["version"]);
        }

        /// <summary>
        /// 服务器上最新的栏目列表版本高于本地时，写入本地副本
        /// </summary>
        public static void obtainCategoryInfo()
        {
            Dictionary<string, object> category = LeanCloudUtil.getNewest("Category");
            // No server object gives 0, which never exceeds a local version of 0 or more, so
            // nothing is written.
            int version = category == null ? 0 : Convert.ToInt32(category["version"]);
            if (version > categoryLocalVersion)
            {
                if (!Directory.Exists(AppConstant.userConfigDir))
                {
                    Directory.CreateDirectory(AppConstant.userConfigDir);
                }
                // Stores the whole server object, including any fields the server adds to it.
                File.WriteAllText(AppConstant.categoryFileName, new JavaScriptSerializer().Serialize(category), Encoding.UTF8);
                // Set only after the write succeeds, so a failed write keeps the old version and
                // the next call tries again.
                categoryLocalVersion = version;
            }
        }
    }
}
