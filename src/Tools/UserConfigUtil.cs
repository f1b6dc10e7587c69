using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using System.Threading;
using inTouch.Controls;
using inTouch.Enums;

namespace inTouch.Tools
{
    /// <summary>
    /// Reads and writes the per-page site files and the app settings file. Each thread* method runs
    /// the matching save on a new thread and returns before the file is written.
    /// </summary>
    class UserConfigUtil
    {
        /// <summary>
        /// Writes the visible NetItems among controls as &lt;sites id
        /// name&gt;&lt;site&gt;… in control order, and that order is the tile order on reload.
        /// Other controls, such as the add button, are skipped. With no visible tile, the file is
        /// written with no site, so deleted tiles stay deleted. One save or rename runs at a time.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void saveSites(string id, string pageName, ICollection controls)
        {
            Console.WriteLine("线程保存site开始.....");
            if (!Directory.Exists(AppConstant.userConfigDir))
            {
                Directory.CreateDirectory(AppConstant.userConfigDir);
            }
            // This must build the same path as saveRenamePage and the SitePage constructor, or
            // pages would load from a different file than they save to.
            string file = AppConstant.userConfigDir + "\\" + AppConstant.configFilePrefix + id + AppConstant.xmlSufix;
            List<NetItem> allNets = new List<NetItem>();
            foreach (Control c in controls)
            {
                if (c is NetItem)
                {
                    NetItem ni = c as NetItem;
                    if (ni.Visible)
                    {
                        allNets.Add(ni);
                    }
                }
            }
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            if (!Directory.Exists(AppConstant.userConfigDir))
            {
                Directory.CreateDirectory(AppConstant.userConfigDir);
            }
            if (File.Exists(file))
            {
                // A malformed or partly written file is not read; it is rewritten whole. After
                // a successful load, RemoveAll empties the document, so no old content is
                // carried over.
                try { xml.Load(file); } catch (XmlException) { }
                xml.RemoveAll();
            }

            //<?xml version="1.0" encoding="utf-8"?>
            XmlNode xndclr = xml.CreateXmlDeclaration("1.0", "utf-8", "");
            xml.AppendChild(xndclr);
            XmlElement root = xml.CreateElement("sites");
            root.SetAttribute("id", id);
            root.SetAttribute("name", pageName);
            xml.AppendChild(root);
            foreach (NetItem ni in allNets)
            {
                XmlElement site = xml.CreateElement("site");
                XmlElement name = xml.CreateElement("name");
                name.InnerText = ni.name;
                XmlElement url = xml.CreateElement("url");
                url.InnerText = ni.url;
                XmlElement key = xml.CreateElement("key");
                key.InnerText = ni.key;
                // SitePage_Load reads these children by position (0 name, 1 url, 2 key), so
                // this order must not change.
                site.AppendChild(name);
                site.AppendChild(url);
                site.AppendChild(key);
                root.AppendChild(site);
            }
            xml.Save(file);
            Console.WriteLine("线程保存site结束.....");
        }

        public static void threadSaveSites(string id, string pageName, Control groupControl)
        {
            // The controls are listed here, on the UI thread; the save thread reads only this copy.
            ArrayList controls = new ArrayList(groupControl.Controls);
            Thread thSave = new Thread(new ThreadStart(() =>
            {
                saveSites(id, pageName, controls);
            }));
            thSave.Start();
        }

        public static void threadRenamePage(string name, string id)
        {
            Thread thSave = new Thread(new ThreadStart(() =>
            {
                saveRenamePage(name, id);
            }));
            thSave.Start();
        }

        /// <summary>
        /// Only the root's name attribute changes. If the page has never been saved, no file exists
        /// and nothing happens. A malformed file is rewritten as a page with no site.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        public static void saveRenamePage(string name, string id)
        {
            Console.WriteLine("线程保存更名开始.....");
            string file = AppConstant.userConfigDir + "\\" + AppConstant.configFilePrefix + id + AppConstant.xmlSufix;
            if (File.Exists(file))
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                try { xml.Load(file); } catch (XmlException) { xml.LoadXml("<sites/>"); }
                XmlElement root = xml.SelectSingleNode("sites") as XmlElement;
                root.SetAttribute("name", name);
                xml.Save(file);
            }
            Console.WriteLine("线程保存更名结束.....");
        }

        /// <summary>
        /// Replaces the whole settings file with just the entries in dic, so keys left out are
        /// dropped. Each key becomes an element name and must be a valid XML name.
        /// </summary>
        public static void saveAppSet(Dictionary<string, string> dic)
        {
            string file = AppConstant.configAppSet;
            XmlDocument xml = new XmlDocument();
            xml.XmlResolver = null;
            if (!Directory.Exists(AppConstant.exeConfigDir))
            {
                Directory.CreateDirectory(AppConstant.exeConfigDir);
            }
            if (File.Exists(file))
            {
                xml.Load(file);
                xml.RemoveAll();
            }
            //<?xml version="1.0" encoding="utf-8"?>
            XmlNode xndclr = xml.CreateXmlDeclaration("1.0", "utf-8", "");
            XmlElement root = xml.CreateElement("props");
            xml.AppendChild(xndclr);
            xml.AppendChild(root);
            foreach (KeyValuePair<string, string> kp in dic)
            {
                XmlElement prop = xml.CreateElement(kp.Key);
                // The value is parsed as markup, not stored as plain text. An ampersand or '<'
                // must form well-formed XML or InnerXml throws.
                prop.InnerXml = kp.Value;
                root.AppendChild(prop);
            }
            xml.Save(file);
        }

        public static void threadSaveAppSet(Dictionary<string, string> dic)
        {
            Thread thSave = new Thread(new ThreadStart(() =>
            {
                saveAppSet(dic);
            }));
            thSave.Start();
        }

        public static void threadSaveAutoRun(bool runFlag)
        {
            Thread thSave = new Thread(new ThreadStart(() =>
            {
                saveAutoRun(runFlag);
            }));
            thSave.Start();
        }

        /// <summary>
        /// The OS registration is done first and the flag is saved after it. Because saveAppSet
        /// rewrites the file, startOnBoot becomes the only stored setting.
        /// </summary>
        public static void saveAutoRun(bool runFlag)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            if (runFlag)
            {
                SysUtil.StartOnBoot();
                dic.Add("startOnBoot", "true");
            }
            else
            {
                SysUtil.CancelStartOnBoot();
                dic.Add("startOnBoot", "false");
            }
            saveAppSet(dic);
        }
    }
    

}
