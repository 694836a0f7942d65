namespace Sims4ModManage
{
    partial class frmGameInfo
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
            this.lblInstallDir = new System.Windows.Forms.Label();
            this.txtInstallDir = new System.Windows.Forms.TextBox();
            this.lblLocale = new System.Windows.Forms.Label();
            this.cbLocale = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblInstallDir
            // 
            this.lblInstallDir.AutoSize = true;
            this.lblInstallDir.Location = new System.Drawing.Point(12, 15);
            this.lblInstallDir.Name = "lblInstallDir";
            this.lblInstallDir.Size = new System.Drawing.Size(83, 12);
            this.lblInstallDir.TabIndex = 0;
            this.lblInstallDir.Text = "游戏安装路径:";
            // 
            // txtInstallDir
            // 
            this.txtInstallDir.Location = new System.Drawing.Point(101, 12);
            this.txtInstallDir.Name = "txtInstallDir";
            this.txtInstallDir.Size = new System.Drawing.Size(271, 21);
            this.txtInstallDir.TabIndex = 1;
            // 
            // lblLocale
            // 
            this.lblLocale.AutoSize = true;
            this.lblLocale.Location = new System.Drawing.Point(12, 45);
            this.lblLocale.Name = "lblLocale";
            this.lblLocale.Size = new System.Drawing.Size(59, 12);
            this.lblLocale.TabIndex = 2;
            this.lblLocale.Text = "游戏语言:";
            // 
            // cbLocale
            // 
            this.cbLocale.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLocale.FormattingEnabled = true;
            this.cbLocale.Items.AddRange(new object[] {
            "en_US",
            "nl_NL",
            "fr_FR",
            "de_DE",
            "pt_BR",
            "pt_PT",
            "es_ES",
            "es_MX",
            "cs_CZ",
            "da_DK",
            "fi_FI",
            "el_GR",
            "hu_HU",
            "it_IT",
            "no_NO",
            "pl_PL",
            "ru_RU",
            "sv_SE",
            "ja_JP",
            "ko_KR",
            "zh_TW"});
            this.cbLocale.Location = new System.Drawing.Point(101, 42);
            this.cbLocale.Name = "cbLocale";
            this.cbLocale.Size = new System.Drawing.Size(121, 20);
            this.cbLocale.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(272, 74);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(100, 23);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "写入注册表(&S)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // frmGameInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 109);
            this.Controls.Add(this.lblInstallDir);
            this.Controls.Add(this.txtInstallDir);
            this.Controls.Add(this.lblLocale);
            this.Controls.Add(this.cbLocale);
            this.Controls.Add(this.btnSave);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGameInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "游戏注册表管理";
            this.Load += new System.EventHandler(this.frmGameInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblInstallDir;
        private System.Windows.Forms.TextBox txtInstallDir;
        private System.Windows.Forms.Label lblLocale;
        private System.Windows.Forms.ComboBox cbLocale;
        private System.Windows.Forms.Button btnSave;
    }
}
