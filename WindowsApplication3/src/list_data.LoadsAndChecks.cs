/*
 * Computes weights, bottom areas, interpolated height factors, equivalent shell heights and ring
 * positions, roof plate geometry, bolt loads and stability checks, writing nearly every result
 * into list_data fields that later methods read. Partition data lives in myAL: SetDangliangH fills
 * each m_dangliangH, SetJiaQiangQuan then reads the result, and SearchJQQPos turns it into ring
 * positions. Results must be produced in order: GetMiu before GetShejiwaiya2014 and
 * SetJiaQiangQuan (via m_waiya); CalKangFengWenDing before IsNeedMaoGu, CalPmax and LuoShuanCal
 * (flags, m_Mw, m_Mws); ComputeLuoShuanNum before ComputeLuoShuanRealYingli. Failures are reported
 * as hex error codes, with 0 meaning success.
 */
using System;
using System.Data;
namespace WindowsApplication3
{
public partial class list_data
{
/// <summary>
/// Sums the first m_NumPatition entries of myAL, overwriting each entry's m_weight as a side
/// effect. Example: t=10, C1=1, C2=1, width=2, D=10 gives π·8·2·10.01·7.85 ≈ 3949.8, rounded to
/// 3950.
/// </summary>
public double GetShellEffectWeight()
	{
		double sumweight=0;
		double d=m_D;
		for(int i=0;i<m_NumPatition;i++)
		{
			// Each partition is rounded to a whole number before it is added, so the total is a
			// sum of rounded values.
			myAL[i].m_weight=Math.Round(Math.PI*(myAL[i].m_t-m_C2-myAL[i].m_C1)*myAL[i].m_width*(d+myAL[i].m_t/1000.0)*7.85,0);
			sumweight+=myAL[i].m_weight;
		}
		
		return sumweight;

	}
	public double GetHuLanWeight()
	{
		return Math.Round(25*Math.PI*m_D,0);
	}


	public double getChuYeVolume()
	{
		// Cylinder volume π·(D/2)²·m_Hw, rounded to a whole number.
		return Math.Round(Math.PI*(m_D/2)*(m_D/2)*(m_Hw),0);
	}

	public double getBottomCenterArea()
	{

		// Any positive m_nEdgeType uses a full circle; zero or negative falls through to the
		// polygon formula.
		if( 0 < m_nEdgeType )
		{
			return Math.PI*m_bottom_center_dia*m_bottom_center_dia/4;
		}
		else
		{
			// Guards the division by the edge count below.
			if( 0 == m_bottom_edge_number  )
			{
				return 0;
			}
			double r=Math.PI/m_bottom_edge_number;
			// Area of a regular n-gon whose circumradius is diameter/2. Example: n=4, diameter 2
			// gives 4·1·sin45°·cos45° = 2, the square inscribed in a unit circle.
			return m_bottom_edge_number*m_bottom_center_dia*m_bottom_center_dia/4*Math.Sin(r)*Math.Cos(r);
		}

	}

	public double getBottomCenterWeight()
	{
		double weight;
		// Only the values 0 and 1 produce a weight; any other value gives 0.
		switch(m_iTypeofJieBian)
		{

		case 0://   对接
			weight= Math.Round(getBottomCenterArea()*m_thickofbottom*7.85/1000000,0);
			break;
		case 1://  搭接,要增加 焊缝结构引起的的 重量
			// Each of the three terms is rounded separately before they are summed.
			double dCenterDie=Math.Round(getBottomCenterArea()*m_thickofbottom*7.85/1000000,0);
			double dHanFengArea=m_dJoinBoard*m_dLenOfHanFeng;  //焊缝的长度
			double dHanFengdie=Math.Round(dHanFengArea*m_thickofbottom*7.85/1000000,0);  //焊缝的重量
			weight= dCenterDie+dHanFengdie;
			 double ddd=Math.Round(m_dJoinEdge*m_dLenOfBianYuanHanFeng*m_thickofbottom*7.85/1000000,0);  //焊缝的重量
			weight+=ddd;
			break;
		default:
			weight=0;
		break;
		}

		return weight;
	}
	public void OnBottomEdgeMatChanged()
	{
		// Edge type 2 takes the center plate's material, thickness and inner allowance; every
		// other type uses the edge plate's values.
		string strMat = m_sMatofbottomEdge;
		if (2 == m_nEdgeType)
		{
			strMat = m_sMatofbottomCenter;
		}
		// The yield value is written straight into m_KangZhenCal.m_ReL, which CalKangFengWenDing
		// later reads.
		SearchQuFuQiangDu2014(strMat, m_T, false, ref m_KangZhenCal.m_ReL);
		if (2 == m_nEdgeType)
		{
			m_KangZhenCal.m_δb = m_thickofbottom - m_dC1ofBottomIn - m_C3;
		}
		else
		{
			m_KangZhenCal.m_δb = m_thickofbottomEdge - m_dC1ofBottomOut - m_C3;
		}
	}
	public double getBottomEdgeWeight()
	{
		// Edge type 2 has no separate edge ring, so its weight is 0.
		if (2 == m_nEdgeType)
		{
			return 0;
		}
		// Ring area is the full circle of m_bottom_edge_dia minus the center area, so it depends
		// on the polygon or circle choice in getBottomCenterArea.
		return Math.Round((Math.PI * m_bottom_edge_dia * m_bottom_edge_dia / 4 - getBottomCenterArea())* m_thickofbottomEdge * 7.85 / 1000000, 0);
	}

