using System;

namespace K2_BD
{
    /// <summary>
    /// 计算类
    /// </summary>
    class Calc
    {
        /// <summary>
        /// 水面的Magnus公式系数
        /// </summary>
        public const double mid_A_water = 19.802;
        /// <summary>
        /// Each coefficient set goes into the exponent A*(T - mid_T1)/(T - B + C*T*T), and the
        /// result is scaled by 6.11139 hPa.
        /// </summary>
        public const double mid_B_water = 17.885;
        public const double mid_C_water = 0.0002311;

        /// <summary>
        /// 过冷水面的Magnus公式系数
        /// </summary>
        public const double mid_A_coldwater = 19.458;
        public const double mid_B_coldwater = 19.372;
        public const double mid_C_coldwater = 0.0001879;

        /// <summary>
        /// 冰面的Magnus公式系数
        /// </summary>
        public const double mid_A_ice = 23.622;
        public const double mid_B_ice = -5.5087;
        public const double mid_C_ice = 0.0001098;

        /// <summary>
        /// 水的三相点温度，单位为：K
        /// </summary>
        public const double mid_T1 = 273.16;

        /// <summary>
        /// 用温度计算饱和水汽压
        /// </summary>
        /// <param name="T">温度，单位为：K</param>
        /// <returns>饱和水汽压，单位为：hPa</returns>
        public static double Pws_ByT(double T)
        {
            double Pws = 0;
            double t = 0;
            // T is in kelvin: below the triple point the ice curve is used.
            if (T >= mid_T1)
            {
                t = mid_A_water * (T - mid_T1) / (T - mid_B_water + mid_C_water * T * T);
            }
            else
            {
                t = mid_A_ice * (T - mid_T1) / (T - mid_B_ice + mid_C_ice * T * T);
            }
            // At T = mid_T1 the exponent is 0, so the result is exactly 6.11139 hPa.
            Pws = 6.11139 * Math.Exp(t);
            return Pws;
        }

        /// <summary>
        /// 用露点求水汽压
        /// </summary>
        /// <param name="Td">露点，单位为：K</param>
        /// <returns>水汽压，单位为：hPa</returns>
        public static double Pw_ByTd(double Td)
        {
            double Pw = 0;
            double t = 0;
            // This uses the same formula as Pws_ByT, so at the dew point the vapour pressure
            // equals the saturation pressure there.
            if (Td >= mid_T1)
            {
                t = mid_A_water * (Td - mid_T1) / (Td - mid_B_water + mid_C_water * Td * Td);
            }
            else
            {
                t = mid_A_ice * (Td - mid_T1) / (Td - mid_B_ice + mid_C_ice * Td * Td);
            }
            Pw = 6.11139 * Math.Exp(t);
            return Pw;
        }

        /// <summary>
        /// 用温度和相对湿度计算露点
        /// </summary>
        /// <param name="T">温度，单位为：K</param>
        /// <param name="H">相对湿度</param>
        /// <returns>露点温度，单位为：K</returns>
        public static double Td_ByTH(double T, double H)
        {
            double Td = 0;
            double t = 0;
            double dTemp = 0;
            if (T >= mid_T1)
            {
                dTemp = mid_A_water * (T - mid_T1) / (T - mid_B_water + mid_C_water * T * T);
            }
            else
            {
                dTemp = mid_A_ice * (T - mid_T1) / (T - mid_B_ice + mid_C_ice * T * T);
            }
            // ln(Pws) plus ln(H) gives ln(Pw), so H must be a ratio with 0 < H; at H = 1 the dew
            // point comes out as T. If H is 0, Log returns negative infinity.
            t = dTemp + Math.Log(H);
            if (t >= 0)
            {
                // Setting the Magnus exponent equal to t gives a quadratic in Td. The constant
                // 5409.11432 equals mid_A_water * mid_T1, and 6452.58552 below equals mid_A_ice *
                // mid_T1. The negative square-root branch is the one taken, in both branches
                // written with its numerator rationalised, so that t at or near 0 gives mid_T1
                // and not 0 / 0.
                dTemp = Math.Sqrt((t - mid_A_water) * (t - mid_A_water) - 4 * t * mid_C_water * (5409.11432 - t * mid_B_water));
                Td = 2 * (5409.11432 - t * mid_B_water) / (mid_A_water - t + dTemp);
            }
            else
            {
                dTemp = Math.Sqrt((t - mid_A_ice) * (t - mid_A_ice) - 4 * t * mid_C_ice * (6452.58552 - t * mid_B_ice));
                Td = 2 * (6452.58552 - t * mid_B_ice) / (mid_A_ice - t + dTemp);
            }
            return Td;
        }

