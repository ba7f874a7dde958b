/*
 * Runs the full strength calculation for a vertical tank. AutoComputeVars chooses the external
 * floating roof chain or the other chain by m_type, and turns any exception into a message box.
 * Each chain first checks that every course has a material and sets allowable stresses. It can
 * then resize the course thicknesses by the segment method, and after that calls a fixed run of
 * instance methods. These methods read and write shared list_data fields, so each step relies on
 * the ones before it. A nonzero code from a checked step stops the chain and puts text in err.
 * Bolt seat stresses are computed separately by LuoShuanZuoCal.
 */
using System;

namespace WindowsApplication3
{
    public partial class list_data
    {
        /// <summary>
        /// Public and static, so a change affects every instance; it turns the liquid value from
        /// m_KangZhenCal into m_WeightFluid.
        /// </summary>
        public static double GRAV_ACCE = 9.81;

        /// <summary>
        /// 立式罐壁板强度计算总函数,(外浮顶自动计算)
        /// </summary>
        /// <param name="err">错误字符串</param>
        /// <returns>成功与否</returns>
        public bool WaiFuDingAutoCompute(ref string err)
        {

            int retFlg = 0;
            // Half the gap between the bottom edge and centre diameters; e.g. 20 and 19.4 give
            // 0.3, in the units of those diameters.
            m_EdgeBoardWidth = (m_bottom_edge_dia - m_bottom_center_dia) / 2;
            //-------以下为确定计算参数
            for (int ii = 0; ii < m_NumPatition; ii++)
            {
                // Only the first m_NumPatition entries of myAL are checked; one empty or null
                // material stops the run before anything is computed.
                if (myAL[ii].m_mat == "" || myAL[ii].m_mat == null)
                {
                    err = "请先选取壁板的材料";
                    return false;
                }
            }
            // Any nonzero code here returns a fixed message rather than the text from
            // GetErrorString.
            retFlg = SetXuYong();
            if (retFlg != 0)
            {
                err = "计算许用应力失败,请重新检查输入参数。";
                return false;
            }
            //------计算各段壁板的厚度----


            if (m_method == 1)    //分段法
            {
                // The segment method takes ditaT and ditaD from the first course only; Hc is the
                // user height when m_bUserSpecified is set, else the full height m_H.
                double ditaT = myAL[0].m_ditaT;
                double ditaD = myAL[0].m_ditaD;
                double Hc;
                if (m_bUserSpecified)
                {
                    Hc = m_Hc;
                }
                else
                {
                    Hc = m_H;
                }

                // myAL itself goes to the constructor, and no thickness copy-back follows here,
                // unlike the other chain.
                newBianDianFa stu1 = new newBianDianFa(m_P, m_rou, m_C2, m_D, Hc, m_bUserSpecified, m_NumPatition, ditaT, ditaD, m_sita_b, m_sita_s, myAL);
                stu1.getresult();
                stu1.restore();  //已知壁厚，求h
            }
            //----------------计算各段的厚度  　over
            //单独计算miu 各个壁板的
            if (GetMiu() == false)
            {
                // A GetMiu failure returns false without touching err, so the caller keeps
                // whatever err held before.
                return false;
            }
            GetShejiwaiya2014();
            double fuganghan = 0;
            // fuganghan is passed by reference, but its value is not read again in this method.
            retFlg = SetDangliangH(ref fuganghan);
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            retFlg = SetJiaQiangQuan();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            if (m_type == "外浮顶")
            {
                ComputeKangfenquan2014();
                m_KangFengQuanData.Compute();
            }
            GetGuanBiWeight();
            GetThickDingbi();

            // Effective area and top weight are computed only while roof thickness minus
            // m_dC1ofDing and m_C4 stays above zero.
            if (m_thickofding - m_dC1ofDing - m_C4 > 0)
            {
                GetEffectArea2014();
                GetTopWeight();

            }
            CalDlr();
            getBottomWeight();
            // Must come before AutoCal so the seismic object works on the current tank, liquid and
            // D1 values.
            UpdateKangZhenCalSharedParams();
            m_KangZhenCal.AutoCal();

            if (m_type == "外浮顶")
            {

                // Floating deck stress and support checks run only for the external floating roof
                // type.
                m_FuPanYingLi.ComputeFuPanYingLiTotal();
                m_FuPanZhiTui.Compute();
            }
            retFlg = CalKangFengWenDing();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            LuoShuanCal();
            IsNeedMaoGu();
            // Above 18, CalPi, CalPmax and CalPf are skipped and the run reports success.
            if (m_P > 18)
            {
                return true;
            }
            // The three pressure checks run in order; the first nonzero code stops the chain.
            retFlg = CalPi();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            retFlg = CalPmax();

            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            retFlg = CalPf();

            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            return true;
        }
        /// <summary>
        /// 立式罐壁板强度计算总函数，（非外浮顶自动计算）
        /// </summary>
        /// <param name="err">错误字符串</param>
        /// <returns>成功与否</returns>
        public bool FeiWaiFuDingAutoCompute(ref string err)
        {


            int retFlg = 0;
            m_EdgeBoardWidth = (m_bottom_edge_dia - m_bottom_center_dia) / 2;
            //-------以下为确定计算参数
            for (int ii = 0; ii < m_NumPatition; ii++)
            {
                if (myAL[ii].m_mat == "" || myAL[ii].m_mat == null)
                {
                    err = "请先选取壁板的材料";
                    return false;
                }
            }
            retFlg = SetXuYong();

            if (retFlg != 0)
            {
                // Here the failure message is a generic one, not the text from GetErrorString.
                err = "计算异常";
                return false;
            }
            //------计算各段壁板的厚度----
            if (m_method == 1)    //分段法
            {
                double ditaT = myAL[0].m_ditaT;
                double Hc;
                if (m_bUserSpecified)
                {
                    Hc = m_Hc;
                }
                else
                {
                    Hc = m_H;
                }
                // This variant gets only ditaT and no course list, so its t1 to t3 are copied back
                // afterwards.
                biandianfa stu1 = new biandianfa(m_P, m_rou, m_C2, m_D, Hc, m_bUserSpecified, m_NumPatition, ditaT);

                stu1.getresult();
                stu1.transfer();
                // The copy covers stu1.m_NumPatition courses, so myAL needs at least that many
                // entries.
                for (int ii = 0; ii < stu1.m_NumPatition; ii++)
                {

                    myAL[ii].m_t1 = stu1.myAL[ii].m_t1;
                    myAL[ii].m_t2 = stu1.myAL[ii].m_t2;
                    myAL[ii].m_t3 = stu1.myAL[ii].m_t3;
                }
            }
            //----------------计算各段的厚度　



            if (GetMiu() == false)
            {
                return false;
            }
            GetShejiwaiya2014();
            double fuganghan = 0;
            retFlg = SetDangliangH(ref fuganghan);
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            retFlg = SetJiaQiangQuan();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }

