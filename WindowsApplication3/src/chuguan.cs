using System.Windows.Forms;

namespace WindowsApplication3
{
    /// <summary>
    /// listdata is a value type, so every assignment or plain parameter pass copies all of these
    /// fields. A method that fills in the weights or areas must take it by ref or return it, or the
    /// caller never sees the results.
    /// </summary>
    public struct listdata
    {
        public int m_nOutputType;//--输出类型 0:表格输出  1：详细结算书输出
        public string m_path;    //--output data path
        public string m_type;    //--option : 立式 卧式  立式开口
        //输入数据----底部结构：平底 倒锥底 椭球底
        public string m_baobianjiaogang;//--包边角钢A1

        //输入数据----顶部结构
        public string m_FuShouType; // --扶手类型：直形 X型 V型 工形
        public string m_MatTop;   //--顶部材料

        public int m_method;     //--计算方法:  0：分段积分法  1：分段点乘法
        public int m_NumPatition;//--塔器区段数
        public int m_NumJQQ;     //--加强圈数

        public double m_D;//--塔器直径(top直径)
        public double m_H;//--塔器直线长度
        public double m_P;//--塔器设计压力
        public double m_T;//--塔器设计温度
        public double m_Hw;//--塔器风振计算高度
        public double m_Ht;//--塔器试验液柱静压力高度
        public double m_rou;//--塔器液体密度
        public double m_sita;//--操作条件系数
        public double m_C1;//--腐蚀余量
        public double m_C2;//--钢板负偏差
        public double m_C4;//--圆筒内压计算厚度
        public double m_miu;//--焊接接头系统
        public double m_Wo;//--基本风压值
        public double m_huxi;//--呼吸阀总排放量
        public double m_qulv;//--封头曲率
        public double m_waiya;//--外压
        public double m_linjieya;//--临界压力
        public double m_guandingAngle;//--拉管顶部夹角
        public double m_thickofding;//--拉管顶板厚度
        public double m_thickofdingbi;//--拉管顶板厚度比
        public double m_T3;// --地震当量厚度
        public double m_Tbottom;//--底板厚度
        public double m_baobianArea;//--计算不含安装开孔削弱的横截面积
        public double m_effectArea;//--应考虑安装开孔削弱的横截面积
        public double m_effectAreaMin;//--最小横截面积
        public double m_effectAreaMin1;//--制造阶段最小横截面积
        public double m_C3;//--制造负偏差 mm
        public double m_thickofbottom;//--底部板厚

        public double m_WeightBottom;//--底部重量     解决组合底部重量
        public double m_WeightWall;//--筒体重量     解决组合重量
        public double m_WeightTop;//--顶部重量      解决组合重量
        public double m_Neiyashengli;//--内压升力
        public double m_TopAdd;//--顶部附加重量
        public double m_WeightCoefficient;

        public int m_connectstruct;//--塔器几种连接结构组合

        public double m_Hb;// --裙座高度
    }

    public struct kangfengquan_data
    {
        public double m_Wk;//--旋涡脱落引起的横向力
        public double m_Wz;//--自振第一振型所计算的位移
	    /// <summary>
	    /// Fields declared together on one line all start at zero, so a length that is never
	    /// assigned reads as 0.
	    /// </summary>
	    public double L1,L2,L3,L4,L5,L6;//--各结构段长度
	    public double T1,T2;//--底部裙体加强筋厚度及下封头板厚度
        public double E1, E2, E3;//--各段钢材的弹性模量
	    public double G1a,G2a;//--裙座加强筋单位长度在第一圆筒区段上的重量
	    public double G1b,G2b;//--第二圆筒区段上的重量
	    public double G1c,G2c;//--第三圆筒区段上的重量
        public string CaoGang1, CaoGang2, JiaoGang;//--该段槽钢规格
        public double C1;//--底部裙体槽钢所在圆筒腐蚀裕量
	    public double I1, A1;//--裙体槽钢惯性矩和断面面积
	    public double I4, A3;//--上部裙体槽钢惯性矩和断面面积
	    public double T3;//--顶部裙体加强筋厚度
	    public double A2,I3;//--裙体槽钢惯性矩和断面面积
        public double Za,Zb,Zc;//--第一、二、三圆筒区段上的截面模数
        public double Ia,Ib,Ic;//--第一、二、三圆筒区段上的惯性矩
    }

    public struct kangzhen_data
    {
        //1、基本风压
	    public double m_tanmo;//--凸凹模的内径
	    public double m_kc;//--塔器顶部风压系数
	    public double m_ks;//--体形系数
	    public double m_Tc;//--因塔器类型、长细比等因素引起的风压增大系数
	    public double m_Tw;//--风压高度变化系数
	    public double m_ChuYeWeight;//--出液管的重量，kg

        //2、旋涡脱落共振
	    public double m_tezhenzhouqi; //--脉动风引起的风振特征周期
	    public double m_alfaMax; //--对应于脉动风引起的风振第一振型的阻尼比
	    public double m_alfa ;//--塔器基础的总角度位移之和
        public double m_dizhenjianli;//--单位长度上的地震水平力
        public double m_dizhenwanju;//--地震弯矩
        
        //3、塔器截面参数
	    public double m_Cl ;//--塔器截面抗拉强度，MPa
	    public double m_Cv ;//--塔器截面抗剪强度，MPa
	    public double m_N1;//--每个吊耳处的总作用力，N
	    public double m_ZhouXiangYa;//--封头的轴向弯拉力
	    public double m_Z1;//--每个吊耳承受的垂直作用力
        //4、风压和地震组合风振应力
        public double m_waveHeight ;//--：按GB50051等标准计算的规则波高H
	    public double m_alfa_tw ;//--物体角度位移折算系数-alfa_tw
	    public double m_linjieyingli ;//--筒体设计外压对应临界压力
        //5、地震弯矩引起的应力
	    public double m_A1;//--塔器截面面积,mm^2
	    public double m_δb ;//--筒体长度区段的加强圈有效宽度,mm