        /// <summary>
        /// 用压力和水汽分压求质量比
        /// </summary>
        /// <param name="P">压力，单位为：hPa</param>
        /// <param name="Pw">水汽分压，单位为：hPa</param>
        /// <returns>质量比，单位为：ppm</returns>
        public static double ppmw_byPPw(double P, double Pw)
        {
            double wmr = 0;
            // Example: P = 1000 and Pw = 10 give 0.62198 * 1e7 / 990, which is about 6283 ppm. P
            // equal to Pw divides by zero.
            wmr = 0.62198 * Pw * 1e6 / (P - Pw);
            return wmr;
        }

        /// <summary>
        /// 用压力和水汽分压求体积比
        /// </summary>
        /// <param name="P">压力，单位为：hPa</param>
        /// <param name="Pw">水汽分压，单位为：hPa</param>
        /// <returns>体积比，单位为：ppm</returns>
        public static double ppmv_byPPw(double P, double Pw)
        {
            double vmr = 0;
            // Example: P = 1000 and Pw = 10 give 1e7 / 990, which is about 10101 ppm. This is
            // relative to dry gas, P - Pw, not to total pressure.
            vmr = Pw * 1e6 / (P - Pw);
            return vmr;
        }

        /// <summary>
        /// 用压力/水汽压/温度求密度
        /// </summary>
        /// <param name="P">压力，单位为：hPa</param>
        /// <param name="Pw">水汽分压，单位为：hPa</param>
        /// <param name="T">温度，单位为：K</param>
        /// <returns>湿空气密度</returns>
        public static double midu_byPPwT(double P, double Pw, double T)
        {
            double midu = 0;
            // This is a virtual-temperature style correction: moist air is lighter, so the
            // effective temperature rises with Pw/P. P must be non-zero.
            double Tv = T * (1 + 0.37802 * Pw / P);
            midu = P / (Tv * 2.870528e2);
            return midu;
        }

        /// <summary>
        /// 摄氏温度转开尔文
        /// </summary>
        /// <param name="TS">摄氏温度，单位为：℃</param>
        /// <returns>开尔文，单位为：K</returns>
        public static double TS2TK(double TS)
        {
            double TK = 0;
            // Example: 25 ℃ becomes 298.15 K. The offset is 273.15, not the triple point mid_T1.
            TK = TS + 273.15;
            return TK;
        }

        /// <summary>
        /// 开尔文转摄氏温度
        /// </summary>
        /// <param name="TK">开尔文，单位为：K</param>
        /// <returns>摄氏温度，单位为：℃</returns>
        public static double TK2TS(double TK)
        {
            double TS = 0;
            TS = TK - 273.15;
            return TS;
        }

        /// <summary>
        /// 水汽压/总压计算比湿
        /// </summary>
        /// <param name="P">压力，单位为：hPa</param>
        /// <param name="Pw">水汽分压，单位为：hPa</param>
        /// <returns>比湿，单位为：g/kg</returns>
        public static double bishi_byPPw(double P, double Pw)
        {
            double E = 0;
            // Example: P = 1000 and Pw = 10 give 6220 / 996.22, which is about 6.24 g/kg.
            E = 622 * Pw / (P - 0.378 * Pw);
            return E;
        }

        /// <summary>
        /// 温度与水蒸气压求绝对湿度
        /// </summary>
        /// <param name="Pw">水汽分压，单位为：hPa</param>
        /// <param name="T">温度，单位为：K</param>
        /// <returns>绝对湿度，单位为：g/m3</returns>
        public static double Ha_byPwT(double Pw, double T)
        {
            double Ha = 0;
            // Example: Pw = 10 hPa and T = 300 K give about 7.22 g/m3. T must be in kelvin and
            // non-zero.
            Ha = 216.679 * Pw / T;
            return Ha;
        }
    }
}