	public double getBottomWeight()
	{
		// Also caches the total in m_MassBottom.
		m_MassBottom=getBottomCenterWeight()+getBottomEdgeWeight();
		return m_MassBottom;
	}

	/// <summary>
	/// Scales each part by (thickness − allowances)/thickness. Example: center weight 1000,
	/// thickness 10, inner allowance 1, C3 1 gives 800. Near-zero thicknesses return early so the
	/// divisions never see zero.
	/// </summary>
	public double getBottomEffectWeight()
	{
		if (m_thickofbottom < 0.000001)
		{
			return 0;
		}
		double weight = getBottomCenterWeight() * (m_thickofbottom - m_dC1ofBottomIn - m_C3) / m_thickofbottom;
		if (2 == m_nEdgeType||m_thickofbottomEdge<0.000001)
		{
			return Math.Round(weight, 0);
		}
		double weight2 = getBottomEdgeWeight() * (m_thickofbottomEdge - m_dC1ofBottomOut - m_C3) / m_thickofbottomEdge;
		return Math.Round(weight + weight2, 0);
	}

	public double Cal_N1_c()
	{
		// Unlike Cal_N1_n, this uses effective (allowance-reduced) roof and shell weights together
		// with m_MassFrame_c.
		double TopWeight=GetRoofEffectWeight();
		double ShellWeight=GetShellEffectWeight();
		return (TopWeight+ShellWeight+m_MassFrame_c+m_MassShellAdd+m_MassTopAdd+m_MassShellTempMat+m_MassTopTempMat)*GRAV_ACCE/1e6;

	}
	public double Cal_N1_n()
	{
		// Both calls run before the sum and their return values are discarded; the sum reads only
		// fields.
		GetTopWeight();
		GetGuanBiWeight();

		return (m_MassShell+m_MassTop+m_MassTopFrame+m_MassShellAdd+m_MassTopAdd+m_MassShellTempMat+m_MassTopTempMat)*GRAV_ACCE/1e6;

	}
	/// <summary>
	/// Interpolates m_miu linearly between successive rows of m_FYHCFactorList, which must be in
	/// ascending m_maxHeight order, using the column that matches m_sCuCaoDuLevel. Before the first
	/// row the lower point is (0,0). Example rows (10,1.0),(15,1.13) and H=12 give 0.13·2/5+1.0 =
	/// 1.052, rounded to 1.05. Returns false, leaving m_miu unchanged, for a level other than A–D
	/// or when H is above every row.
	/// </summary>
	public  bool GetMiu()
	{
		double tempheight = 0;
		double tempmiu = 0;
		string sLevel = m_sCuCaoDuLevel;
		switch (sLevel)
		{
		case "A":
			foreach (FengYaHeightChangeFactor_data it in m_FYHCFactorList)
			{
				if (it.m_maxHeight >= m_H)
				{
					double curHeight = it.m_maxHeight;
					double curMiU = it.m_FactorA;
					m_miu = Math.Round((curMiU - tempmiu) * (m_H - tempheight) / (curHeight - tempheight) + tempmiu, 2);
					return true;
				}
				tempheight = it.m_maxHeight;
				tempmiu = it.m_FactorA;
			}
			break;
		case "B":
			foreach (FengYaHeightChangeFactor_data it in m_FYHCFactorList)
			{
				if (it.m_maxHeight >= m_H)
				{
					double curHeight = it.m_maxHeight;
					double curMiU = it.m_FactorB;
					m_miu = Math.Round((curMiU - tempmiu) * (m_H - tempheight) / (curHeight - tempheight) + tempmiu, 2);
					return true;
				}
				tempheight = it.m_maxHeight;
				tempmiu = it.m_FactorB;
			}
			break;
		case "C":
			foreach (FengYaHeightChangeFactor_data it in m_FYHCFactorList)
			{
				if (it.m_maxHeight >= m_H)
				{
					double curHeight = it.m_maxHeight;
					double curMiU = it.m_FactorC;
					m_miu = Math.Round((curMiU - tempmiu) * (m_H - tempheight) / (curHeight - tempheight) + tempmiu, 2);
					return true;
				}
				tempheight = it.m_maxHeight;
				tempmiu = it.m_FactorC;
			}
			break;
		case "D":
			foreach (FengYaHeightChangeFactor_data it in m_FYHCFactorList)
			{
				if (it.m_maxHeight >= m_H)
				{
					double curHeight = it.m_maxHeight;
					double curMiU = it.m_FactorD;
					m_miu = Math.Round((curMiU - tempmiu) * (m_H - tempheight) / (curHeight - tempheight) + tempmiu, 2);
					return true;
				}
				tempheight = it.m_maxHeight;
				tempmiu = it.m_FactorD;
			}
			break;
		}
		return false;
	}


