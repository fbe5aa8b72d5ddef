namespace K2_BD
{
    partial class ParameterSet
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
            this.TB_ADDR = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.LBL_INFO1 = new System.Windows.Forms.Label();
            this.LBL_MODIFYSET = new System.Windows.Forms.Label();
            this.LBL_MODIFYREAD = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.COMBOBOX_JY = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.COMBOBOX_STOP = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.LBL_RESET = new System.Windows.Forms.Label();
            this.CBB_BAUD = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.LBL_M1READ = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.LBL_INFO2 = new System.Windows.Forms.Label();
            this.LBL_RANGEWRITE = new System.Windows.Forms.Label();
            this.TXT_RANGEH_12 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_11 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_10 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_9 = new System.Windows.Forms.TextBox();
            this.COB_DOT_12 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_11 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_10 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_9 = new System.Windows.Forms.ComboBox();
            this.TXT_RANGEL_12 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_11 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_10 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_9 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.TXT_RANGEH_8 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_7 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_6 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_5 = new System.Windows.Forms.TextBox();
            this.COB_DOT_8 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_7 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_6 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_5 = new System.Windows.Forms.ComboBox();
            this.TXT_RANGEL_8 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_7 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_6 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_5 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.TXT_RANGEH_4 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_3 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_2 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEH_1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.COB_DOT_4 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_3 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_2 = new System.Windows.Forms.ComboBox();
            this.COB_DOT_1 = new System.Windows.Forms.ComboBox();
            this.TXT_RANGEL_4 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_3 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_2 = new System.Windows.Forms.TextBox();
            this.TXT_RANGEL_1 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.LBL_INFO3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.LBL_M2WRITE = new System.Windows.Forms.Label();
            this.LBL_M2READ = new System.Windows.Forms.Label();
            this.CBB_TC = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // TB_ADDR
            // 
            this.TB_ADDR.Location = new System.Drawing.Point(137, 42);
            this.TB_ADDR.Name = "TB_ADDR";
            this.TB_ADDR.Size = new System.Drawing.Size(121, 29);
            this.TB_ADDR.TabIndex = 12;
            this.TB_ADDR.TextChanged += new System.EventHandler(this.TB_ADDR_TextChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(58, 45);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(42, 21);
            this.label3.TabIndex = 11;
            this.label3.Text = "地址";
            // 
            // LBL_INFO1
            // 
            this.LBL_INFO1.AutoSize = true;
            this.LBL_INFO1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO1.Location = new System.Drawing.Point(638, 90);
            this.LBL_INFO1.Name = "LBL_INFO1";
            this.LBL_INFO1.Size = new System.Drawing.Size(53, 20);
            this.LBL_INFO1.TabIndex = 16;
            this.LBL_INFO1.Text = "label4";
            // 
            // LBL_MODIFYSET
            // 
            this.LBL_MODIFYSET.Location = new System.Drawing.Point(968, 40);
            this.LBL_MODIFYSET.Name = "LBL_MODIFYSET";
            this.LBL_MODIFYSET.Size = new System.Drawing.Size(110, 32);
            this.LBL_MODIFYSET.TabIndex = 17;
            this.LBL_MODIFYSET.Text = "写入";
            this.LBL_MODIFYSET.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_MODIFYSET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_MODIFYSET_MouseDown);
            this.LBL_MODIFYSET.MouseLeave += new System.EventHandler(this.LBL_MODIFYSET_MouseLeave);
            this.LBL_MODIFYSET.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_MODIFYSET_MouseMove);
            // 
            // LBL_MODIFYREAD
            // 
            this.LBL_MODIFYREAD.Location = new System.Drawing.Point(792, 40);
            this.LBL_MODIFYREAD.Name = "LBL_MODIFYREAD";
            this.LBL_MODIFYREAD.Size = new System.Drawing.Size(110, 32);
            this.LBL_MODIFYREAD.TabIndex = 16;
            this.LBL_MODIFYREAD.Text = "读取";
            this.LBL_MODIFYREAD.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_MODIFYREAD.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_MODIFYREAD_MouseDown);
            this.LBL_MODIFYREAD.MouseLeave += new System.EventHandler(this.LBL_MODIFYREAD_MouseLeave);
            this.LBL_MODIFYREAD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_MODIFYREAD_MouseMove);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.COMBOBOX_JY);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.COMBOBOX_STOP);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Controls.Add(this.LBL_RESET);
            this.groupBox1.Controls.Add(this.CBB_BAUD);
            this.groupBox1.Controls.Add(this.LBL_INFO1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.LBL_MODIFYSET);
            this.groupBox1.Controls.Add(this.LBL_MODIFYREAD);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.TB_ADDR);
            this.groupBox1.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1188, 133);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "通用参数设置";
            // 
            // COMBOBOX_JY
            // 
            this.COMBOBOX_JY.FormattingEnabled = true;
            this.COMBOBOX_JY.Items.AddRange(new object[] {
            "无校验",
            "奇校验",
            "偶校验"});
            this.COMBOBOX_JY.Location = new System.Drawing.Point(412, 42);
            this.COMBOBOX_JY.Name = "COMBOBOX_JY";
            this.COMBOBOX_JY.Size = new System.Drawing.Size(121, 29);
            this.COMBOBOX_JY.TabIndex = 25;
            this.COMBOBOX_JY.SelectedIndexChanged += new System.EventHandler(this.COMBOBOX_JY_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(338, 45);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 24;
            this.label6.Text = "校验";
            // 
            // COMBOBOX_STOP
            // 
            this.COMBOBOX_STOP.FormattingEnabled = true;
            this.COMBOBOX_STOP.Items.AddRange(new object[] {
            "1位",
            "2位"});
            this.COMBOBOX_STOP.Location = new System.Drawing.Point(412, 84);
            this.COMBOBOX_STOP.Name = "COMBOBOX_STOP";
            this.COMBOBOX_STOP.Size = new System.Drawing.Size(121, 29);
            this.COMBOBOX_STOP.TabIndex = 23;
            this.COMBOBOX_STOP.SelectedIndexChanged += new System.EventHandler(this.COMBOBOX_STOP_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(322, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 21);
            this.label2.TabIndex = 22;
            this.label2.Text = "停止位";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(889, 90);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(191, 23);
            this.progressBar1.TabIndex = 21;
            this.progressBar1.Visible = false;
            // 
            // LBL_RESET
            // 
            this.LBL_RESET.Location = new System.Drawing.Point(616, 40);
            this.LBL_RESET.Name = "LBL_RESET";
            this.LBL_RESET.Size = new System.Drawing.Size(110, 32);
            this.LBL_RESET.TabIndex = 20;
            this.LBL_RESET.Text = "智能复位";
            this.LBL_RESET.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_RESET.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_RESET_MouseDown);
            this.LBL_RESET.MouseLeave += new System.EventHandler(this.LBL_RESET_MouseLeave);
            this.LBL_RESET.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_RESET_MouseMove);
            // 
            // CBB_BAUD
            // 
            this.CBB_BAUD.FormattingEnabled = true;
            this.CBB_BAUD.Items.AddRange(new object[] {
            "9600",
            "19200"});
            this.CBB_BAUD.Location = new System.Drawing.Point(137, 84);
            this.CBB_BAUD.Name = "CBB_BAUD";
            this.CBB_BAUD.Size = new System.Drawing.Size(121, 29);
            this.CBB_BAUD.TabIndex = 19;
            this.CBB_BAUD.SelectedIndexChanged += new System.EventHandler(this.CBB_BAUD_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(43, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 21);
            this.label1.TabIndex = 13;
            this.label1.Text = "波特率";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.LBL_M1READ);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label29);
            this.groupBox2.Controls.Add(this.LBL_INFO2);
            this.groupBox2.Controls.Add(this.LBL_RANGEWRITE);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_12);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_11);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_10);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_9);
            this.groupBox2.Controls.Add(this.COB_DOT_12);
            this.groupBox2.Controls.Add(this.COB_DOT_11);
            this.groupBox2.Controls.Add(this.COB_DOT_10);
            this.groupBox2.Controls.Add(this.COB_DOT_9);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_12);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_11);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_10);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_9);
            this.groupBox2.Controls.Add(this.label25);
            this.groupBox2.Controls.Add(this.label26);
            this.groupBox2.Controls.Add(this.label27);
            this.groupBox2.Controls.Add(this.label28);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_8);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_7);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_6);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_5);
            this.groupBox2.Controls.Add(this.COB_DOT_8);
            this.groupBox2.Controls.Add(this.COB_DOT_7);
            this.groupBox2.Controls.Add(this.COB_DOT_6);
            this.groupBox2.Controls.Add(this.COB_DOT_5);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_8);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_7);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_6);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_5);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_4);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_3);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_2);
            this.groupBox2.Controls.Add(this.TXT_RANGEH_1);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.COB_DOT_4);
            this.groupBox2.Controls.Add(this.COB_DOT_3);
            this.groupBox2.Controls.Add(this.COB_DOT_2);
            this.groupBox2.Controls.Add(this.COB_DOT_1);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_4);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_3);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_2);
            this.groupBox2.Controls.Add(this.TXT_RANGEL_1);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox2.Location = new System.Drawing.Point(12, 158);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(711, 428);
            this.groupBox2.TabIndex = 20;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "电流、电压型工程量设置";
            // 
            // LBL_M1READ
            // 
            this.LBL_M1READ.Location = new System.Drawing.Point(408, 368);
            this.LBL_M1READ.Name = "LBL_M1READ";
            this.LBL_M1READ.Size = new System.Drawing.Size(110, 32);
            this.LBL_M1READ.TabIndex = 111;
            this.LBL_M1READ.Text = "读取";
            this.LBL_M1READ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_M1READ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_M1READ_MouseDown);
            this.LBL_M1READ.MouseLeave += new System.EventHandler(this.LBL_M1READ_MouseLeave);
            this.LBL_M1READ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_M1READ_MouseMove);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label11.Location = new System.Drawing.Point(527, 37);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(69, 20);
            this.label11.TabIndex = 109;
            this.label11.Text = "量程上限";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label12.Location = new System.Drawing.Point(427, 37);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(69, 20);
            this.label12.TabIndex = 108;
            this.label12.Text = "量程下限";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(624, 37);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(54, 20);
            this.label13.TabIndex = 107;
            this.label13.Text = "小数点";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label29.Location = new System.Drawing.Point(181, 37);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(69, 20);
            this.label29.TabIndex = 106;
            this.label29.Text = "量程上限";
            // 
            // LBL_INFO2
            // 
            this.LBL_INFO2.AutoSize = true;
            this.LBL_INFO2.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO2.Location = new System.Drawing.Point(18, 375);
            this.LBL_INFO2.Name = "LBL_INFO2";
            this.LBL_INFO2.Size = new System.Drawing.Size(68, 20);
            this.LBL_INFO2.TabIndex = 105;
            this.LBL_INFO2.Text = " DDDDD";
            // 
            // LBL_RANGEWRITE
            // 
            this.LBL_RANGEWRITE.Location = new System.Drawing.Point(568, 368);
            this.LBL_RANGEWRITE.Name = "LBL_RANGEWRITE";
            this.LBL_RANGEWRITE.Size = new System.Drawing.Size(110, 32);
            this.LBL_RANGEWRITE.TabIndex = 26;
            this.LBL_RANGEWRITE.Text = "写入";
            this.LBL_RANGEWRITE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_RANGEWRITE.Click += new System.EventHandler(this.LBL_MODIFYREAD_MouseLeave);
            this.LBL_RANGEWRITE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_RANGEWRITE_MouseDown);
            this.LBL_RANGEWRITE.MouseLeave += new System.EventHandler(this.LBL_RANGEWRITE_MouseLeave);
            this.LBL_RANGEWRITE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_RANGEWRITE_MouseMove);
            // 
            // TXT_RANGEH_12
            // 
            this.TXT_RANGEH_12.Location = new System.Drawing.Point(523, 295);
            this.TXT_RANGEH_12.Name = "TXT_RANGEH_12";
            this.TXT_RANGEH_12.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_12.TabIndex = 99;
            // 
            // TXT_RANGEH_11
            // 
            this.TXT_RANGEH_11.Location = new System.Drawing.Point(523, 250);
            this.TXT_RANGEH_11.Name = "TXT_RANGEH_11";
            this.TXT_RANGEH_11.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_11.TabIndex = 98;
            // 
            // TXT_RANGEH_10
            // 
            this.TXT_RANGEH_10.Location = new System.Drawing.Point(523, 205);
            this.TXT_RANGEH_10.Name = "TXT_RANGEH_10";
            this.TXT_RANGEH_10.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_10.TabIndex = 97;
            // 
            // TXT_RANGEH_9
            // 
            this.TXT_RANGEH_9.Location = new System.Drawing.Point(523, 160);
            this.TXT_RANGEH_9.Name = "TXT_RANGEH_9";
            this.TXT_RANGEH_9.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_9.TabIndex = 96;
            // 
            // COB_DOT_12
            // 
            this.COB_DOT_12.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_12.FormattingEnabled = true;
            this.COB_DOT_12.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_12.Location = new System.Drawing.Point(621, 295);
            this.COB_DOT_12.Name = "COB_DOT_12";
            this.COB_DOT_12.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_12.TabIndex = 91;
            this.COB_DOT_12.TextChanged += new System.EventHandler(this.COB_DOT_12_TextChanged);
            // 
            // COB_DOT_11
            // 
            this.COB_DOT_11.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_11.FormattingEnabled = true;
            this.COB_DOT_11.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_11.Location = new System.Drawing.Point(621, 250);
            this.COB_DOT_11.Name = "COB_DOT_11";
            this.COB_DOT_11.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_11.TabIndex = 90;
            this.COB_DOT_11.TextChanged += new System.EventHandler(this.COB_DOT_11_TextChanged);
            // 
            // COB_DOT_10
            // 
            this.COB_DOT_10.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_10.FormattingEnabled = true;
            this.COB_DOT_10.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_10.Location = new System.Drawing.Point(621, 205);
            this.COB_DOT_10.Name = "COB_DOT_10";
            this.COB_DOT_10.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_10.TabIndex = 89;
            this.COB_DOT_10.TextChanged += new System.EventHandler(this.COB_DOT_10_TextChanged);
            // 
            // COB_DOT_9
            // 
            this.COB_DOT_9.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_9.FormattingEnabled = true;
            this.COB_DOT_9.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_9.Location = new System.Drawing.Point(621, 160);
            this.COB_DOT_9.Name = "COB_DOT_9";
            this.COB_DOT_9.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_9.TabIndex = 88;
            this.COB_DOT_9.TextChanged += new System.EventHandler(this.COB_DOT_9_TextChanged);
            // 
            // TXT_RANGEL_12
            // 
            this.TXT_RANGEL_12.Location = new System.Drawing.Point(424, 295);
            this.TXT_RANGEL_12.Name = "TXT_RANGEL_12";
            this.TXT_RANGEL_12.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_12.TabIndex = 87;
            // 
            // TXT_RANGEL_11
            // 
            this.TXT_RANGEL_11.Location = new System.Drawing.Point(424, 250);
            this.TXT_RANGEL_11.Name = "TXT_RANGEL_11";
            this.TXT_RANGEL_11.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_11.TabIndex = 86;
            // 
            // TXT_RANGEL_10
            // 
            this.TXT_RANGEL_10.Location = new System.Drawing.Point(424, 205);
            this.TXT_RANGEL_10.Name = "TXT_RANGEL_10";
            this.TXT_RANGEL_10.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_10.TabIndex = 85;
            // 
            // TXT_RANGEL_9
            // 
            this.TXT_RANGEL_9.Location = new System.Drawing.Point(424, 160);
            this.TXT_RANGEL_9.Name = "TXT_RANGEL_9";
            this.TXT_RANGEL_9.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_9.TabIndex = 84;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label25.Location = new System.Drawing.Point(357, 300);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(53, 20);
            this.label25.TabIndex = 83;
            this.label25.Text = "通道12";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label26.Location = new System.Drawing.Point(357, 255);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(53, 20);
            this.label26.TabIndex = 82;
            this.label26.Text = "通道11";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label27.Location = new System.Drawing.Point(357, 210);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(53, 20);
            this.label27.TabIndex = 81;
            this.label27.Text = "通道10";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label28.Location = new System.Drawing.Point(357, 165);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(45, 20);
            this.label28.TabIndex = 80;
            this.label28.Text = "通道9";
            // 
            // TXT_RANGEH_8
            // 
            this.TXT_RANGEH_8.Location = new System.Drawing.Point(523, 115);
            this.TXT_RANGEH_8.Name = "TXT_RANGEH_8";
            this.TXT_RANGEH_8.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_8.TabIndex = 75;
            // 
            // TXT_RANGEH_7
            // 
            this.TXT_RANGEH_7.Location = new System.Drawing.Point(523, 70);
            this.TXT_RANGEH_7.Name = "TXT_RANGEH_7";
            this.TXT_RANGEH_7.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_7.TabIndex = 74;
            // 
            // TXT_RANGEH_6
            // 
            this.TXT_RANGEH_6.Location = new System.Drawing.Point(177, 295);
            this.TXT_RANGEH_6.Name = "TXT_RANGEH_6";
            this.TXT_RANGEH_6.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_6.TabIndex = 73;
            // 
            // TXT_RANGEH_5
            // 
            this.TXT_RANGEH_5.Location = new System.Drawing.Point(177, 250);
            this.TXT_RANGEH_5.Name = "TXT_RANGEH_5";
            this.TXT_RANGEH_5.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_5.TabIndex = 72;
            // 
            // COB_DOT_8
            // 
            this.COB_DOT_8.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_8.FormattingEnabled = true;
            this.COB_DOT_8.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_8.Location = new System.Drawing.Point(621, 115);
            this.COB_DOT_8.Name = "COB_DOT_8";
            this.COB_DOT_8.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_8.TabIndex = 67;
            this.COB_DOT_8.TextChanged += new System.EventHandler(this.COB_DOT_8_TextChanged);
            // 
            // COB_DOT_7
            // 
            this.COB_DOT_7.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_7.FormattingEnabled = true;
            this.COB_DOT_7.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_7.Location = new System.Drawing.Point(621, 70);
            this.COB_DOT_7.Name = "COB_DOT_7";
            this.COB_DOT_7.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_7.TabIndex = 66;
            this.COB_DOT_7.TextChanged += new System.EventHandler(this.COB_DOT_7_TextChanged);
            // 
            // COB_DOT_6
            // 
            this.COB_DOT_6.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_6.FormattingEnabled = true;
            this.COB_DOT_6.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_6.Location = new System.Drawing.Point(277, 296);
            this.COB_DOT_6.Name = "COB_DOT_6";
            this.COB_DOT_6.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_6.TabIndex = 65;
            this.COB_DOT_6.TextChanged += new System.EventHandler(this.COB_DOT_6_TextChanged);
            // 
            // COB_DOT_5
            // 
            this.COB_DOT_5.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_5.FormattingEnabled = true;
            this.COB_DOT_5.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_5.Location = new System.Drawing.Point(277, 250);
            this.COB_DOT_5.Name = "COB_DOT_5";
            this.COB_DOT_5.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_5.TabIndex = 64;
            this.COB_DOT_5.TextChanged += new System.EventHandler(this.COB_DOT_5_TextChanged);
            // 
            // TXT_RANGEL_8
            // 
            this.TXT_RANGEL_8.Location = new System.Drawing.Point(424, 115);
            this.TXT_RANGEL_8.Name = "TXT_RANGEL_8";
            this.TXT_RANGEL_8.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_8.TabIndex = 63;
            // 
            // TXT_RANGEL_7
            // 
            this.TXT_RANGEL_7.Location = new System.Drawing.Point(424, 70);
            this.TXT_RANGEL_7.Name = "TXT_RANGEL_7";
            this.TXT_RANGEL_7.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_7.TabIndex = 62;
            // 
            // TXT_RANGEL_6
            // 
            this.TXT_RANGEL_6.Location = new System.Drawing.Point(76, 295);
            this.TXT_RANGEL_6.Name = "TXT_RANGEL_6";
            this.TXT_RANGEL_6.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_6.TabIndex = 61;
            // 
            // TXT_RANGEL_5
            // 
            this.TXT_RANGEL_5.Location = new System.Drawing.Point(76, 250);
            this.TXT_RANGEL_5.Name = "TXT_RANGEL_5";
            this.TXT_RANGEL_5.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_5.TabIndex = 60;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label17.Location = new System.Drawing.Point(357, 119);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(45, 20);
            this.label17.TabIndex = 59;
            this.label17.Text = "通道8";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label18.Location = new System.Drawing.Point(357, 71);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 20);
            this.label18.TabIndex = 58;
            this.label18.Text = "通道7";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label19.Location = new System.Drawing.Point(18, 300);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(45, 20);
            this.label19.TabIndex = 57;
            this.label19.Text = "通道6";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label20.Location = new System.Drawing.Point(18, 255);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(45, 20);
            this.label20.TabIndex = 56;
            this.label20.Text = "通道5";
            // 
            // TXT_RANGEH_4
            // 
            this.TXT_RANGEH_4.Location = new System.Drawing.Point(177, 205);
            this.TXT_RANGEH_4.Name = "TXT_RANGEH_4";
            this.TXT_RANGEH_4.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_4.TabIndex = 51;
            // 
            // TXT_RANGEH_3
            // 
            this.TXT_RANGEH_3.Location = new System.Drawing.Point(177, 160);
            this.TXT_RANGEH_3.Name = "TXT_RANGEH_3";
            this.TXT_RANGEH_3.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_3.TabIndex = 50;
            // 
            // TXT_RANGEH_2
            // 
            this.TXT_RANGEH_2.Location = new System.Drawing.Point(177, 115);
            this.TXT_RANGEH_2.Name = "TXT_RANGEH_2";
            this.TXT_RANGEH_2.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_2.TabIndex = 49;
            // 
            // TXT_RANGEH_1
            // 
            this.TXT_RANGEH_1.Location = new System.Drawing.Point(177, 70);
            this.TXT_RANGEH_1.Name = "TXT_RANGEH_1";
            this.TXT_RANGEH_1.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEH_1.TabIndex = 48;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label10.Location = new System.Drawing.Point(80, 37);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(69, 20);
            this.label10.TabIndex = 13;
            this.label10.Text = "量程下限";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label9.Location = new System.Drawing.Point(273, 37);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(54, 20);
            this.label9.TabIndex = 12;
            this.label9.Text = "小数点";
            // 
            // COB_DOT_4
            // 
            this.COB_DOT_4.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_4.FormattingEnabled = true;
            this.COB_DOT_4.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_4.Location = new System.Drawing.Point(277, 205);
            this.COB_DOT_4.Name = "COB_DOT_4";
            this.COB_DOT_4.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_4.TabIndex = 11;
            this.COB_DOT_4.TextChanged += new System.EventHandler(this.COB_DOT_4_TextChanged);
            // 
            // COB_DOT_3
            // 
            this.COB_DOT_3.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_3.FormattingEnabled = true;
            this.COB_DOT_3.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_3.Location = new System.Drawing.Point(277, 160);
            this.COB_DOT_3.Name = "COB_DOT_3";
            this.COB_DOT_3.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_3.TabIndex = 10;
            this.COB_DOT_3.TextChanged += new System.EventHandler(this.COB_DOT_3_TextChanged);
            // 
            // COB_DOT_2
            // 
            this.COB_DOT_2.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_2.FormattingEnabled = true;
            this.COB_DOT_2.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_2.Location = new System.Drawing.Point(277, 115);
            this.COB_DOT_2.Name = "COB_DOT_2";
            this.COB_DOT_2.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_2.TabIndex = 9;
            this.COB_DOT_2.TextChanged += new System.EventHandler(this.COB_DOT_2_TextChanged);
            // 
            // COB_DOT_1
            // 
            this.COB_DOT_1.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.COB_DOT_1.FormattingEnabled = true;
            this.COB_DOT_1.Items.AddRange(new object[] {
            "0",
            "1",
            "2",
            "3"});
            this.COB_DOT_1.Location = new System.Drawing.Point(277, 70);
            this.COB_DOT_1.Name = "COB_DOT_1";
            this.COB_DOT_1.Size = new System.Drawing.Size(59, 28);
            this.COB_DOT_1.TabIndex = 8;
            this.COB_DOT_1.TextChanged += new System.EventHandler(this.COB_DOT_1_TextChanged);
            // 
            // TXT_RANGEL_4
            // 
            this.TXT_RANGEL_4.Location = new System.Drawing.Point(76, 205);
            this.TXT_RANGEL_4.Name = "TXT_RANGEL_4";
            this.TXT_RANGEL_4.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_4.TabIndex = 7;
            // 
            // TXT_RANGEL_3
            // 
            this.TXT_RANGEL_3.Location = new System.Drawing.Point(76, 160);
            this.TXT_RANGEL_3.Name = "TXT_RANGEL_3";
            this.TXT_RANGEL_3.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_3.TabIndex = 6;
            // 
            // TXT_RANGEL_2
            // 
            this.TXT_RANGEL_2.Location = new System.Drawing.Point(76, 115);
            this.TXT_RANGEL_2.Name = "TXT_RANGEL_2";
            this.TXT_RANGEL_2.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_2.TabIndex = 5;
            // 
            // TXT_RANGEL_1
            // 
            this.TXT_RANGEL_1.Location = new System.Drawing.Point(76, 70);
            this.TXT_RANGEL_1.Name = "TXT_RANGEL_1";
            this.TXT_RANGEL_1.Size = new System.Drawing.Size(78, 29);
            this.TXT_RANGEL_1.TabIndex = 4;
            this.TXT_RANGEL_1.TextChanged += new System.EventHandler(this.TXT_RANGEL_1_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label8.Location = new System.Drawing.Point(18, 210);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(45, 20);
            this.label8.TabIndex = 3;
            this.label8.Text = "通道4";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label7.Location = new System.Drawing.Point(18, 165);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 20);
            this.label7.TabIndex = 2;
            this.label7.Text = "通道3";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label5.Location = new System.Drawing.Point(18, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(45, 20);
            this.label5.TabIndex = 1;
            this.label5.Text = "通道2";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label4.Location = new System.Drawing.Point(18, 74);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(45, 20);
            this.label4.TabIndex = 0;
            this.label4.Text = "通道1";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.LBL_INFO3);
            this.groupBox3.Controls.Add(this.label22);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.LBL_M2WRITE);
            this.groupBox3.Controls.Add(this.LBL_M2READ);
            this.groupBox3.Controls.Add(this.CBB_TC);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.groupBox3.Location = new System.Drawing.Point(741, 158);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(459, 428);
            this.groupBox3.TabIndex = 21;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "热电偶型类型设置";
            // 
            // LBL_INFO3
            // 
            this.LBL_INFO3.AutoSize = true;
            this.LBL_INFO3.Font = new System.Drawing.Font("微软雅黑", 10.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.LBL_INFO3.Location = new System.Drawing.Point(9, 375);
            this.LBL_INFO3.Name = "LBL_INFO3";
            this.LBL_INFO3.Size = new System.Drawing.Size(68, 20);
            this.LBL_INFO3.TabIndex = 112;
            this.LBL_INFO3.Text = " DDDDD";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(73, 179);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(266, 21);
            this.label22.TabIndex = 113;
            this.label22.Text = "根据模块选型设置，不支持跨组设置";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(20, 147);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(423, 21);
            this.label21.TabIndex = 112;
            this.label21.Text = " 注意：热电偶分为两组，组1：K/J/N/E，组2：S/B/R/T。";
            // 
            // LBL_M2WRITE
            // 
            this.LBL_M2WRITE.Location = new System.Drawing.Point(319, 368);
            this.LBL_M2WRITE.Name = "LBL_M2WRITE";
            this.LBL_M2WRITE.Size = new System.Drawing.Size(110, 32);
            this.LBL_M2WRITE.TabIndex = 110;
            this.LBL_M2WRITE.Text = "写入";
            this.LBL_M2WRITE.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_M2WRITE.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_M2WRITE_MouseDown);
            this.LBL_M2WRITE.MouseLeave += new System.EventHandler(this.LBL_M2WRITE_MouseLeave);
            this.LBL_M2WRITE.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_M2WRITE_MouseMove);
            // 
            // LBL_M2READ
            // 
            this.LBL_M2READ.Location = new System.Drawing.Point(156, 368);
            this.LBL_M2READ.Name = "LBL_M2READ";
            this.LBL_M2READ.Size = new System.Drawing.Size(110, 32);
            this.LBL_M2READ.TabIndex = 111;
            this.LBL_M2READ.Text = "读取";
            this.LBL_M2READ.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.LBL_M2READ.MouseDown += new System.Windows.Forms.MouseEventHandler(this.LBL_M2READ_MouseDown);
            this.LBL_M2READ.MouseLeave += new System.EventHandler(this.LBL_M2READ_MouseLeave);
            this.LBL_M2READ.MouseMove += new System.Windows.Forms.MouseEventHandler(this.LBL_M2READ_MouseMove);
            // 
            // CBB_TC
            // 
            this.CBB_TC.FormattingEnabled = true;
            this.CBB_TC.Items.AddRange(new object[] {
            "K偶",
            "J偶",
            "N偶",
            "E偶",
            "S偶",
            "B偶",
            "R偶",
            "T偶"});
            this.CBB_TC.Location = new System.Drawing.Point(179, 74);
            this.CBB_TC.Name = "CBB_TC";
            this.CBB_TC.Size = new System.Drawing.Size(121, 29);
            this.CBB_TC.TabIndex = 1;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(63, 78);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(90, 21);
            this.label14.TabIndex = 0;
            this.label14.Text = "热电偶类型";
            // 
            // ParameterSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(1212, 642);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(4, 5, 4, 5);
            this.Name = "ParameterSet";
            this.Text = "ParameterSet";
            this.Load += new System.EventHandler(this.ParameterSet_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TextBox TB_ADDR;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label LBL_INFO1;
        private System.Windows.Forms.Label LBL_MODIFYSET;
        private System.Windows.Forms.Label LBL_MODIFYREAD;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox CBB_BAUD;
        private System.Windows.Forms.Label LBL_RESET;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.ComboBox COMBOBOX_STOP;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox COMBOBOX_JY;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox COB_DOT_4;
        private System.Windows.Forms.ComboBox COB_DOT_3;
        private System.Windows.Forms.ComboBox COB_DOT_2;
        private System.Windows.Forms.ComboBox COB_DOT_1;
        private System.Windows.Forms.TextBox TXT_RANGEL_4;
        private System.Windows.Forms.TextBox TXT_RANGEL_3;
        private System.Windows.Forms.TextBox TXT_RANGEL_2;
        private System.Windows.Forms.TextBox TXT_RANGEL_1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox TXT_RANGEH_4;
        private System.Windows.Forms.TextBox TXT_RANGEH_3;
        private System.Windows.Forms.TextBox TXT_RANGEH_2;
        private System.Windows.Forms.TextBox TXT_RANGEH_1;
        private System.Windows.Forms.TextBox TXT_RANGEH_12;
        private System.Windows.Forms.TextBox TXT_RANGEH_11;
        private System.Windows.Forms.TextBox TXT_RANGEH_10;
        private System.Windows.Forms.TextBox TXT_RANGEH_9;
        private System.Windows.Forms.ComboBox COB_DOT_12;
        private System.Windows.Forms.ComboBox COB_DOT_11;
        private System.Windows.Forms.ComboBox COB_DOT_10;
        private System.Windows.Forms.ComboBox COB_DOT_9;
        private System.Windows.Forms.TextBox TXT_RANGEL_12;
        private System.Windows.Forms.TextBox TXT_RANGEL_11;
        private System.Windows.Forms.TextBox TXT_RANGEL_10;
        private System.Windows.Forms.TextBox TXT_RANGEL_9;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox TXT_RANGEH_8;
        private System.Windows.Forms.TextBox TXT_RANGEH_7;
        private System.Windows.Forms.TextBox TXT_RANGEH_6;
        private System.Windows.Forms.TextBox TXT_RANGEH_5;
        private System.Windows.Forms.ComboBox COB_DOT_8;
        private System.Windows.Forms.ComboBox COB_DOT_7;
        private System.Windows.Forms.ComboBox COB_DOT_6;
        private System.Windows.Forms.ComboBox COB_DOT_5;
        private System.Windows.Forms.TextBox TXT_RANGEL_8;
        private System.Windows.Forms.TextBox TXT_RANGEL_7;
        private System.Windows.Forms.TextBox TXT_RANGEL_6;
        private System.Windows.Forms.TextBox TXT_RANGEL_5;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label LBL_RANGEWRITE;
        private System.Windows.Forms.Label LBL_INFO2;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label LBL_M2WRITE;
        private System.Windows.Forms.Label LBL_M2READ;
        private System.Windows.Forms.ComboBox CBB_TC;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label LBL_M1READ;
        private System.Windows.Forms.Label LBL_INFO3;
    }
}
