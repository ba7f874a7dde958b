/*
 * Checks compressive capacity for two groups of floating-plate support legs, the d group and the p
 * group, using identical steps. Each leg's load is plate weight plus pipe weight per area times
 * area, divided by leg count. Tube area, radius of gyration, slenderness, a stability factor and
 * an allowable stress then give capacity Fa, which is compared with that load. The constructor
 * only sets defaults; Compute fills every result.
 */
using System;

namespace WindowsApplication3
{
    public class CFuPanZhiTui
    {
        /* 浮盘支抽、高脚杯 */
        public double Wd;			//浮盘自重
        public double Wud;			//单位面积上的管线总重
        public double Ad;			//顶中心板面积 
        public double Wsd;			//管线总重
        public double Nd;			//高脚杯支撑数目
        public double Fd;			//其上高脚杯支撑载荷
        /* ********************************************************* */

        public double Wp;				//浮盘自重
        public double Wup;				//单位面积上的管线总重
        public double Ap;				//顶中心板面积
        public double Wsp;					//管线总重
        public double Np;				//支撑数
        public double Fp;				//其上支撑载荷
        /* ********************************************************* */

        /* 浮盘支抽、高脚杯 */
        public double legDd;				//圆管外径
        public double legTd;				//圆管厚度
        public double legLd;				//圆管长度
        /* ********************************************************* */
        public double legAd;				//圆管面积
        public double legid;				//回旋半径
        public double λd;				//柔度
        public double Fsd;				//支柱稳定系数
        public double σad;				//浮盘压缩力下许用压应力
        public double Fad;				//支腿压缩力
        public string Resultd;				//支腿力学校核
        /* ********************************************************* */

        /* 浮盘支抽、高脚杯 */
        public double legDp;				//圆管外径
        public double legTp;				//圆管厚度
        public double legLp;				//圆管长度
        /* ********************************************************* */
        public double legAp;				//圆管面积
        public double legip;				//回旋半径
        public double λp;				//柔度
        public double Fsp;				//支柱稳定系数
        public double σap;				//浮盘压缩力下许用压应力
        public double Fap;				//支腿压缩力
        public string Resultp;				//支腿力学校核

        /// <summary>
        /// With these defaults Fd = (130 + 0.122·2463)/114 ≈ 3.776 and Fp = (122 + 0.122·916.8)/72
        /// ≈ 3.248.
        /// </summary>
        public CFuPanZhiTui()
        {
            Wd = 130.0;
            Wud = 0.122;
            Ad = 2463.0;
            Nd = 114.0;

            Wp = 122;
            Wup = 0.122;
            Ap = 916.8;
            Np = 72;

            legDd = 76.0;
            legTd = 7.0;
            legLd = 280.0;

            legDp = 76.0;
            legTp = 7.0;
            legLp = 280.0;
        }

        public void Compute()
        {
            Wsd = Wud * Ad;
            Fd = Math.Round((Wd + Wsd) / Nd, 3);
            // For a 76 × 7 tube: area (5776 − 3844)·π/400 ≈ 15.17, i = √(9620/16)/10 ≈ 2.45, λ =
            // 280/2.45 ≈ 114.29.
            legAd = Math.Round(((legDd * legDd - (legDd - 2.0 * legTd) * (legDd - 2.0 * legTd)) * Math.PI / 400), 2);
            legid = Math.Round(Math.Sqrt((legDd * legDd + (legDd - 2.0 * legTd) * (legDd - 2.0 * legTd)) / 16) / 10, 2);
            λd = Math.Round(legLd / legid, 2);
            // For λ 114.29, Fs ≈ 1.91 and σa ≈ 0.76, so Fad ≈ 11.5. Above λ ≈ 186.3 the bracket 1
            // − λ²/34700 turns negative, and so does σad.
            Fsd = Math.Round(5.0 / 3.0 + λd / 350 - λd * λd * λd / 1830e4, 2);
            σad = Math.Round((1 - λd * λd / 34700) / Fsd * 2.32, 2);
            Fad = legAd * σad;

            // Equality counts as a pass.
            if (Fad >= Fd)
            {
                Resultd = string.Format("Fa≥Fd,浮盘支腿压缩力合格！");
            }
            else
            {
                Resultd = string.Format("Fa＜Fd,浮盘支腿压缩力不合格！");
            }

            // Same steps for the p group with its own inputs; the default tube gives the same
            // capacity, checked against Fp.
            Wsp = Wup * Ap;
            Fp = Math.Round((Wp + Wsp) / Np, 3);
            legAp = Math.Round(((legDp * legDp - (legDp - 2.0 * legTp) * (legDp - 2.0 * legTp)) * Math.PI / 400), 2);
            legip = Math.Round(Math.Sqrt((legDp * legDp + (legDp - 2.0 * legTp) * (legDp - 2.0 * legTp)) / 16) / 10, 2);
            λp = Math.Round(legLp / legip, 2);
            Fsp = Math.Round(5.0 / 3.0 + λp / 350 - λp * λp * λp / 1830e4, 2);
            σap = Math.Round((1 - λp * λp / 34700) / Fsp * 2.32, 2);
            Fap = legAp * σap;

            if (Fap >= Fp)
            {
                Resultp = string.Format("Fa≥Fp,浮盘支腿压缩力合格！");
            }
            else
            {
                Resultp = string.Format("Fa＜Fp,浮盘支腿压缩力不合格！");
            }

        }
    }
}
