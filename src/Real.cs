/*
 * Shows twelve channel readings polled from a device at a set interval. Load copies the stored
 * interval into TB_INTVL. Pressing LBL_START validates it with ReadIntvl, saves it in _param,
 * raises ParamChanged and starts timer1; pressing again stops polling. Each tick reads a RealData
 * from the device at _param.m_Addr through _com_modbus and writes it to LBL_CHNL_1 to LBL_CHNL_12.
 * CComm_Modbus must be set and a ParamChanged handler attached before the first start.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace K2_BD
{
    public partial class Real : Form
    {
        /// <summary>
        /// Assigned only through the write-only CComm_Modbus property and used on each timer tick.
        /// </summary>
        private CComm_Modbus _com_modbus;
        /// <summary>
        /// Normal background of LBL_START, swapped into the foreground while the mouse hovers.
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

        public Real(CommParam param)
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
            // Handlers run synchronously, so they see the new interval before timer1 starts.
            ParamChanged(this, e);
        }

        /// <summary>
        /// Reads the polling interval in seconds from box: a whole number of at least 1. A bad one
        /// is reported in red in info. Shared by the views that poll the device.
        /// </summary>
        internal static bool ReadIntvl(TextBox box, Label info, out int intvl)
        {
            // The out value is set first so it is assigned on every return path; the colour is red
            // for every message and the text is cleared on success.
            intvl = 0;
            info.ForeColor = Color.Red;
            if (!CArithmetic.isNumberic(box.Text))
            {
                info.Text = "间隔应为数字.";
                return false;
            }
            if (!Int32.TryParse(box.Text, out intvl))
            {
                info.Text = "间隔应为整数.";
                return false;
            }
            // For example, "0" passes both parse checks but fails here.
            if (intvl < 1)
            {
                info.Text = "间隔应不小于1秒.";
                return false;
            }
            info.Text = "";
            return true;
        }

        /// <summary>
        /// The twelve channels in order, channel 1 at index 0.
        /// </summary>
        internal static short[] Channels(RealData data)
        {
            // Index order matters: timer1_Tick writes element i to LBL_CHNL_(i+1).
            return new short[] { data.s16Chnl1, data.s16Chnl2, data.s16Chnl3, data.s16Chnl4, data.s16Chnl5, data.s16Chnl6,
                data.s16Chnl7, data.s16Chnl8, data.s16Chnl9, data.s16Chnl10, data.s16Chnl11, data.s16Chnl12 };
        }

        private void Real_Load(object sender, EventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            TB_INTVL.Text = _param.m_Intvl.ToString();
        }

        /// <summary>
        /// Starts polling every m_Intvl seconds, or stops it when it runs.
        /// </summary>
        private void LBL_START_MouseDown(object sender, MouseEventArgs e)
        {
            // Restores the normal colours, which MouseMove inverted.
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
            // A running timer is stopped without reading the box again.
            if (timer1.Enabled)
            {
                timer1.Stop();
                LBL_START.Text = "开始";
                return;
            }
            int intvl;
            if (!ReadIntvl(TB_INTVL, LBL_INFO1, out intvl))
            {
                return;
            }
            // Reached only with a valid interval, so a bad entry leaves _param unchanged and the
            // timer stopped.
            _param.m_Intvl = intvl;
            ParamChangedEventArgs e1 = new ParamChangedEventArgs();
            e1.EParam = _param;
            OnParamChanged(e1);
            // Seconds to milliseconds, e.g. 5 becomes 5000.
            timer1.Interval = intvl * 1000;
            timer1.Start();
            LBL_START.Text = "停止";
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
        /// Shows the twelve channels as the device sends them. A failed read keeps the old values.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            RealData data;
            // Only a return value of 1 counts as success.
            if (_com_modbus.ReadData((byte)_param.m_Addr, out data) != 1)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "读取数据失败.";
                return;
            }
            LBL_INFO1.Text = "";
            short[] chnl = Channels(data);
            for (int i = 0; i < 12; i++)
            {
                // The search includes child controls because the channel labels sit inside
                // groupBox1; for i = 0 it finds "LBL_CHNL_1".
                this.Controls.Find("LBL_CHNL_" + (i + 1).ToString(), true)[0].Text = chnl[i].ToString();
            }
        }
    }
}
