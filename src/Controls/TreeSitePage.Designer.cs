namespace inTouch.Controls
{
    partial class TreeSitePage
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.treeViewGroups = new System.Windows.Forms.TreeView();
            this.flowLayoutPanelSites = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // treeViewGroups
            // 
            this.treeViewGroups.Dock = System.Windows.Forms.DockStyle.Left;
            this.treeViewGroups.HideSelection = false;
            this.treeViewGroups.Name = "treeViewGroups";
            this.treeViewGroups.Size = new System.Drawing.Size(130, 397);
            this.treeViewGroups.TabIndex = 0;
            this.treeViewGroups.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewGroups_AfterSelect);
            // 
            // flowLayoutPanelSites
            // 
            this.flowLayoutPanelSites.AutoScroll = true;
            this.flowLayoutPanelSites.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanelSites.Name = "flowLayoutPanelSites";
            this.flowLayoutPanelSites.TabIndex = 1;
            // 
            // TreeSitePage
            // 
            this.Controls.Add(this.flowLayoutPanelSites);
            this.Controls.Add(this.treeViewGroups);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "TreeSitePage";
            this.Size = new System.Drawing.Size(571, 397);
            this.Load += new System.EventHandler(this.TreeSitePage_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TreeView treeViewGroups;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSites;
    }
}