        //1. 旋弯共振下的振幅计算
        public double m_qufudian;//--渡越共振条件振幅
	    public double m_ξ1 ;//--塔器载面的折算系数
	    public double m_Fr;//--单位长度上的共振力

        //2. 风力矩引起的截面两侧的轴向拉应力计算
        public double m_η;     // --效率系数
        public double m_Kc;    // --风载折算系数
        public double m_σcr;   //--临界压力引起的应力值

        // 3. 横风向风振下的内框共振作用力和
        public double m_Ft;   //-- 内框共振作用力
        public double m_Fl0;  // --水平方向的作用力
	    public double m_Fl;   // -- Fl-垂直作用力
        public double m_σc;

        //4. 塔器横截面强度计算
        public double m_ξ2;  //--a类风压高度变化系数控制中用到

        public string m_sBiaozhun;//--基础执行的标准
        public string m_sGroup;//--计算组别
        public string m_sGroundClass;//--场地类别
        public string m_sJiaSuDu;//--地面加速度
        public int m_iSheFangLieDu;//--抗震设防列度
    }

    // 材料参数库--钢材材料
    public struct mat_data
    {
        public string m_mat;//材料牌号
        public double m_dita20;
        public double m_dita100;
        public double m_dita150;
        public double m_dita200;
        public double m_dita250;
        public double m_rou;//材料密度
        public double m_QuFuQiangDu;//--屈服强度
        public double m_PoHuaiQiangDu;//--抗拉强度
        public string m_sUsedStandard;//--采用的标准
    };

    // 材料强度参数及密度
    public struct mat_qufu
    {
        public string m_mat;//材料牌号
        public double m_dita20,m_dita100,m_dita150,m_dita200,m_dita250;
        /// <summary>
        /// A default record has this flag false, so a record that is never set falls into the
        /// fastener case rather than the bolt case.
        /// </summary>
        public bool m_bLuoShuanMat;// --true为螺栓材料，false为紧固件材料
        public string m_sLuoShuanMat;//--螺栓材料
    };
    
    public struct patition_data
    {
        public string m_patition;
        public string m_mat;
        public double m_width; //--两接板的长度L
        public double m_C1;
        public double m_ditaD;
        public double m_ditaT; //--[ditaT]是设计温度下的比值
        public double m_t1; //--6H-m_width
        public double m_t2; //--过渡段150-3*C1
        public double m_t3; //--取比值大-6H的顶盖厚度
        /// <summary>
        /// m_t is an int while the other thicknesses are double. An explicit cast truncates toward
        /// zero, so any rounding up has to happen before the value is stored here.
        /// </summary>
        public int m_t; //--顶盖向上取整数
        public double m_dangliangH;
        public double m_weight;
    };
    // 用于分段积分法计算参数结构体
    public struct patition_data_biandianfa
    {
        /// <summary>
        /// baseData is a struct held by value, so assigning a patition_data here copies it, and
        /// later changes to the source record do not reach this copy or the reverse.
        /// </summary>
        public patition_data baseData;
        public double m_calHeight;
        public double m_shellM;//--过渡段的长度m_shellM
	    public double m_shellN;//--p1 = N D* 10 ^ -3
	    public double m_tid_c;//--t_id_c:过渡段的厚度tid'
	    public double m_tit_c;//--t_it_c:过渡段的厚度t1',mm
	    public double m_tiad;//--tiad: 取顶盖厚度tid ,mm
	    public double m_tiat;//--对应的tit
    };

    public struct tanmo_data
    {//tanmo_20— >tanmo20  tanmo_200->tanmo200
        public string m_mat;
        public double m_tanmo_196;
	    public double m_tanmo_100;
        public double m_tanmo_40;
        public double m_tanmo_20;
        public double m_tanmo20;
	    public double m_tanmo100;
	    public double m_tanmo150;
	    public double m_tanmo200;
        public double m_tanmo250;
    };

    public struct mat_JiaQiangQuanJiaoGang
    {
        public int m_no;
        public string m_Type;
        public double m_L2;//过渡段长
	    public double m_t2;//筒节材料在设计温度下的许用应力
	    public double m_L3;//半球的内内半径
	    public double m_t3;//取比值大的
    };
    // 加强圈数据
    public struct JQQ_data
    {
        public string m_name;
        public int m_curDai;//--所在带号
        public double m_offDai;//--距所在带底的距离
        public double m_pos;//--距罐底的位置
        public string m_sJQQJiaoGangType;//--加强圈角钢规格
        public double m_t1, m_thickS, m_Lh1, m_L1, m_L2, m_Q;
        public double m_Irm, m_Iact, m_Arm, m_Aact;
    };

    // 圆薄膜边界条件影响系数K1K2数值表
    public struct K1K2_data
    {
        public double m_lanbta, m_K1, m_K2;
    };

    // 圆薄膜边界条件影响系数K3数值表
    public struct K3_data
    {
        public double m_lanbta, m_K3;
    };

    // 风压高度变化系数表
    public struct FengYaHeightChangeFactor_data
    {
        public int m_maxHeight;//--离地面高度
        public double m_FactorA, m_FactorB, m_FactorC, m_FactorD;
    };
}
