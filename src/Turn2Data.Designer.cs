namespace K2_BD
{
    partial class Turn2Data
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.TB_TEMP = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_HUM = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.TB_PRESS = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.LBL_TD = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.LBL_PWS = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.LBL_PW = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.LBL_PPMV = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.LBL_PPMW = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.LBL_HA = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.LBL_BISHI = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.LBL_MIDU = new System.Windows.Forms.Label();
            this.LBL_CALC = new System.Windows.Forms.Label();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.LBL_INFO1);
            this.groupBox1.Controls.Add(this.LBL_CALC);
            this.groupBox1.Controls.Add(this.TB_PRESS);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TB_HUM);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.TB_TEMP);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(420, 330);
            this.groupBox1.TabIndex = 22;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "输入";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LBL_MIDU);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.LBL_BISHI);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.LBL_HA);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.LBL_PPMW);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.LBL_PPMV);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.LBL_PW);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.LBL_PWS);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.LBL_TD);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox2.Location = new System.Drawing.Point(450, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(500, 420);
            this.groupBox2.TabIndex = 23;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "结果";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(30, 48);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(120, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "温度(℃)";
            // 
            // TB_TEMP
            // 
            this.TB_TEMP.Location = new System.Drawing.Point(180, 45);
            this.TB_TEMP.Name = "TB_TEMP";
            this.TB_TEMP.Size = new System.Drawing.Size(150, 29);
            this.TB_TEMP.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(30, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(120, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "相对湿度(%RH)";
            // 
            // TB_HUM
            // 
            this.TB_HUM.Location = new System.Drawing.Point(180, 95);
            this.TB_HUM.Name = "TB_HUM";
            this.TB_HUM.Size = new System.Drawing.Size(150, 29);
            this.TB_HUM.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(30, 148);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 21);
            this.label3.TabIndex = 4;
            this.label3.Text = "压力(hPa)";
            // 
            // TB_PRESS
            // 
            this.TB_PRESS.Location = new System.Drawing.Point(180, 145);
            this.TB_PRESS.Name = "TB_PRESS";
            this.TB_PRESS.Size = new System.Drawing.Size(150, 29);
            this.TB_PRESS.TabIndex = 5;
            this.TB_PRESS.Text = "1013.25";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(30, 48);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 21);
            this.label4.TabIndex = 6;
            this.label4.Text = "露点(℃)";
            // 
            // LBL_TD
            // 
            this.LBL_TD.BackColor = System.Drawing.Color.White;
            this.LBL_TD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_TD.ForeColor = System.Drawing.Color.Black;
            this.LBL_TD.Location = new System.Drawing.Point(200, 45);
            this.LBL_TD.Name = "LBL_TD";
            this.LBL_TD.Size = new System.Drawing.Size(250, 29);
            this.LBL_TD.TabIndex = 7;
            this.LBL_TD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(30, 93);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(120, 21);
            this.label5.TabIndex = 8;
            this.label5.Text = "饱和水汽压(hPa)";
            // 
            // LBL_PWS
            // 
            this.LBL_PWS.BackColor = System.Drawing.Color.White;
            this.LBL_PWS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_PWS.ForeColor = System.Drawing.Color.Black;
            this.LBL_PWS.Location = new System.Drawing.Point(200, 90);
            this.LBL_PWS.Name = "LBL_PWS";
            this.LBL_PWS.Size = new System.Drawing.Size(250, 29);
            this.LBL_PWS.TabIndex = 9;
            this.LBL_PWS.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(30, 138);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(120, 21);
            this.label6.TabIndex = 10;
            this.label6.Text = "水汽压(hPa)";
            // 
            // LBL_PW
            // 
            this.LBL_PW.BackColor = System.Drawing.Color.White;
            this.LBL_PW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_PW.ForeColor = System.Drawing.Color.Black;
            this.LBL_PW.Location = new System.Drawing.Point(200, 135);
            this.LBL_PW.Name = "LBL_PW";
            this.LBL_PW.Size = new System.Drawing.Size(250, 29);
            this.LBL_PW.TabIndex = 11;
            this.LBL_PW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(30, 183);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(120, 21);
            this.label7.TabIndex = 12;
            this.label7.Text = "体积比(ppmv)";
            // 
            // LBL_PPMV
            // 
            this.LBL_PPMV.BackColor = System.Drawing.Color.White;
            this.LBL_PPMV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_PPMV.ForeColor = System.Drawing.Color.Black;
            this.LBL_PPMV.Location = new System.Drawing.Point(200, 180);
            this.LBL_PPMV.Name = "LBL_PPMV";
            this.LBL_PPMV.Size = new System.Drawing.Size(250, 29);
            this.LBL_PPMV.TabIndex = 13;
            this.LBL_PPMV.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(30, 228);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(120, 21);
            this.label8.TabIndex = 14;
            this.label8.Text = "质量比(ppmw)";
            // 
            // LBL_PPMW
            // 
            this.LBL_PPMW.BackColor = System.Drawing.Color.White;
            this.LBL_PPMW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_PPMW.ForeColor = System.Drawing.Color.Black;
            this.LBL_PPMW.Location = new System.Drawing.Point(200, 225);
            this.LBL_PPMW.Name = "LBL_PPMW";
            this.LBL_PPMW.Size = new System.Drawing.Size(250, 29);
            this.LBL_PPMW.TabIndex = 15;
            this.LBL_PPMW.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(30, 273);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(120, 21);
            this.label9.TabIndex = 16;
            this.label9.Text = "绝对湿度(g/m3)";
            // 
            // LBL_HA
            // 
            this.LBL_HA.BackColor = System.Drawing.Color.White;
            this.LBL_HA.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_HA.ForeColor = System.Drawing.Color.Black;
            this.LBL_HA.Location = new System.Drawing.Point(200, 270);
            this.LBL_HA.Name = "LBL_HA";
            this.LBL_HA.Size = new System.Drawing.Size(250, 29);
            this.LBL_HA.TabIndex = 17;
            this.LBL_HA.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(30, 318);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 21);
            this.label10.TabIndex = 18;
            this.label10.Text = "比湿(g/kg)";
            // 
            // LBL_BISHI
            // 
            this.LBL_BISHI.BackColor = System.Drawing.Color.White;
            this.LBL_BISHI.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_BISHI.ForeColor = System.Drawing.Color.Black;
            this.LBL_BISHI.Location = new System.Drawing.Point(200, 315);
            this.LBL_BISHI.Name = "LBL_BISHI";
            this.LBL_BISHI.Size = new System.Drawing.Size(250, 29);
            this.LBL_BISHI.TabIndex = 19;
            this.LBL_BISHI.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(30, 363);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(120, 21);
            this.label11.TabIndex = 20;
            this.label11.Text = "湿空气密度";
            // 
            // LBL_MIDU
            // 
            this.LBL_MIDU.BackColor = System.Drawing.Color.White;
            this.LBL_MIDU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.LBL_MIDU.ForeColor = System.Drawing.Color.Black;
            this.LBL_MIDU.Location = new System.Drawing.Point(200, 360);
            this.LBL_MIDU.Name = "LBL_MIDU";
            this.LBL_MIDU.Size = new System.Drawing.Size(250, 29);
            this.LBL_MIDU.TabIndex = 21;
            this.LBL_MIDU.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LBL_CALC
            // 
            this.LBL_CALC.Location = new System.Drawing.Point(220, 200);
            this.LBL_CALC.Name = "LBL_CALC";
            this.LBL_CALC.Size = new System.Drawing.Size(110, 32);
            this.LBL_CALC.TabIndex = 24;
            this.LBL_CALC.Text = "计算";
            this.LBL_CALC.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_CALC.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_CALC_MouseDown);
            this.LBL_CALC.MouseLeave += new System.EventHandler(this.LBL_CALC_MouseLeave);
            this.LBL_CALC.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_CALC_MouseMove);
            // 
            // LBL_INFO1
            // 
            this.LBL_INFO1.AutoSize = true;
            this.LBL_INFO1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO1.Location = new System.Drawing.Point(30, 260);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(53, 20);
            this.LBL_INFO1.TabIndex = 25;
            this.LBL_INFO1.Text = "label4";
            // 
            // Turn2Data
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "Turn2Data";
            this.Text = "Turn2Data";
            this.Load += new System.EventHandler(this.Turn2Data_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox TB_TEMP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_HUM;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox TB_PRESS;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label LBL_TD;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label LBL_PWS;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label LBL_PW;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label LBL_PPMV;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label LBL_PPMW;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label LBL_HA;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label LBL_BISHI;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label LBL_MIDU;
        private System.Windows.Forms.Label LBL_CALC;
        private System.Windows.Forms.Label LBL_INFO1;
    }
}
