namespace Sims4ModManage
{
    partial class frmToolInfo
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
            this.gbUnpack = new System.Windows.Forms.GroupBox();
            this.rbWinrar = new System.Windows.Forms.RadioButton();
            this.rb7Zip = new System.Windows.Forms.RadioButton();
            this.lblInfo = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gbUnpack.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbUnpack
            // 
            this.gbUnpack.Controls.Add(this.rbWinrar);
            this.gbUnpack.Controls.Add(this.rb7Zip);
            this.gbUnpack.Controls.Add(this.lblInfo);
            this.gbUnpack.Location = new System.Drawing.Point(12, 12);
            this.gbUnpack.Name = "gbUnpack";
            this.gbUnpack.Size = new System.Drawing.Size(260, 100);
            this.gbUnpack.TabIndex = 0;
            this.gbUnpack.TabStop = false;
            this.gbUnpack.Text = "压缩包解压方式";
            // 
            // rbWinrar
            // 
            this.rbWinrar.AutoSize = true;
            this.rbWinrar.Location = new System.Drawing.Point(15, 22);
            this.rbWinrar.Name = "rbWinrar";
            this.rbWinrar.Size = new System.Drawing.Size(59, 16);
            this.rbWinrar.TabIndex = 0;
            this.rbWinrar.Text = "WinRAR";
            this.rbWinrar.UseVisualStyleBackColor = true;
            // 
            // rb7Zip
            // 
            this.rb7Zip.AutoSize = true;
            this.rb7Zip.Location = new System.Drawing.Point(15, 46);
            this.rb7Zip.Name = "rb7Zip";
            this.rb7Zip.Size = new System.Drawing.Size(113, 16);
            this.rb7Zip.TabIndex = 1;
            this.rb7Zip.Text = "7-Zip(工具自带)";
            this.rb7Zip.UseVisualStyleBackColor = true;
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.ForeColor = System.Drawing.Color.Gray;
            this.lblInfo.Location = new System.Drawing.Point(13, 74);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(233, 12);
            this.lblInfo.TabIndex = 2;
            this.lblInfo.Text = "*启动时设置 WinRAR 安装位置后才能选择 WinRAR";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(116, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定(&O)";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(197, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmToolInfo
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(284, 157);
            this.Controls.Add(this.gbUnpack);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmToolInfo";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "工具设置";
            this.Load += new System.EventHandler(this.frmToolInfo_Load);
            this.gbUnpack.ResumeLayout(false);
            this.gbUnpack.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbUnpack;
        private System.Windows.Forms.RadioButton rbWinrar;
        private System.Windows.Forms.RadioButton rb7Zip;
        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
