/*
 * Shows one page of launcher tiles (NetItem, each holding a name, an address and a key) in a
 * scrolling flow panel, followed by a "+" button kept last. On load the tiles come from the page's
 * XML file, or from built-in defaults when no file exists. The add button, the context menu, and
 * drops of files, folders or tiles then change the list. Every change goes through the panel's
 * Controls, whose ControlAdded and ControlRemoved handlers keep AZSites, the key-to-tile index,
 * and hand it to the owning form. After a change, UserConfigUtil.threadSaveSites rewrites the file
 * in control order on a background thread.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Xml;
using inTouch.Tools;

namespace inTouch.Controls
{
    public partial class SitePage : UserControl
    {
        /// <summary>
        /// Win32 message for a left press in a window's non-client area; it is sent with HT_CAPTION
        /// so the press counts as one on the title bar (see the MouseDown handler).
        /// </summary>
        private const int WM_NCLBUTTONDOWN = 161;
        private const int HT_CAPTION = 2;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);

        /// <summary>
        /// Created in Load and added after every loaded tile; each later new tile is inserted just
        /// before it, so it stays the panel's last child. saveSites skips it because it is not a
        /// NetItem.
        /// </summary>
        private Button btnNetAdd;
        /// <summary>
        /// Public alias of flowLayoutPanelSites; both names refer to the same panel.
        /// </summary>
        public FlowLayoutPanel flowLayout;
        public AForm aform;

        public string sitePageName { get; set; }
        public string configFileName { get; set; }

        /// <summary>
        /// Built in the constructor from the same parts saveSites uses for its path, so Load reads
        /// the file that saves write.
        /// </summary>
        private string fullConfigFile = string.Empty;
        /// <summary>
        /// Maps each tile's key to its tile; tiles with an empty key are not indexed.
        /// Dictionary.Add throws on a key already present, so keys must stay unique; the edit
        /// dialogs are offered only unused letters through getKeyList.
        /// </summary>
        public Dictionary<string, NetItem> AZSites = new Dictionary<string, NetItem>();

        public SitePage(AForm aform, string configFileName, string sitePageName)
        {
            InitializeComponent();
            fullConfigFile = AppConstant.userConfigDir + "\\" + AppConstant.configFilePrefix + configFileName + AppConstant.xmlSufix;
            // Fill docking replaces the designer's fixed location and size, for the page here and
            // for the panel on the next line.
            this.Dock = DockStyle.Fill;
            flowLayoutPanelSites.Dock = DockStyle.Fill;
            flowLayoutPanelSites.AllowDrop = true;
            flowLayout = flowLayoutPanelSites;
            this.aform = aform;
            this.configFileName = configFileName;
            this.sitePageName = sitePageName;
            // Replaces the designer's PaleGreen, since this runs after InitializeComponent.
            this.BackColor = Color.White;
        }

        private void SitePage_Load(object sender, EventArgs e)
        {
            if (File.Exists(fullConfigFile))
            {
                XmlDocument xml = new XmlDocument();
                // With no resolver, external DTDs or entities named in the file are not fetched.
                xml.XmlResolver = null;
                // A malformed or partly written file shows as a page with no tile; the next save
                // rewrites it.
                try { xml.Load(fullConfigFile); } catch (XmlException) { xml.LoadXml("<sites/>"); }
                XmlNode root = xml.SelectSingleNode("sites");
                XmlNodeList sites = root.ChildNodes;
                // Clearing fires ControlRemoved for any earlier tile, so AZSites loses stale keys
                // before the reload adds tiles again.
                flowLayoutPanelSites.Controls.Clear();
                foreach (XmlNode site in sites)
                {
                    XmlNodeList props = site.ChildNodes;
                    NetItem ni = new NetItem(flowLayoutPanelSites);
                    // Child elements are read by position as name, url, key, the order saveSites
                    // writes them. The shared context menu lets the menu handlers find this tile
                    // through SourceControl.
                    ni.Init(props[0].InnerText, props[1].InnerText, props[2].InnerText);
                    ni.ContextMenuStrip = contextMenuStripSite;
                    flowLayoutPanelSites.Controls.Add(ni);
                }
            }
            else
            {
                // With no file, default tiles are shown but not written; the file appears with the
                // first save, and from then on it alone decides the tiles, even when it holds
                // none.
                flowLayoutPanelSites.Controls.Clear();
                NetItem hao360 = new NetItem(flowLayout);
                hao360.Init("360导航", "https://hao.360.cn/", "A");
                hao360.ContextMenuStrip = contextMenuStripSite;
                flowLayoutPanelSites.Controls.Add(hao360);
                NetItem baidu = new NetItem(flowLayout);
                baidu.Init("百度", "http://www.baidu.com/", "B");
                baidu.ContextMenuStrip = contextMenuStripSite;
                flowLayoutPanelSites.Controls.Add(baidu);
                // Only the page whose id equals the first entry of sysTabList gets this longer
                // default set; other pages get just the two tiles above.
                if (AppConstant.sysTabList[0].Equals(configFileName))
                {
                    NetItem qq = new NetItem(flowLayout);
                    qq.Init("腾讯网", "http://www.qq.com/", "Q");
                    qq.ContextMenuStrip = contextMenuStripSite;
                    NetItem youku = new NetItem(flowLayout);
                    youku.Init("优酷", "http://www.youku.com/", "Y");
                    youku.ContextMenuStrip = contextMenuStripSite;
                    NetItem kan360 = new NetItem(flowLayout);
                    kan360.Init("360影视", "http://www.360kan.com/", "F");
                    kan360.ContextMenuStrip = contextMenuStripSite;
                    NetItem tmall = new NetItem(flowLayout);
                    tmall.Init("天猫", "http://www.tmall.com/", "T");
                    tmall.ContextMenuStrip = contextMenuStripSite;
                    NetItem jd = new NetItem(flowLayout);
                    jd.Init("京东", "http://www.jd.com/", "J");
                    jd.ContextMenuStrip = contextMenuStripSite;
                    NetItem vip = new NetItem(flowLayout);
                    vip.Init("唯品会", "http://m.vip.com/", "P");
                    vip.ContextMenuStrip = contextMenuStripSite;
                    NetItem weibo = new NetItem(flowLayout);
                    weibo.Init("微博", "http://weibo.com/", "W");
                    weibo.ContextMenuStrip = contextMenuStripSite;
                    NetItem ctrip = new NetItem(flowLayout);
                    ctrip.Init("携程", "http://www.ctrip.com/", "X");
                    ctrip.ContextMenuStrip = contextMenuStripSite;
                    NetItem driveC = new NetItem(flowLayout);
                    driveC.Init("C盘", "C:\\", "C");
                    driveC.ContextMenuStrip = contextMenuStripSite;
                    flowLayoutPanelSites.Controls.Add(qq);
                    flowLayoutPanelSites.Controls.Add(youku);
                    flowLayoutPanelSites.Controls.Add(kan360);
                    flowLayoutPanelSites.Controls.Add(tmall);
                    flowLayoutPanelSites.Controls.Add(jd);
                    flowLayoutPanelSites.Controls.Add(vip);
                    flowLayoutPanelSites.Controls.Add(weibo);
                    flowLayoutPanelSites.Controls.Add(ctrip);
                    flowLayoutPanelSites.Controls.Add(driveC);
                }
            }
            // Added after all tiles so it ends up last.
            btnNetAdd = new Button();
            btnNetAdd.FlatStyle = FlatStyle.Flat;
            btnNetAdd.Size = new Size(150, 40);
            btnNetAdd.Text = "+";
            btnNetAdd.Click += new EventHandler(btnAdd_Click);
            flowLayoutPanelSites.Controls.Add(btnNetAdd);
        }

        /// <summary>
        /// A tile is added when the dialog leaves a non-empty site name; otherwise the page is left
        /// as it was and nothing is saved.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            NetEditForm editForm = new NetEditForm();
            editForm.StartPosition = FormStartPosition.CenterParent;
            editForm.Init("", "", "", getKeyList(null));
            editForm.ShowDialog();
            if (!string.IsNullOrEmpty(editForm.sitename))
            {
                NetItem ni = new NetItem(flowLayout);
                ni.Init(editForm.sitename, editForm.url, editForm.key);
                ni.ContextMenuStrip = contextMenuStripSite;
                // Taking the button out and adding it back puts the new tile just before it.
                // ControlAdded indexes the tile by key, and the save then copies the control list
                // on this thread.
                flowLayoutPanelSites.Controls.Remove(btnNetAdd);
                flowLayoutPanelSites.Controls.Add(ni);
                flowLayoutPanelSites.Controls.Add(btnNetAdd);
                UserConfigUtil.threadSaveSites(configFileName, sitePageName, flowLayoutPanelSites);
            }
            editForm.Close();
        }

        private void SitePage_KeyDown(object sender, KeyEventArgs e)
        {
            MessageBox.Show(e.KeyValue.ToString());
        }

        private void flowLayoutPanelSites_ControlAdded(object sender, ControlEventArgs e)
        {
            NetItem ni = e.Control as NetItem;
            if (ni != null && !string.IsNullOrEmpty(ni.key))
            {
                AZSites.Add(ni.key, ni);
            }
            aform.curSites = AZSites;
        }

        private void flowLayoutPanelSites_ControlRemoved(object sender, ControlEventArgs e)
        {
            if (e.Control is NetItem)
            {
                NetItem ni = e.Control as NetItem;
                if (!string.IsNullOrEmpty(ni.key))
                {
                    AZSites.Remove(ni.key);
                }
                aform.curSites = AZSites;
            }
        }

        private void editToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Every tile shares contextMenuStripSite, so the menu's SourceControl is the tile that
            // was right-clicked; delete and copy find their tile the same way.
            ToolStripDropDownItem menuItem = sender as ToolStripDropDownItem;
            ContextMenuStrip menu = menuItem.Owner as ContextMenuStrip;
            NetItem ni = menu.SourceControl as NetItem;
            NetEditForm editForm = new NetEditForm();
            editForm.StartPosition = FormStartPosition.CenterParent;
            // getKeyList(ni.key) frees the tile's own key so the user can keep it.
            editForm.Init(ni.name, ni.url, ni.key, getKeyList(ni.key));
            DialogResult result = editForm.ShowDialog();
            // Nothing changes and nothing is saved when the dialog is cancelled or ifSame reports
            // the values unchanged.
            if (DialogResult.OK == result && !ni.ifSame(editForm.sitename, editForm.url, editForm.key))
            {
                // The old key is captured before Init replaces it, then removed before the new one
                // is stored: changing B to K drops B and stores K under K; keeping B removes and
                // restores the same entry.
                string oldKey = ni.key;
                ni.Init(editForm.sitename, editForm.url, editForm.key);
                if (!string.IsNullOrEmpty(oldKey))
                {
                    AZSites.Remove(oldKey);
                }
                aform.curSites[ni.key] = ni;
                UserConfigUtil.threadSaveSites(configFileName, sitePageName, flowLayout);
            }
            editForm.Close();
        }

        private void delToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == MessageBox.Show("确定删除该项目?", "提示", MessageBoxButtons.OKCancel))
            {
                ToolStripDropDownItem menuItem = sender as ToolStripDropDownItem;
                ContextMenuStrip menu = menuItem.Owner as ContextMenuStrip;
                NetItem ni = menu.SourceControl as NetItem;
                // Removal fires ControlRemoved, which drops the tile's key from AZSites before the
                // save writes the remaining tiles.
                flowLayout.Controls.Remove(ni);
                UserConfigUtil.threadSaveSites(configFileName, sitePageName, flowLayout);
            }
        }

        private void copyAddrToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ToolStripDropDownItem menuItem = sender as ToolStripDropDownItem;
            ContextMenuStrip menu = menuItem.Owner as ContextMenuStrip;
            NetItem ni = menu.SourceControl as NetItem;
            Clipboard.SetDataObject(ni.url);
        }

        /// <summary>
        /// Returns, in order, the letters A to Z that no tile uses as its key; exclude frees one
        /// key. Example: tiles keyed A, B and Q with exclude B leave A and Q used, giving 24
        /// letters beginning B, C, D. Keys are compared as whole strings, so only one-letter keys
        /// block a letter.
        /// </summary>
        public List<char> getKeyList(string exclude)
        {
            List<char> freeKeys = new List<char>();
            List<string> usedKeys = new List<string>();
            foreach (Control c in flowLayout.Controls)
            {
                if (c is NetItem)
                {
                    NetItem ni = c as NetItem;
                    usedKeys.Add(ni.key);
                }
            }
            if (!string.IsNullOrEmpty(exclude))
            {
                usedKeys.Remove(exclude);
            }
            char letter = 'A';
            for (int i = 0; i < 26; i++)
            {
                if (!usedKeys.Contains(letter.ToString()))
                {
                    freeKeys.Add(letter);
                }
                letter++;
            }
            return freeKeys;
        }

        private void flowLayoutPanelSites_MouseDown(object sender, MouseEventArgs e)
        {
            // In Normal window state, a left press on empty panel space moves the window: capture
            // is released and the form is sent a title-bar press, so Windows runs its own drag.
            // Maximized or minimized windows are left alone.
            if (e.Button == MouseButtons.Left && aform.WindowState == FormWindowState.Normal)
            {
                ((Control)sender).Capture = false;
                SendMessage(aform.Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        private void flowLayoutPanelSites_DragEnter(object sender, DragEventArgs e)
        {
            // Any data is accepted here; the drop handler decides what it is.
            e.Effect = DragDropEffects.All;
        }

        private void flowLayoutPanelSites_DragDrop(object sender, DragEventArgs e)
        {
            // A NetItem in the data means a tile is being reordered; otherwise the first dropped
            // file or folder path, if there is one, becomes a new tile.
            NetItem dragged = e.Data.GetData(typeof(NetItem)) as NetItem;
            if (dragged == null)
            {
                Array files = e.Data.GetData(DataFormats.FileDrop) as Array;
                if (files != null && files.Length > 0)
                {
                    string path = files.GetValue(0).ToString();
                    string name = "";
                    if (File.Exists(path) || Directory.Exists(path))
                    {
                        if (File.Exists(path))
                        {
                            FileInfo fi = new FileInfo(path);
                            int dot = fi.Name.LastIndexOf('.');
                            // Only the last extension is cut: "report.v2.pdf" gives "report.v2",
                            // and a name without a dot is kept whole.
                            name = dot >= 0 ? fi.Name.Remove(dot) : fi.Name;
                        }
                        else
                        {
                            DirectoryInfo di = new DirectoryInfo(path);
                            name = di.Name;
                        }
                        NetEditForm editForm = new NetEditForm();
                        editForm.StartPosition = FormStartPosition.CenterParent;
                        // The dialog opens with the name and the path as address, and with an
                        // empty key for the user to choose.
                        editForm.Init(name, path, "", getKeyList(null));
                        DialogResult result = editForm.ShowDialog();
                        if (DialogResult.OK == result && !string.IsNullOrEmpty(editForm.sitename))
                        {
                            NetItem ni = new NetItem(flowLayout);
                            ni.Init(editForm.sitename, editForm.url, editForm.key);
                            ni.ContextMenuStrip = contextMenuStripSite;
                            flowLayoutPanelSites.Controls.Remove(btnNetAdd);
                            flowLayoutPanelSites.Controls.Add(ni);
                            flowLayoutPanelSites.Controls.Add(btnNetAdd);
                        }
                        editForm.Close();
                    }
                }
            }
            else
            {
                // Drop coordinates are in screen space; converting them to panel coordinates finds
                // the child under the cursor.
                Point point = flowLayoutPanelSites.PointToClient(new Point(e.X, e.Y));
                Control target = flowLayoutPanelSites.GetChildAtPoint(point);
                if (target is NetItem && dragged != target)
                {
                    int index = flowLayoutPanelSites.Controls.GetChildIndex(target, false);
                    // The dragged tile takes the target's index and the tiles between them shift
                    // by one. Since saveSites writes in control order, the save below keeps the
                    // new order.
                    flowLayoutPanelSites.Controls.SetChildIndex(dragged, index);
                    flowLayoutPanelSites.Invalidate();
                }
            }
            // Runs after every drop, also when nothing changed or the dialog was cancelled.
            UserConfigUtil.threadSaveSites(configFileName, sitePageName, flowLayout);
        }

        private void SitePage_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Link;
        }

        private void SitePage_DragDrop(object sender, DragEventArgs e)
        {
            string path = ((Array)e.Data.GetData(DataFormats.FileDrop)).GetValue(0).ToString();
            MessageBox.Show(path);
        }
    }
}
