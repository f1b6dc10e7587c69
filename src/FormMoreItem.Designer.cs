namespace inTouch
{
    partial class FormMoreItem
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.labelSel = new System.Windows.Forms.Label();
            this.flowLayoutPanelSel = new System.Windows.Forms.FlowLayoutPanel();
            this.labelAll = new System.Windows.Forms.Label();
            this.flowLayoutPanelAll = new System.Windows.Forms.FlowLayoutPanel();
            this.labelOffline = new System.Windows.Forms.Label();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelSel
            // 
            this.labelSel.AutoSize = true;
            this.labelSel.Location = new System.Drawing.Point(12, 12);
            this.labelSel.Name = "labelSel";
            this.labelSel.Text = "已显示的栏目（单击移出）";
            // 
            // flowLayoutPanelSel
            // 
            this.flowLayoutPanelSel.AutoScroll = true;
            this.flowLayoutPanelSel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelSel.Location = new System.Drawing.Point(12, 32);
            this.flowLayoutPanelSel.Name = "flowLayoutPanelSel";
            this.flowLayoutPanelSel.Size = new System.Drawing.Size(420, 100);
            this.flowLayoutPanelSel.TabIndex = 0;
            // 
            // labelAll
            // 
            this.labelAll.AutoSize = true;
            this.labelAll.Location = new System.Drawing.Point(12, 145);
            this.labelAll.Name = "labelAll";
            this.labelAll.Text = "可添加的栏目（单击加入）";
            // 
            // flowLayoutPanelAll
            // 
            this.flowLayoutPanelAll.AutoScroll = true;
            this.flowLayoutPanelAll.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flowLayoutPanelAll.Location = new System.Drawing.Point(12, 165);
            this.flowLayoutPanelAll.Name = "flowLayoutPanelAll";
            this.flowLayoutPanelAll.Size = new System.Drawing.Size(420, 100);
            this.flowLayoutPanelAll.TabIndex = 1;
            // 
            // labelOffline
            // 
            this.labelOffline.AutoSize = true;
            this.labelOffline.ForeColor = System.Drawing.Color.Red;
            this.labelOffline.Location = new System.Drawing.Point(12, 278);
            this.labelOffline.Name = "labelOffline";
            this.labelOffline.Text = "当前未联网，栏目列表为上次联网时保存的列表";
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(266, 300);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 25);
            this.buttonOK.TabIndex = 2;
            this.buttonOK.Text = "确定";
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(357, 300);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 3;
            this.buttonCancel.Text = "取消";
            // 
            // FormMoreItem
            // 
            this.AcceptButton = this.buttonOK;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(444, 340);
            this.Controls.Add(this.labelSel);
            this.Controls.Add(this.flowLayoutPanelSel);
            this.Controls.Add(this.labelAll);
            this.Controls.Add(this.flowLayoutPanelAll);
            this.Controls.Add(this.labelOffline);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormMoreItem";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "栏目设置";
            this.Load += new System.EventHandler(this.FormMoreItem_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label labelSel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSel;
        private System.Windows.Forms.Label labelAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelAll;
        private System.Windows.Forms.Label labelOffline;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