	public void GetShejiwaiya2014()
	{
		// Reads m_miu, so GetMiu must run first; any other m_type leaves m_waiya unchanged.
		switch (m_type)
		{
		case "固定顶":
			m_waiya = (2.25 * m_miu * m_Wo) + m_Pe;
			break;
		case "内浮顶":
			m_waiya = 2.25 * m_miu * m_Wo;
			break;
		case "外浮顶":
			m_waiya = 3.375 * m_miu * m_Wo;
			break;
		}
	}
	
	/// <summary>
	/// Returns 0x300001 for a partition count out of range, 0x300004 when the thinnest effective
	/// course is not positive, and 0x300005 when m_D is zero. Otherwise it sets per-partition
	/// m_dangliangH, m_minThick, m_SumHe and m_linjieya.
	/// </summary>
	public int SetDangliangH(ref double sumH)
	{

		double minThick=0;
		if( m_NumPatition <= 0 || m_NumPatition > MAX_PATITION )
		{
			return  0x300001;
		}
		for(int i=0;i<m_NumPatition;i++)
		{
			patition_data d=new patition_data();
			d=(patition_data)myAL.GetValue(i);
			// Effective thickness is t minus both allowances; the first pass only finds the
			// minimum over all courses.
			double et=d.m_t-(d.m_C1+m_C2);
			if(0==i)
			{
				minThick=et;
			}
			else
			{
				if(et<minThick)
				{
					minThick=et;
				}
			}

		}
		if( minThick <= 0 )
		{
			return  0x300004;
		}
		this.m_minThick=minThick;

	
		double sumh=0;
		double w=0;
		double t=0;
		// For this m_type, t is the distance stored for the last top ring in
		// m_KangFengQuanToDingLength; only the shell below m_H − t is counted.
		if (m_type == "外浮顶")
		{
			if (m_KangFengQuanData.m_DingBuKangFengQuanNumber > 0)
			{
				t = m_KangFengQuanData.m_KangFengQuanToDingLength[m_KangFengQuanData.m_DingBuKangFengQuanNumber - 1];
			}
		}
		for(int i=0;i<m_NumPatition;i++)
		{
			patition_data d=new patition_data();
			d=(patition_data)myAL.GetValue(i);
			double et=d.m_t-(d.m_C1+m_C2);
			w=w+d.m_width;
			if (m_type == "外浮顶")
			{
				// w is the cumulative width from the bottom, so temp is how far this course
				// reaches above the cut line.
				double temp = w - (m_H - t);
				if (temp <= 0)
				{
					d.m_dangliangH = Math.Round(Math.Pow(minThick / et, 2.5) * d.m_width, 3);
				}
				else
				{
					// A course that lies entirely, or within 0.001, above the cut line contributes
					// 0.
					if ((d.m_width - temp) > 0.001)
					{
						d.m_dangliangH = Math.Round(Math.Pow(minThick / et, 2.5) * (d.m_width - temp), 3);
					}
					else
					{
						d.m_dangliangH = 0;
					}
				}
			}
			else
			{
				// (minThick/et)^2.5·width; example minThick 6, et 8, width 2 gives 0.4871·2 =
				// 0.974.
				d.m_dangliangH = Math.Round(Math.Pow(minThick / et, 2.5) * d.m_width, 3);
			}
			
			
			sumh=sumh+d.m_dangliangH;
			// Writes the element back into myAL so the stored entry carries m_dangliangH whether
			// the element type is a class or a struct.
			myAL.SetValue(d,i);
		}
	    double d1=m_D;
		if(d1==0)
		{
			return  0x300005;
		}

		sumH=Math.Round(sumh,3);
		this.m_SumHe=sumH;
		// Uses the unrounded sumh, while m_SumHe and sumH hold the value rounded to three places.
		this.m_linjieya=Math.Round((16.48*d1*(Math.Pow(minThick/d1,2.5)))/(sumh),3);  //  罐顶 邻界压力
		return 0;

	}


	/// <summary>
	/// Picks the smallest n from 0 to 4 with m_linjieya ≥ m_waiya/(n+1), otherwise 5. Example:
	/// linjieya 0.9 and waiya 2 fail n=0 and n=1 but pass 2/3, so n=2. m_waiya must already be set.
	/// </summary>
	public int SetJiaQiangQuan()
	{
		double sumh=0;

		int ret=SetDangliangH(ref sumh);

		if( ret != 0 )
		{
			return ret;
		}


		if(m_linjieya>=m_waiya)
		{
			this.m_NumJQQ=0;
		}
		else if(this.m_linjieya>=m_waiya/2)
		{
			m_NumJQQ=1;   // 1个加强圈
		}
		else if(this.m_linjieya>=this.m_waiya/3)
		{
			m_NumJQQ=2;  // 2个加强圈
		}
		else if(this.m_linjieya>=this.m_waiya/4)
		{
			m_NumJQQ=3;  // 3个加强圈
		}
		else if(this.m_linjieya>=this.m_waiya/5)
		{
			m_NumJQQ=4;  // 4个加强圈
		}
		else
		{
			m_NumJQQ=5; // 5个加强圈
		}

		if(m_NumJQQ>0)
		{
			// Rings split the total equivalent height into n+1 equal shares; SearchJQQPos's return
			// value is ignored.
			double move=sumh/(m_NumJQQ+1);
			for(int i=0;i<m_NumJQQ;i++)
			{
				this.SearchJQQPos(i,move);
			}
		}
		return 0;
	}

