namespace inTouch.Controls
{
    partial class SitePage
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.flowLayoutPanelSites = new System.Windows.Forms.FlowLayoutPanel();
            this.contextMenuStripSite = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.editToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.delToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.copyAddrToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripSite.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanelSites
            // 
            this.flowLayoutPanelSites.AutoScroll = true;
            this.flowLayoutPanelSites.Location = new System.Drawing.Point(116, 99);
            this.flowLayoutPanelSites.Name = "flowLayoutPanelSites";
            this.flowLayoutPanelSites.Size = new System.Drawing.Size(307, 148);
            this.flowLayoutPanelSites.TabIndex = 0;
            this.flowLayoutPanelSites.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.flowLayoutPanelSites_ControlAdded);
            this.flowLayoutPanelSites.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flowLayoutPanelSites_ControlRemoved);
            this.flowLayoutPanelSites.DragDrop += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanelSites_DragDrop);
            this.flowLayoutPanelSites.DragEnter += new System.Windows.Forms.DragEventHandler(this.flowLayoutPanelSites_DragEnter);
            this.flowLayoutPanelSites.MouseDown += new System.Windows.Forms.MouseEventHandler(this.flowLayoutPanelSites_MouseDown);
            // 
            // contextMenuStripSite
            // 
            this.contextMenuStripSite.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.editToolStripMenuItem,
            this.delToolStripMenuItem,
            this.copyAddrToolStripMenuItem});
            this.contextMenuStripSite.Name = "contextMenuStripSite";
            this.contextMenuStripSite.Size = new System.Drawing.Size(125, 70);
            // 
            // editToolStripMenuItem
            // 
            this.editToolStripMenuItem.Name = "editToolStripMenuItem";
            this.editToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.editToolStripMenuItem.Text = "编辑";
            this.editToolStripMenuItem.Click += new System.EventHandler(this.editToolStripMenuItem_Click);
            // 
            // delToolStripMenuItem
            // 
            this.delToolStripMenuItem.Name = "delToolStripMenuItem";
            this.delToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.delToolStripMenuItem.Text = "删除";
            this.delToolStripMenuItem.Click += new System.EventHandler(this.delToolStripMenuItem_Click);
            // 
            // copyAddrToolStripMenuItem
            // 
            this.copyAddrToolStripMenuItem.Name = "copyAddrToolStripMenuItem";
            this.copyAddrToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.copyAddrToolStripMenuItem.Text = "复制网址";
            this.copyAddrToolStripMenuItem.Click += new System.EventHandler(this.copyAddrToolStripMenuItem_Click);
            // 
            // SitePage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.PaleGreen;
            this.Controls.Add(this.flowLayoutPanelSites);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "SitePage";
            this.Size = new System.Drawing.Size(571, 397);
            this.Load += new System.EventHandler(this.SitePage_Load);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.SitePage_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SitePage_DragEnter);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.SitePage_KeyDown);
            this.contextMenuStripSite.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSites;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripSite;
        private System.Windows.Forms.ToolStripMenuItem editToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem delToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem copyAddrToolStripMenuItem;
    }
}
