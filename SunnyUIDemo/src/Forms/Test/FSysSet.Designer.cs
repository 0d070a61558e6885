namespace Sunny.UI.Demo.Forms.Test
{
    partial class FSysSet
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
            this.uiLabel1 = new Sunny.UI.UILabel();
            this.txtDataClrCycle = new Sunny.UI.UITextBox();
            this.txtAllowErrTimes = new Sunny.UI.UITextBox();
            this.uiLabel2 = new Sunny.UI.UILabel();
            this.uiBtnSave = new Sunny.UI.UISymbolButton();
            this.numTxtAllowErrTimes = new HZH_Controls.Controls.UCNumTextBox();
            this.uiCbbDataClrCycle = new Sunny.UI.UIComboBox();
            this.SuspendLayout();
            // 
            // uiLabel1
            // 
            this.uiLabel1.AutoSize = true;
            this.uiLabel1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel1.Location = new System.Drawing.Point(20, 79);
            this.uiLabel1.Name = "uiLabel1";
            this.uiLabel1.Size = new System.Drawing.Size(254, 27);
            this.uiLabel1.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel1.TabIndex = 0;
            this.uiLabel1.Text = "Data Clearing Cycle(days)";
            this.uiLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtDataClrCycle
            // 
            this.txtDataClrCycle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtDataClrCycle.FillColor = System.Drawing.Color.White;
            this.txtDataClrCycle.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtDataClrCycle.Location = new System.Drawing.Point(25, 174);
            this.txtDataClrCycle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtDataClrCycle.Maximum = 2147483647D;
            this.txtDataClrCycle.Minimum = -2147483648D;
            this.txtDataClrCycle.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtDataClrCycle.Name = "txtDataClrCycle";
            this.txtDataClrCycle.Padding = new System.Windows.Forms.Padding(5);
            this.txtDataClrCycle.Size = new System.Drawing.Size(117, 34);
            this.txtDataClrCycle.Style = Sunny.UI.UIStyle.Custom;
            this.txtDataClrCycle.TabIndex = 1;
            this.txtDataClrCycle.Visible = false;
            // 
            // txtAllowErrTimes
            // 
            this.txtAllowErrTimes.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.txtAllowErrTimes.FillColor = System.Drawing.Color.White;
            this.txtAllowErrTimes.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.txtAllowErrTimes.Location = new System.Drawing.Point(332, 174);
            this.txtAllowErrTimes.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.txtAllowErrTimes.Maximum = 2147483647D;
            this.txtAllowErrTimes.Minimum = -2147483648D;
            this.txtAllowErrTimes.MinimumSize = new System.Drawing.Size(1, 1);
            this.txtAllowErrTimes.Name = "txtAllowErrTimes";
            this.txtAllowErrTimes.Padding = new System.Windows.Forms.Padding(5);
            this.txtAllowErrTimes.Size = new System.Drawing.Size(117, 34);
            this.txtAllowErrTimes.Style = Sunny.UI.UIStyle.Custom;
            this.txtAllowErrTimes.TabIndex = 3;
            this.txtAllowErrTimes.Visible = false;
            // 
            // uiLabel2
            // 
            this.uiLabel2.AutoSize = true;
            this.uiLabel2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiLabel2.Location = new System.Drawing.Point(20, 134);
            this.uiLabel2.Name = "uiLabel2";
            this.uiLabel2.Size = new System.Drawing.Size(306, 27);
            this.uiLabel2.Style = Sunny.UI.UIStyle.Custom;
            this.uiLabel2.TabIndex = 2;
            this.uiLabel2.Text = "Receive Err Length Count(Max)";
            this.uiLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // uiBtnSave
            // 
            this.uiBtnSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.uiBtnSave.FillColor = System.Drawing.Color.FromArgb(235, 243, 255);
            this.uiBtnSave.FillHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiBtnSave.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.uiBtnSave.ForeColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiBtnSave.Image = global::Sunny.UI.Demo.Properties.Resources.save;
            this.uiBtnSave.Location = new System.Drawing.Point(25, 216);
            this.uiBtnSave.MinimumSize = new System.Drawing.Size(1, 1);
            this.uiBtnSave.Name = "uiBtnSave";
            this.uiBtnSave.Padding = new System.Windows.Forms.Padding(5, 0, 10, 0);
            this.uiBtnSave.RectHoverColor = System.Drawing.Color.FromArgb(80, 160, 255);
            this.uiBtnSave.Size = new System.Drawing.Size(424, 34);
            this.uiBtnSave.Style = Sunny.UI.UIStyle.Office2010Blue;
            this.uiBtnSave.StyleCustomMode = true;
            this.uiBtnSave.Symbol = 61530;
            this.uiBtnSave.TabIndex = 58;
            this.uiBtnSave.Text = "Save";
            this.uiBtnSave.Click += new System.EventHandler(this.uiBtnSave_Click);
            // 
            // numTxtAllowErrTimes
            // 
            this.numTxtAllowErrTimes.Increment = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTxtAllowErrTimes.InputType = HZH_Controls.TextInputType.Integer;
            this.numTxtAllowErrTimes.IsNumCanInput = false;
            this.numTxtAllowErrTimes.KeyBoardType = HZH_Controls.Controls.KeyBoardType.UCKeyBorderNum;
            this.numTxtAllowErrTimes.Location = new System.Drawing.Point(332, 131);
            this.numTxtAllowErrTimes.MaxValue = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numTxtAllowErrTimes.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTxtAllowErrTimes.Name = "numTxtAllowErrTimes";
            this.numTxtAllowErrTimes.Num = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.numTxtAllowErrTimes.Padding = new System.Windows.Forms.Padding(2);
            this.numTxtAllowErrTimes.Size = new System.Drawing.Size(117, 32);
            this.numTxtAllowErrTimes.TabIndex = 59;
            // 
            // uiCbbDataClrCycle
            // 
            this.uiCbbDataClrCycle.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.uiCbbDataClrCycle.DropDownStyle = Sunny.UI.UIDropDownStyle.DropDownList;
            this.uiCbbDataClrCycle.FillColor = System.Drawing.Color.White;
            this.uiCbbDataClrCycle.Font = new System.Drawing.Font("微软雅黑", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.uiCbbDataClrCycle.Items.AddRange(new object[] {
            "30",
            "60",
            "90",
            "120",
            "150",
            "180"});
            this.uiCbbDataClrCycle.Location = new System.Drawing.Point(332, 78);
            this.uiCbbDataClrCycle.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.uiCbbDataClrCycle.MinimumSize = new System.Drawing.Size(63, 0);
            this.uiCbbDataClrCycle.Name = "uiCbbDataClrCycle";
            this.uiCbbDataClrCycle.Padding = new System.Windows.Forms.Padding(0, 0, 30, 0);
            this.uiCbbDataClrCycle.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(80)))), ((int)(((byte)(80)))));
            this.uiCbbDataClrCycle.Size = new System.Drawing.Size(117, 30);
            this.uiCbbDataClrCycle.Style = Sunny.UI.UIStyle.Custom;
            this.uiCbbDataClrCycle.TabIndex = 170;
            this.uiCbbDataClrCycle.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FSysSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(12F, 27F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(467, 280);
            this.Controls.Add(this.uiCbbDataClrCycle);
            this.Controls.Add(this.numTxtAllowErrTimes);
            this.Controls.Add(this.uiBtnSave);
            this.Controls.Add(this.txtAllowErrTimes);
            this.Controls.Add(this.uiLabel2);
            this.Controls.Add(this.txtDataClrCycle);
            this.Controls.Add(this.uiLabel1);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(128)))));
            this.MaximizeBox = false;
            this.Name = "FSysSet";
            this.RectColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(103)))), ((int)(((byte)(31)))));
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Style = Sunny.UI.UIStyle.Custom;
            this.Text = "System Set";
            this.Load += new System.EventHandler(this.FSysSet_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private UILabel uiLabel1;
        private UITextBox txtDataClrCycle;
        private UITextBox txtAllowErrTimes;
        private UILabel uiLabel2;
        private UISymbolButton uiBtnSave;
        private HZH_Controls.Controls.UCNumTextBox numTxtAllowErrTimes;
        private UIComboBox uiCbbDataClrCycle;
    }
}
