using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace K2_BD.M1
{
    public partial class RealCurv : Form
    {
        private CComm_Modbus _com_modbus;
        /// <summary>
        /// Background of the label buttons and colour of the curve.
        /// </summary>
        public Color theColor;
        public event ParamChangedEventHandler ParamChanged;
        private CommParam _param;//局部变量，通讯参数结构体
        /// <summary>
        /// The last 100 values of channel m_Chnl, oldest first.
        /// </summary>
        private List<short> _points = new List<short>();

        public CComm_Modbus CComm_Modbus
        {
            set
            {
                _com_modbus = value;
            }
        }

        public RealCurv()
        {
            InitializeComponent();
            theColor = ColorTranslator.FromHtml("#577196");
        }

        public RealCurv(CommParam param) : this()
        {
            _param = param;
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
            // ParamChanged is raised without a null check, so a handler must be attached before
            // the start label is pressed.
            ParamChanged(this, e);
        }

        private void RealCurv_Load(object sender, EventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            // m_Chnl 0..11 is the item index of 通道1..通道12.
            CBB_CHNL.SelectedIndex = _param.m_Chnl;
            TB_INTVL.Text = _param.m_Intvl.ToString();
        }

        /// <summary>
        /// Starts following the chosen channel every m_Intvl seconds, or stops it.
        /// </summary>
        private void LBL_START_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_START.BackColor = theColor;
            LBL_START.ForeColor = Color.White;
            // Stopping returns before the interval box is read, so a bad entry there never keeps
            // the timer running.
            if (timer1.Enabled)
            {
                timer1.Stop();
                LBL_START.Text = "开始";
                return;
            }
            int intvl;
            if (!Real.ReadIntvl(TB_INTVL, LBL_INFO1, out intvl))
            {
                return;
            }
            // _param is updated before the event is raised, so handlers receive the new channel
            // and interval.
            _param.m_Chnl = CBB_CHNL.SelectedIndex;
            _param.m_Intvl = intvl;
            ParamChangedEventArgs e1 = new ParamChangedEventArgs();
            e1.EParam = _param;
            OnParamChanged(e1);
            // ReadIntvl guarantees at least 1 second, so the interval is at least 1000 ms. For
            // example, 5 becomes 5000.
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

        private void timer1_Tick(object sender, EventArgs e)
        {
            RealData data;
            // Only a result of 1 counts as a read. On failure nothing is added, and the timer
            // keeps running, so the next tick tries again.
            if (_com_modbus.ReadData((byte)_param.m_Addr, out data) != 1)
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = "读取数据失败.";
                return;
            }
            LBL_INFO1.Text = "";
            _points.Add(Real.Channels(data)[_param.m_Chnl]);
            // This keeps a sliding window of 100 points. Once full, each new point drops the
            // oldest.
            if (_points.Count > 100)
            {
                _points.RemoveAt(0);
            }
            PNL_CURV.Invalidate();
        }

        /// <summary>
        /// Draws the points left to right, 100 across the area, scaled between the smallest value
        /// (bottom) and the largest (top).
        /// </summary>
        private void PNL_CURV_Paint(object sender, PaintEventArgs e)
        {
            // DrawLines needs at least two points, so nothing is drawn until the second successful
            // read.
            if (_points.Count < 2)
            {
                return;
            }
            int min = _points.Min();
            int max = _points.Max();
            // A flat series would divide by zero. With range 1, every point sits at the bottom
            // edge.
            int range = (max == min) ? 1 : max - min;
            // Subtracting 1 from the width puts point 99 on the last pixel column. The height
            // leaves 10 px above the top and 11 px below the bottom. For example, a 400x300 panel
            // gives w=399 and h=279, with the maximum at y=10 and the minimum at y=289.
            float w = PNL_CURV.ClientSize.Width - 1;
            float h = PNL_CURV.ClientSize.Height - 21;
            PointF[] line = new PointF[_points.Count];
            for (int i = 0; i < _points.Count; i++)
            {
                // w is a float, so i*w/99 is not truncated. With fewer than 100 points the curve
                // fills only the left part of the panel.
                line[i] = new PointF(i * w / 99, 10 + h - (_points[i] - min) * h / range);
            }
            using (Pen pen = new Pen(theColor, 2))
            {
                e.Graphics.DrawLines(pen, line);
            }
            e.Graphics.DrawString(max.ToString(), PNL_CURV.Font, Brushes.Black, 2, 0);
            e.Graphics.DrawString(min.ToString(), PNL_CURV.Font, Brushes.Black, 2, h - 8);
        }
    }
}
