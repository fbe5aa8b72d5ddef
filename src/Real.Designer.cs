namespace K2_BD
{
    partial class Real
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.LBL_CHNL_1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.LBL_CHNL_2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.LBL_CHNL_3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.LBL_CHNL_4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LBL_CHNL_5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LBL_CHNL_6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LBL_CHNL_7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LBL_CHNL_8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LBL_CHNL_9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.LBL_CHNL_10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.LBL_CHNL_11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.LBL_CHNL_12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.TB_INTVL = new System.Windows.Forms.TextBox();
            this.LBL_START = new System.Windows.Forms.Label();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LBL_CHNL_12);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.LBL_CHNL_11);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.LBL_CHNL_10);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.LBL_CHNL_9);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.LBL_CHNL_8);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.LBL_CHNL_7);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.LBL_CHNL_6);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.LBL_CHNL_5);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.LBL_CHNL_4);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.LBL_CHNL_3);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.LBL_CHNL_2);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.LBL_CHNL_1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1188, 330);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "实时数据";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 55);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "通道1";
            // 
            // LBL_CHNL_1
            // 
            this.LBL_CHNL_1.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_1.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_1.Location = new System.Drawing.Point(110, 50);
            this.LBL_CHNL_1.Name = "LBL_CHNL_1";
            this.LBL_CHNL_1.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_1.TabIndex = 2;
            this.LBL_CHNL_1.Text = "0";
            this.LBL_CHNL_1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 3;
            this.label2.Text = "通道2";
            // 
            // LBL_CHNL_2
            // 
            this.LBL_CHNL_2.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_2.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_2.Location = new System.Drawing.Point(400, 50);
            this.LBL_CHNL_2.Name = "LBL_CHNL_2";
            this.LBL_CHNL_2.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_2.TabIndex = 4;
            this.LBL_CHNL_2.Text = "0";
            this.LBL_CHNL_2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(610, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(58, 21);
            this.label3.TabIndex = 5;
            this.label3.Text = "通道3";
            // 
            // LBL_CHNL_3
            // 
            this.LBL_CHNL_3.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_3.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_3.Location = new System.Drawing.Point(690, 50);
            this.LBL_CHNL_3.Name = "LBL_CHNL_3";
            this.LBL_CHNL_3.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_3.TabIndex = 6;
            this.LBL_CHNL_3.Text = "0";
            this.LBL_CHNL_3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(900, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(58, 21);
            this.label4.TabIndex = 7;
            this.label4.Text = "通道4";
            // 
            // LBL_CHNL_4
            // 
            this.LBL_CHNL_4.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_4.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_4.Location = new System.Drawing.Point(980, 50);
            this.LBL_CHNL_4.Name = "LBL_CHNL_4";
            this.LBL_CHNL_4.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_4.TabIndex = 8;
            this.LBL_CHNL_4.Text = "0";
            this.LBL_CHNL_4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 145);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(58, 21);
            this.label5.TabIndex = 9;
            this.label5.Text = "通道5";
            // 
            // LBL_CHNL_5
            // 
            this.LBL_CHNL_5.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_5.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_5.Location = new System.Drawing.Point(110, 140);
            this.LBL_CHNL_5.Name = "LBL_CHNL_5";
            this.LBL_CHNL_5.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_5.TabIndex = 10;
            this.LBL_CHNL_5.Text = "0";
            this.LBL_CHNL_5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(320, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(58, 21);
            this.label6.TabIndex = 11;
            this.label6.Text = "通道6";
            // 
            // LBL_CHNL_6
            // 
            this.LBL_CHNL_6.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_6.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_6.Location = new System.Drawing.Point(400, 140);
            this.LBL_CHNL_6.Name = "LBL_CHNL_6";
            this.LBL_CHNL_6.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_6.TabIndex = 12;
            this.LBL_CHNL_6.Text = "0";
            this.LBL_CHNL_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(610, 145);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(58, 21);
            this.label7.TabIndex = 13;
            this.label7.Text = "通道7";
            // 
            // LBL_CHNL_7
            // 
            this.LBL_CHNL_7.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_7.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_7.Location = new System.Drawing.Point(690, 140);
            this.LBL_CHNL_7.Name = "LBL_CHNL_7";
            this.LBL_CHNL_7.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_7.TabIndex = 14;
            this.LBL_CHNL_7.Text = "0";
            this.LBL_CHNL_7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(900, 145);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(58, 21);
            this.label8.TabIndex = 15;
            this.label8.Text = "通道8";
            // 
            // LBL_CHNL_8
            // 
            this.LBL_CHNL_8.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_8.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_8.Location = new System.Drawing.Point(980, 140);
            this.LBL_CHNL_8.Name = "LBL_CHNL_8";
            this.LBL_CHNL_8.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_8.TabIndex = 16;
            this.LBL_CHNL_8.Text = "0";
            this.LBL_CHNL_8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 235);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(58, 21);
            this.label9.TabIndex = 17;
            this.label9.Text = "通道9";
            // 
            // LBL_CHNL_9
            // 
            this.LBL_CHNL_9.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_9.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_9.Location = new System.Drawing.Point(110, 230);
            this.LBL_CHNL_9.Name = "LBL_CHNL_9";
            this.LBL_CHNL_9.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_9.TabIndex = 18;
            this.LBL_CHNL_9.Text = "0";
            this.LBL_CHNL_9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(320, 235);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(58, 21);
            this.label10.TabIndex = 19;
            this.label10.Text = "通道10";
            // 
            // LBL_CHNL_10
            // 
            this.LBL_CHNL_10.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_10.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_10.Location = new System.Drawing.Point(400, 230);
            this.LBL_CHNL_10.Name = "LBL_CHNL_10";
            this.LBL_CHNL_10.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_10.TabIndex = 20;
            this.LBL_CHNL_10.Text = "0";
            this.LBL_CHNL_10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(610, 235);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(58, 21);
            this.label11.TabIndex = 21;
            this.label11.Text = "通道11";
            // 
            // LBL_CHNL_11
            // 
            this.LBL_CHNL_11.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_11.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_11.Location = new System.Drawing.Point(690, 230);
            this.LBL_CHNL_11.Name = "LBL_CHNL_11";
            this.LBL_CHNL_11.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_11.TabIndex = 22;
            this.LBL_CHNL_11.Text = "0";
            this.LBL_CHNL_11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(900, 235);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(58, 21);
            this.label12.TabIndex = 23;
            this.label12.Text = "通道12";
            // 
            // LBL_CHNL_12
            // 
            this.LBL_CHNL_12.BackColor = System.Drawing.Color.White;
            this.LBL_CHNL_12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_CHNL_12.ForeColor = System.Drawing.Color.Black;
            this.LBL_CHNL_12.Location = new System.Drawing.Point(980, 230);
            this.LBL_CHNL_12.Name = "LBL_CHNL_12";
            this.LBL_CHNL_12.Size = new System.Drawing.Size(150, 32);
            this.LBL_CHNL_12.TabIndex = 24;
            this.LBL_CHNL_12.Text = "0";
            this.LBL_CHNL_12.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label13.Location = new System.Drawing.Point(42, 375);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(106, 21);
            this.label13.TabIndex = 25;
            this.label13.Text = "采集间隔(秒)";
            // 
            // TB_INTVL
            // 
            this.TB_INTVL.Location = new System.Drawing.Point(170, 372);
            this.TB_INTVL.Name = "TB_INTVL";
            this.TB_INTVL.Size = new System.Drawing.Size(121, 29);
            this.TB_INTVL.TabIndex = 26;
            // 
            // LBL_START
            // 
            this.LBL_START.Location = new System.Drawing.Point(330, 370);
            this.LBL_START.Name = "LBL_START";
            this.LBL_START.Size = new System.Drawing.Size(110, 32);
            this.LBL_START.TabIndex = 27;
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
            this.LBL_INFO1.Location = new System.Drawing.Point(470, 376);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(53, 20);
            this.LBL_INFO1.TabIndex = 28;
            this.LBL_INFO1.Text = "label4";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // Real
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.LBL_INFO1);
            this.Controls.Add(this.LBL_START);
            this.Controls.Add(this.TB_INTVL);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Real";
            this.Text = "Real";
            this.Load += new System.EventHandler(this.Real_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label LBL_CHNL_1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label LBL_CHNL_2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LBL_CHNL_3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LBL_CHNL_4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label LBL_CHNL_5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LBL_CHNL_6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LBL_CHNL_7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label LBL_CHNL_8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label LBL_CHNL_9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label LBL_CHNL_10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label LBL_CHNL_11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label LBL_CHNL_12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox TB_INTVL;
        private System.Windows.Forms.Label LBL_START;
        private System.Windows.Forms.Label LBL_INFO1;
        private System.Windows.Forms.Timer timer1;
    }
}
