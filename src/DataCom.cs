using System;
using System.Drawing;
using System.Windows.Forms;

namespace K2_BD
{
    public partial class DataCom : Form
    {
        private CComm_Modbus _com_modbus;
        /// <summary>
        /// Background of the label buttons.
        /// </summary>
        public Color theColor;
        public event ParamChangedEventHandler ParamChanged;
        private CommParam _param;//局部变量，通讯参数结构体

        public CComm_Modbus CComm_Modbus
        {
            set
            {
                _com_modbus = value;
            }
        }

        public DataCom(CommParam param)
        {
            InitializeComponent();
            _param = param;
            theColor = ColorTranslator.FromHtml("#577196");
        }

        /// <summary>
        /// 通讯参数配置事件定义
        /// </summary>
        public class ParamChangedEventArgs : System.EventArgs
        {
            private CommParam eParam;//
            public CommParam EParam
            {
                get
                {
                    return eParam;
                }
                set
                {
                    eParam = value;
                }
            }
        }
        public delegate void ParamChangedEventHandler(object sender, ParamChangedEventArgs e);//定义事件发生器
        protected virtual void OnParamChanged(ParamChangedEventArgs e)
        {
            ParamChanged(this, e);
        }

        private void DataCom_Load(object sender, EventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
            LBL_SAVE.BackColor = theColor;
            LBL_SAVE.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            TB_INTVL.Text = _param.m_Intvl.ToString();
        }

        /// <summary>
        /// Starts logging every m_Intvl seconds, or stops it. While it runs Form1.m_InCom is 1 and
        /// the menu refuses to switch views.
        /// </summary>
        private void LBL_START_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
            if (timer1.Enabled)
            {
                StopCom();
                return;
            }
            int intvl;
            if (!Real.ReadIntvl(TB_INTVL, LBL_INFO1, out intvl))
            {
                return;
            }
            _param.m_Intvl = intvl;
            ParamChangedEventArgs e1 = new ParamChangedEventArgs();
            e1.EParam = _param;
            OnParamChanged(e1);
            Form1.m_InCom = 1;
            timer1.Interval = intvl * 1000;
            timer1.Start();
            LBL_START.Text = "停止";
        }

        private void StopCom()
        {
            timer1.Stop();
            Form1.m_InCom = 0;
            LBL_START.Text = "开始";
        }

        private void LBL_START_MouseLeave(object sender, EventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
        }

        private void LBL_START_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_START.BackColor = Color.White;
            LBL_START.ForeColor = theColor;
        }

        /// <summary>
        /// Adds a row per successful read: number, temperature and humidity (0.1 units on the
        /// device), the dew point and the time.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            Int16 temp, hum;
            if (_com_modbus.ReadTH((byte)_param.m_Addr, out temp, out hum) != 1)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "读取数据失败.";
                return;
            }
            LBL_INFO1.Text = "";
            double t = temp / 10.0;
            double h = hum / 10.0;
            double td = Calc.TK2TS(Calc.Td_ByTH(Calc.TS2TK(t), h / 100));
            // Rows.Count includes the new-row placeholder, so it is the number of the row added.
            DGV_TH.Rows.Add(DGV_TH.Rows.Count.ToString(), t.ToString("F1"), h.ToString("F1"), td.ToString("F1"),
                DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
        }

        private void LBL_SAVE_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_SAVE.BackColor = theColor;
            LBL_SAVE.ForeColor = Color.White;
            Excel1.ExcelExport(DGV_TH, "TH");
        }

        private void LBL_SAVE_MouseLeave(object sender, EventArgs e)
        {
            LBL_SAVE.BackColor = theColor;
            LBL_SAVE.ForeColor = Color.White;
        }

        private void LBL_SAVE_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_SAVE.BackColor = Color.White;
            LBL_SAVE.ForeColor = theColor;
        }

        private void DataCom_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopCom();
        }
    }
}
