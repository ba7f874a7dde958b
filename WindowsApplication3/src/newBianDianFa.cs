/*
 * Sizes the shell courses of a cylindrical tank in metric units for two cases. The design case
 * uses the density, m_Sd and the allowance m_C2; the test case uses density 1 and m_St. getresult
 * first calls IsOK, which runs baseCalc to set m_t1use, a value sub_Cal_t2d and sub_Cal_t2t rely
 * on, and then walks the courses upward. Course 1 uses the one-foot formulas with m_sita_b. Course
 * 2 blends course 1 with an iterated value, and higher courses iterate against the previous
 * course, both using m_sita_s.
 */
using System;
using System.Windows.Forms;

namespace WindowsApplication3
{
    class newBianDianFa
    {
        private const int MAX_PATITION = 20;
        private const double GRAV_ACCE = 9.81;
        public double m_rou;
        public double m_C2;
        public double m_D;
        public double m_H;
        public int m_NumPatition;
        public double m_St;
        public double m_Sd;
        public patition_data_biandianfa[] myAL;
        private double m_P;
        private double m_t1;///计算厚度
        private double m_t1use;///选取厚度
        private double m_sita_b;
        private double m_sita_s;

        public newBianDianFa(double dP, double rou, double c2, double D, double H, bool bUserSpecified, int NumPat, double St,double Sd,double sitaB,double sitaS,patition_data[] panelArray)
        {
            // Only the first NumPat entries of panelArray are read, so it must hold at least that
            // many. Every slot of the 20-entry array has its results zeroed.
            m_rou = rou / 1000;
            m_C2 = c2;
            m_D = D;
            m_H = H;
            m_NumPatition = NumPat;
            m_St = St;
            m_Sd = Sd;
            m_P = dP;
            m_sita_b = sitaB;
            m_sita_s = sitaS;
            myAL = new patition_data_biandianfa[MAX_PATITION];
            for (int i = 0; i < MAX_PATITION; i++)
            {
                if (i < m_NumPatition)
                {
                    myAL[i].baseData.m_width = panelArray[i].m_width;
                    myAL[i].baseData.m_ditaD = panelArray[i].m_ditaD;
                    myAL[i].baseData.m_ditaT = panelArray[i].m_ditaT;
                    myAL[i].baseData.m_mat = panelArray[i].m_mat;
                    myAL[i].baseData.m_C1 = panelArray[i].m_C1;
                }
                myAL[i].baseData.m_t1 = 0;
                myAL[i].baseData.m_t2 = 0;
                myAL[i].baseData.m_t3 = 0;
                myAL[i].m_calHeight = 0;
                myAL[i].m_tid_c = 0;
                myAL[i].m_tit_c = 0;
                myAL[i].m_tiad = 0;
                myAL[i].m_tiat = 0;
            }

        }

        public void baseCalc()
        {
            try
            {
             
                    // sjqy is the one-foot thickness and jkqy a height-corrected one, each in a
                    // design form (suffix 1) and a test form (suffix 2). The smaller of each pair
                    // is kept, m_C2 is added to the design value, and the larger of the two is
                    // rounded up. Example: a design value of 11.2 (after adding C2 = 1) and a test
                    // value of 10.8 give m_t1use = 12 and m_t1 = 11.
                    double sjqy1 = 4.9 * m_D * (m_H - 0.3) * m_rou / (m_Sd * m_sita_b);
                    double sjqy2 = 4.9 * m_D * (m_H - 0.3) * 1 / (m_St * m_sita_b);
                    double jkqy1 = (1.06 - 0.0696 * m_D / m_H * Math.Sqrt(m_H * m_rou / m_Sd / m_sita_b)) * (4.9 * m_H * m_D * m_rou / m_Sd / m_sita_b);
                    double jkqy2 = (1.06 - 0.0696 * m_D / m_H * Math.Sqrt(m_H * 1 / m_St / m_sita_b)) * (4.9 * m_H * m_D * 1 / m_St / m_sita_b);
                    double shellQy1 = Math.Min(sjqy1, jkqy1); double shellQy2 = Math.Min(sjqy2, jkqy2);
                    double tcForQy = shellQy1 + m_C2;
                    double tcForQt = shellQy2;
                    double ddt = Math.Ceiling(Math.Max(tcForQy, tcForQt));
                    m_t1use = ddt;
                    m_t1 = m_t1use - m_C2;
            }
            catch (Exception ex)
            {
                MessageBox.Show("计算异常(pos:baseCalc),请检查输入数据！" + ex.Message);

            }
        }
        //根据有效厚度1000mm的最大厚度范围限定
        public bool IsOK()
        {
            // baseCalc runs first so that m_t1 is current. The check passes when 6·√(500·D·m_t1)
            // is under 1000·H. For D = 30, m_t1 = 11 and H = 15, √165000 ≈ 406.2, and 406.2/15·6 ≈
            // 162.5, so it returns true.
            baseCalc();
           if((Math.Sqrt(500*m_D*m_t1))/m_H*6<1000)
                return true;
           return false;
        }
        //基础厚度准则判定
        public int GetMinThickUse(double D)
        {
            // At the boundaries, D = 15 returns 6, D = 36 returns 8, D = 60 returns 8, and D = 75
            // returns 10.
            if (D < 15)
            {
                return 5;
            }
            else if (D < 36)
            {
                return 6;
            }
            else if (D <= 60)
            {
                return 8;
            }
            else if (D <= 75)
            {
                return 10;
            }
            else
                return 12;

        }