	/// <summary>
	/// Walks the courses, adding equivalent heights (temp1) and real widths (temp4) until the
	/// cumulative equivalent height reaches the target, then maps the remainder back to real width
	/// in proportion. Example: equivalent heights 1.0 and 0.5 with widths 2 and 2, target 1.2: tq =
	/// 0.2·2/0.5 = 0.8, so m_curDai=2 and pos=2.8. If the target is never reached, the ring entry
	/// is left unchanged and 0 is still returned.
	/// </summary>
	public  int  SearchJQQPos(int startpos,double move)
	{
		if( startpos >= MAX_JQQ )
		{
			return 0x300009;
		}

		double temp1=0;
		double temp2=(startpos+1)*move;
		double temp4=0;
		for(int i=0;i<m_NumPatition;i++)
		{
			if(temp1+myAL[i].m_dangliangH>=temp2)    //找到对应的带
			{
				double tq=(temp2-temp1)*myAL[i].m_width/myAL[i].m_dangliangH;
				this.myJQQ[startpos].m_name="第"+(startpos+1)+"个加强圈";
				//  找到对应的带,带数从1算起
				this.myJQQ[startpos].m_curDai=i+1;
				//  计算 位置距离带下边界 误差量
				this.myJQQ[startpos].m_offDai=Math.Round(tq,3);
				// 计算出距离罐底的位置 就是 所在带数的 距离罐底的高度加上 误差量
				this.myJQQ[startpos].m_pos=Math.Round(temp4+tq,3);
				break;
			}
			else
			{
				    temp1=temp1+myAL[i].m_dangliangH;
					temp4=temp4+myAL[i].m_width;					
			}
		}

		return 0;
	}


	public double ComputeR1()
	{
		// cos(atan(1/x)) equals x/√(x²+1); example x=5 gives 0.9806, so the radius is enlarged by
		// about 2%.
		m_R1 = System.Math.Abs(System.Math.Round((m_D * 1000 / 2 + m_thickofdingbi + m_B) / System.Math.Cos(System.Math.Atan(1/m_x)),0));
		return m_R1;
	}

	public double ComputeR2()
	{
		m_R2=m_R-m_dabian;
		return m_R2;
	}

	public double ComputeL1a()
	{
		// Splits that circumference into m_numDingban pieces and adds m_dabian.
		m_L1a = Math.Round(((m_D * 1000 + m_thickofdingbi * 2 + m_B * 2) * Math.PI) / m_numDingban + m_dabian, 0);
		return m_L1a;
	}

	public double ComputeL1b()
	{
		// Treats m_L1a as an arc on radius m_R1 and returns its chord 2R·sin(L/2R); example
		// R=1000, L=500 gives 494.8, rounded to 495.
		m_L1b = Math.Round(Math.Sin(m_L1a / m_R1 / 2) * m_R1 * 2, 0);
		return m_L1b;
	}

	public double ComputeL2a()
	{
		// Rounded to one decimal, whereas the L1 values are rounded to whole numbers.
		m_L2a=Math.Round(m_R2*2*Math.Cos(Math.Atan(1/this.m_x))*Math.PI/m_numDingban+m_dabian,1);
		return m_L2a;
	}

	public double ComputeL2b()
	{
		m_L2b=Math.Round(Math.Sin(m_L2a/m_R2/2)*m_R2*2,1);
		return m_L2b;
	}

	public double ComputeY()
	{
		
		// Simplifies to 360·(1 − x/√(x²+1)); example x=1 gives 105.442.
		m_Y=Math.Round(360*(1-m_x*Math.Sqrt(m_x*m_x+1)/(m_x*m_x+1)),3);   //sin=x/sqrt(1+x*x),cos=1/sqrt(1+x*x)
		return m_Y;
	}

	public double ComputeZhuibanLength()
	{
		m_zhuibanLength=m_R1-m_R2;
		return m_zhuibanLength;
	}

	public void ZhuiDingban()
	{
		// R1 and R2 must come before the L*b and length steps that divide by or subtract them; R2
		// comes from m_R, not from R1.
		ComputeR1();//计算包边板外半径
		ComputeR2();                     //计算包边板内半径

		ComputeL1a();                    //计算大包边板下半周包边板弦长

		ComputeL1b();                    //计算大包边板下半周包边板弧长

		ComputeL2a();                    //计算小包边板下半周包边板弦长

		ComputeL2b();                    //计算小包边板下半周包边板弧长

		ComputeY();                      //计算包边板的球面半径

		ComputeZhuibanLength();          //计算锥顶板长度
	}


