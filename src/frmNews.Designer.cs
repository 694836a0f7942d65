namespace Sims4ModManage
{
    partial class frmNews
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
            this.wbNews = new System.Windows.Forms.WebBrowser();
            this.lnkUrl = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // wbNews
            // 
            this.wbNews.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wbNews.Location = new System.Drawing.Point(0, 0);
            this.wbNews.MinimumSize = new System.Drawing.Size(20, 20);
            this.wbNews.Name = "wbNews";
            this.wbNews.ScrollBarsEnabled = false;
            this.wbNews.Size = new System.Drawing.Size(664, 400);
            this.wbNews.TabIndex = 0;
            // 
            // lnkUrl
            // 
            this.lnkUrl.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lnkUrl.Location = new System.Drawing.Point(0, 400);
            this.lnkUrl.Name = "lnkUrl";
            this.lnkUrl.Size = new System.Drawing.Size(664, 22);
            this.lnkUrl.TabIndex = 1;
            this.lnkUrl.TabStop = true;
            this.lnkUrl.Text = "查看详细内容";
            this.lnkUrl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lnkUrl.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkUrl_LinkClicked);
            // 
            // frmNews
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(664, 422);
            this.Controls.Add(this.wbNews);
            this.Controls.Add(this.lnkUrl);
            this.MinimizeBox = false;
            this.Name = "frmNews";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.frmNews_Load);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.WebBrowser wbNews;
        private System.Windows.Forms.LinkLabel lnkUrl;
    }
}
