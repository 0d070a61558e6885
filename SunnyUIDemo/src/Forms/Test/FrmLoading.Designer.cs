namespace Sunny.UI.Demo.Forms.Test
{
    partial class FrmLoading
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.uiProgressIndic = new Sunny.UI.UIProgressIndicator();
            this.lblMsg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // uiProgressIndic
            // 
            this.uiProgressIndic.BackColor = System.Drawing.Color.Transparent;
            this.uiProgressIndic.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiProgressIndic.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiProgressIndic.Location = new System.Drawing.Point(0, 0);
            this.uiProgressIndic.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiProgressIndic.Name = "uiProgressIndic";
            this.uiProgressIndic.Size = new System.Drawing.Size(300, 280);
            this.uiProgressIndic.TabIndex = 0;
            // 
            // lblMsg
            // 
            this.lblMsg.BackColor = System.Drawing.Color.Transparent;
            this.lblMsg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblMsg.Font = new System.Drawing.Font("宋体", 10.8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point,
                ((byte)(134)));
            this.lblMsg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(160)))), ((int)(((byte)(255)))));
            this.lblMsg.Location = new System.Drawing.Point(0, 280);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(300, 50);
            this.lblMsg.TabIndex = 3;
            this.lblMsg.Text = "please wait about 20s...";
            this.lblMsg.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // FrmLoading
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(56)))), ((int)(((byte)(56)))), ((int)(((byte)(56)))));
            this.ClientSize = new System.Drawing.Size(300, 330);
            this.Controls.Add(this.lblMsg);
            this.Controls.Add(this.uiProgressIndic);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmLoading";
            this.Opacity = 0.7D;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FrmLoading";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        #endregion

        private UIProgressIndicator uiProgressIndic;
        private System.Windows.Forms.Label lblMsg;
    }
}