	/// <summary>
	/// Shares m_R1, m_L1a, m_Y and the other output fields with ZhuiDingban, so whichever runs last
	/// wins. It uses m_NumDingban, a separate field from m_numDingban. The angle L/SR is in
	/// radians; m_Y and m_zhuibanLength here are L/(2πR)·180, half the arc's angle in degrees.
	/// </summary>
	public void GongDingban()
	{
		m_R1 = Math.Round(m_SR * Math.Tan(m_L_big / m_SR), 2);
		m_L1a = Math.Round(2 * Math.PI * m_SR * Math.Sin(m_L_big / m_SR) / m_NumDingban + m_dajie_big, 2);
		m_L1b = Math.Round(2 * m_R1 * Math.Sin(m_L1a / m_R1 / 2), 2);
		m_Y = Math.Round(m_L1a / 2 / Math.PI / m_R1 * 180, 3);
		m_R2 = Math.Round(m_SR * Math.Tan(m_L_small / m_SR), 2);
		m_L2a = Math.Round(2 * Math.PI * m_SR * Math.Sin(m_L_small / m_SR) / m_NumDingban + m_dajie_small, 2);
		m_L2b = Math.Round(2 * m_R2 * Math.Sin(m_L2a / m_R2 / 2), 2);
		m_zhuibanLength = Math.Round(m_L2a / 2 / Math.PI / m_R2 * 180, 3);       //计算瓜式板的弧形边长
	}

	public void ComputeKangfenquan()
	{
		m_Wk=m_miu*m_Wo;
		// Also caches m_Wk = m_miu·m_Wo.
		m_Wz=0.083*m_D*m_D*m_H*m_Wk;
	}

	public  void ComputeKangfenquan2014()
	{
		// Unlike ComputeKangfenquan, this leaves out m_miu and does not update m_Wk.
		m_Wz = 0.083 * m_D * m_D * m_H * m_Wo;
	}

	public void ComputeDaiLeiQiuQiao()
	{
		// m_Etop is reset first, and m_E is only updated when the lookup returns 0; otherwise the
		// object keeps its previous modulus.
		m_Etop = 0;
		if(SearchTanMo(m_MatTop,m_T,ref m_Etop)==0)
		{
			m_DaiLeiQiuQiao.m_E = m_Etop;
		}
		m_DaiLeiQiuQiao.m_R=m_qulv;
		m_DaiLeiQiuQiao.m_te=m_thickofding-m_dC1ofDing-m_C4;
		// ComputeP runs before GetPressComb.
		m_DaiLeiQiuQiao.ComputeP();
		GetPressComb();
	}




	public void ComputeLuoShuanNum()
    {
		double rooftotalWeight=GetGongDingWeight();
        double gauntotalWeight = GetGuanBiWeight();

        // The four line loads are each rounded to whole numbers; p4 is the weight term subtracted
        // from the other three.
        double p1 = Math.Round(m_P * m_D / 4, 0);
        double p2 = Math.Round(m_Wo * m_H * m_H / Math.PI / m_D, 0);
        double p3 = Math.Round(m_Wo * m_D / 4, 0);
        double p4 = Math.Round((rooftotalWeight + gauntotalWeight) * GRAV_ACCE / Math.PI / m_D, 0);


        m_LuoShuan_q = m_K * (p1 + p2 + p3 - p4);

        // Divides by m_LuoShuanXuyong and m_LuoShuanArea, so both must already hold nonzero values
        // (the area is set by LuoShuanCal).
        m_LuoShuanNumCompute = (int)Math.Ceiling(Math.PI * m_D * m_LuoShuan_q / m_LuoShuanXuyong / m_LuoShuanArea);

        // A negative count means the weight term outweighs the loads.
        if (m_LuoShuanNumCompute < 0)//小于0置0，否则报异常
        {
            m_LuoShuanNumCompute = 0;
        }

    }

	public double ComputeLuoShuanRealYingli()
	{

		if(m_nLuoShuanNum<=0)
		{
			m_LuoShuanRealYingli=0;
		}
		else
		{
			// Uses the m_LuoShuan_q from ComputeLuoShuanNum with the chosen count m_nLuoShuanNum.
			m_LuoShuanRealYingli=Math.Round(m_LuoShuan_q*m_D*Math.PI/m_nLuoShuanNum/m_LuoShuanArea,1);
		}


		return m_LuoShuanRealYingli;
	}


