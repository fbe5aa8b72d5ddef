/*
 * Tests the humidity conversion view. From temperature, relative humidity and pressure (default
 * 1013.25), LBL_CALC fills in the dew point, the saturation and partial vapour pressures and the
 * derived quantities, each expected to equal the Calc result as text. Below 0 ℃ the saturation
 * pressure follows the ice curve. A non-numeric input names its field and leaves the results
 * empty.
 */
using System;
using Xunit;

namespace K2_BD.Tests
{
    public class Turn2DataTests : Line
    {
        /// <summary>
        /// Starts the main window, opens the view through LBL_TURN, fills both boxes and runs the
        /// calculation.
        /// </summary>
        private Turn2Data Open(string temp, string hum)
        {
            Form1 form = Start();
            Click(form, "LBL_TURN");
            Turn2Data view = Get<Turn2Data>(form, "form_Turn2Data");
            Assert.Equal("1013.25", Text(view, "TB_PRESS"));
            SetText(view, "TB_TEMP", temp);
            SetText(view, "TB_HUM", hum);
            Click(view, "LBL_CALC");
            return view;
        }

        [Fact]
        public void ConvertsTemperatureHumidityAndPressure()
        {
            Turn2Data view = Open("25", "50");

            // The same chain the results are checked against: Celsius to Kelvin, dew point at
            // fraction 0.5, then vapour pressure at that dew point.
            double tk = Calc.TS2TK(25);
            double td = Calc.Td_ByTH(tk, 0.5);
            double pw = Calc.Pw_ByTd(td);
            Assert.Equal(Calc.TK2TS(td).ToString(), Text(view, "LBL_TD"));
            Assert.Equal(13.9, Math.Round(Calc.TK2TS(td), 1));
            Assert.Equal(Calc.Pws_ByT(tk).ToString(), Text(view, "LBL_PWS"));
            Assert.Equal(pw.ToString(), Text(view, "LBL_PW"));
            // At 50 % humidity the partial pressure is half the saturation pressure, to six
            // decimals.
            Assert.Equal(Calc.Pws_ByT(tk) / 2, double.Parse(Text(view, "LBL_PW")), 6);
            Assert.Equal(Calc.ppmv_byPPw(1013.25, pw).ToString(), Text(view, "LBL_PPMV"));
            Assert.Equal(Calc.ppmw_byPPw(1013.25, pw).ToString(), Text(view, "LBL_PPMW"));
            Assert.Equal(Calc.Ha_byPwT(pw, tk).ToString(), Text(view, "LBL_HA"));
            Assert.Equal(Calc.bishi_byPPw(1013.25, pw).ToString(), Text(view, "LBL_BISHI"));
            Assert.Equal(Calc.midu_byPPwT(1013.25, pw, tk).ToString(), Text(view, "LBL_MIDU"));
        }

        [Fact]
        public void BelowFreezingTheIceCurveIsUsed()
        {
            Turn2Data view = Open("-10", "50");

            // Over ice the saturation pressure at -10 ℃ is 2.60 hPa; over water it would be 2.86.
            double pws = double.Parse(Text(view, "LBL_PWS"));
            Assert.Equal(2.60, pws, 2);
            Assert.Equal(pws / 2, double.Parse(Text(view, "LBL_PW")), 6);
            // -10 ℃ at 50 % gives a dew point of -17.6 ℃.
            Assert.Equal(-17.6, Math.Round(double.Parse(Text(view, "LBL_TD")), 1));
        }

        [Fact]
        public void ANonNumericInputIsNamedAndGivesNoResult()
        {
            Turn2Data view = Open("25", "5a");

            Assert.Equal("湿度应为数字.", Text(view, "LBL_INFO1"));
            // The failed parse leaves the result labels empty.
            Assert.Equal("", Text(view, "LBL_TD"));
            Assert.Equal("", Text(view, "LBL_MIDU"));
        }
    }
}