            // Picks the roof calculation by m_DingType: 0 calls GetGongDingThick2014 into
            // m_CalThickofDing, 1 calls GetZhuiDingThick2014, 2 calls ComputeDaiLeiQiuQiao; any
            // other value computes no roof thickness here.
            switch (m_DingType)
            {
            	case 0: retFlg = GetGongDingThick2014(ref m_CalThickofDing); break;
            	case 1: retFlg = GetZhuiDingThick2014(); break;
            	case 2: ComputeDaiLeiQiuQiao(); break;
            }



            GetGuanBiWeight();
            GetThickDingbi();
            // Unlike the floating roof chain, effective area and top weight are computed here
            // whatever the roof thickness.
            GetEffectArea2014();
            GetTopWeight();

            CalDlr();
            retFlg = GetEffectAreaMin2014();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }

            retFlg = GetAMiniValue2014();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            retFlg = GetRuoDingJieGouMaxArea();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }


            GetShengLi();
            getBottomWeight();
            // err is set for any nonzero code, but only codes below 5242881 stop the run. A code
            // such as 5242881 lets the chain go on, so the run can return true with a message
            // still in err.
            retFlg = CalWaiYaGuan();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                if (retFlg < 5242881)
                {
                    return false;
                }
            }
            UpdateKangZhenCalSharedParams();
            m_KangZhenCal.AutoCal();
            // Runs again here whatever m_DingType is, after the seismic step.
            ComputeDaiLeiQiuQiao();
            retFlg = CalKangFengWenDing();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }

            LuoShuanCal();
            IsNeedMaoGu();
            if (m_P > 18)
            {
                return true;
            }

            retFlg = CalPi();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            retFlg = CalPmax();

            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            retFlg = CalPf();

            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }


            // Reached only when m_P is 18 or less and all three pressure checks passed.
            retFlg = GetMaoguGongDingThick2014();
            if (retFlg != 0)
            {
                err = GetErrorString(retFlg);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 立式罐壁板强度计算总函数
        /// </summary>
        /// <param name="err">返回错误说明</param>
        /// <returns>成功与否</returns>
        public bool AutoComputeVars(ref string err)
        {
            // Stays false if an exception is thrown; the exception text goes to the message box,
            // not to err.
            bool flg = false;
            try
            {
                if (m_type == "外浮顶")
                {
                    flg = WaiFuDingAutoCompute(ref err);
                }
                else
                {
                    flg = FeiWaiFuDingAutoCompute(ref err);
                }
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show("计算异常(pos:AutoComputeVars),请检查输入数据！" + e.Message);
            }
            return flg;
        }

        /// <summary>
        /// 刷新抗震计算的共享数据
        /// </summary>
        public void UpdateKangZhenCalSharedParams()
        {
            m_KangZhenCal.m_type = m_type;
            m_KangZhenCal.m_D = m_D;
            m_KangZhenCal.m_H = m_H;
            m_KangZhenCal.m_Hw = m_Hw;
            m_KangZhenCal.m_rou = m_rou;
            m_KangZhenCal.m_T3 = m_T3;
            m_KangZhenCal.m_ChuYeVolume = getChuYeVolume();
            m_KangZhenCal.m_Tbottom = m_Tbottom;
            m_KangZhenCal.m_tanmo = m_tanmo;
            // GetD1 has to run before m_D1 is copied. The liquid weight line below also writes
            // m_WeightFluid on list_data as a side effect.
            GetD1();
            m_KangZhenCal.m_D1 = m_D1;
            m_WeightFluid = m_KangZhenCal.getChuYeWeight() * GRAV_ACCE;
            m_KangZhenCal.m_N1_c = Cal_N1_c();
            m_KangZhenCal.m_N1_n = Cal_N1_n();
            m_KangZhenCal.m_dJoinEdge = m_dJoinEdge;
        }

		/// <summary>
		/// 根据板厚查询材料得到许用应力和弹性模量
		/// </summary>
		/// <param name="mat">材料名</param>
		/// <param name="dXuYong">许用应力</param>
		/// <param name="dTanMo">弹性模量</param>
		/// <returns></returns>
		public bool CalMatXuYongTanMoByDesign(string mat, ref double dXuYong, ref double dTanMo)
		{

			int err = 0;
			dXuYong = 0;
			// Both lookups use the design temperature m_T. If the first lookup fails, the method
			// returns false and dTanMo keeps its incoming value.
			err = SearchXuYong(mat, m_T, false, ref dXuYong);
			if (err != 0)
			{
				return false;
			}
			dTanMo = 0;
			err = SearchTanMo(mat, m_T, ref dTanMo);
			if (err != 0)
			{
				return false;
			}
			return true;

		}

        /// <summary>
        /// 计算立式罐螺栓柱法相关参数
        /// </summary>
        public void LuoShuanZuoCal()
        {
            // disMin is the smaller edge distance around the bolt hole; e.g. b=100, e=40, d=20
            // gives min(50, 30) = 30. If disReal is below it, the method returns and the later
            // fields keep their old values.
            m_LuoShuanZuoPara.disMin = Math.Min(m_LuoShuanZuoPara.b - m_LuoShuanZuoPara.e - (m_LuoShuanZuoPara.d / 2), m_LuoShuanZuoPara.e - m_LuoShuanZuoPara.d / 2);
            if (m_LuoShuanZuoPara.disReal < m_LuoShuanZuoPara.disMin)
            {
                return;
            }

            // Bolt load: m_LuoShuanRelb0 times the root area π·d²/4 from m_LuoWenXiaoJing, rounded
            // to one decimal.
            m_LuoShuanZuoPara.P = Math.Round(m_LuoShuanRelb0 * Math.PI * m_LuoWenXiaoJing * m_LuoWenXiaoJing / 4, 1);

            m_LuoShuanZuoPara.jinbanCompressiveStress = Math.Round(m_LuoShuanZuoPara.P / (2 * m_LuoShuanZuoPara.c * (m_LuoShuanZuoPara.b - m_LuoShuanZuoPara.tr)), 2);

            // Slenderness of the stiffener: 0.289·c is about c/√12, the radius of gyration of a
            // rectangle of thickness c.
            m_LuoShuanZuoPara.λ = Math.Round(0.5 * m_LuoShuanZuoPara.h / (0.289 * m_LuoShuanZuoPara.c), 2);

            m_LuoShuanZuoPara.λc = Math.Round(Math.Sqrt(Math.PI * Math.PI * m_LuoShuanZuoPara.JinbanTanMo / (0.6 * m_LuoShuanZuoPara.JinbanXuYong)), 2);

            // With r = λ/λc, the factor is 1.5 + (2/3)·r²; e.g. r = 0.5 gives 1.667, rounded to
            // 1.7.
            m_LuoShuanZuoPara.xishu = Math.Round(1.5 + 2.0 / 3 * (m_LuoShuanZuoPara.λ / m_LuoShuanZuoPara.λc) * (m_LuoShuanZuoPara.λ / m_LuoShuanZuoPara.λc), 1);

            // For r ≤ 1 the allowed compressive stress is (1 − 0.4·r²)·σ/xishu; above that it is
            // 0.277·σ/r².
            if (m_LuoShuanZuoPara.λ <= m_LuoShuanZuoPara.λc)
            {
                m_LuoShuanZuoPara.jinban_xuyongσc = Math.Round((1 - 0.4 * (m_LuoShuanZuoPara.λ / m_LuoShuanZuoPara.λc) * (m_LuoShuanZuoPara.λ / m_LuoShuanZuoPara.λc)) * m_LuoShuanZuoPara.JinbanXuYong / m_LuoShuanZuoPara.xishu, 2);
            }
            else
            {
                m_LuoShuanZuoPara.jinban_xuyongσc = Math.Round(0.277 * m_LuoShuanZuoPara.JinbanXuYong / ((m_LuoShuanZuoPara.λ / m_LuoShuanZuoPara.λc) * (m_LuoShuanZuoPara.λ / m_LuoShuanZuoPara.λc)), 2);
            }

            m_LuoShuanZuoPara.gaiban_xuyongσz = Math.Round(m_LuoShuanZuoPara.P * (0.375 * m_LuoShuanZuoPara.g - 0.22 * m_LuoShuanZuoPara.d) / (m_LuoShuanZuoPara.disReal * m_LuoShuanZuoPara.c * m_LuoShuanZuoPara.c), 2);

            // Every shell term uses the radius m_D·1000/2 and the thickness m_Tbottom + tr.
            m_LuoShuanZuoPara.Z = Math.Round(1 / (0.006968503937007874 * m_LuoShuanZuoPara.a * m_LuoShuanZuoPara.m * (m_LuoShuanZuoPara.m / (m_Tbottom + m_LuoShuanZuoPara.tr)) * (m_LuoShuanZuoPara.m / (m_Tbottom + m_LuoShuanZuoPara.tr)) / Math.Sqrt(m_D * 1000 / 2 * (m_Tbottom + m_LuoShuanZuoPara.tr)) + 1), 2);

            // Local shell stress is jian_xishu = P·e/(m_Tbottom + tr)² times the bracket below:
            // 3.3·0.4·Z/(part1 + part2) + part3.
            double jian_xishu = m_LuoShuanZuoPara.P * m_LuoShuanZuoPara.e / ((m_Tbottom + m_LuoShuanZuoPara.tr) * (m_Tbottom + m_LuoShuanZuoPara.tr));
            double fenmu_part1 = 1.43 * m_LuoShuanZuoPara.a * (m_LuoShuanZuoPara.h + m_LuoShuanZuoPara.c) * (m_LuoShuanZuoPara.h + m_LuoShuanZuoPara.c) / (m_D * 1000 / 2 * (m_Tbottom + m_LuoShuanZuoPara.tr));
            double fenmu_part2 = Math.Pow(4 * m_LuoShuanZuoPara.a * (m_LuoShuanZuoPara.h + m_LuoShuanZuoPara.c) * (m_LuoShuanZuoPara.h + m_LuoShuanZuoPara.c), 0.333);
            double fenmu_part3 = 0.031 / Math.Sqrt(m_D * 1000 / 2 * (m_Tbottom + m_LuoShuanZuoPara.tr));

            m_LuoShuanZuoPara.biban_jubuσs = Math.Round(jian_xishu * (3.3 * 0.4 * m_LuoShuanZuoPara.Z / (fenmu_part1 + fenmu_part2) + fenmu_part3), 2);
        }
    }
}