        public void getresult()
        {
            try
            {
                // If IsOK fails, nothing is written. The loop stops at the first course with a
                // negative calculated height. That course gets zero thicknesses and the diameter
                // minimum, and the courses above it keep their earlier values.
                if (!IsOK())
                    return;
                patition_data_biandianfa tmppatition = new patition_data_biandianfa();
                double wCircleForQy = 0;
                double wCircleForQt = 0;
                for (int i = 1; i <= m_NumPatition; i++)
                {
                    if (i == 1)
                    {
                        tmppatition = myAL[i - 1];
                        tmppatition.baseData.m_patition = "第" + i + "带";
                        tmppatition.m_calHeight = CalHeightCirclePanel(i);
                        if (tmppatition.m_calHeight < 0)
                        {
                            tmppatition.m_tid_c = 0;
                            tmppatition.m_tit_c = 0;
                            tmppatition.baseData.m_t1 = 0;
                            tmppatition.baseData.m_t2 = 0;
                            tmppatition.baseData.m_t = GetMinThickUse(m_D);
                            myAL.SetValue(tmppatition, i - 1);
                            return;
                        }
                        // These are the same formulas as in baseCalc with the same inputs, so ddt
                        // equals m_t1use and m_t is its whole-number part. m_t1 stores ddt without
                        // m_C2, and m_t2 stores ddt itself.
                        double sjqy1 = 4.9 * m_D * (m_H - 0.3) * m_rou / (m_Sd * m_sita_b);
                        double sjqy2 = 4.9 * m_D * (m_H - 0.3) * 1 / (m_St * m_sita_b);
                        double jkqy1 = (1.06 - 0.0696 * m_D / m_H * Math.Sqrt(m_H * m_rou / m_Sd / m_sita_b)) * (4.9 * m_H * m_D * m_rou / m_Sd / m_sita_b);
                        double jkqy2 = (1.06 - 0.0696 * m_D / m_H * Math.Sqrt(m_H * 1 / m_St / m_sita_b)) * (4.9 * m_H * m_D * 1 / m_St / m_sita_b);
                        double shellQy1 = Math.Min(sjqy1, jkqy1); double shellQy2 = Math.Min(sjqy2, jkqy2);
                        double tcForQy = shellQy1 + m_C2;
                        double tcForQt = shellQy2;
                        double ddt = Math.Ceiling(Math.Max(tcForQy, tcForQt));
                        tmppatition.m_tid_c = Math.Round(tcForQy, 5);
                        tmppatition.m_tit_c = Math.Round(tcForQt, 5);
                        tmppatition.baseData.m_t1 = ddt - m_C2;
                        tmppatition.baseData.m_t2 = ddt;
                        tmppatition.baseData.m_t = (int)m_t1use;
                        if (tmppatition.baseData.m_t < GetMinThickUse(m_D))
                            tmppatition.baseData.m_t = GetMinThickUse(m_D);

                        // The one-foot thicknesses at this course's own height; nothing in this
                        // class reads them back.
                        tmppatition.m_shellM = Math.Round(4.9 * m_D * (tmppatition.m_calHeight - 0.3) * m_rou / (m_Sd * m_sita_b), 5);
                        tmppatition.m_shellN = Math.Round(4.9 * m_D * (tmppatition.m_calHeight - 0.3) * 1 / (m_St * m_sita_b), 5);
                        
                        
                        // The width of course 1 divided by √(r·t/1000) with r = D/2, computed once
                        // for the design thickness and once for the test thickness. These ratios
                        // choose the course 2 rule in CalshellS and CalshellT. Example: width 2, D
                        // = 30 and t = 11 give 2/√0.165 ≈ 4.92.
                        wCircleForQy = myAL[0].baseData.m_width / Math.Sqrt(m_D / 2 * tmppatition.baseData.m_t1 / 1000);
                        wCircleForQt = myAL[0].baseData.m_width / Math.Sqrt(m_D / 2 * tmppatition.baseData.m_t2 / 1000);

                        myAL.SetValue(tmppatition, i - 1);
                    }
                    else if (i == 2)
                    {
                        tmppatition = myAL[i - 1];
                        tmppatition.baseData.m_patition = "第" + i + "带";
                        tmppatition.m_calHeight = CalHeightCirclePanel(i);
                        if (tmppatition.m_calHeight < 0)
                        {
                            tmppatition.m_tid_c = 0;
                            tmppatition.m_tit_c = 0;
                            tmppatition.baseData.m_t1 = 0;
                            tmppatition.baseData.m_t2 = 0;
                            tmppatition.baseData.m_t = GetMinThickUse(m_D);
                            myAL.SetValue(tmppatition, i - 1);
                            return;
                        }
                        tmppatition.m_shellM = Math.Round(4.9 * m_D * (tmppatition.m_calHeight - 0.3) * m_rou / (m_Sd * m_sita_s), 5);
                        tmppatition.m_shellN = Math.Round(4.9 * m_D * (tmppatition.m_calHeight - 0.3) * 1 / (m_St * m_sita_s), 5);
                        // Course 2 takes the iterated upper-course thickness and blends it with
                        // course 1 according to the width ratio. The design side is compared with
                        // course 1's m_t1, which excludes m_C2, and the test side with its m_t2.
                        tmppatition.m_tiad = Cal_t2d(tmppatition.m_calHeight);
                        tmppatition.m_tiat = Cal_t2t(tmppatition.m_calHeight);

                        tmppatition.m_tid_c = CalshellS(i, wCircleForQy, myAL[0].baseData.m_t1, tmppatition.m_tiad);
                        tmppatition.m_tit_c = CalshellT(i, wCircleForQt, myAL[0].baseData.m_t2, tmppatition.m_tiat);
                        // The design need plus m_C2 is compared with the test need, and the larger
                        // is rounded up to a whole number before the diameter minimum is applied.
                        double ttd = Math.Ceiling(Math.Max(tmppatition.m_tid_c+m_C2,tmppatition.m_tit_c));
                        tmppatition.baseData.m_t1 =  ttd-m_C2;
                        tmppatition.baseData.m_t2 = ttd;
                        tmppatition.baseData.m_t = (int)ttd;
                        if (tmppatition.baseData.m_t < GetMinThickUse(m_D))
                            tmppatition.baseData.m_t = GetMinThickUse(m_D);

                        myAL.SetValue(tmppatition, i - 1);
                    }
                    else
                    {
                        tmppatition = myAL[i - 1];
                        tmppatition.baseData.m_patition = "第" + i + "带";
                        tmppatition.m_calHeight = CalHeightCirclePanel(i);
                        if (tmppatition.m_calHeight < 0)
                        {
                            tmppatition.m_tid_c = 0;
                            tmppatition.m_tit_c = 0;
                            tmppatition.baseData.m_t1 = 0;
                            tmppatition.baseData.m_t2 = 0;
                            tmppatition.baseData.m_t = GetMinThickUse(m_D);
                            myAL.SetValue(tmppatition, i - 1);
                            return;
                        }
                        tmppatition.m_shellM = Math.Round(4.9 * m_D * (tmppatition.m_calHeight - 0.3) * m_rou / (m_Sd * m_sita_s), 5);
                        tmppatition.m_shellN = Math.Round(4.9 * m_D * (tmppatition.m_calHeight - 0.3) * 1 / (m_St * m_sita_s), 5);
                        // Higher courses iterate against the previous course's unrounded required
                        // thickness in m_tid_c or m_tit_c, not its rounded plate thickness. The
                        // results are stored back into those fields for the next course.
                        tmppatition.m_tiad = Cal_t3d(tmppatition.m_calHeight, myAL[i - 2].m_tid_c);
                        tmppatition.m_tiat = Cal_t3t(tmppatition.m_calHeight, myAL[i - 2].m_tit_c);
                        tmppatition.m_tid_c = tmppatition.m_tiad;
                        tmppatition.m_tit_c = tmppatition.m_tiat;
                        double ttd = Math.Ceiling(Math.Max(tmppatition.m_tid_c + m_C2, tmppatition.m_tit_c));
                        tmppatition.baseData.m_t1 = ttd - m_C2;
                        tmppatition.baseData.m_t2 = ttd;
                        tmppatition.baseData.m_t = (int)ttd;
                        if (tmppatition.baseData.m_t < GetMinThickUse(m_D))
                            tmppatition.baseData.m_t = GetMinThickUse(m_D);
                        myAL.SetValue(tmppatition, i - 1);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("计算异常(pos:getresult),请检查输入数据！" + ex.Message);

            }
       
        }
        //--计算每一带的实际计算高度
        public double CalHeightCirclePanel(int nIndex)
        {
            // m_H minus the widths of the courses below course nIndex (entries 0 through nIndex-2).
            // nIndex 1 gives m_H. Example: H 15 with all widths 2 and nIndex 3 gives 11.
            double calH=0;
            for (int i = 0; i < nIndex;i++ )
            {
                calH = calH + myAL[i].baseData.m_width;
            }
            // The loop adds nIndex widths, and this step removes the last one, so nIndex must be
            // at least 1.
            calH = calH - myAL[nIndex - 1].baseData.m_width;
            return Math.Round((m_H - calH),2);
        }
        ///--计算壳体所需厚度
        public double CalshellS(int nIndex,double shellQ,double t1_d,double tiad)
        {
            double tiqd=0;
            // The factor is 1 at a ratio of 1.375 and 0 at 2.625, so the interpolated middle meets
            // both end branches. A ratio of 2.0 gives a factor of 0.5, the midpoint of t1_d and
            // tiad.
            if (shellQ <= 1.375)
                return t1_d;
            else if (shellQ > 2.625)
                return tiad;
            else
                tiqd =tiad + (t1_d - tiad) * (2.1 - shellQ / 1.25);
            return Math.Round(tiqd, 5);
        }

        ///--计算壳体所需厚度
        public double CalshellT(int nIndex, double shellR, double t1_t, double tiat)
        {
            double tiqt = 0;
            // Same rule as CalshellS, applied to the test case.
            if (shellR <= 1.375)
                return t1_t;
            else if (shellR > 2.625)
                return tiat;
            else
                tiqt = tiat + (t1_t - tiat) * (2.1 - shellR / 1.25);
            return Math.Round(tiqt, 5);
        }
        public double Cal_t2d(double calH)
        {
            // A fixed-point iteration starting from the one-foot thickness, with each pass feeding
            // the last estimate back as the upper thickness. At least four passes run, and the
            // loop stops once successive values differ by less than 0.001 or after ten passes,
            // returning the last value.
            double t1 = ((4.9 * m_D * (calH - 0.3) * m_rou) / m_Sd / m_sita_s);
            double t2 = 0;
            for (int i = 0; i < 10; i++)
            {
                t2 = sub_Cal_t2d(calH, t1);
                if (i >= 3 && Math.Abs(t1 - t2) < 0.001)
                    break;
                else
                    t1 = t2;
            }
            return Math.Round(t2, 5);
        }
        public double sub_Cal_t2d(double calH,double tu)
        {
            // K is the bottom thickness without m_C2 divided by the upper estimate tu, and C =
            // √K(K−1)/(1+K^1.5). The three lengths are in millimetres with r = D/2·1000, and the
            // smallest comes off calH in metres. With K = 1, C is 0, so the result is
            // 4.9·D·calH·ρ/(Sd·φs). m_t1use must already be set by baseCalc.
            double x2 = ((m_t1use - m_C2) / tu);
            double x3 = Math.Sqrt(x2) * (x2 - 1) / (1 + Math.Pow(x2, 1.5));
            double f = 0.61 * Math.Sqrt(m_D / 2 * 1000 * tu) + 320 * x3 * calH;
            double g = 1000 * x3 * calH;
            double h = 1.22 * Math.Sqrt(m_D / 2 * 1000 * tu);
            double x4 = Math.Min(f, Math.Min(g, h));
            return 4.9 * m_D * (calH - x4 / 1000) * m_rou / m_Sd / m_sita_s;
        }
        public double Cal_t2t(double calH)
        {
            double t1 = (4.9 * m_D * (calH - 0.3) * 1 / m_St / m_sita_s);
            double t2 = 0;
            for (int i = 0; i < 10; i++)
            {
                t2 = sub_Cal_t2t(calH, t1);
                if (i >= 3 && Math.Abs(t1 - t2) < 0.001)
                    break;
                else
                    t1 = t2;
            }
            return Math.Round(t2, 5);
        }
        public double sub_Cal_t2t(double calH, double tu)
        {
            // Test-case counterpart: K uses the full m_t1use, with density 1 and m_St.
            double x2 = (m_t1use / tu);
            double x3 = Math.Sqrt(x2) * (x2 - 1) / (1 + Math.Pow(x2, 1.5));
            double f = 0.61 * Math.Sqrt(m_D / 2 * 1000 * tu) + 320 * x3 * calH;
            double g = 1000 * x3 * calH;
            double h = 1.22 * Math.Sqrt(m_D / 2 * 1000 * tu);
            double x4 = Math.Min(f, Math.Min(g, h));
            return 4.9 * m_D * (calH - x4 / 1000) * 1 / m_St / m_sita_s;
        }
        public double Cal_t3d(double calH, double tid)
        {
            // A negative starting value, which happens when calH is below 0.3, returns 0 without
            // iterating. Otherwise the loop matches Cal_t2d.
            double t1 = (4.9 * m_D *(calH - 0.3)*m_rou /m_Sd / m_sita_s);
            if (t1 < 0) return 0;
            double t2 = 0;
            for (int i = 0; i < 10; i++)
            {
                t2 = sub_Cal_t3d(calH, t1, tid);
                if (i >= 3 && Math.Abs(t1 - t2) < 0.001)
                    break;
                else
                    t1 = t2;
            }
            return Math.Round(t2, 5);
        } 
        public double sub_Cal_t3d(double calH, double tu, double tid)
        {
            // K uses the lower course's thickness tid instead of the bottom course's thickness.
            double x2 = (tid/ tu);
            double x3 = Math.Sqrt(x2) * (x2 - 1) / (1 + Math.Pow(x2, 1.5));
            double f = 0.61 * Math.Sqrt(m_D / 2 * 1000 * tu) + 320 * x3 * calH;
            double g = 1000 * x3 * calH;
            double h = 1.22 * Math.Sqrt(m_D / 2 * 1000 * tu);
            double x4 = Math.Min(f, Math.Min(g, h));
            return 4.9 * m_D * (calH - x4 / 1000) * m_rou / m_Sd / m_sita_s;
        }
        public double Cal_t3t(double calH, double tid)
        {
            double t1 = (4.9 * m_D * (calH - 0.3) * 1 / m_St / m_sita_s);
            if (t1 < 0) return 0;
            double t2 = 0;
            for (int i = 0; i < 10; i++)
            {
                t2 = sub_Cal_t3t(calH, t1, tid);
                if (i >= 3 && Math.Abs(t1 - t2) < 0.001)
                    break;
                else
                    t1 = t2;
            }
            return Math.Round(t2, 5);
        }
        public double sub_Cal_t3t(double calH, double tu, double tid)
        {
            double x2 = (tid / tu);
            double x3 = Math.Sqrt(x2) * (x2 - 1) / (1 + Math.Pow(x2, 1.5));
            double f = 0.61 * Math.Sqrt(m_D / 2 * 1000 * tu) + 320 * x3 * calH;
            double g = 1000 * x3 * calH;
            double h = 1.22 * Math.Sqrt(m_D / 2 * 1000 * tu);
            double x4 = Math.Min(f, Math.Min(g, h));
            return 4.9 * m_D * (calH - x4 / 1000) * 1 / m_St / m_sita_s;
        }
        public void savedata()
        {
            // Copies the baseData of the first m_NumPatition courses into Form01.m_data.myAL.
            // restore copies them back, replacing both widths and results.
            for (int i = 0; i < m_NumPatition; i++)
                Form01.m_data.myAL[i] = myAL[i].baseData;
        }
        public void restore()
        {
            for (int i = 0; i < m_NumPatition; i++)
                myAL[i].baseData = Form01.m_data.myAL[i];
        }

    }
}
