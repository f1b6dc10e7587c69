/*
 * Runs a borderless window of tabbed site pages that lives in the tray and is toggled with Ctrl+Q
 * or Alt+Q. The constructor lays out the panels, starts a background network check, registers both
 * hotkeys and builds the tabs from the saved tab file, or a single navigator tab when no file
 * exists. Each tab's text carries an "n." position prefix, which is stripped before saving and
 * rebuilt after removals. saveTabs writes the id, name and page type of each tab back to that file
 * on a worker thread. Selecting a tab points curSites at that page's key map, so KeyDown can open
 * a site by key name or switch tabs by digit. A timer restarts the network check on each tick
 * until onlineFlag becomes true.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Media;
using System.Text.RegularExpressions;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using inTouch.Controls;
using inTouch.Properties;
using inTouch.Tools;
using Image = System.Drawing.Image;
using Message = System.Windows.Forms.Message;

namespace inTouch
{
    public partial class AForm : Form
    { 
        private const int WM_NCLBUTTONDOWN = 0xa1; //定义鼠标左键按下
        /// <summary>
        /// Sent with WM_NCLBUTTONDOWN, this hit-test value makes the system treat a press as one on
        /// the title bar, which starts a window move on this borderless form.
        /// </summary>
        private const int HT_CAPTION = 0x2; 
        /// <summary>
        /// Ids passed to HotKey.RegisterHotKey in InitForm; WndProc matches WParam against the same
        /// values and FormClosed unregisters them, so all three places must agree.
        /// </summary>
        private const int HOTKEY_ID_CTRL_Q = 67187;
        private const int HOTKEY_ID_ALT_Q = 67189;
        #region 热键设置

        [DllImport("user32.dll")]
        public static extern void keybd_event(byte bvk, byte bScan, int dwFlags, int dwExtraInfo);
        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern int SetWindowPos(
            IntPtr hWnd,
            int hWndInsertAfter,
            int x,
            int y,
            int Width,
            int Height,
            int flags);

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        static extern IntPtr GetForegroundWindow();

        [DllImport("User32.dll")]
        static extern bool ShowWindowAsync(IntPtr hWnd, int cmdShow);  //把窗口激活
        [DllImport("User32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd);  //把窗口激活

        #endregion
        #region 拖动无窗体的控件
        [DllImport("user32.dll")]
        private static extern int SendMessage(IntPtr hWnd, int Msg, int wParam, int lParam);
        #endregion
        #region 取得窗体标题
        [DllImport("user32.dll")]
        public static extern int GetWindowText(IntPtr hwnd, String lpString, int cch);
        #endregion
        private string downloadUrl = string.Empty;
        private Dictionary<string, string> urlKeyDic = new Dictionary<string, string>();
        private bool bootStart;
        /// <summary>
        /// Written by checkOnlineThread on a worker thread and read on the UI thread by the timer,
        /// buttonMore_Click and buttonShare_Click; while false, each timer tick starts another
        /// check.
        /// </summary>
        private bool onlineFlag;
        /// <summary>
        /// Maps a key name such as "A" to a site of the selected page;
        /// tabControl1_SelectedIndexChanged replaces the reference with the page's own dictionary
        /// rather than copying it.
        /// </summary>
        public Dictionary<string, NetItem> curSites = new Dictionary<string, NetItem>();

        int tickCount = 0;//计时

        /// <summary>
        /// Order matters: the designer controls must exist before InitForm resizes them, and
        /// InitData adds pages to the tab control that InitForm has already docked.
        /// </summary>
        public AForm(bool bootStart)
        {
            InitializeComponent();

            this.bootStart = bootStart;
            InitForm();
            InitData();
        }

        private void InitForm()
        {
            // Started with the boot flag, the form opens minimized instead of centered on screen.
            if (this.bootStart)
            {
                this.WindowState = FormWindowState.Minimized;
            }

            this.panelRight.Width = 80;
            this.panelRight.Dock = DockStyle.Right;
            this.panelBottom.Height = 35;
            this.panelBottom.Dock = DockStyle.Bottom;
            this.panelLeft.Dock = DockStyle.Fill;
            // KeyPreview lets AForm_KeyDown and AForm_KeyPress see keys before the focused child
            // control does, which the letter, digit and Esc shortcuts rely on.
            this.KeyPreview = true;
            tabControl1.Dock = DockStyle.Fill;
            // With no taskbar button and no border, the form is reached only through the tray icon
            // and the two hotkeys.
            this.ShowInTaskbar = false;

            this.StartPosition = FormStartPosition.CenterScreen;
            this.Width = 750;
            this.Height = 540;
            this.FormBorderStyle = FormBorderStyle.None;//去掉标题栏菜单栏
            buttonMore.Width = 75;
            buttonShare.Width = 75;
            buttonDonate.Width = 75;
            buttonSelfDefind.Width = 75;
            buttonHelp.Width = 75;
            buttonSet.Width = 75;

            // Centers every button in the right panel: with the panel 80 wide and the buttons 75
            // wide, Left is 80 / 2 - 75 / 2 = 40 - 37 = 3.
            buttonSet.Left = buttonHelp.Left = buttonDonate.Left = buttonShare.Left = buttonMore.Left = buttonSelfDefind.Left = panelRight.Width / 2 - buttonMore.Width / 2;
            // Computed once from the panel's current height; the button keeps its default top-left
            // anchor, so it does not follow the panel if it is resized later.
            buttonDonate.Top = panelRight.Height - buttonDonate.Height;

            //注意默认的平面样式Flat，悬浮后和按下会变色，要设置成popup
            buttonMore.FlatStyle = FlatStyle.Popup;
            buttonSelfDefind.FlatStyle = FlatStyle.Popup;
            buttonShare.FlatStyle = FlatStyle.Popup;
            buttonDonate.FlatStyle = FlatStyle.Popup;
            buttonHelp.FlatStyle = FlatStyle.Popup;
            buttonSet.FlatStyle = FlatStyle.Popup;
            this.tabControl1.AllowDrop = true;

            // The first check waits one minute; checkOnlineThread raises the interval to five
            // minutes once the network is found.
            timer1.Enabled = true;
            timer1.Interval = 60000;//第一次检查网络是否存在
            Thread thread = new Thread(checkOnlineThread);
            thread.Start();

            // Reading this.Handle here creates the window handle early, so the hotkeys can be
            // registered before the form is shown.
            HotKey.RegisterHotKey(this.Handle, HOTKEY_ID_CTRL_Q, HotKey.KeyModifiers.Ctrl, Keys.Q);
            HotKey.RegisterHotKey(this.Handle, HOTKEY_ID_ALT_Q, HotKey.KeyModifiers.Alt, Keys.Q);

            // Centers the label on the tab strip height: with ItemSize height 25 and the designer
            // label height 19, Top is 12 - 9 = 3. labelX is then placed just to its right,
            // overlapping it by 2 pixels and one pixel higher.
            this.labelUpCtrlQ.Top = this.tabControl1.ItemSize.Height / 2 - labelUpCtrlQ.Height / 2;
            this.labelUpCtrlQ.Left = this.panelRight.Width - labelUpCtrlQ.Width - labelX.Width;
            this.labelX.Left = this.labelUpCtrlQ.Right - 2;
            this.labelX.Top = this.labelUpCtrlQ.Top - 1;

            this.labelBrand.Left = this.Width - labelBrand.Width;
            this.pictureBoxStar.Left = 0;

            // The logo is centered on the form width: 750 / 2 - 180 / 2 = 285.
            this.pictureBoxLogo.Height = panelBottom.Height;
            this.pictureBoxLogo.Top = 2;
            this.pictureBoxLogo.Left = this.Width / 2 - this.pictureBoxLogo.Width / 2;
            //tabpage 名称初始化
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                // Prefixes each page with its 1-based position, so "Mail" at index 0 becomes
                // "1.Mail"; pages added later by InitData get their prefix there.
                tabControl1.TabPages[i].Text = (i + 1) + "." + tabControl1.TabPages[i].Text;
            }

        }

        private void InitData()
        {
            string configTabFileName = AppConstant.configTabFileName;
            if (!File.Exists(configTabFileName))
            {//导航页面
                TabPage navigatorTpg = new TabPage();
                string name = "导航桌面";
                navigatorTpg.Text = "1." + name;
                navigatorTpg.Name = "siteNavigator";
                SitePage sitePage = new SitePage(this, navigatorTpg.Name, name);//1-9;
                navigatorTpg.Controls.Add(sitePage);
                tabControl1.TabPages.Add(navigatorTpg);
            }
            else
            {
                // Each child of the "tabs" root must carry id, name and type attributes; a missing
                // one makes its Attributes lookup return null and the Value read throw.
                XmlDocument doc = new XmlDocument();
                doc.Load(configTabFileName);
                XmlNode xn = doc.SelectSingleNode("tabs");
                XmlNodeList nodes = xn.ChildNodes;
                int index = 1;
                foreach (XmlNode xnChild in nodes)
                {
                    TabPage newTp = new TabPage();
                    newTp.Name = xnChild.Attributes["id"].Value;
                    // Numbering starts at 1 and follows file order, so the third stored tab shows
                    // as "3.name".
                    newTp.Text = index + "." + xnChild.Attributes["name"].Value;

                    string sitePageType = xnChild.Attributes["type"].Value;
                    if (SitePageType.normalSitePage.ToString().Equals(sitePageType))
                    {
                        var newSitePage = new SitePage(this, newTp.Name, xnChild.Attributes["name"].Value);
                        // Only pages whose id contains the custom marker get the rename and delete
                        // menu; the built-in site pages get none.
                        if (newTp.Name.Contains(AppConstant.custom))
                        {
                            newSitePage.ContextMenuStrip = contextMenuStripCustomPage;
                        }
                        newTp.Controls.Add(newSitePage);
                    }
                    else if (SitePageType.treeSitePage.ToString().Equals(sitePageType))
                    {
                        // The tree page receives the numbered text, not the bare stored name. A
                        // type matching neither value leaves the tab page empty, and later code
                        // that reads Controls[0] expects a page control there.
                        var newSitePage = new TreeSitePage(newTp.Text, newTp.Name, this);//1-9;
                        newTp.Controls.Add(newSitePage);
                    }
                    tabControl1.Controls.Add(newTp);

                    index++;
                }

            }
            //检查名称目錄是否存在
            if (!Directory.Exists(AppConstant.userConfigDir))
            {
                Directory.CreateDirectory(AppConstant.userConfigDir);
            }
        }

        void AForm_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 热键监听响应
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            const int WM_HOTKEY = 0x0312;
            //按快捷键 
            switch (m.Msg)
            {
                case WM_HOTKEY:
                    // WParam holds the id given at registration. Ids 101 and 67188 are matched but
                    // do nothing; the two Q ids share one toggle.
                    switch (m.WParam.ToInt32())
                    {
                        case 101:
                            break;
                        case 67188:
                            break;
                        case HOTKEY_ID_CTRL_Q:
                            // If this form already has the foreground, ShowWindowAsync with 0
                            // (SW_HIDE) hides it; otherwise the form is activated and shown with 1
                            // (SW_SHOWNORMAL), which also restores a minimized window.
                            if (this.Handle == GetForegroundWindow())
                            {
                                ShowWindowAsync(this.Handle, 0);
                            }
                            else
                            {
                                this.Activate();
                                ShowWindowAsync(this.Handle, 1);
                            }
                            break;
                        case HOTKEY_ID_ALT_Q:
                            if (this.Handle == GetForegroundWindow())
                            {
                                ShowWindowAsync(this.Handle, 0);
                            }
                            else
                            {
                                this.Activate();
                                ShowWindowAsync(this.Handle, 1);
                            }
                            break;

                        default:
                            break;
                    }
                    break;
            }
            // Every message, hotkeys included, still goes to the base handler.
            base.WndProc(ref m);
        }

        void AForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Releases both system-wide hotkeys when the form closes; the tray icon is hidden as
            // well so it does not linger after the process ends.
            HotKey.UnregisterHotKey(this.Handle, HOTKEY_ID_CTRL_Q);
            HotKey.UnregisterHotKey(this.Handle, HOTKEY_ID_ALT_Q);
            notifyIcon1.Visible = false;//让任务栏托盘中的图标消失
        }

        /// <summary>
        /// Releasing the capture the control took on mouse down lets the posted caption press take
        /// over, so dragging anywhere on the control moves the whole window. This only works in the
        /// Normal state; a maximized or minimized window is not moved.
        /// </summary>
        void tabPageNet_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 使用鼠标移动窗体 
            if ((e.Button == MouseButtons.Left) && (this.WindowState == FormWindowState.Normal))
            {

                ((Control)sender).Capture = false;
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        void panelRight_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 使用鼠标移动窗体 
            if ((e.Button == MouseButtons.Left) && (this.WindowState == FormWindowState.Normal))
            {
                ((Control)sender).Capture = false;
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        void panelBottom_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 使用鼠标移动窗体 
            if ((e.Button == MouseButtons.Left) && (this.WindowState == FormWindowState.Normal))
            {

                ((Control)sender).Capture = false;
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        void panelTop_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 使用鼠标移动窗体 
            if (e.Button == MouseButtons.Left && this.WindowState == FormWindowState.Normal)
            {

                ((Control)sender).Capture = false;
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        void tabControl1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 使用鼠标移动窗体 
            if ((e.Button == MouseButtons.Left) && (this.WindowState == FormWindowState.Normal))
            {

                ((Control)sender).Capture = false;
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        /// <summary>
        /// 保存tab
        /// </summary>
        public void saveTabs()
        {
            // The tabs are listed here, on the UI thread; the save thread reads only this copy.
            Thread thread = new Thread(saveTabsThread);
            thread.Start(new System.Collections.ArrayList(tabControl1.TabPages));
        }

        /// <summary>
        /// One save runs at a time, so two saves close together do not write the file at once.
        /// </summary>
        [MethodImpl(MethodImplOptions.Synchronized)]
        private void saveTabsThread(object tabPages)
        {
            // Runs on its own thread per save. The argument is the ArrayList copy made by
            // saveTabs, so the live tab collection is not touched here.
            Console.WriteLine("保存tab辅助线程开始...");
            XmlDocument doc = new XmlDocument();
            if (File.Exists(AppConstant.configTabFileName))
            {
                doc.Load(AppConstant.configTabFileName);
                // The existing file is loaded and then emptied, so the document is rebuilt from
                // the current tabs alone and removed tabs drop out.
                doc.RemoveAll();
            }
            XmlNode xmldecl = doc.CreateXmlDeclaration("1.0", "utf-8", "");
            doc.AppendChild(xmldecl);
            XmlElement root = doc.CreateElement("tabs");
            doc.AppendChild(root);
            foreach (TabPage tab in (System.Collections.ArrayList)tabPages)
            {
                XmlElement el = doc.CreateElement("tab");
                el.SetAttribute("id", tab.Name);
                // Strips the position prefix up to the first dot: "3.Work" gives idx 2 and the
                // name "Work". A text with no dot gives idx 0 and is kept whole.
                int idx = tab.Text.IndexOf(".") + 1;
                el.SetAttribute("name", tab.Text.Substring(idx));
                // The type attribute follows the page control held at index 0, the same slot
                // InitData fills and tabControl1_SelectedIndexChanged reads.
                if (tab.Controls[0] is SitePage)
                {
                    el.SetAttribute("type", SitePageType.normalSitePage.ToString());
                }
                if (tab.Controls[0] is TreeSitePage)
                {
                    el.SetAttribute("type", SitePageType.treeSitePage.ToString());
                }
                root.AppendChild(el);
                // Save runs inside the loop after each tab is appended, so the file is rewritten
                // once per tab and the last write holds them all. With an empty list, no save runs
                // and the file on disk stays as it was.
                doc.Save(AppConstant.configTabFileName);
            }
            Console.WriteLine("保存tab辅助线程结束...");
        }

        private void checkOnlineThread()
        {
            Console.WriteLine("辅助线程开始...");
            // Runs off the UI thread, started by InitForm and by timer ticks while onlineFlag is
            // false.
            if (InternetConnectionUtil.online())
            {
                onlineFlag = true;
                timer1.Interval = 300000;
                // When this check returns true, the application exits at once and none of the
                // steps below run.
                if (SysUtil.checkUpdateLoad())
                {
                    Application.Exit();
                    return;
                }
                try
                {
                    UpdateUtil.obtainDownloadUrl();
                    UpdateUtil.categoryLocalVersion = UpdateUtil.getLocalCategoryConfigVersion();
                    UpdateUtil.obtainCategoryInfo();
                    LeanCloudUtil.saveLog();
                }
                catch (Exception e)
                {
                    Console.WriteLine(e.Message);
                    // A failure in any step sets the flag back to false so the next tick retries;
                    // the interval set above stays at five minutes.
                    onlineFlag = false;
                }
                Console.WriteLine("辅助线程运行...");
            }
            Console.WriteLine("辅助线程结束...");
        }

        /// <summary>
        /// 更新tabpage的标签
        /// </summary>
        private void updatePagetText()
        {
            for (int i = 0; i < tabControl1.TabPages.Count; i++)
            {
                TabPage tpg = tabControl1.TabPages[i];
                string tabName = tpg.Text;
                // Keeps everything after the first dot and prepends the new position, so "1.News"
                // now at index 2 becomes "3.News", and "2.a.b" keeps "a.b".
                tpg.Text = (i + 1) + "." + tabName.Substring(tabName.IndexOf(".") + 1);
            }
        }
        /// <summary>
        /// 增加或者移除项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonMore_Click(object sender, EventArgs e)
        {
            // The dialog receives the online state and one button per tab that is not in the
            // system list; each button's Name is the tab id and its Text is the name without its
            // prefix.
            FormMoreItem dialog = new FormMoreItem(onlineFlag);

            foreach (TabPage tab in tabControl1.TabPages)
            {//排除系统项目
                if (!AppConstant.sysTabList.Contains(tab.Name))
                {
                    Button button = new Button();
                    button.Name = tab.Name;
                    button.Text = tab.Text.Substring(tab.Text.IndexOf(".") + 1);
                    dialog.selItems.Add(button);
                }
            }
            DialogResult dr = dialog.ShowDialog();
            if (DialogResult.OK.Equals(dr))
            {
                // Pressing OK with nothing added or removed leaves the tabs and the saved file
                // untouched.
                if (dialog.addItems.Count > 0 || dialog.delNames.Count > 0)
                {
                    // Enumerates a copy, since removing a page from the collection being enumerated
                    // skips the page after it; updatePagetText runs once per visited page.
                    foreach (TabPage tp in new System.Collections.ArrayList(tabControl1.TabPages))
                    {//删除需要移除的项目
                        if (dialog.delNames.Contains(tp.Name))
                        {
                            tabControl1.TabPages.Remove(tp);
                        }
                        updatePagetText();
                    }
                    foreach (Button bt in dialog.addItems)
                    {
                        TabPage newTp = new TabPage();
                        newTp.Name = bt.Name;
                        // Count is read before Add, so tabs added in one pass are numbered
                        // consecutively after the existing ones, for example 4 and 5 after three
                        // tabs.
                        newTp.Text = (tabControl1.TabPages.Count + 1) + "." + bt.Text;//1-9;
                        // Ids starting with the custom marker become editable site pages with the
                        // rename and delete menu; any other added id becomes a tree page.
                        if (bt.Name.StartsWith(AppConstant.custom))
                        {
                            var newSitePage = new SitePage(this, bt.Name, bt.Text);
                            if (bt.Name.Contains(AppConstant.custom))
                            {
                                newSitePage.ContextMenuStrip = contextMenuStripCustomPage;
                            }
                            newTp.Controls.Add(newSitePage);

                        }
                        else
                        {
                            var newSitePage = new TreeSitePage(newTp.Text, newTp.Name, this);//1-9;
                            newSitePage.Dock = DockStyle.Fill;
                            newTp.Controls.Add(newSitePage);
                        }

                        tabControl1.TabPages.Add(newTp);
                    }

                    // One save after all removals and additions records the final tab list.
                    saveTabs();
                }
            }
        }

        /// <summary>
        /// 捐赠
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonDonate_Click(object sender, EventArgs e)
        {
            FormDonate dialog = new FormDonate();
            dialog.StartPosition = FormStartPosition.CenterParent;
            dialog.ShowDialog();
        }

        void buttonSelfDefind_Click(object sender, EventArgs e)
        {

            // An empty initial name opens the dialog for a new page; an empty or null tabName
            // afterwards means nothing was entered, and no tab is made.
            FormCustomSitePage customSitePage = new FormCustomSitePage("");
            customSitePage.ShowDialog();
            if (!String.IsNullOrEmpty(customSitePage.tabName))
            {
                TabPage newTp = new TabPage();
                newTp.Text = (tabControl1.TabPages.Count + 1) + "." + customSitePage.tabName;
                // The id is the custom marker followed by the current time as a Windows file time,
                // a count of 100-nanosecond ticks, so each new custom page gets a distinct id that
                // also matches the custom checks used by InitData.
                string tabId = AppConstant.custom + DateTime.Now.ToFileTime();
                newTp.Name = tabId;
                SitePage sitePage = new SitePage(this, tabId, customSitePage.tabName);
                sitePage.ContextMenuStrip = contextMenuStripCustomPage;
                newTp.Controls.Add(sitePage);
                tabControl1.TabPages.Add(newTp);
                // Selects the new page, which fires SelectedIndexChanged and points curSites at
                // its sites.
                tabControl1.SelectedIndex = tabControl1.TabPages.Count - 1;
                saveTabs();
            }
        }

        void HideToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        void donateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormDonate formDonate = new FormDonate();
            formDonate.ShowDialog();
        }

        void notifyIcon1_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Only the left button restores the form; the right button opens the tray menu
            // assigned to the icon in the designer.
            if (e.Button == MouseButtons.Left)
            {
                // SetForegroundWindow runs before Show, so the form can come to the front above
                // other applications when it reappears.
                SetForegroundWindow(this.Handle);
                this.Show();

            }
        }

        void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosed, which unregisters the hotkeys and hides the icon again.
            notifyIcon1.Visible = false;
            Close();
        }

        void AForm_MouseDown(object sender, MouseEventArgs e)
        {
            if ((e.Button == MouseButtons.Left) && (this.WindowState == FormWindowState.Normal))
            {

                // Same drag as the control handlers, but on the form itself, whose own capture is
                // released.
                this.Capture = false;
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }

        void AForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Esc hides the form and leaves it running in the tray.
            if (e.KeyChar == (char)Keys.Escape)
            { this.Hide(); }
        }

        void tabPageHotLink_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
        }

        void AForm_KeyDown(object sender, KeyEventArgs e)
        {
            // The lookup uses the key's name, so Keys.A is looked up as "A" in the selected page's
            // map.
            if (curSites.ContainsKey(e.KeyCode.ToString()))
            {
                NetItem site = curSites[e.KeyCode.ToString()];
                if (site != null)
                {
                    try
                    {
                        // Process.Start hands the url to the shell, which opens it with the
                        // default handler; any failure shows a message instead of an exception.
                        System.Diagnostics.Process.Start(site.url);
                    }
                    catch
                    {
                        MessageBox.Show("无法访问");
                    }
                }
            }
            // The digit keys 1 to 9 pick a tab; key 1 selects index 0. A digit above
            // the tab count gives an index past the end, for example 7 with five tabs gives 6.
            if (e.KeyCode >= Keys.D1 && e.KeyCode <= Keys.D9)
            {
                // This runs even if the same key also opened a site above.
                tabControl1.SelectedIndex = e.KeyCode - Keys.D1;
            }

        }

        void timer1_Tick(object sender, EventArgs e)
        {
            this.tickCount++;
            // Each tick starts a new check thread only while offline; once onlineFlag is true,
            // ticks just count.
            if (!this.onlineFlag)
            {
                Thread thread = new Thread(checkOnlineThread);
                thread.Start();
            }

        }

        void buttonAbout_Click(object sender, EventArgs e)
        {
            var about = new FormAbout();
            about.StartPosition = FormStartPosition.CenterParent;
            about.ShowDialog();
        }

        void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A selected tab whose first control is neither page type leaves curSites pointing at
            // the previous page's map.
            TabPage tabCur = this.tabControl1.SelectedTab;
            if (tabCur != null)
            {
                if (tabCur.Controls[0] is SitePage)
                {
                    SitePage sitePage = tabCur.Controls[0] as SitePage;
                    this.curSites = sitePage.AZSites;

                }
                if (tabCur.Controls[0] is TreeSitePage)
                {
                    TreeSitePage sitePage = tabCur.Controls[0] as TreeSitePage;
                    this.curSites = sitePage.AZSites;
                }
            }


        }

        void buttonShare_Click(object sender, EventArgs e)
        {
            // Fetches a download link only when online and none is cached. If the fetch returns
            // null, the fixed fallback url is copied; offline, or with a cached link, the cached
            // value is copied.
            if (this.onlineFlag && String.IsNullOrEmpty(UpdateUtil.downloadUrl))
            {
                var map = UpdateUtil.obtainDownloadUrl();
                if (map != null)
                {
                    Clipboard.SetDataObject(map["downloadUrl"]);
                }
                else
                {
                    Clipboard.SetDataObject(AppConstant.lofterUrl);
                }
            }
            else
            {
                Clipboard.SetDataObject(UpdateUtil.downloadUrl);
            }

            FormShare dialog = new FormShare();
            dialog.ShowDialog();
        }


        /// <summary>
        /// 关于按钮响应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void AboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout dialog = new FormAbout();
            dialog.ShowDialog();
        }

        void renameToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The menu's SourceControl is the page it was opened on; only custom site pages carry
            // this menu, so the cast to SitePage matches that page.
            ToolStripDropDownItem toolStripDropDownItem = sender as ToolStripDropDownItem;

            ContextMenuStrip cms = toolStripDropDownItem.Owner as ContextMenuStrip;
            SitePage sitePage = cms.SourceControl as SitePage;
            FormCustomSitePage formCustomSitePage = new FormCustomSitePage(sitePage.sitePageName);
            formCustomSitePage.ShowDialog();
            if (!String.IsNullOrEmpty(formCustomSitePage.tabName))
            {
                // Updates the page's own name as well as the tab text, so later renames and saves
                // see the new name.
                sitePage.sitePageName = formCustomSitePage.tabName;
                // The number is rebuilt from the tab page's position in the tab strip, as
                // updatePagetText numbers the others.
                sitePage.Parent.Text = (tabControl1.TabPages.IndexOf((TabPage)sitePage.Parent) + 1) + "." + formCustomSitePage.tabName;
                saveTabs();
                // Also passes the new name and the tab id to UserConfigUtil.threadRenamePage.
                UserConfigUtil.threadRenamePage(formCustomSitePage.tabName, sitePage.Parent.Name);
            }

        }

        void delToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Nothing is removed unless the user confirms with OK; Cancel leaves the tab and the
            // file as they were.
            if (DialogResult.OK == MessageBox.Show("确定删除该项目?", "提示",
                MessageBoxButtons.OKCancel))
            {
                ToolStripDropDownItem toolStripDropDownItem = sender as ToolStripDropDownItem;
                ContextMenuStrip cms = toolStripDropDownItem.Owner as ContextMenuStrip;
                SitePage sitePage = cms.SourceControl as SitePage;
                // The page's parent is the tab page InitData, buttonMore_Click or
                // buttonSelfDefind_Click created for it.
                TabPage tpg = sitePage.Parent as TabPage;
                // The tabs after the removed one are renumbered from its place on.
                tabControl1.TabPages.Remove(tpg);
                updatePagetText();
                saveTabs();
            }

        }

        void panelLeft_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // 使用鼠标移动窗体 
            if ((e.Button == MouseButtons.Left) && (this.WindowState == FormWindowState.Normal))
            {

                ((Control)sender).Capture = false;
                SendMessage(Handle, WM_NCLBUTTONDOWN, HT_CAPTION, 0);
            }
        }
        /// <summary>
        /// 跳转至帮助页
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void buttonHelp_Click(object sender, EventArgs e)
        {
            FormHelp dialog = new FormHelp();
            dialog.ShowDialog();
        }

        /// <summary>
        /// Clicking the bottom label, the Ctrl+Q label or the X label only hides the form; the
        /// process, tray icon and hotkeys stay active, so either hotkey brings it back.
        /// </summary>
        void labelBrand_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        void buttonSet_Click(object sender, EventArgs e)
        {
            FormSet dialog = new FormSet();
            dialog.ShowDialog();
        }

        void SetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            var formSet = new FormSet();
            formSet.StartPosition = FormStartPosition.CenterScreen;
            formSet.ShowDialog();
        }

        /// <summary>
        /// Both labels turn blue while the form is active and gray once another window takes focus.
        /// </summary>
        void AForm_Activated(object sender, EventArgs e)
        {
            this.labelBrand.ForeColor = Color.Blue;
            this.labelUpCtrlQ.ForeColor = Color.Blue;
        }

        void AForm_Deactivate(object sender, EventArgs e)
        {
            this.labelBrand.ForeColor = Color.Gray;
            this.labelUpCtrlQ.ForeColor = Color.Gray;
        }

        void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                SetForegroundWindow(this.Handle);
                this.Show();

            }
        }

        void labelUpCtrlQ_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

        void labelX_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

    }
}
