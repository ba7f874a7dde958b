/*
 * Holds the input data, defaults and intermediate results of a storage-tank design calculation as
 * public fields, and loads lookup tables from the 50341.MDB database under m_sysPath through the
 * Jet OLE DB provider. The constructor allocates the shell-course array myAL, the list fields and
 * the helper calculation objects, and fills in default inputs. Init then runs the table loaders in
 * a fixed order and stops at the first nonzero error code, which GetErrorString turns into a
 * message. Course widths in myAL are laid out by AutoSetPatitionWidth or CalPatitionNum, corrected
 * by AutoAdjustPatitionWidth and tested by CheckSumWidth, all against the same height formula.
 * Error codes are grouped by their leading hex digit.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace WindowsApplication3
{
	public partial class list_data
	{
		///Some global cont define
		const  int   MAX_PATITION=20;		//最大的分带数
		/// <summary>
		/// Length of the myJQQ array allocated in the constructor.
		/// </summary>
		const  int   MAX_JQQ=20;			//最大的加强圈数

		//
		//////////////////////////////////////////////// Global variables define ///////////////////////////////////////////
		//
		public int	m_nVersion;
		public string m_sUsedStandard;			// 使用的标准
		public int    m_nOutputType;

		public string m_sysPath;					//The operating system work dir

		public string m_type;						//罐和种类 :锥顶固定顶 ;拱顶
		public string m_baobianjiaogang;			//The steel type of Top
		public string m_MatTop;						//Edge material
		public string m_sCuCaoDuLevel;				//粗糙度类型
		public double m_Etop;						//Edge board Young's modulus
		
		//一般输入
		public int    m_method;						//计算法 1: 等弯矩法 2：逐点迭代法
		/// <summary>
		/// The default of 9.8 is also copied into m_qulv by the constructor.
		/// </summary>
		public double m_D ,							//球罐内直径
			m_H ,							//球体实测高度
			m_Hwidth,						//每带壁板公称宽度
			m_Hcut,							//裁边量
			m_dWidthHuanHanfeng;			// 焊缝宽度
		
		public double m_Hb ,							//Height of edge board
			m_P ,							//Design pressure 
			m_T ,							//Design Tem
			m_Hw ,							//Height of stored fluid
			m_Pt ,							//Test pressure 
			m_Ht ,							//Height of Test fluid
			m_rou ,							//Fluid weight per unit volume
			m_sita_b ,						//Material Additional rate 
			m_sita_s ,						//Material Additional rate 
			m_sita_r,
			m_C2 ,							//The into the left of division by the additional amount
			m_C3 ,							//The corrosion of wall
			m_C4 ,							//The wall thickness-off tolerance
			m_miu ,
			m_Wo ,							//the wind force for logging;
			m_Pe;							//许用平均压缩应力 0.16E(t/R) 但不大于0.125E
			
		public double m_qulv;							//圆滑系数——最小圆滑区域的最大宽度

		//中间变量
		public double m_effectArea;

		//固定顶参数变量
		public double		m_guandingAngle;				//锥罐顶顶角
		public double		m_thickofding;					//顶板与圈梁相接处厚度
		public double		m_dC1ofDing;					//顶板厚度负偏差
		public int			m_connectstruct;
		public double		m_baobianArea;
		public double		m_BianGangLength;
		public double		m_BianGangThick;
		public string		m_baobianjiaogang2;
		public double		m_Ac2;
		public double		m_Iact2;
		public double		m_La;
		public double		m_ts;
		public double		m_AreaRoof;
		public bool			m_bUserSpecified;
		public bool			m_bRuoDingJieGou;
		public double		m_RuoDingJieGouMaxArea;
		public double		m_disDingToBaobian;
		//底板参数变量
		public double		m_thickofbottom;				//中幅板名义厚
		public double		m_thickofbottomEdge;			//边缘板的名义厚度
		public double		m_dC1ofBottomIn;				//中幅板厚度负偏差
		public double		m_dC1ofBottomOut;				//边缘板厚度负偏差
		public double		m_bottom_center_dia;			//中心板的直径
		public double		m_bottom_edge_dia;				//环板的直径
		public double		m_EdgeBoardWidth;				//边缘板的长度
		public int		    m_bottom_edge_number,			//环板的个数
							m_NumPatition;					//壁板的分带数
		public string		m_sMatofbottomCenter,			//中心板的材料
							m_sMatofbottomEdge;				//边缘板的材料
		public double		m_lengthofZhongFuBan;			//中幅板的长度
		public double		m_widthofZhongFuBan;			//中幅板的宽度
		//边缘板参数变量
		public double		m_dJoinBoard;					//边缘板与中幅板之间的搭接宽度
		public double		m_dJoinEdge;					//边缘板之间相互的搭接宽度
		public double		m_dLenOfHanFeng;				//中幅板焊缝的总长度	
		public double		m_dLenOfBianYuanHanFeng;		//边缘板焊缝总长度

		//每一分带的内存储量
		public double m_Hc;      //storage fluid height of this patition
		/// <summary>
		/// Slot i-1 holds course i. Only the first m_NumPatition slots count toward the width sums
		/// in AutoAdjustPatitionWidth and CheckSumWidth.
		/// </summary>
		public  	patition_data [] myAL;		//Patition Board data array
		public double m_SumHe;
		public double m_minThick;

		//加强圈数据结构
		public int m_NumJQQ;
		public JQQ_data [] myJQQ;				//加强圈数组

		public int	m_nEdgeType,				//1 定幅 2 ：不定幅
					m_iTypeofJieBian;			//边缘板的搭接方式：1  中幅板外径搭接边缘板 2  边缘板搭接中幅板
		public double m_TopAdd;					//球罐顶板钢材附加量（料厚与名义厚度的差值）
		//固定顶的参数变量
		public double m_m;						//包边角钢重心位置
		public double m_D1;						//包边角钢外半径
		public int	  m_DingType;				//顶板类型  1  无大中央板， 2 ，无小中央板 3 有大中央板 4 有小中央板
		public double m_S0;						//竖向单位计算长度
		public double	m_PressComb;
		public double	m_WeightCoefficient;
		public double m_B;						//屈服设计值
		//数值法计算的顶板结构参数
		public int m_numDingban;				//顶板数量（）
		public double m_dabian;				//大边板长度
		public double m_R;					//顶板曲率半径
		public double m_x;
		public int		    m_NumDingban;
		public double		m_SR;

		//无小中央板时变量定义
		public double		m_L_big;			//中央板最大直径
		public double		m_L_small;					//中央板最小直径

		//无大中央板时变量定义
		public double		m_dajie_big;			//中央板搭接宽度
		public double		m_dajie_small;			//中央板搭接宽度

		//透光孔补强计算
		public bool m_bXuYaoMaoGu;
		public double m_K;						//载荷系数
		public double m_LuoShuanXuyong;
		public string m_LuoShuanType;
		public string m_LuoShuanMat;
		//变量定义
		public  string m_FuShouType;					//扶手类型
		public string m_TongQiKongType;				//透光孔类型
		public double	m_LuoShuanArea;				//螺栓组计算直径
		public double	m_LuoWenXiaoJing;				//螺纹小径
		public int	    m_nLuoShuanNum;				//螺栓个数
		public double	m_LuoShuanRelb0;				//螺栓的许用应力设计值
		public int	    m_TongQiKongNum;				//透光孔个数
		public double	m_TongQiKongH;					//透光孔开孔高度
		public double	m_TongQiKongW;					//透光孔开孔宽度
		public double	m_W1;
		public double  m_W2;
		public double  m_W3;

		/// <summary>
		/// A struct, so m_LuoShuanZuoPara is stored inline in this object, and the constructor sets
		/// its fields directly through the field.
		/// </summary>
		public struct LuoShuanModule
		{
			public double a;
			public double b;
			public double c;
			public double d;
			public double e;
			public double g;
			public double h;
			public double j;
			public double m;
			public double v;
			public double tr;
			public string matJinban;
			public string matGaiban;
			public double JinbanXuYong;
			public double JinbanTanMo;
			public double GaibanXuYong;
			public double GaibanTanMo;
			public double disReal;
			public double disMin;
			public double P;
			public double jinbanCompressiveStress;
			public double λ;
			public double λc;
			public double xishu;
			public double jinban_xuyongσc;
			public double gaiban_xuyongσz;
			public double Z;
			public double biban_jubuσs;

		};
		public LuoShuanModule m_LuoShuanZuoPara;
		public double m_LuoShuan_q;
		public int m_LuoShuanNumCompute;				//计算的螺栓个数
	
		/// <summary>
		/// Created with eight entries when the object is built, before the constructor body runs.
		/// The next three arrays use the same length.
		/// </summary>
		public double [] m_LuoShuanU=new double[8];						//螺栓虚拟载荷,可以由于扶手计算中
		public double m_LuoShuanRealYingli;			//螺栓实际应力
		public double [] m_LuoShuanXuyongYingli=new double[8];				//螺栓许用应力
		public double [] m_LuoShuanLaYingli=new double[8];						//螺栓拉力
		public string [] m_LuoShuanPanDing=new string[8];						//螺栓判定结果

		public double m_waiya;							//罐顶正风压
		public double m_linjieya;						//罐顶负风压

		public double m_thickofdingbi;				//固定顶顶板与圈梁相接处的厚度

		public double m_T3;							//顶板与包边角钢连接处实际应力
		public double m_Tbottom;						//底板实际应力

		//
		//al中计算的到的中间数据结果
		//

		public double m_effectAreaMin;
		public double m_effectAreaMin1;
		public double m_tanmo;
		public double m_WG;											//固定顶重量

		public double m_MassBottom;									//气罐底板部分等效集中重量
		public double m_MassShell;									//气罐壁板等效集中重量
		public double m_MassShellAdd;								//气柜壁板的附加钢材
		public double m_MassShellTempMat;							//气罐壁板的附加辅助材料
		public double m_MassTop;									//气罐顶板等效集中重量
		public double m_MassTopAdd;									//气罐顶板等附加钢材
		public double m_MassTopTempMat;								//气罐顶板附加辅助材料
		public double m_MassTopFrame;								//气罐包边角钢的等效集中重量
		public double m_MassFrame_c;
		public double m_Neiyashengli;

		public double m_WeightFluid;								//罐内液重
		public double m_CalThickofDing,								//符合要求的最小顶板厚度
					  m_CalThickofDingMaogu;						//符合要求的透光孔加强时的顶板厚度
		public double m_R1;											//包边角钢连接时的压力环外径
		public double m_R2;											//罐顶计算直径
		public double m_L1a,
					m_L1b;											//临界宽度 1
		public double m_L2a,
					m_L2b;											//临界宽度 2
		public double m_Y;											//球面圆心角
		public double m_zhuibanLength;								//锥形中幅板长度

		public double m_Wk;											//气罐顶板折角的单位风弯矩
		public double m_Wz;											//气罐顶板重心的单位风弯矩

		public double m_TongQiKongArea;								//透气孔区域面积
		public double m_TongQiKongDistance;							//透气孔中心距

		public double m_XuYongRoofMat;								//罐顶的计算应力	

		public double	m_Pi;										//扶手主要力学性能
		public double m_Dlr;
		public string m_MatKangYaHuan;
		public double m_KangYaHuaQuFuQiangDu;
		public double m_Rel;										//气罐顶板结构连接点强度指标
		public double m_Pmax;


		public double m_Dls;
		public double m_Mw;
		public double m_Pf;											//扶手间距
		public double m_Ff;											//单个螺栓承受的虚拟荷载一

		//极端工况组合下壁板稳定计算结果
		public double m_WeiF1,
					  m_WeiF2,
					  m_WeiF3,
					  m_WeiW1,
					  m_WeiW2,
					  m_WeiW3;

		public bool   m_JuShengLiResult;						//局部力系计算结果

		public double m_shuipingfengzaihexishu;					//风载荷对壁板局部应力计算中水平风载荷分量系数
		public double m_jushengfengzaihexishu;					//壁板局部应力分量中风载荷为局部风载荷时的系数
	
		public double m_Pws;									//水平风载荷
		public double m_Pwr;									//风期荷载荷
		public double m_Mws;									//水平风丹荷载所产生的弯矩
		public double m_Mwr;									//风载荷荷载所产生的弯矩
		public double m_Mpi;									//雪片弯矩
		public double m_Mdl;									//永久荷载弯矩
		public double m_Mdlr;									//底层胀壁板下边缘高度处的永久荷载弯矩
		public double m_Mf;
		public double m_Fwind;									//侧壁板扶手传给侧壁板的风载之和
		public double m_Ffriction;								//摩擦力
		public bool m_bMove;
		public bool	m_bKangFengCheck1,						//抗风架是否考虑上层栏杆扶手
					m_bKangFengCheck2,
					m_bKangFengCheck3;					

		public double m_DL;
		public double m_Lr;
		public double m_Pr;
		public double m_tc,									//圈梁的名义厚度
					  m_td;									//顶板的计算厚度
		public double m_Ar;
		public double m_Xc,
					  m_Xd,
					  m_Xst,
					  m_Xsb,
					  m_Asr;
		public double m_ψ;
		public double m_Hsafe;				//风当量高度
		public double m_W;					//顶板自重均布线荷载
		public double m_Ps;					//积雪荷载

		//极限工况检查部分
		public string		m_MatJiaQiangQuan;
		public double		m_Ejqq;					//加强圈材料
		public int		    m_Ns;

		public double m_N;
		public double m_SitaM;

		public double m_SitaTop,							//球壳的无力矩理论重要公式计算角度
					  m_SitaB;

		public double m_tsl,								//支柱有效截面积
					  m_tsn;
		public double		m_Irr;
		public double		m_v;

		public double m_Arct,							//支柱的压缩稳定许用载荷
					  m_Ardt,							//支柱的受压承载能力
					  m_Arcb;							//支柱连接处截面积
		public double m_Aactb,
					  m_Iactb,							//拱顶圈梁与包边角钢组合截面的面积和惯性矩
					  m_Iactr;

		//角钢,不等边角钢)
		private ArrayList			m_MatLibList;				//材料库列表

		/// <summary>
		/// Filled by InitJiaoGang with one JiaoGang per row. Nothing here clears it, so a second
		/// call appends a second copy of every row.
		/// </summary>
		public ArrayList			m_JiaoGang;					//角钢类表

		public ArrayList			m_JiaQiangQuanJiaoGang;		//加强圈角钢类表

       
		/// <summary>
		/// Filled by InitTanmo with one tanmo_data per row of the 弹性模量 table.
		/// </summary>
		private ArrayList m_tanmoList;							//弹性模量

		private ArrayList m_luoshuan;							//螺栓材料列表

		//2004年新规范有关极限荷载组合的修改变量
		private	ArrayList m_FYHCFactorList;						//风压高度变化系数变

		/// <summary>
		/// Filled by InitQuFuQiangDu with one mat_qufu per row of the 材料屈服强度 table.
		/// </summary>
		private ArrayList m_MatQuFuList;						//材料屈服强度




		/// <summary>
		/// 新增加
		/// </summary>
		/// 
		public sys_data       m_vars;							//其他的系统参数定义
		
		/// <summary>
		/// Created in the constructor and passed to the CRealAreaMoLiang constructor.
		/// </summary>
		public CXingGang m_XingGang;							//形钢数据
		public CRealAreaMoLiang m_RealAreaMoLiang;				//包边角钢的磨圆矩形面积
		public CKangFengQuan m_KangFengQuanData;				//新送的抗风圈计算数据2007-05-24
		public CDaiLeiQiuQiao m_DaiLeiQiuQiao;										//拱顶代类球桥计算
		public CFuCangZhongXin m_FuCangZhongXin;								//气柜浮舱重心
		public CFuPanZhiTui m_FuPanZhiTui;								//浮船支腿计算
		public CFuPanYingLi m_FuPanYingLi;
		public CPanTi m_PanTi;               //盘梯2008-09-80
		
		public CKangZhen2014 m_KangZhenCal;				//露天储罐抗震计算书

		/// <summary>
		/// Each step returns 0 on success. On the first nonzero code it shows that code's message
		/// and returns the code, so later tables stay unloaded. The first step runs InitPatition(9)
		/// against the constructor defaults: with m_H=15, m_Hb=0 and a weld width of 0.003, the
		/// courses get 1.67 m each and the ninth gets 1.62 m.
		/// </summary>
		public int Init()							//Init all data
		{
			int res=0;
			res = InitPatition(9);									//第一次默认是9分带壁板结构
			if ( res != 0)
			{					// 基本数据
				MessageBox.Show(GetErrorString(res));
				return res;
			}
			
			res = InitDataSet();									//第二次读取系统的材料特性数据库
			if ( res != 0)			
			{					// 材料特性库
				MessageBox.Show(GetErrorString(res));
				return res;
			}

			res=InitLuoShuan();
			if(res!=0)
			{				// 螺栓
				MessageBox.Show(GetErrorString(res));
				return res;													
			}

			res=InitQuFuQiangDu();
			if(res!=0)
			{																// 材料屈服强度表
				MessageBox.Show(GetErrorString(res));
				return res;
			}

			res=InitJiaoGang();
			if(res!=0)
			{																// 角钢
				MessageBox.Show(GetErrorString(res));
				return res;
			}

			res=InitJiaQiangQuanJiaoGang();
			if(res!=0)
			{																// 角钢
				MessageBox.Show(GetErrorString(res));
				return res;
			}

			res=InitTanmo();
			if(res!=0)
			{																// 弹性模量
				MessageBox.Show(GetErrorString(res));
				return res;
			}

			// res is reused. After this check it is 0, which is the value returned at the end.
			res=InitFengYaHeightChangeFactors();							// 风压高度变化

			if(res!=0)
			{
				MessageBox.Show(GetErrorString(res));
				return res;
			}

			// These floating-deck calculations run only after every table has loaded. The order
			// matters because FuPanYingLi4's result feeds CalJiaQiangJin.
			m_FuPanYingLi.FuPanStabilityCompute2();
			m_FuPanYingLi.FuPanYingLi1();
			m_FuPanYingLi.FuPanYingLi2();
			m_FuPanYingLi.FuPanYingLi3();

			// The count returned here is passed straight into CalJiaQiangJin below.
			int jiashu =m_FuPanYingLi.FuPanYingLi4();

			m_FuPanYingLi.CalJiaQiangJin(jiashu);
			return res;
		}

		/// <summary>
		/// Keeps three copies of the path in step. The database loaders read m_sysPath, so change
		/// the path before calling Init. m_KangFengQuanData and m_KangZhenCal received the path
		/// only at construction and are not updated here.
		/// </summary>
		public void SetSysPath(string path)
		{
			m_vars.SysPath = path;
			m_FuPanYingLi.m_sysPath = path;
			m_sysPath = path;
		}

		/// <summary>
		///The Constructer
		/// </summary>
		public list_data(string path)
		{
			// Set first because every database connection string is built from m_sysPath.
			m_sysPath=path;
			
			//角钢
			m_MatLibList =new ArrayList();						//材料库列表
			m_JiaoGang=new ArrayList();							//角钢类表
			m_JiaQiangQuanJiaoGang=new ArrayList();				//加强圈角钢类表
			m_tanmoList=new ArrayList();
			m_FYHCFactorList=new ArrayList();
			//螺栓
			m_luoshuan=new ArrayList();							//螺栓材料列表
			//屈服强度
			m_MatQuFuList=new ArrayList();						//材料屈服强度

			// m_vars must exist before its SysPath is assigned near the end of the constructor.
			m_vars=new sys_data();
			m_XingGang=new CXingGang();
			m_RealAreaMoLiang=new CRealAreaMoLiang(m_XingGang);		//包边角钢的磨圆矩形面积

			m_KangFengQuanData=new CKangFengQuan(path);			// 抗风圈

			// These three section objects are attached after the CKangFengQuan object is
			// constructed.
			m_KangFengQuanData.m_BianYuanCaoGang=new CXingGang();
			m_KangFengQuanData.m_DongKouCaoGang=new CXingGang();
			m_KangFengQuanData.m_JiaoGang =new CXingGang();

			m_DaiLeiQiuQiao = new CDaiLeiQiuQiao();				// 拱顶代类球桥 

			m_PanTi=new CPanTi();								//2008-09-30
            m_KangZhenCal=new CKangZhen2014(path);				//露天储罐抗震计算书

			m_FuCangZhongXin=new CFuCangZhongXin();				//气柜浮舱重心
			m_FuPanZhiTui=new CFuPanZhiTui();
			// Must be constructed before its Ox and Oz are assigned below and before Init calls
			// its calculation methods.
			m_FuPanYingLi=new CFuPanYingLi(path);				//浮盘压力数据

			// Both arrays start empty. Init's InitPatition(9) fills the first nine course slots.
			myAL=new patition_data[MAX_PATITION];				//分带数据结构
			myJQQ=new JQQ_data[MAX_JQQ];						//加强圈数据结构
			//一般数据
			m_nVersion = 0;
			// The defaults below are the starting inputs for a new design. Several of them feed
			// Init's first course layout.
			m_sUsedStandard = "GB50341-2014";
			m_type  	= "固定顶";
			m_D			= 9.8;
			m_H			= 15.0;
			m_Hwidth    = 2.0;
			m_Hcut    = 0.01;
			m_Hb= 0;
			m_P= 6;
			m_T= 90.0;
			m_Wo= 0.84;
			m_Hw= 13.5;
			m_Ht= 15.0;
			m_rou= 1200.0;
			m_sita_b= 0.85;
			m_sita_s= 0.90;
			m_sita_r = 0.35;
			m_S0 = 0;
			
			//罐顶结构参数
			m_thickofding= 4.0;
			m_dC1ofDing= 0.8;
			m_dWidthHuanHanfeng= 0.003;
			m_C2= 0.0;
			m_C3= 0.0;
			m_C4 =0;
			m_sCuCaoDuLevel="A";
			m_miu= 1.0;
			m_Pe= 0.49;
			// Copies m_D's value at construction time (9.8). Later changes to m_D do not update
			// m_qulv.
			m_qulv= m_D;
			m_effectArea= 0.0;

			//固定顶设计数据

			m_guandingAngle =30;
			m_NumDingban = 24;											//数值法计算得到的顶板定弯分数

			m_thickofbottom = 10;
			m_thickofbottomEdge = 10;
			m_bottom_center_dia = 9000;
			m_bottom_edge_dia =10600;
			m_bottom_edge_number=16;
			m_baobianjiaogang="无角钢";
			m_MatTop="Q235-A.F(<16)";
			m_MatJiaQiangQuan = "Q235B(3~16)";
			m_MatKangYaHuan = "Q235B(3~16)";

			
			m_sMatofbottomEdge = "Q235B(3~16)";
			m_LuoShuanMat = "Q345";
			// Matches the nine courses Init creates. CalPatitionNum compares its computed count
			// against this value to decide whether to rebuild the courses.
			m_NumPatition= 9;
			m_bRuoDingJieGou=false;//开始默认为非弱顶结构
			m_bUserSpecified = false;

			m_Hc = 0.0;
			m_DingType = 0;
			m_x = 50;
			m_R = 900;											//顶板曲率半径
			m_numDingban = 20;									//顶板数量
			m_dabian = 40;

			m_K = 3;
			m_LuoShuanXuyong = 147;
			m_LuoShuanType="M36";
			m_FuShouType = "双扶手";
			m_TongQiKongType = "方形";
			m_TongQiKongNum = 4;
			m_TongQiKongH = 0;
			m_TongQiKongW = 0;
			//压力容器的调整部分
			m_WeightCoefficient=1.1;
			m_MassShellTempMat=0;
			m_MassTopTempMat=0;
			m_TopAdd=1.2;
			m_connectstruct = 1;
			m_BianGangLength = 440;
			m_BianGangThick = 30;
			// m_FuCangZhongXin is constructed earlier in this method, so its Ox and Oz are
			// readable here.
			m_FuPanYingLi.Oz = m_FuCangZhongXin.Oz;
			m_FuPanYingLi.Ox = m_FuCangZhongXin.Ox;
			m_vars.SysPath = path;
			m_bMove = true;	//扶手是否为伸缩结构
			m_bKangFengCheck1 = true;
			m_bKangFengCheck2 = true;
			m_bKangFengCheck3 = true;
			m_DL=0;
			m_Lr = 1;
			m_Rel = 0;
			m_tsl=0;
			m_Etop = 0;
			m_Pf=0;
			m_W1 = 0;
			m_W2 = 0;
			m_W3 = 0;
			m_Ff = 0;
			m_shuipingfengzaihexishu = 1.23;
			m_jushengfengzaihexishu = 2.06;

			// Default geometry values for the bolt-seat struct. The other struct fields keep their
			// zero defaults.
			m_LuoShuanZuoPara.a = 210;
			m_LuoShuanZuoPara.b = 203;
			m_LuoShuanZuoPara.c = 35;
			m_LuoShuanZuoPara.d = 60;
			m_LuoShuanZuoPara.e = 128;
			m_LuoShuanZuoPara.g = 110;
			m_LuoShuanZuoPara.h = 350;
			m_LuoShuanZuoPara.j = 22;
			m_LuoShuanZuoPara.m = 12;
			m_LuoShuanZuoPara.v = 68;
			m_LuoShuanZuoPara.tr = 16;
		}
			/// <summary>
			/// This method used to return the error information depend on the error code.
			/// </summary>
			/// <param name="res">the error code</param>
			/// <returns></returns>
		public string GetErrorString(int res)
		{
			string strRet="";

			switch(res)
			{
				case 0x100001:   
					strRet = "设计压力大于18kPa，非微内压储罐";
					break;
				case 0x100002:
					strRet = "罐顶起始角不能为0";
					break;
				case 0x100003:
					strRet = "没有找到抗压环的屈服强度值";
					break;
				case 0x100004:
					strRet = "固定顶固定荷载不能为0,请转到基本数据输入界面填充合适的值!";
					break;
				case 0x100005:
					strRet = "固定顶活荷载不能小于1.0,请转到基本数据输入界面填充合适的值!";
					break;
				case 0x100006:
					strRet = "罐顶焊接系数不能小于等于0,请转到基本数据输入界面填充合适的值!";
					break;
				case 0x100007:
					strRet = "没有找到顶板材料的屈服强度值!";
					break;
				case 0x100008:
					strRet = "屈服强度值不能小于等于0!";
					break;
				
				case 0x200001:
					strRet = "没有找到指定材料的屈服强度值";
					break;
				case 0x200002:
					strRet = "建立数据库连接异常";
					break;
				case 0x200003:
					strRet = "打开数据库异常";
					break;
				case 0x200004:
					strRet = "没有找到指定材料的最小厚度和最大厚度";
					break;
				case 0x200005:
					strRet = "没有找到指定材料的弹性模量值";
					break;
				case 0x200006:
					strRet = "没有找到指定材料的许用应力值";			
					break;
				case 0x200007:
					strRet = "没有找到指定规格的加强圈角钢数据";
					break;
				case 0x200008:
					strRet = "没有找到指定规格的角钢数据";
					break;
				
				case 0x300001:
					strRet = "罐壁分带数必须在1和20之间!";
					break;
				case 0x300002:
					strRet = "罐壁高度不能为0!";
					break;
				case 0x300003:
					strRet = "壁板宽度小于2倍的裁边量!";
					break;
				case 0x300004:
					strRet = "罐壁每带厚度不能为0";
					break;
				case 0x300005:
					strRet = "储罐内直径不能为0";
					break;
				case 0x300006:
					strRet = "各带宽度之和不等于罐壁高度,请打开“基本数据输入”和“每带壁板宽度输入”界面检查数据";
					break;
				case 0x300007:
					strRet = "罐底边缘板的有效厚度不能为0";
					break;
				case 0x300008:
					strRet = "顶板重量不能为0";
					break;
				case 0x300009:
					strRet = "加强圈个数超出了最大值20";
					break;
				
				case 0x500001:
					strRet = "提示:外压油罐设计计算不适用于外浮顶罐";
					break;
				case 0x500002:
					strRet = "设计真空负压不在0.25 ~ 6.9kPa之间";
					break;
				
				default:
					strRet = "Unknown Error";
				break;
			}
			return strRet;
		}

		/// <summary>
		/// 求数字的立方根
		/// </summary>
		/// <param name="root"></param>
		/// <returns></returns>
		public static double CubicRoot(double root)
		{
			double a=root;

			if(a==0)
				return 0;
			if(a<0)
			{
				a=-a;
				return -Math.Pow(a,1.0/3);
			}
			else
				return Math.Pow(a,1.0/3);
		}

		///////////////////////////////////////////////////////////////////////////////////
		//计算所需要的一些基本数据库的数据：1。Query 
		//	1.1。InitPatition(int patition_num);
		//	1.4。InitDataSet 初始化材料库中的数据
			/// <summary>
			/// 初始化分带数据
			/// </summary>
			/// <param name="patition_num">分带数字</param>
			/// <returns></returns>
		public int InitPatition(int patition_num)
		{
			// The count is checked before anything is written, so an invalid count leaves myAL
			// unchanged.
			if( patition_num <= 0 || patition_num > MAX_PATITION)
				return 0x300001;

			//初始化每层壁板
			for(int i=1;i<=patition_num;i++)
			{
				// Each call replaces slots 0..n-1 with new objects, discarding any widths they
				// held.
				patition_data temp=new patition_data();
				temp.m_patition="第"+Convert.ToString(i)+"带";
				myAL.SetValue(temp,i-1);
			}
			// The width step's code is returned. A non-positive m_H therefore yields 0x300002
			// after the course objects have already been replaced.
			return AutoSetPatitionWidth(patition_num);
			
		}

		/// <summary>
		/// Splits the available height evenly with two-decimal rounding, and lets the last course
		/// take the remainder.
		/// </summary>
		private int AutoSetPatitionWidth(int patition_num)
		{

			if( m_H<=0)				//罐体的高度等于0 
				return 0x300002;
			// Available height is the total minus m_Hb and the n-1 circumferential weld gaps
			// between courses. With the defaults: 15 - 0 - 0.003*8 = 14.976.
			double Hb=m_H -m_Hb-m_dWidthHuanHanfeng*(patition_num-1) ;				//罐体高度减去半快边板及焊缝的宽度
			if( patition_num <= 0 || patition_num > MAX_PATITION)
				return 0x300001;						//壁板的数量不能大于MAR_PATITION

			// Rounds the even share to two decimals and adds 0.01, so every course but the last is
			// slightly over the even share. Example: 14.976/9 = 1.664, which rounds to 1.66, plus
			// 0.01 gives 1.67.
			double hheight=Math.Round(Hb/patition_num,2)+0.01;		// 壁板的实际高度
			double tempwidth=0;
			double width=0;
			for(int i=1;i<=patition_num;i++)						//设置每层壁板的宽度，且四舍五入
			{
				// While a full course still fits strictly below Hb it gets hheight. Otherwise the
				// course gets the rounded remainder. Example: after eight courses tempwidth is
				// 13.36, and 13.36+1.67 ≥ 14.976, so the ninth course gets Round(1.616,2) = 1.62.
				if(tempwidth+hheight<Hb)
					width=hheight;
				else
					width=Math.Round(Hb-tempwidth,2);

				tempwidth+=width;

				SetPatitionWidth(i,width);
			}
			//初始化多余的分带结构
			for(int i=patition_num+1;i<=MAX_PATITION;i++)
				SetPatitionWidth(i,0);
			return 0;
		}

		/// <summary>
		/// Sums the first m_NumPatition widths and compares them with the same available-height
		/// formula. Needs m_NumPatition ≥ 1 and those slots filled, because it indexes slot
		/// m_NumPatition-1.
		/// </summary>
		public void AutoAdjustPatitionWidth()									//每带壁板的宽度先大概确定，紧接着精确的确定它是每次吸取精确度的2位小数
																				// 加上壁板的精确度开采数，来调整壁板的高度
		{
			double totalwidth = 0;
			for(int i = 0;i < m_NumPatition;i++)
				totalwidth = totalwidth + myAL[i].m_width;
			double width = m_H -m_Hb -m_dWidthHuanHanfeng *(m_NumPatition-1) ;

			// A difference under 0.001 after rounding the sum to three decimals counts as equal,
			// and nothing changes.
			if(Math.Abs(Math.Round(totalwidth,3)-width)<0.001)
				return;

			// The whole difference goes to the last course. Example: target 14.976 and sum 14.98
			// give sub = -0.004, so 1.62 becomes 1.616.
			double sub = width - Math.Round(totalwidth,3);

			// If the correction would leave the last course at 0.001 or less, the courses are laid
			// out again by AutoSetPatitionWidth instead.
			if(myAL[m_NumPatition-1].m_width+sub>0.001)
			{
				myAL[m_NumPatition-1].m_width = Math.Round(myAL[m_NumPatition-1].m_width+sub,3);

			}
			else
			{
				//重新均分
				AutoSetPatitionWidth(m_NumPatition);
			}
		}

		/// <summary>
		/// Uses the same available-height formula as AutoAdjustPatitionWidth, but with a looser
		/// tolerance of 0.01. A sum of 14.98 against 14.976 passes this check, yet
		/// AutoAdjustPatitionWidth would still adjust it.
		/// </summary>
		public bool CheckSumWidth()								//各带壁板的宽度之和与实际的高度作比较，看是否符合条件
		{
			double totalwidth = 0;
			for(int i = 0;i < m_NumPatition;i++)
				totalwidth = totalwidth + myAL[i].m_width;
			if(Math.Abs(Math.Round(totalwidth,3)-(m_H -m_Hb -m_dWidthHuanHanfeng *(m_NumPatition-1) ))<0.01)
				return true;
			else
				return false;
		}

		/// <summary>
		/// Hb here is a plate width parameter, not the m_Hb field. Htotal is the height to cover,
		/// and Hcut is trimmed from each plate edge. Returns 0 or an error code, and rewrites
		/// m_NumPatition and the myAL widths.
		/// </summary>
		public int CalPatitionNum(double Htotal,double Hb,double Hcut)		//壁板的大致计算数据
		{
			double Hwidth;
			double k;
			int patition_num=0;
			int normalpatition_num=0;
			int lastpatition_num=0;
			double lastnum;


			// Usable plate width after trimming both edges. For example, 2.0 - 2*0.01 gives 1.98.
			// Zero or less returns 0x300003 before any state changes.
			Hwidth=Hb-Hcut*2;
			if(Hwidth<=0)
				return 0x300003;						//壁板的宽度小于两倍的裁边量		
			// Example: Htotal 15 with Hwidth 1.98 gives k = 7.576, so there are 7 full courses and
			// 8 in total.
			k= Htotal/Hwidth;

			normalpatition_num=Convert.ToInt32(Math.Floor(k));		//向下取整
			patition_num= Convert.ToInt32(Math.Ceiling(k));			//向上取整
			if( patition_num <= 0 || patition_num > MAX_PATITION)
				return 0x300001;
			//分配分带数
			if(m_NumPatition!=patition_num)				//如果壁板结构数据変化 重新初始化各带的壁板宽度
			{
				m_NumPatition=patition_num;
				InitPatition(m_NumPatition);
			}

			//计算分带宽度
			lastnum=(k-normalpatition_num)*Hwidth;		
			double lastpatition_width=0;
			if(lastnum<1)
			{
				for(int i=1;i<=normalpatition_num;i++)
				{
					double width=(i*Hwidth+lastnum)/(i+1);
					if(width>=1)
					{
						lastpatition_num=i;													//重新调整各带的宽度，以防止最后一带的宽度小于1m
						lastpatition_width=width;
						break;
					}else
					{
						// If no i reaches width 1, lastpatition_num ends equal to
						// normalpatition_num and lastpatition_width stays 0.
						lastpatition_num=i;
					}
				}
			}else
				lastpatition_width=lastnum;

			//分配每一分带的宽度
			for(int i=1;i<=normalpatition_num-lastpatition_num;i++)
			{
				myAL[i-1].m_width=Math.Round(Hwidth,3);
			}	
			// The remaining courses, up to the total count, share the spread width.
			for(int i=normalpatition_num-lastpatition_num+1;i<=patition_num;i++)					//重新调整后的壁板；
			{
				myAL[i-1].m_width=Math.Round(lastpatition_width,3);
			}
			//
			if(normalpatition_num==patition_num)
			{
				for(int i=1;i<=patition_num;i++)
					myAL[i-1].m_width=Math.Round(Hwidth,3);
			}
			else if(lastpatition_num ==normalpatition_num )
			{
				for(int i=1;i<normalpatition_num;i++)
					myAL[i-1].m_width=Math.Round(Hwidth,3);
				myAL[patition_num-1].m_width=Math.Round(lastnum,3);
			}
			return 0;
		}

			/// <summary>
			///读取数据库中材料的特性，放入到ArrayList中；初始化数据库使用
			/// </summary>
		public int InitDataSet()
		{
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+m_sysPath+"\\50341.MDB";


			//建立数据查询集     
			string commandString = "SELECT * FROM matlib ";
			DataSet myDataSet=new DataSet();

			OleDbConnection myConnection=null;

			try
			{
				myConnection=new OleDbConnection(connectionString);
			}
			catch(Exception ex)
			{
				Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
				return 0x200002;
			}

			try
			{
				OleDbDataAdapter myCommand=new OleDbDataAdapter(new OleDbCommand(commandString,myConnection));
				myConnection.Open();
				myCommand.Fill(myDataSet,"matlib");  
			}
			catch(Exception ex)
			{
				Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}",ex.Message);
				return 0x200003;
			}
			finally
			{
				// Runs on both success and the 0x200003 return. myConnection is non-null here
				// because a construction failure has already returned.
				myConnection.Close();
			}

			foreach(DataRow accountRow in myDataSet.Tables["matlib"].Rows)
			{
				mat_data mydata=new mat_data();

				mydata.m_mat = accountRow["材料名称"].ToString();
				mydata.m_dita20 = Convert.ToDouble(accountRow["许用应力20"].ToString());
				mydata.m_dita100 = Convert.ToDouble(accountRow["许用应力100"].ToString());
				mydata.m_dita150 = Convert.ToDouble(accountRow["许用应力150"].ToString());
				mydata.m_dita200 = Convert.ToDouble(accountRow["许用应力200"].ToString());
				mydata.m_dita250 = Convert.ToDouble(accountRow["许用应力250"].ToString());
				mydata.m_rou = Convert.ToDouble(accountRow["密度"].ToString());
				mydata.m_QuFuQiangDu = Convert.ToDouble(accountRow["屈服强度"].ToString());	// 屈服强度
				mydata.m_PoHuaiQiangDu = Convert.ToDouble(accountRow["破坏强度"].ToString());	// 破坏强度
				mydata.m_sUsedStandard = accountRow["使用标准"].ToString();					// 使用标准

				m_MatLibList.Add(mydata);
			}
			
			return 0;
		}
		/// <summary>
		/// 初始化数据
		/// </summary>
		/// <returns></returns>
		public int InitQuFuQiangDu()
		{
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+m_sysPath+"\\50341.MDB";
			//建立数据查询集     
			string commandString = "SELECT * FROM 材料屈服强度 ";						//材料屈服强度表
			DataSet myDataSet=new DataSet();
			OleDbConnection myConnection=null;

			try
			{
				myConnection=new OleDbConnection(connectionString);
			}
			catch(Exception ex)
			{
				Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
				return 0x200002;
			}

			try
			{
				OleDbDataAdapter myCommand=new OleDbDataAdapter(new OleDbCommand(commandString,myConnection));
				myConnection.Open();
				myCommand.Fill(myDataSet,"matlib");  
			}
			catch(Exception ex)
			{
				Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}",ex.Message);
				return 0x200003;
			}
			finally
			{
				myConnection.Close();
			}

			foreach(DataRow accountRow in myDataSet.Tables["matlib"].Rows)
			{
				mat_qufu mydata=new mat_qufu();

				mydata.m_mat=accountRow["材料名称"].ToString();
				mydata.m_dita20=Convert.ToDouble(accountRow["T20"].ToString());
				mydata.m_dita100=Convert.ToDouble(accountRow["T100"].ToString());
				mydata.m_dita150=Convert.ToDouble(accountRow["T150"].ToString());
				mydata.m_dita200=Convert.ToDouble(accountRow["T200"].ToString());
				mydata.m_dita250=Convert.ToDouble(accountRow["T250"].ToString());
				mydata.m_bLuoShuanMat=Convert.ToBoolean(accountRow["是否螺栓材料"].ToString());
				mydata.m_sLuoShuanMat=accountRow["螺栓材料名称"].ToString();
				m_MatQuFuList.Add(mydata);
			}

			
			return 0;

		}
			// 获得材料的厚度范围信息
 		public int GetMatThickRange(string matname,out double dMinT,out double dMaxT)
 		{
 			dMinT = 0;
 			dMaxT = 0;
 			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+m_sysPath+"\\50341.MDB";
 			string commandString = "SELECT * FROM matlib ";
 			DataSet myDataSet=new DataSet();
 			
 			OleDbConnection myConnection=null;
 			
 			try
 			{
 				myConnection=new OleDbConnection(connectionString);
 			}
 			catch(Exception ex)
 			{
 				Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
 				return 0x200002;
 			}
 			
 			try
 			{
 				OleDbDataAdapter myCommand=new OleDbDataAdapter(new OleDbCommand(commandString,myConnection));
 				myConnection.Open();
 				myCommand.Fill(myDataSet,"matlib");  
 			}
 			catch(Exception ex)
 			{
 				Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}",ex.Message);
 				return 0x200003;
 			}
 			finally
 			{
 				myConnection.Close();
 			}
 			
 			foreach(DataRow accountRow in myDataSet.Tables["matlib"].Rows)
 			{
 				if(matname==accountRow["材料名称"].ToString())
 				{
 					dMinT=Convert.ToDouble(accountRow["最小厚度"].ToString());
 					dMaxT=Convert.ToDouble(accountRow["最大厚度"].ToString());
 					return 0;
 				}
 			}
 			return 0x200004;
 		}

		//读取弹性模量 Young's modulus 
		//写入到tanmoList,供选用；
		public int InitTanmo()
		{
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+m_sysPath+"\\50341.MDB";
			string commandString = "SELECT * FROM 弹性模量 ";
			DataSet myDataSet=new DataSet();
			OleDbConnection myConnection=null;

			try
			{
				myConnection=new OleDbConnection(connectionString);
			}
			catch(Exception ex)
			{
				Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
				return 0x200002;
			}

			try
			{
				OleDbDataAdapter myCommand=new OleDbDataAdapter(new OleDbCommand(commandString,myConnection));
				myConnection.Open();
				myCommand.Fill(myDataSet,"matlib");  
			}
			catch(Exception ex)
			{
				Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}",ex.Message);
				return 0x200003;
			}
			finally
			{
				myConnection.Close();
			}

			foreach(DataRow accountRow in myDataSet.Tables["matlib"].Rows)
			{
				tanmo_data mydata=new tanmo_data();

				mydata.m_mat=accountRow["材料"].ToString();
				mydata.m_tanmo_196=Convert.ToDouble(accountRow["弹性模量-196"].ToString());
				mydata.m_tanmo_100=Convert.ToDouble(accountRow["弹性模量-100"].ToString());
				mydata.m_tanmo_40=Convert.ToDouble(accountRow["弹性模量-40"].ToString());
				mydata.m_tanmo_20=Convert.ToDouble(accountRow["弹性模量-20"].ToString());
				mydata.m_tanmo20=Convert.ToDouble(accountRow["弹性模量20"].ToString());
				mydata.m_tanmo100=Convert.ToDouble(accountRow["弹性模量100"].ToString());
				mydata.m_tanmo150=Convert.ToDouble(accountRow["弹性模量150"].ToString());
				mydata.m_tanmo200=Convert.ToDouble(accountRow["弹性模量200"].ToString());
				mydata.m_tanmo250=Convert.ToDouble(accountRow["弹性模量250"].ToString());

				m_tanmoList.Add(mydata);
			}
			return 0;

		}

		//读取风压高度变化系数的各个值
		public int InitFengYaHeightChangeFactors()
		{
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+m_sysPath+"\\50341.MDB";
			//建立数据查询集     
			string commandString = "SELECT * FROM 风压高度变化系数表 ";
			DataSet myDataSet=new DataSet();

			OleDbConnection myConnection=null;

			try
			{
				myConnection=new OleDbConnection(connectionString);
			}
			catch(Exception ex)
			{
				Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
				return 0x200002;
			}

			try
			{
				OleDbDataAdapter myCommand=new OleDbDataAdapter(new OleDbCommand(commandString,myConnection));
				myConnection.Open();
				myCommand.Fill(myDataSet,"matlib");  
			}
			catch(Exception ex)
			{
				Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}",ex.Message);
				return 0x200003;
			}
			finally
			{
				myConnection.Close();
			}

			foreach(DataRow accountRow in myDataSet.Tables["matlib"].Rows)
			{
				FengYaHeightChangeFactor_data mydata=new FengYaHeightChangeFactor_data();

				mydata.m_maxHeight = Convert.ToInt32(accountRow["高度"].ToString());

				mydata.m_FactorA = Convert.ToDouble(accountRow["粗糙度A"].ToString());
				mydata.m_FactorB = Convert.ToDouble(accountRow["粗糙度B"].ToString());
				mydata.m_FactorC = Convert.ToDouble(accountRow["粗糙度C"].ToString());
				mydata.m_FactorD = Convert.ToDouble(accountRow["粗糙度D"].ToString());

				m_FYHCFactorList.Add(mydata);
			}
			return 0;

		}
		/// <summary>
		/// 读取角钢规格及对应的面积和惯性矩
		/// </summary>
		/// <returns></returns>
		public int InitJiaoGang()
		{
			string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source="+m_sysPath+"\\50341.MDB";
			string commandString = "SELECT * FROM 角钢";
			DataSet myDataSet=new DataSet();
			OleDbConnection myConnection=null;

			try
			{
				myConnection=new OleDbConnection(connectionString);
			}
			catch(Exception ex)
			{
				Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
				return 0x200002;
			}

			try
			{
				OleDbDataAdapter myCommand=new OleDbDataAdapter(new OleDbCommand(commandString,myConnection));
				myConnection.Open();
				myCommand.Fill(myDataSet,"JiaoGanglib");  
			}
			catch(Exception ex)
			{
				Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}",ex.Message);
				return 0x200003;
			}
			finally
			{
				myConnection.Close();
			}

			foreach(DataRow accountRow in myDataSet.Tables["JiaoGanglib"].Rows)
			{
				JiaoGang jiaogang=new JiaoGang();
				jiaogang.Type = accountRow["规格"].ToString();
				jiaogang.Area = Convert.ToDouble(accountRow["截面积"].ToString());
				jiaogang.Inertia = Convert.ToDouble(accountRow["惯性矩"].ToString());
				m_JiaoGang.Add(jiaogang);
			}
			return 0;
		}
		/// <summary>
		/// Passes m_baobianArea and m_Iactr by ref, so SearchJiaoGang's lookup for
		/// m_baobianjiaogang can write both fields directly. Its status code is returned unchanged.
		/// </summary>
		public int GetBaoBianJiaoBangAreaAndIact()
		{
			return SearchJiaoGang(m_baobianjiaogang,ref m_baobianArea,ref m_Iactr);
		}


	}
}
