/*
 * Turns temperature, relative humidity and pressure typed into three boxes into dew point and the
 * other humidity quantities, all through Calc, and shows each result in a label. LBL_CALC serves
 * as the button. A mouse press reads and checks the inputs, then computes. Moving over it inverts
 * its colours, and leaving restores them. theColor is shared by the label colours and the success
 * message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace K2_BD
{
    public partial class Turn2Data : Form
    {
        public Color theColor;

        public Turn2Data()
        {
            InitializeComponent();
            // The one accent colour; Load, the mouse handlers and the success message all use it.
            theColor = ColorTranslator.FromHtml("#577196");
        }

        private void Turn2Data_Load(object sender, EventArgs e)
        {
            LBL_CALC.BackColor = theColor;
            LBL_CALC.ForeColor = Color.White;
            LBL_INFO1.Text = "";
        }

        /// <summary>
        /// Reads one input; a bad one is reported in red, naming it.
        /// </summary>
        private bool ReadInput(TextBox box, string name, out double value)
        {
            value = 0;
            // Both checks must pass, so text that TryParse accepts but isNumberic rejects still
            // counts as bad.
            if (!CArithmetic.isNumberic(box.Text) || !Double.TryParse(box.Text, out value))
            {
                LBL_INFO1.ForeColor = Color.Red;
                LBL_INFO1.Text = name + "应为数字.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Converts temperature (℃), relative humidity (%RH) and pressure (hPa) with Calc.
        /// </summary>
        private void LBL_CALC_MouseDown(object sender, MouseEventArgs e)
        {
            LBL_CALC.BackColor = theColor;
            LBL_CALC.ForeColor = Color.White;
            LBL_INFO1.Text = "";
            double t, h, p;
            // The || chain stops at the first bad box, so only that one is named, and the output
            // labels keep their previous values.
            if (!ReadInput(TB_TEMP, "温度", out t) || !ReadInput(TB_HUM, "湿度", out h) || !ReadInput(TB_PRESS, "压力", out p))
            {
                return;
            }
            double tk = Calc.TS2TK(t);
            // h is in percent, so 60 becomes 0.6.
            double td = Calc.Td_ByTH(tk, h / 100);
            double pw = Calc.Pw_ByTd(td);
            LBL_TD.Text = Calc.TK2TS(td).ToString();
            LBL_PWS.Text = Calc.Pws_ByT(tk).ToString();
            LBL_PW.Text = pw.ToString();
            LBL_PPMV.Text = Calc.ppmv_byPPw(p, pw).ToString();
            LBL_PPMW.Text = Calc.ppmw_byPPw(p, pw).ToString();
            LBL_HA.Text = Calc.Ha_byPwT(pw, tk).ToString();
            LBL_BISHI.Text = Calc.bishi_byPPw(p, pw).ToString();
            LBL_MIDU.Text = Calc.midu_byPPwT(p, pw, tk).ToString();
            LBL_INFO1.ForeColor = theColor;
            LBL_INFO1.Text = "计算成功.";
        }

        private void LBL_CALC_MouseLeave(object sender, EventArgs e)
        {
            LBL_CALC.BackColor = theColor;
            LBL_CALC.ForeColor = Color.White;
        }

        private void LBL_CALC_MouseMove(object sender, MouseEventArgs e)
        {
            LBL_CALC.BackColor = Color.White;
            LBL_CALC.ForeColor = theColor;
        }
    }
}
