namespace Sims4ModManage
{
    partial class frmStatistical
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

        private void InitializeComponent()
        {
            this.gbCount = new System.Windows.Forms.GroupBox();
            this.lblCount = new System.Windows.Forms.Label();
            this.lblBadPackage = new System.Windows.Forms.Label();
            this.lbBadPackage = new System.Windows.Forms.ListBox();
            this.gbCount.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbCount
            // 
            this.gbCount.Controls.Add(this.lblCount);
            this.gbCount.Location = new System.Drawing.Point(12, 12);
            this.gbCount.Name = "gbCount";
            this.gbCount.Size = new System.Drawing.Size(400, 110);
            this.gbCount.TabIndex = 0;
            this.gbCount.TabStop = false;
            this.gbCount.Text = "MOD文件统计";
            // 
            // lblCount
            // 
            this.lblCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCount.Name = "lblCount";
            this.lblCount.TabIndex = 0;
            // 
            // lblBadPackage
            // 
            this.lblBadPackage.AutoSize = true;
            this.lblBadPackage.Location = new System.Drawing.Point(12, 132);
            this.lblBadPackage.Name = "lblBadPackage";
            this.lblBadPackage.Size = new System.Drawing.Size(200, 12);
            this.lblBadPackage.TabIndex = 1;
            // 
            // lbBadPackage
            // 
            this.lbBadPackage.FormattingEnabled = true;
            this.lbBadPackage.HorizontalScrollbar = true;
            this.lbBadPackage.Location = new System.Drawing.Point(12, 150);
            this.lbBadPackage.Name = "lbBadPackage";
            this.lbBadPackage.Size = new System.Drawing.Size(400, 160);
            this.lbBadPackage.TabIndex = 2;
            // 
            // frmStatistical
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 322);
            this.Controls.Add(this.gbCount);
            this.Controls.Add(this.lblBadPackage);
            this.Controls.Add(this.lbBadPackage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmStatistical";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "MOD文件统计检测";
            this.Load += new System.EventHandler(this.frmStatistical_Load);
            this.gbCount.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.GroupBox gbCount;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblBadPackage;
        private System.Windows.Forms.ListBox lbBadPackage;
    }
}