	// 加锚栓部分
	public  bool LuoShuanCal()
	{

		// CalPf refreshes m_Pi and m_Pf, and its return code is ignored. m_Pwr, m_Mws and
		// m_KangZhenCal.m_dizhenwanju must already be set, e.g. by CalKangFengWenDing.
		this.m_Pt=1.25*this.m_P;
		this.CalPf();
		this.m_W1=(GetShellEffectWeight()+m_MassShellAdd+m_MassFrame_c)*GRAV_ACCE;  //计算抗浮的壁板、顶板、加强圈等的重量

		if( m_W1 < 0.000001 )
		{
			return false;
		}

		this.m_W2=m_W1+(GetRoofEffectWeight()+m_MassTopAdd)*GRAV_ACCE;//计算抗浮的壁板、加强圈等的重量
	
		if( m_W2 < 0.000001 )
		{
			return false;
		}

		this.m_W3=(m_MassShell+m_MassShellAdd+m_MassTopFrame)*GRAV_ACCE;       //计算抗浮的壁板加强圈等的重量



		// The yield value found here drives every allowable stress below.
		SearchQuFuQiangDu2014(m_LuoShuanMat,m_T,true,ref m_LuoShuanRelb0);


		// The eight cases use allowable fractions of yield 5/12, 5/9, 1, 0.8, 0.8, 5/9, 0.8 and 1;
		// e.g. a yield of 240 gives 100 for case 0.
		this.m_LuoShuanU[0]=Math.Round((this.m_P-0.08*(m_thickofding-m_C4))*this.m_D*this.m_D*785-m_W1,3);   //操作状态
		this.m_LuoShuanXuyongYingli[0]=Math.Round(this.m_LuoShuanRelb0*5.0/12,3);


		this.m_LuoShuanU[1]=Math.Round((this.m_Pt-0.08*(m_thickofding-m_C4))*this.m_D*this.m_D*785-m_W1,3);   //水压实验                 
		this.m_LuoShuanXuyongYingli[1]=Math.Round(this.m_LuoShuanRelb0*5.0/9,3);

		this.m_LuoShuanU[2]=Math.Round((1.5*this.m_Pf-0.08*m_thickofding)*this.m_D*this.m_D*785-this.m_W3,3);                           //抗浮
		this.m_LuoShuanXuyongYingli[2]=Math.Round(this.m_LuoShuanRelb0*1.0,3);


		this.m_LuoShuanU[3]=Math.Round(this.m_Pwr*this.m_D*this.m_D*785+4*m_Mws/m_D-this.m_W2,3);                     //水平风
		this.m_LuoShuanXuyongYingli[3]=Math.Round(this.m_LuoShuanRelb0*0.8,3);


		this.m_LuoShuanU[4]=Math.Round(4*this.m_KangZhenCal.m_dizhenwanju*1000000/m_D-this.m_W2,3);                               //地震  
		this.m_LuoShuanXuyongYingli[4]=Math.Round(this.m_LuoShuanRelb0*0.8,3);


		this.m_LuoShuanU[5]=Math.Round((0.4 * this.m_P + this.m_Pwr-0.08*(m_thickofding-m_C4))*this.m_D*this.m_D*785+4*this.m_Mws/this.m_D-this.m_W1,3);	    //操作条件风
		this.m_LuoShuanXuyongYingli[5]=Math.Round(this.m_LuoShuanRelb0*5.0/9,3);

		this.m_LuoShuanU[6]=Math.Round((0.4 * this.m_P -0.08*(m_thickofding-m_C4))*this.m_D*this.m_D*785+4*this.m_KangZhenCal.m_dizhenwanju*1000000/this.m_D-this.m_W1,3);  //操作条件地震
		this.m_LuoShuanXuyongYingli[6]=Math.Round(this.m_LuoShuanRelb0*0.8,3);

		this.m_LuoShuanU[7]=Math.Round((3 *this.m_Pf -0.08* m_thickofding)*m_D*m_D*785-m_W3,3);
		this.m_LuoShuanXuyongYingli[7]=Math.Round(this.m_LuoShuanRelb0*1.0,3);


		double dLuoShuanXiaoJing = 0;
		double dLuoShuanGongChengJing = 0;

		foreach (LuoShuan it in m_luoshuan)
		{
			if (it.Type == m_LuoShuanType)
			{
				dLuoShuanGongChengJing = it.GongChengD;
				dLuoShuanXiaoJing = it.SmallD;
				break;
			}
		}
		// Returns false when no entry in m_luoshuan matches m_LuoShuanType; the load arrays are
		// already filled by then, but the stresses are not.
		if( dLuoShuanXiaoJing < 0.000001 )
		{
			return false;
		}

        this.m_LuoWenXiaoJing = dLuoShuanXiaoJing;
		// Takes the smaller of the two diameters after subtracting m_K; example 20.752 and 20 with
		// K=3 gives 17 and an area of π·289/4 ≈ 226.98.
		double t = Math.Min(dLuoShuanXiaoJing - this.m_K, dLuoShuanGongChengJing - this.m_K);
		
		this.m_LuoShuanArea =Math.Round(Math.PI*t*t/4,3);



		for(int i=0;i<8;i++)
		{
			// With no bolts chosen the stress is 0, so each case passes whenever its allowable
			// stress is positive.
			if(this.m_nLuoShuanNum==0)
			{
				this.m_LuoShuanLaYingli[i]=0;
			}
			else
			{
				this.m_LuoShuanLaYingli[i]=Math.Round(this.m_LuoShuanU[i]/this.m_nLuoShuanNum/this.m_LuoShuanArea,3);
			}

			if(this.m_LuoShuanLaYingli[i]<this.m_LuoShuanXuyongYingli[i])
			{
				this.m_LuoShuanPanDing[i]="合格";
			}
			else
			{
				this.m_LuoShuanPanDing[i]="不合格";
			}				

		}
		return true;
	}


