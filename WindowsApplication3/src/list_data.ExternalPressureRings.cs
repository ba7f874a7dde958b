/*
 * Runs a chained design check for a shell under external pressure m_Pe. CalWaiYaGuan validates the
 * inputs and looks up material strengths and moduli. It then derives allowable stresses and
 * roof-junction areas, counts and places intermediate rings, and sizes each ring by scanning
 * m_JiaQiangQuanJiaoGang for the first section whose inertia and area, from
 * CalMiddleJiaQiangQuanIact, meet the minimums. It ends by sizing the top and bottom junctions,
 * using CalBottomJiaQiangQuanIact for the bottom. Results go into list_data fields and into myJQQ;
 * a failing lookup stops the chain and returns its nonzero code.
 */
using System;

namespace WindowsApplication3
{
    public partial class list_data
    {
        /// <summary>
        /// Returns 0 on success or a hex error code; after an early return, fields set before the
        /// failing step keep their new values while later fields keep their old ones.
        /// </summary>
        public int CalWaiYaGuan()
        {

            if (m_type == "外浮顶")
            {
                // The m_type value tested here is rejected with 0x500001 before any other input is
                // read.
                return 0x500001;
            }

            // m_Pe must lie in (0.25, 6.9]; a value of exactly 0.25 is rejected.
            if ((m_Pe <= 0.25) || (m_Pe > 6.9))
            {
                return 0x500002;
            }

            int ret;

            ret = SearchTanMo(m_MatTop, m_T, ref m_Etop);
            if (ret != 0)
            {
                return ret;
            }

            // Guards the myAL indexing below, where both index m_NumPatition - 1 and index 0 must
            // be valid.
            if ((m_NumPatition <= 0) || (m_NumPatition > MAX_PATITION))
            {
                return 0x300001;
            }

            // m_tsl takes the last entry's thickness and m_tsn the first's; they feed the top and
            // bottom junction formulas respectively.
            m_tsl = myAL[m_NumPatition - 1].m_t;
            m_tsn = myAL[0].m_t;

            double qufu = 0;
            ret = SearchQuFuQiangDu2014(m_MatKangYaHuan, m_T, false, ref qufu);
            if (ret != 0)
            {
                return ret;
            }
            m_KangYaHuaQuFuQiangDu = qufu;

            // Allowable stress is floored at 140: a strength of 235 gives 146.875, while 200 gives
            // 125 and is raised to 140.
            m_Rel = Math.Max(qufu / 1.6, 140);
            double Et = 0;
            ret = SearchQuFuQiangDu2014(m_MatJiaQiangQuan, m_T, false, ref Et);
            if (ret != 0)
            {
                return ret;
            }
            m_SitaTop = Et / 1.6;
            if (m_SitaTop < 140)
            {
                m_SitaTop = 140;
            }

            // A near-zero roof angle is rejected because its sine and tangent are divisors in the
            // m_DingType 1 formulas.
            if (m_guandingAngle < 0.000001)
            {
                return 0x100002;
            }


            double tempval = 0;
            // tempval receives a height that is later split into equal steps for SearchJQQPos.
            ret = SetDangliangH(ref tempval);
            if (ret != 0)
            {
                return ret;
            }

            ret = getBottomTanmo();
            if (ret != 0)
            {
                return ret;
            }

            double Et1 = 0;
            ret = SearchQuFuQiangDu2014(m_MatJiaQiangQuan, m_T, false, ref Et1);
            if (ret != 0)
            {
                return ret;
            }

            // Both stresses are 0.4 of the looked-up strength with a floor of 103; for example,
            // 235 gives 94, which is raised to 103.
            m_SitaM = Et1 * 0.4;
            m_SitaB = Et1 * 0.4;

            if (m_SitaB < 103)
            {
                m_SitaB = 103;
            }

            if (m_SitaM < 103)
            {
                m_SitaM = 103;
            }

            m_Xst = Math.Round(13.4 * Math.Sqrt(m_D * myAL[m_NumPatition - 1].m_t), 3);
            m_Xsb = Math.Round(13.4 * Math.Sqrt(m_D * myAL[0].m_t), 3);

            CalDL();

            // Design pressure is the larger of two combinations: with m_DL 0.5, m_Lr 1.0 and m_Pe
            // 0.5, the terms are 1.7 and 1.4, so m_Pr is 1.7.
            m_Pr = Math.Max(m_DL + m_Lr + 0.4 * m_Pe, 0.4 * m_Lr + m_DL + m_Pe);


            // Only m_DingType 1 fills m_tc and m_Xc, and only 0 or 2 fill m_td and m_Xd; any other
            // value leaves m_Ar and m_Asr as they were.
            if (1 == m_DingType)  //按这种样式计算
            {
                m_tc = Math.Round(83 * m_D * Math.Sqrt(m_Pr / 1.72 / m_Etop) / Math.Sin(m_guandingAngle * Math.PI / 180), 3);
                m_Ar = Math.Round(m_Pr * m_D * m_D * 1000 / 8 / m_Rel / Math.Tan(m_guandingAngle * Math.PI / 180), 3);
                m_Xc = Math.Round(13.4 * Math.Sqrt(m_D * m_tc / Math.Sin(m_guandingAngle * Math.PI / 180)), 3);

                // m_Asr is the required area left after subtracting the shell strip and roof strip
                // contributions, and it can come out negative.
                m_Asr = Math.Round(m_Ar - m_tsl * m_Xst - m_tc * m_Xc, 3);
            }

            if ((m_DingType == 0) || (2 == m_DingType))
            {
                m_td = Math.Round(141 * m_qulv * Math.Sqrt(m_Pr / m_Etop), 3);
                m_Ar = Math.Round(300 * m_Pr * m_D * m_qulv / m_Rel, 3);
                m_Xd = Math.Round(19 * Math.Sqrt(m_qulv * m_td), 3);

                m_Asr = Math.Round(m_Ar - m_tsl * m_Xst - m_td * m_Xd, 3);
            }

            m_W = 1.23 * m_Wo;

            m_Ps = Math.Max(m_Pe, m_W + 0.4 * m_Pe);
            // ψ depends on which term of m_Ps won. With m_Wo 0.5 (m_W 0.615) and m_Pe 0.5, the
            // term 0.815 wins and ψ = 1.2/0.95 ≈ 1.263; at m_Pe 1.5, 1.5/0.48 = 3.125 is capped at
            // 2.5.
            if (m_Pe < m_W + 0.4 * m_Pe)
            {
                if (m_Pe <= 0.25)
                {
                    m_ψ = 1;
                }
                else if (m_Pe <= 0.7)
                {
                    m_ψ = Math.Round(((m_Pe + 0.7) / 0.95), 3);
                }
                else
                {
                    m_ψ = Math.Min(m_Pe / 0.48, 2.5);
                }
            }
            else
            {
                // When m_Pe alone governs, ψ is fixed at 3.
                m_ψ = 3;
            }


            m_Hsafe = Math.Round(Math.Pow(m_minThick, 2.5) * m_tanmo / Math.Pow(m_D, 1.5) / 15203 / m_Ps / m_ψ, 3);
            // The ring count is the whole number of m_Hsafe lengths in m_SumHe, so 10 over 3 gives
            // 3 rings.
            m_Ns = (int)Math.Floor(m_SumHe / m_Hsafe);

            //以上已经计算加强圈数量
            if (m_Ns >= MAX_JQQ) //加强圈超过20个.
            {
                return 0x300009;
            }
            double piancha;
            if (m_Ns > 0)
            {
                // The step is tempval split into m_Ns + 1 equal parts, so 12 with 3 rings gives 3.
                piancha = tempval / (m_Ns + 1);
                for (int i = 0; i < m_Ns; i++)
                {
                    SearchJQQPos(i, piancha);
                } //找到加强圈放置的位置
            }

            // m_N is clamped to [2, 10], which keeps m_N·m_N − 1 at least 3, so the inertia
            // formulas never divide by zero.
            m_N = Math.Round(Math.Pow(445 * m_D * m_D * m_D / m_minThick / m_SumHe / m_SumHe, 0.25), 3);
            if (m_N < 2)
            {
                m_N = 2;
            }

            if (m_N > 10)
            {
                m_N = 10;
            }

            //以下为计算加强圈的问题。

            for (int i = 0; i < m_Ns; i++)
            {
                // L1 is the distance from the previous ring (from 0 for the first), and L2 is the
                // distance to the next ring (to m_H for the last). Positions 3 and 6 with m_H 10
                // give 3/3 and 3/4.
                if (i == 0)
                {
                    myJQQ[i].m_L1 = Math.Round(myJQQ[i].m_pos, 3);
                }
                else
                {
                    myJQQ[i].m_L1 = Math.Round(myJQQ[i].m_pos - myJQQ[i - 1].m_pos, 3);
                }

                if (i == m_Ns - 1)
                {
                    myJQQ[i].m_L2 = Math.Round(m_H - myJQQ[i].m_pos, 3);
                }
                else
                {
                    myJQQ[i].m_L2 = Math.Round(myJQQ[i + 1].m_pos - myJQQ[i].m_pos, 3);
                }

                // The ring load is m_Ps times the mean of its two spans, scaled by 1000.
                myJQQ[i].m_Q = Math.Round(1000 * m_Ps * (myJQQ[i].m_L1 + myJQQ[i].m_L2) / 2, 3);
                myJQQ[i].m_Irm = Math.Round(37.5 * myJQQ[i].m_Q * m_D * m_D * m_D / m_tanmo / (m_N * m_N - 1), 3); //最小惯性矩
                // m_curDai is used as a 1-based index into myAL.
                myJQQ[i].m_thickS = myAL[myJQQ[i].m_curDai - 1].m_t;
                                                                    //以下计算截面积
                double f1, f2;
                f1 = myJQQ[i].m_Q * m_D / 4 / m_SitaM;
                f2 = myJQQ[i].m_Q * m_D / 2 / m_SitaM - 26.84 * myJQQ[i].m_thickS * Math.Sqrt(m_D * myJQQ[i].m_thickS);
                // The required area is the larger of a quarter-diameter term and a half-diameter
                // term reduced by the shell strip's share.
                myJQQ[i].m_Arm = Math.Round(Math.Max(f1, f2), 3);  //最小截面积

                // These are reset so that a ring with no qualifying section keeps zero area,
                // inertia and width; m_sJQQJiaoGangType is not reset.
                myJQQ[i].m_Aact = 0;
                myJQQ[i].m_Iact = 0;
                myJQQ[i].m_Lh1 = 0;
                string curType;
                double curL2;
                double curLh1;
                {
                    double temp1 = 0;
                    double temp2 = 0;

                    foreach (mat_JiaQiangQuanJiaoGang tmpCal in m_JiaQiangQuanJiaoGang)
                    {
                        // Diameter bands filter candidates by m_no: up to 20 all qualify, up to 36
                        // from m_no 12, up to 48 from 19, and above 48 no filter applies.
                        if ((m_D <= 20))
                        {

                        }
                        else if (m_D <= 36)
                        {
                            if (tmpCal.m_no < 12)
                            {
                                continue;
                            }
                        }
                        else if (m_D <= 48)
                        {
                            if (tmpCal.m_no < 19)
                            {
                                continue;
                            }
                        }

                        curType = tmpCal.m_Type;
                        curL2 = tmpCal.m_t2;
                        // The effective shell width is 26.8·sqrt(m_D·thickness) plus the section's
                        // m_t2.
                        curLh1 = Math.Round(26.8 * Math.Sqrt(m_D * myJQQ[i].m_thickS) + curL2, 3);
                        ret = CalMiddleJiaQiangQuanIact(myJQQ[i].m_thickS, curLh1, curType, ref temp1, ref temp2);
                        if (ret != 0)
                        {
                            return ret;
                        }
                        // List order decides the result, because the first section meeting both
                        // minimums is kept.
                        if (temp1 >= myJQQ[i].m_Irm && temp2 >= myJQQ[i].m_Arm)
                        {
                            myJQQ[i].m_sJQQJiaoGangType = curType;
                            myJQQ[i].m_Aact = temp2;   //实际截面积
                            myJQQ[i].m_Iact = temp1;  //实际惯性矩
                            myJQQ[i].m_Lh1 = curLh1;
                            break;
                        }
                    }
                }
            }
            // m_v is the top and bottom junction load, using the full height m_H.
            m_v = 250 * m_Ps * m_H;

            //以下计算中心件板。
            m_Irr = Math.Round(37.5 * m_v * m_D * m_D * m_D / m_Etop / (m_N * m_N - 1), 3);
            //中心加强梁(板)
            double temp3 = m_v * m_D / 4 / m_SitaTop;
            // The required top area is floored at temp3 and then rounded; the roof strip
            // subtracted depends on m_DingType.
            if (1 == m_DingType)
            {
                m_Arct = m_v * m_D / 2 / m_SitaTop - m_Xc * m_tc - m_Xst * m_tsl;
                if (m_Arct < temp3)
                {
                    m_Arct = temp3;
                }
                m_Arct = Math.Round(m_Arct, 3);
            }
            if ((m_DingType == 0) || (2 == m_DingType))
            {
                m_Ardt = m_v * m_D / 2 / m_SitaTop - m_Xd * m_td - m_Xst * m_tsl;
                if (m_Ardt < temp3)
                {
                    m_Ardt = temp3;
                }

                m_Ardt = Math.Round(m_Ardt, 3);
            }

            // m_m is half of m_bottom_edge_dia minus half of 1000·m_D minus m_tsn.
            m_m = (m_bottom_edge_dia / 2 - m_D * 1000 / 2 - m_tsn);
            // The plain bottom thickness is used when the edge type is 2 or no edge thickness is
            // given; otherwise the edge plate thickness is used. The strip width m_m + m_tsn +
            // 16·t matches LL1 in CalBottomJiaQiangQuanIact.
            if (2 == m_nEdgeType //底板对接接头型式 0切角对接，1，带垫板对接，2不对接
                || m_thickofbottomEdge < 0.000001) //罐底边缘板厚
            {
                m_Arcb = Math.Round(m_v * m_D / 2 / m_SitaB - m_Xsb * m_tsn - m_thickofbottom * (m_m + m_tsn + 16 * m_thickofbottom), 3);
                CalBottomJiaQiangQuanIact(m_tsn, m_Xsb, m_thickofbottom, m_m, ref m_Iactb, ref m_Aactb);
            }
            else
            {
                m_Arcb = Math.Round(m_v * m_D / 2 / m_SitaB - m_Xsb * m_tsn - m_thickofbottomEdge * (m_m + m_tsn + 16 * m_thickofbottomEdge), 3);
                CalBottomJiaQiangQuanIact(m_tsn, m_Xsb, m_thickofbottomEdge, m_m, ref m_Iactb, ref m_Aactb);
            }
            return 0;
        }
        /// <summary>
        /// Models the section plus shell as three rectangles outward from the shell face: a strip
        /// L1×t1, a leg l2×t2, and a flange L3×t3 at the leg's end. Returns 0x200007 when no
        /// matching entry has a nonzero m_L2.
        /// </summary>
        public int CalMiddleJiaQiangQuanIact(double t1, double L1, string sJQQJiaoGangType, ref double Iact, ref double Aact)
        {
            double l2 = 0;
            double t2 = 0;
            double L3 = 0;
            double t3 = 0;

            // The first entry whose m_Type matches is taken.
            foreach (mat_JiaQiangQuanJiaoGang tmpCal in m_JiaQiangQuanJiaoGang)
            {
                if (tmpCal.m_Type == sJQQJiaoGangType)
                {
                    l2 = tmpCal.m_L2;
                    t2 = tmpCal.m_t2;
                    L3 = tmpCal.m_L3;
                    t3 = tmpCal.m_t3;
                    break;
                }
            }
            if (l2 < 0.000001)
            {
                return 0x200007;  //加强圈验算的时候查询不到角钢
            }
            double a1 = L1 * t1;
            double a2 = l2 * t2;
            double a3 = L3 * t3;

            double jt1 = L1 * t1 * t1 * t1 / 12;
            double j2 = t2 * l2 * l2 * l2 / 12;
            double j3 = L3 * t3 * t3 * t3 / 12;

            // Gives the centroid from the shell face: t1 10, L1 100, leg 50×5 and flange 50×5 give
            // areas 1000, 250 and 250, so (5000 + 8750 + 14375)/1500 = 18.75.
            double zhorder = (a1 * t1 / 2 + a2 * (l2 / 2 + t1) + a3 * (l2 - t3 / 2 + t1)) / (a1 + a2 + a3);

            // Each rectangle contributes its own inertia plus its area times its squared offset
            // from the centroid.
            double I1 = jt1 + (zhorder - t1 / 2) * (zhorder - t1 / 2) * a1 + j2 + (t1 + l2 / 2 - zhorder) * (t1 + l2 / 2 - zhorder) * a2
                        + j3 + (l2 - t3 / 2 + t1 - zhorder) * (l2 - t3 / 2 + t1 - zhorder) * a3;

            Iact = Math.Round(I1 / 10000, 3);
            // The area counts only the section, not the shell strip.
            Aact = Math.Round(a2 + a3, 3);

            return 0;
        }
        /// <summary>
        /// Applies the same method with two rectangles: a shell strip L1×t1 at offset m, and a
        /// plate of width m + t1 + 16·t2, so m 50, t1 10 and t2 8 give 188. Both areas count, and
        /// the method returns 0 in every case.
        /// </summary>
        public int CalBottomJiaQiangQuanIact(double t1, double L1, double t2, double m, ref double Iact, ref double Aact)
        {
            double LL1 = m + t1 + 16 * t2;
            double a1 = L1 * t1;
            double a2 = LL1 * t2;
            double jt1 = L1 * t1 * t1 * t1 / 12;
            double j2 = t2 * LL1 * LL1 * LL1 / 12;

            double zhorder = (a1 * (t1 / 2 + m) + a2 * LL1 / 2) / (a1 + a2);

            double I1 = jt1 + (zhorder - m - t1 / 2) * (zhorder - m - t1 / 2) * a1 + j2 + (LL1 / 2 - zhorder) * (LL1 / 2 - zhorder) * a2;

            Iact = Math.Round(I1 / 10000, 3);
            Aact = Math.Round(a1 + a2, 3);
            return 0;
        }

    }
}
