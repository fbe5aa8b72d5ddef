namespace K2_BD
{
    partial class DataCom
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
            this.DGV_TH = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_INTVL = new System.Windows.Forms.TextBox();
            this.LBL_START = new System.Windows.Forms.Label();
            this.LBL_SAVE = new System.Windows.Forms.Label();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_TH)).BeginInit();
            this.SuspendLayout();
            // 
            // DGV_TH
            // 
            this.DGV_TH.BackgroundColor = System.Drawing.Color.White;
            this.DGV_TH.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DGV_TH.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5});
            this.DGV_TH.Location = new System.Drawing.Point(12, 12);
            this.DGV_TH.Name = "DGV_TH";
            this.DGV_TH.RowTemplate.Height = 27;
            this.DGV_TH.Size = new System.Drawing.Size(1188, 540);
            this.DGV_TH.TabIndex = 0;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "序号";
            this.Column1.Name = "Column1";
            this.Column1.Width = 120;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "温度(℃)";
            this.Column2.Name = "Column2";
            this.Column2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "湿度(%RH)";
            this.Column3.Name = "Column3";
            this.Column3.Width = 200;
            // 
            // Column4
            // 
            this.Column4.HeaderText = "露点(℃)";
            this.Column4.Name = "Column4";
            this.Column4.Width = 200;
            // 
            // Column5
            // 
            this.Column5.HeaderText = "时间";
            this.Column5.Name = "Column5";
            this.Column5.Width = 300;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label1.Location = new System.Drawing.Point(42, 580);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "采集间隔(秒)";
            // 
            // TB_INTVL
            // 
            this.TB_INTVL.Location = new System.Drawing.Point(170, 577);
            this.TB_INTVL.Name = "TB_INTVL";
            this.TB_INTVL.Size = new System.Drawing.Size(121, 29);
            this.TB_INTVL.TabIndex = 2;
            // 
            // LBL_START
            // 
            this.LBL_START.Location = new System.Drawing.Point(330, 575);
            this.LBL_START.Name = "LBL_START";
            this.LBL_START.Size = new System.Drawing.Size(110, 32);
            this.LBL_START.TabIndex = 3;
            this.LBL_START.Text = "开始";
            this.LBL_START.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_START.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_START_MouseDown);
            this.LBL_START.MouseLeave += new System.EventHandler(this.LBL_START_MouseLeave);
            this.LBL_START.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_START_MouseMove);
            // 
            // LBL_SAVE
            // 
            this.LBL_SAVE.Location = new System.Drawing.Point(470, 575);
            this.LBL_SAVE.Name = "LBL_SAVE";
            this.LBL_SAVE.Size = new System.Drawing.Size(110, 32);
            this.LBL_SAVE.TabIndex = 4;
            this.LBL_SAVE.Text = "保存";
            this.LBL_SAVE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_SAVE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_SAVE_MouseDown);
            this.LBL_SAVE.MouseLeave += new System.EventHandler(this.LBL_SAVE_MouseLeave);
            this.LBL_SAVE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_SAVE_MouseMove);
            // 
            // LBL_INFO1
            // 
            this.LBL_INFO1.AutoSize = true;
            this.LBL_INFO1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO1.Location = new System.Drawing.Point(610, 581);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(53, 20);
            this.LBL_INFO1.TabIndex = 5;
            this.LBL_INFO1.Text = "label4";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // DataCom
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.LBL_INFO1);
            this.Controls.Add(this.LBL_SAVE);
            this.Controls.Add(this.LBL_START);
            this.Controls.Add(this.TB_INTVL);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.DGV_TH);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "DataCom";
            this.Text = "DataCom";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DataCom_FormClosed);
            this.Load += new System.EventHandler(this.DataCom_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DGV_TH)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView DGV_TH;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_INTVL;
        private System.Windows.Forms.Label LBL_START;
        private System.Windows.Forms.Label LBL_SAVE;
        private System.Windows.Forms.Label LBL_INFO1;
        private System.Windows.Forms.Timer timer1;
    }
}