	public	void IsNeedMaoGu()
	{
		// The flag is reset each call; any single condition below sets it and returns.
		this.m_bXuYaoMaoGu=false;
		double shell=GetShellEffectWeight();
		double roofeffect=GetRoofEffectWeight();
		double dlr=GetShengLi();

		this.m_WG=(roofeffect+shell+m_MassFrame_c+m_MassShellAdd+m_MassTopAdd)*GRAV_ACCE/1000;
		if(this.m_WG<=dlr)
		{
			this.m_bXuYaoMaoGu=true;
			return;
		}

		// These flags and m_bMove come from CalKangFengWenDing; they are stale if it has not run.
		if(this.m_bKangFengCheck1==true)
		{
			this.m_bXuYaoMaoGu=true;
			return;
		}
		if( this.m_bKangFengCheck2 == true)
		{
			this.m_bXuYaoMaoGu=true;
			return;
		}
		if( this.m_bKangFengCheck3== true)
		{
			this.m_bXuYaoMaoGu=true;
			return;
		}
		if( m_bMove== true)
		{
			this.m_bXuYaoMaoGu=true;
			return;
		}
		if(this.m_KangZhenCal.m_J>1.54)
		{
			this.m_bXuYaoMaoGu=true;
			return;
		}
		

	}

	public void ComputeTongQiKongArea()
	{
		if (m_TongQiKongNum <= 0)
		{
			// Default count is max(4, ceil(πD/10)); D=20 gives ceil(6.28)=7.
			m_TongQiKongNum=Math.Max(4,Convert.ToInt32(Math.Ceiling(m_D*Math.PI/10)));
		}
		if (m_TongQiKongH <= 0 || m_TongQiKongW <= 0)
		{
			// Default size makes n·h² = 0.06·D; D=20 and n=7 gives √0.1714 = 0.414.
			m_TongQiKongH = Math.Round((Math.Sqrt(m_D * 0.06 / m_TongQiKongNum)),3);
			m_TongQiKongW = m_TongQiKongH;
		}

		if(this.m_TongQiKongType=="圆形")
		{
			// The round type uses m_TongQiKongH as the diameter and ignores m_TongQiKongW.
			this.m_TongQiKongArea=Math.Round(this.m_TongQiKongH*this.m_TongQiKongH*Math.PI/4*this.m_TongQiKongNum,3);
		}
		else
		{
			this.m_TongQiKongArea=Math.Round(this.m_TongQiKongH*this.m_TongQiKongW*this.m_TongQiKongNum,3);
		}

		this.m_TongQiKongDistance=Math.Round(this.m_D*Math.PI/this.m_TongQiKongNum,3);
	}

	public bool CheckTongQiKongHeight()
	{
		// Passes only when the vent height, m_Hw and the wave height together do not exceed m_H.
		if(this.m_TongQiKongH+this.m_Hw+m_KangZhenCal.m_waveHeight>this.m_H)
			return false;
		return true;
	}

	public bool CheckTongQiKongDistance()
	{
		if(this.m_TongQiKongDistance<10)
			return true;
		return false;
	}

	public bool CheckTongQiKongArea()
	{
		if(this.m_TongQiKongArea<this.m_D*0.06)
			return false;
		return true;
	}


	public int CalPi()
	{
		if(this.m_D<=0)
		{
			return 0x300005;
		}

		// Same guards as CalPmax and CalPf: 0x300005 for a non-positive diameter, 0x100001 for a
		// pressure above 18.
		if(this.m_P>18)
		{
			return 0x100001;
		}
		double q = 0;
		// A failed lookup returns its code and leaves m_Pi and m_KangYaHuaQuFuQiangDu unchanged.
		int ret = SearchQuFuQiangDu2014(this.m_MatKangYaHuan, m_T, false, ref q);
		if (ret != 0)
		{
			return ret;
		}
		this.m_KangYaHuaQuFuQiangDu = q;

		// CalDlr is called before m_Dlr is read.
		this.CalDlr();

		this.m_Pi=Math.Round((this.m_effectArea)*this.m_KangYaHuaQuFuQiangDu*Math.Tan(m_guandingAngle*Math.PI/180)/(200*this.m_D*this.m_D)+0.00127*this.m_Dlr/(this.m_D*this.m_D),3);

		return 0;

	}

	public int CalPmax()
	{
		if(this.m_D<=0)
		{
			return 0x300005;
		}
		
		if(this.m_P>18)
		{
			return 0x100001;
		}

		this.CalDlr();

		// m_Mw comes from CalKangFengWenDing, so that method should run first.
		this.m_Pmax=Math.Round(0.00127*this.m_Dlr/(this.m_D*this.m_D)+0.000849*this.m_Dls/(this.m_D*this.m_D)-0.00153*this.m_Mw/(this.m_D*this.m_D*this.m_D),3);
		return 0;
	}

	public int CalPf()
	{
		if(this.m_D<=0)
		{
			return 0x300005;
		}
		if(this.m_P>18)
		{
            return 0x100001;
		}

		// CalPi's return code is ignored, so on failure m_Pf is built from the previous m_Pi.
		this.CalPi();

		this.CalDlr();
		this.m_Pf=Math.Round(1.6*this.m_Pi-0.000746*this.m_Dlr/(this.m_D*this.m_D),3);
		return 0;
	}

