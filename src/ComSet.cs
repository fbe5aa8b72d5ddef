using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace K2_BD
{
    public partial class ComSet : Form
    {
        /// <summary>
        /// Background of the label buttons.
        /// </summary>
        public Color theColor;
        public event ParamChangedEventHandler ParamChanged;
        private CommParam _param;//局部变量，通讯参数结构体

        public ComSet(CommParam param)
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

        /// <summary>
        /// Shows the stored line settings. Parity items follow the Parity enum (None, Odd, Even)
        /// and stop items the stop code (0 one bit, 1 two bits).
        /// </summary>
        private void ComSet_Load(object sender, EventArgs e)
        {
            LBL_SAVE.BackColor = theColor;
            LBL_SAVE.ForeColor = Color.White;
            CBB_PORT.SelectedIndex = CBB_PORT.Items.IndexOf("COM" + _param.m_ComPort.ToString());
            CBB_BAUD.SelectedIndex = CBB_BAUD.Items.IndexOf(_param.m_Baudrate.ToString());
            CBB_PARITY.SelectedIndex = (int)_param.m_Parity;
            CBB_STOP.SelectedIndex = _param.m_Stop;
        }

        private void LBL_SAVE_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_SAVE.BackColor = theColor;
            LBL_SAVE.ForeColor = Color.White;
            _param.m_ComPort = CBB_PORT.SelectedIndex + 1;
            _param.m_Baudrate = Int32.Parse(CBB_BAUD.Text);
            _param.m_Parity = (Parity)CBB_PARITY.SelectedIndex;
            _param.m_Stop = CBB_STOP.SelectedIndex;
            // Form1 saves the settings, reopens the port and reports in its status line.
            ParamChangedEventArgs e1 = new ParamChangedEventArgs();
            e1.EParam = _param;
            OnParamChanged(e1);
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
    }
}
