/*
 * Shows the news item that frmMain holds in static fields: title, HTML body, type and URL. The
 * link label appears only for image news with an http or https URL. Clicking it opens that URL
 * through Process.Start.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Sims4ModManage
{
    public partial class frmNews : Form
    {
        public frmNews()
        {
            InitializeComponent();
        }

        private void frmNews_Load(object sender, EventArgs e)
        {
            this.Text = frmMain.NewsTitle;
            wbNews.DocumentText = frmMain.html;
            // 图片资讯的链接，与 lblSims4News 相同只打开网页链接
            lnkUrl.Visible = frmMain.NewsType == "image" &&
                (frmMain.NewsUrl.StartsWith("http://", StringComparison.OrdinalIgnoreCase) || frmMain.NewsUrl.StartsWith("https://", StringComparison.OrdinalIgnoreCase));
        }

        private void lnkUrl_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Only reachable once Load has made the label visible.
            Process.Start(frmMain.NewsUrl);
        }
    }
}