	public void JuShengLiPanDing()
	{
		// Overwrites the m_Pwr also set by CalKangFengWenDing with the same product.
		this.m_Pwr=  this.m_jushengfengzaihexishu*this.m_Wo;
		double jm=Math.PI * m_D * m_D / 4;


		this.m_WeiF1 = Math.Round(1.5*(this.m_P+this.m_Pwr)*jm, 4);
		this.m_WeiF2 = Math.Round(1.25*(this.m_P)*jm, 4);
		// Reads m_Pf, so CalPf must run first.
		this.m_WeiF3 = Math.Round(1.5*(this.m_Pf) * jm, 4);

		this.m_WeiW1=(this.GetRoofEffectWeight()+this.GetShellEffectWeight()+this.m_MassFrame_c+this.m_MassShellAdd+this.m_MassTopAdd)*GRAV_ACCE/1000;
		this.m_WeiW2=(this.m_MassTop+this.m_MassShell+this.m_MassTopFrame+this.m_MassShellAdd+this.m_MassTopAdd)*GRAV_ACCE/1000;
		this.m_WeiW3=this.m_WeiW1+this.m_WeightFluid+this.m_Ff;

		

		// All three force checks must hold strictly for the result to be true.
		if(this.m_WeiF1<this.m_WeiW1&&this.m_WeiF2<this.m_WeiW2&&this.m_WeiF3<this.m_WeiW3)
		{
			this.m_JuShengLiResult=true;
		}
		else
		{
			this.m_JuShengLiResult=false;
		}

		
	}

	public     int CalKangFengWenDing()
	{
		// Repeats the effective bottom thickness choice from OnBottomEdgeMatChanged, but reuses
		// the m_ReL already stored.
		if( 2 == m_nEdgeType )
		{
			m_KangZhenCal.m_δb=m_thickofbottom- m_dC1ofBottomIn - m_C3;  
		}
		else
		{
			m_KangZhenCal.m_δb = m_thickofbottomEdge - m_dC1ofBottomOut - m_C3;
		}
		if( m_KangZhenCal.m_δb <= 0 )
		{
			return 0x300007;
		}
		if(m_D<=0)
		{
			return 0x300005;
		}
		double roofeffweight=this.GetRoofEffectWeight();
		double shelleffweight=this.GetShellEffectWeight();
		double bottomeffweight=this.getBottomEffectWeight();
		this.m_Pws=this.m_shuipingfengzaihexishu*this.m_Wo;
		this.m_Pwr=this.m_jushengfengzaihexishu*this.m_Wo;
		this.m_Mws=Math.Round(this.m_Pws*1000*m_D*m_H*m_H/2,0);
		this.m_Mwr=Math.Round(this.m_Pwr*1000*m_D*m_D*m_D*Math.PI/8,0);
		this.m_Mw=this.m_Mws+this.m_Mwr;
		this.m_Mpi=Math.Round(this.m_P*1000*m_D*m_D*m_D*Math.PI/8,0);
		this.m_Mdl=Math.Round((shelleffweight+this.m_MassShellAdd+this.m_MassFrame_c+this.m_MassShellTempMat)*GRAV_ACCE*m_D/2,0);
		this.m_Mdlr=Math.Round((roofeffweight+this.m_MassTopAdd+this.m_MassTopTempMat)*GRAV_ACCE*m_D/2,0);

		// The governing value is the smaller of the two expressions.
		double pwv1=  Math.Round(59*this.m_KangZhenCal.m_δb*Math.Sqrt(this.m_KangZhenCal.m_ReL*this.m_Hw),3);
		double pwv2=  Math.Round(70.4*m_Hw*m_D,3);
		double pwv = Math.Min(pwv1, pwv2);

		this.m_Mf=Math.Round(pwv*Math.PI*m_D*m_D/2,0);

		this.m_Fwind=this.m_Pws*this.m_H*this.m_D*1000;
		this.m_Ffriction=0.4*(roofeffweight+bottomeffweight+shelleffweight+this.m_MassFrame_c+this.m_MassShellAdd+this.m_MassTopAdd+this.m_MassShellTempMat+this.m_MassTopTempMat)*GRAV_ACCE;

		// Every flag starts true and is cleared only when its driving load is strictly below the
		// resisting side.
		this.m_bMove=true;
		this.m_bKangFengCheck1=true;
		this.m_bKangFengCheck2=true;
		this.m_bKangFengCheck3=true;

		if(this.m_Fwind<this.m_Ffriction)
		{
			this.m_bMove=false;
		}
		if(0.6*this.m_Mw+this.m_Mpi<this.m_Mdl/1.5+this.m_Mdlr)
		{
			this.m_bKangFengCheck1=false;
		}
		if(this.m_Mw+this.m_Mpi<(this.m_Mdl+this.m_Mf)/2+this.m_Mdlr)
		{
			this.m_bKangFengCheck2=false;
		}
		if(this.m_Mws+this.m_Mpi<this.m_Mdl/1.5+this.m_Mdlr)
		{
			this.m_bKangFengCheck3=false;
		}

		return 0;

	}




}


}
