/*
 * Sizes the shell rings of a cylindrical tank in inch and foot units: the parameterised
 * constructor converts metric inputs, getresult walks the rings from the bottom up, and transfer
 * converts the thicknesses back to millimetres. The bottom ring comes from k21, the second from
 * k22, and higher rings from k3. Each ring's m_t3 becomes the lower thickness for the next ring,
 * so rings are computed in order, and transfer runs once afterwards.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication3
{
    class biandianfa
    {
        private const int MAX_PATITION = 20;
        private const double GRAV_ACCE = 9.81;
        public double m_rou;
        public double m_C2;
        public double m_D;
        public double m_H;
        public int m_NumPatition;
        public double m_St;
        public patition_data[] myAL;
        private double m_P;
        private double m_dPressYingXiang1;
        private double m_dPressYingXiang2;
        public biandianfa()
        {
            m_rou = 1;
            m_C2 = 0.0;
            m_D = 280;
            m_H = 64;
            m_NumPatition = 8;
            m_St = 30000;
            myAL = new patition_data[MAX_PATITION];
            for (int i = 0; i < MAX_PATITION; i++)
            {
                myAL[i].m_t1 = 0;
                myAL[i].m_t2 = 0;
                myAL[i].m_t3 = 0;
            }
        }
        public biandianfa(double dP, double rou, double c2, double D, double H, bool bUserSpecified, int NumPat, double St)
        {
            // The density is divided by 1000, c2 is converted to inches (÷25.4), D and H to feet
            // (÷0.3048), and St is multiplied by 145.
            m_rou = rou / 1000;
            m_C2 = Math.Round(c2 / 25.4, 2);
            m_D = Math.Round(D / 0.3048, 3);
            m_P = dP;
            // With bUserSpecified set, no extra head is added. Otherwise dP becomes two head
            // offsets in feet, one divided by the density and one not, and k231 adds them to the
            // ring height.
            if (bUserSpecified)
            {
                m_dPressYingXiang1 = 0;
                m_dPressYingXiang2 = 0;
            }
            else
            {
                m_dPressYingXiang1 = Math.Round(m_P / m_rou / GRAV_ACCE / 0.3048, 3);
                m_dPressYingXiang2 = Math.Round(m_P / GRAV_ACCE / 0.3048, 3);
            }
            m_H = Math.Round(H / 0.3048, 3);
            m_NumPatition = NumPat;
            m_St = Math.Round((St * 145), 3);
            myAL = new patition_data[MAX_PATITION];
            for (int i = 0; i < MAX_PATITION; i++)
            {
                myAL[i].m_t1 = 0;
                myAL[i].m_t2 = 0;
                myAL[i].m_t3 = 0;
            }
        }
        public double k21(double dH)
        {
            double ret;
            // The first candidate is the plain one-foot formula and the second a height-corrected
            // one; the thinner of the two is returned.
            double f1 = Math.Round((2.6 * m_D * (dH - 1) / m_St), 3);
            double f2 = Math.Round((1.06 - 0.463 * m_D / dH * Math.Sqrt(dH / m_St)) * (2.6 * dH * m_D / m_St), 3);
            if (f2 <= f1)
            {
                ret = f2;
            }
            else
            {
                ret = f1;
            }
            return ret;
        }
        public double k22(double dH, double t1, ref double first, ref double second)
        {
            double a = k231(dH, t1, ref first, ref second);
            double ret;
            double f1 = m_D * 6;
            double f2 = m_H * 12 / m_NumPatition;
            // This is the bottom ring width over sqrt(r·t1), where r = D·6 is the radius in inches
            // and the width is m_H·12/m_NumPatition. Example: D 280, H 64, 8 rings and t1 1.0 give
            // 96/41.0 ≈ 2.34.
            double f3 = Math.Round(f2 / Math.Sqrt(f1 * t1), 3);

            // A ratio at or below 1.375 keeps the bottom thickness, one at or above 2.625 takes
            // the iterated value, and anything between is interpolated. A ratio of 2.0 gives a
            // factor of 2.1 − 1.6 = 0.5, so a = 0.5 and t1 = 1.0 yield 0.75.
            if (f3 <= 1.375)
            {
                ret = t1;
            }
            else if (f3 >= 2.625)
            {
                ret = a;
            }
            else
            {
                ret = Math.Round(a + (t1 - a) * (2.1 - f2 / 1.25 / Math.Sqrt(f1 * t1)), 3);
            }
            return ret;
        }
        public double k231(double dH, double tL, ref double first, ref double second)
        {
            // Starts from the one-foot thickness and runs three compute passes, alternating the
            // two head offsets. Each pass uses the previous result as the upper thickness, and
            // first and second receive the first two passes.
            double k221 = Math.Round((2.6 * m_D * (dH - 1) / m_St), 3);
            double a1 = compute(dH + m_dPressYingXiang1, tL, k221);
            double a2 = compute(dH + m_dPressYingXiang2, tL, a1);
            double ret = compute(dH + m_dPressYingXiang1, tL, a2);
            first = a1;
            second = a2;
            return ret;
        }
        public double compute(double dH, double tL, double tU)
        {
            double f1 = m_D * 6;
            // Here K = tL/tU and C = √K(K−1)/(1+K^1.5). The reduction i is the smallest of three
            // lengths in inches and comes off the height in feet as i/12. With tL equal to tU, C
            // is 0, so g is 0 and the result is 2.6·D·dH/St.
            double f2 = Math.Round((tL / tU), 3);
            double f3 = Math.Round((Math.Sqrt(f2) * (f2 - 1) / (1 + Math.Sqrt(f2 * f2 * f2))), 3);
            double f4 = Math.Round((Math.Sqrt(f1 * tU)), 3);
            double f = Math.Round(0.61 * f4 + 3.84 * f3 * dH, 2);
            double g = Math.Round(12 * f3 * dH, 2);
            double h = Math.Round(1.22 * f4, 2);
            double i = Math.Min(f, Math.Min(g, h));
            return Math.Round(2.6 * m_D * (dH - i / 12) / m_St, 3);
        }
        public double k3(double H, double tL, ref double first, ref double second)
        {
            double a = k231(H, tL, ref first, ref second);
            double b;
            // The minimum depends on the diameter in feet: 0.1875 under 50, 0.25 under 120, 0.3125
            // up to 200, and 0.375 above that.
            if (m_D < 50)
            {
                b = 0.1875;
            }
            else if (m_D < 120)
            {
                b = 0.25;
            }
            else if (m_D <= 200)
            {
                b = 0.3125;
            }
            else
            {
                b = 0.375;
            }
            if (a > b)
            {
                return a;
            }
            return b;
        }
        public void getresult()
        {
            double dH = m_H;
            for (int i = 1; i <= m_NumPatition; i++)
            {
                // Ring 1 leaves m_t1 and m_t2 at zero. Later rings get the first two iteration
                // passes through the ref arguments and take the previous ring's m_t3 as tL.
                if (i == 1)
                {
                    patition_data c = new patition_data();
                    c.m_patition = "第" + i + "带";
                    c.m_t3 = k21(dH);
                    myAL.SetValue(c, i - 1);
                }
                else if (i == 2)
                {
                    patition_data c = new patition_data();
                    c.m_patition = "第" + i + "带";
                    c.m_t3 = k22(dH, myAL[i - 2].m_t3, ref c.m_t1, ref c.m_t2);
                    myAL.SetValue(c, i - 1);
                }
                else
                {
                    patition_data c = new patition_data();
                    c.m_patition = "第" + i + "带";
                    c.m_t3 = k3(dH, myAL[i - 2].m_t3, ref c.m_t1, ref c.m_t2);
                    myAL.SetValue(c, i - 1);
                }
                // Each ring is taken as m_H/m_NumPatition high, and the height is clamped at zero.
                dH = dH - m_H / m_NumPatition;
                if (dH < 0)
                    dH = 0;
            }
        }
        public void transfer()
        {
            for (int i = 0; i < m_NumPatition; i++)
            {
                // Converts inches to millimetres rounded to 0.1, and m_t is m_t3 rounded up to a
                // whole number: 0.375 gives 9.525, then 9.5, then 10. A second call would scale
                // the values again.
                myAL[i].m_t1 = myAL[i].m_t1 * 25.4;
                myAL[i].m_t1 = Math.Round(myAL[i].m_t1, 1);
                myAL[i].m_t2 = myAL[i].m_t2 * 25.4;
                myAL[i].m_t2 = Math.Round(myAL[i].m_t2, 1);
                myAL[i].m_t3 = myAL[i].m_t3 * 25.4;
                myAL[i].m_t3 = Math.Round(myAL[i].m_t3, 1);
                myAL[i].m_t = Convert.ToInt32(Math.Ceiling(myAL[i].m_t3));
            }
        }
    }
}
