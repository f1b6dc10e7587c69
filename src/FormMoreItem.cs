/*
 * Lets the user choose which columns are shown. The caller fills selItems, and Load puts those
 * buttons in the upper panel. Every column from the local category copy whose id is not among them
 * goes in the lower panel, and each click moves a button to the other panel. On OK the panels are
 * compared with selItems to fill addItems and delNames, which the caller reads once the dialog
 * returns OK.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using inTouch.Tools;

namespace inTouch
{
    /// <summary>
    /// 栏目设置：上方为当前显示的栏目，下方为本地栏目列表中尚未显示的栏目，单击按钮在两者之间移动。
    /// </summary>
    public partial class FormMoreItem : Form
    {
        /// <summary>当前显示的栏目(Name 为 id，Text 为名称)，由 AForm 在显示前填入</summary>
        public List<Button> selItems = new List<Button>();
        /// <summary>确定后：新加入显示的栏目</summary>
        public List<Button> addItems = new List<Button>();
        /// <summary>确定后：移出显示的栏目 id</summary>
        public List<string> delNames = new List<string>();

        public FormMoreItem(bool onlineFlag)
        {
            InitializeComponent();
            labelOffline.Visible = !onlineFlag;
        }

        private void FormMoreItem_Load(object sender, EventArgs e)
        {
            // Collected so that a column already shown is not offered again below.
            List<string> shownIds = new List<string>();
            foreach (Button bt in selItems)
            {
                shownIds.Add(bt.Name);
                addButton(flowLayoutPanelSel, bt);
            }
            Dictionary<string, object> category = UpdateUtil.readLocalCategory();
            if (category != null)
            {
                // JavaScriptSerializer returns a JSON array as an ArrayList of Dictionary<string,
                // object>.
                foreach (Dictionary<string, object> c in (ArrayList)category["categories"])
                {
                    if (!shownIds.Contains(c["id"].ToString()))
                    {
                        Button bt = new Button();
                        bt.Name = c["id"].ToString();
                        bt.Text = c["name"].ToString();
                        addButton(flowLayoutPanelAll, bt);
                    }
                }
            }
        }

        private void addButton(FlowLayoutPanel panel, Button bt)
        {
            bt.AutoSize = true;
            // Both panels share one handler, and item_Click picks the direction from the button's
            // current parent.
            bt.Click += new EventHandler(item_Click);
            panel.Controls.Add(bt);
        }

        private void item_Click(object sender, EventArgs e)
        {
            Button bt = sender as Button;
            if (bt.Parent == flowLayoutPanelSel)
            {
                // Adding a control to another panel takes it out of its old one, so no Remove is
                // needed.
                flowLayoutPanelAll.Controls.Add(bt);
            }
            else
            {
                flowLayoutPanelSel.Controls.Add(bt);
            }
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            foreach (Button bt in flowLayoutPanelSel.Controls)
            {
                // Example: selItems holds 工作, and the user moves 购物旅行 up and 工作 down. addItems
                // becomes [购物旅行] and delNames gets 工作's id. A button moved away and back counts as
                // neither.
                if (!selItems.Contains(bt))
                {
                    addItems.Add(bt);
                }
            }
            foreach (Button bt in selItems)
            {
                if (bt.Parent == flowLayoutPanelAll)
                {
                    delNames.Add(bt.Name);
                }
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
