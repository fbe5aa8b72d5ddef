namespace K2_BD.M1
{
    partial class RealCurv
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.PNL_CURV = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.CBB_CHNL = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_INTVL = new System.Windows.Forms.TextBox();
            this.LBL_START = new System.Windows.Forms.Label();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // PNL_CURV
            // 
            this.PNL_CURV.BackColor = System.Drawing.Color.White;
            this.PNL_CURV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PNL_CURV.Location = new System.Drawing.Point(12, 12);
            this.PNL_CURV.Name = "PNL_CURV";
            this.PNL_CURV.Size = new System.Drawing.Size(1188, 540);
            this.PNL_CURV.TabIndex = 0;
            this.PNL_CURV.Paint += new System.Windows.Forms.PaintEventHandler(this.PNL_CURV_Paint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(42, 580);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "通道";
            // 
            // CBB_CHNL
            // 
            this.CBB_CHNL.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CBB_CHNL.FormattingEnabled = true;
            this.CBB_CHNL.Items.AddRange(new object[] {
            "通道1",
            "通道2",
            "通道3",
            "通道4",
            "通道5",
            "通道6",
            "通道7",
            "通道8",
            "通道9",
            "通道10",
            "通道11",
            "通道12"});
            this.CBB_CHNL.Location = new System.Drawing.Point(100, 577);
            this.CBB_CHNL.Name = "CBB_CHNL";
            this.CBB_CHNL.Size = new System.Drawing.Size(121, 29);
            this.CBB_CHNL.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label2.Location = new System.Drawing.Point(250, 580);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(106, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "采集间隔(秒)";
            // 
            // TB_INTVL
            // 
            this.TB_INTVL.Location = new System.Drawing.Point(370, 577);
            this.TB_INTVL.Name = "TB_INTVL";
            this.TB_INTVL.Size = new System.Drawing.Size(121, 29);
            this.TB_INTVL.TabIndex = 4;
            // 
            // LBL_START
            // 
            this.LBL_START.Location = new System.Drawing.Point(520, 575);
            this.LBL_START.Name = "LBL_START";
            this.LBL_START.Size = new System.Drawing.Size(110, 32);
            this.LBL_START.TabIndex = 5;
            this.LBL_START.Text = "开始";
            this.LBL_START.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_START.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_START_MouseDown);
            this.LBL_START.MouseLeave += new System.EventHandler(this.LBL_START_MouseLeave);
            this.LBL_START.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_START_MouseMove);
            // 
            // LBL_INFO1
            // 
            this.LBL_INFO1.AutoSize = true;
            this.LBL_INFO1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO1.Location = new System.Drawing.Point(660, 581);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(53, 20);
            this.LBL_INFO1.TabIndex = 6;
            this.LBL_INFO1.Text = "label4";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // RealCurv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.LBL_INFO1);
            this.Controls.Add(this.LBL_START);
            this.Controls.Add(this.TB_INTVL);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.CBB_CHNL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.PNL_CURV);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "RealCurv";
            this.Text = "RealCurv";
            this.Load += new System.EventHandler(this.RealCurv_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel PNL_CURV;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CBB_CHNL;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_INTVL;
        private System.Windows.Forms.Label LBL_START;
        private System.Windows.Forms.Label LBL_INFO1;
        private System.Windows.Forms.Timer timer1;
    }
}
