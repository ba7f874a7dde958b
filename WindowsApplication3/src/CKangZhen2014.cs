/*
 * Works out the seismic checks for a storage tank under one of three code editions, chosen by the
 * string in m_sBiaozhun, and keeps every input and result in public fields. AutoCal drives the
 * run: it first sets the characteristic period and the maximum influence coefficient from the site
 * and intensity strings, then refreshes shared values on Form01.m_data, then calls the period,
 * influence coefficient, force, moment, stress, allowable stress and wave height methods in order.
 * Each of these reads fields that earlier ones wrote. Coefficient tables come from an Access file
 * under m_sysPath and are interpolated by the ratio D/Hw. Bad input is reported through message
 * boxes and false or -1 returns, not exceptions.
 */
using System;
using System.Linq;
using System.Data.OleDb;
using System.Data;
using System.Collections;


namespace WindowsApplication3
{
    public class CKangZhen2014
    {

        /// <summary>
        /// Folder that must contain 50341.MDB, which GetXiShu opens for every table lookup.
        /// </summary>
        public string m_sysPath;
        /// <summary>
        /// Roof type string: AutoCal branches only on "外浮顶", while the 2014 wave height and D42
        /// test for "固定顶".
        /// </summary>
        public string m_type;
        /// <summary>
        /// m_D and m_Hw together give the ratio D/Hw that every table lookup and D42 interpolate
        /// on.
        /// </summary>
        public double m_D;
        public double m_H;
        public double m_Hw;
        public double m_rou;
        /// <summary>
        /// Thickness passed to getTc and getT1; it divides inside a square root, so zero gives an
        /// infinite period.
        /// </summary>
        public double m_T3;
        /// <summary>
        /// Compared against 1000 and 10000 to choose branches, and scaled by m_rou/1000 to get
        /// m_ChuYeWeight.
        /// </summary>
        public double m_ChuYeVolume;
        public double m_Tbottom;

        /// <summary>
        /// Added to the larger term in D45 before the division by 1000.
        /// </summary>
        public double m_dJoinEdge;
        public double m_tanmo;
        public double m_D1;
        /// <summary>
        /// m_N1_c feeds m_FW in GetMaoGuXiShu, while m_N1_n feeds the axial stress methods; both
        /// start at 1.
        /// </summary>
        public double m_N1_c;//轴向力
        public double m_N1_n;//轴向力

        //用于08版防规响应系数计算
        public string m_sBiaozhun;//规范版本 “08标准”
        public string m_sGroundClass;//场地类别 Ⅰ0 Ⅰ1 Ⅱ Ⅲ Ⅳ
        public string m_sGroup;  //设计地震分组 第一组 第二组 第三组 
        public int m_iSheFangLieDu; //设防烈度 6 7 8 9
        public string m_sJiaSuDu; //设计基本地震 0.05g 0.1g 0.15g......

        /// <summary>
        /// The constructor's 0.35 is replaced by InitEarthquakeParameter; the default class Ⅱ with
        /// 第二组 gives 0.40.
        /// </summary>
        public double m_tezhenzhouqi;
        /// <summary>
        /// Set by InitEarthquakeParameter; the default intensity 8 with "0.2g" gives 0.45.
        /// </summary>
        public double m_alfaMax;
        public double m_Cv;
        /// <summary>
        /// Multiplier shared by D44, D45, D46, GetMaoGuXiShu and the 3048 stress check.
        /// </summary>
        public double m_δb;
        public double m_qufudian;  //屈服点
        /// <summary>
        /// Damping ratio for the coupled response, default 0.05; m_ξ_tw is the ratio for sloshing,
        /// default 0.005.
        /// </summary>
        public double m_ξ;
        public double m_ξ_tw;
        /// <summary>
        /// Wave height factor: the 3048 path uses it as stored, while the 2014 path resets it to
        /// 0.85, or 1.0 for "固定顶".
        /// </summary>
        public double m_ξ1;
        /// <summary>
        /// Written only by getChuYeWeight, which AutoCal calls on the non-floating-roof 2014 path;
        /// other paths use the value already held.
        /// </summary>
        public double m_ChuYeWeight;

        //计算出的数据
        public double m_Tc;
        /// <summary>
        /// Sloshing period from getTw or getTw3048; read by the sloshing influence methods and the
        /// wave height formulas.
        /// </summary>
        public double m_Tw;
        public double m_waveHeight;
        public double m_MinJiaXi;

        /// <summary>
        /// m_mui comes from D42; m_FL, m_FW and m_J come from GetMaoGuXiShu, and m_J is also read
        /// by getZhouXiangYa2014.
        /// </summary>
        public double m_mui;
        public double m_FL;
        public double m_FW;
        public double m_Lm;
        public double m_Lm2;
        public double m_Lm3;
        /// <summary>
        /// Starts at 300 and is overwritten through a ref argument by SearchQuFuQiangDu2014 in
        /// AutoCal and GetMaoGuXiShu.
        /// </summary>
        public double m_ReL;
        public double m_J;

        #region 用于08版防规响应系数计算
        public double m_γ;         //衰减指数
        public double m_γ_tw;      // 晃动阻尼系数 2%阻尼比或 0.5%
        public double m_η2;          //–阻尼调整系数
        public double m_η2_tw;      //晃动–阻尼调整系数
        public double m_η1;          //– 直线下降段的斜率调整系数
        public double m_η1_tw;      //晃动 直线下降段的斜率调整系数
        public double m_alfa;       //地震影响系数
        public double m_alfa_tw;    // 晃动地震影响系数
        public double m_kc;     // 耦连系数
        public double m_ks;         // 晃动系数
        public double m_η;         // 应力增大系数
        public double m_Kc;         // 弯矩系数
        public double m_σcr;         // 临界屈服应力 175
        public double m_dizhenjianli;
        public double m_dizhenwanju;
        public double m_Cl;          // 弯矩影响系数
        public double m_Z1;              // 底截面抗弯截面系数
        public double m_ZhouXiangYa;
        public double m_Ft;              // 筒壁中面上作用的水平拉应力  
        public double m_Fl0;                 // 筒壁底单位宽度的底端平均轴力
        public double m_Fl;              // 筒壁中面上作用的平均轴力
        public double m_σc;              // 耦连地震基本振型条件下的周向压应力
        public double m_ξ2;
        #endregion

        public double m_Fr;
        public double m_linjieyingli;
        public double m_A1;

        /// <summary>
        /// Lists of XiShu rows refilled from the database on each call of getTc, getTw and
        /// getDizhenjianli.
        /// </summary>
        ArrayList m_oulianList;
        ArrayList m_huangdongList;
        ArrayList m_dongyeList;

        /// <summary>
        /// Straight-line interpolation between two points; for example (1.2, 1.3, 1.032, 1.008,
        /// 1.25) gives −0.024·0.5 + 1.032 = 1.020.
        /// </summary>
        public double GetInterpolation(double befor, double after, double beforV, double afterV, double point)
        {
            return (afterV - beforV) * (point - befor) / (after - befor) + beforV;
        }
        /// <summary>
        /// Sets the defaults and creates the three lists, so GetXiShu can clear them on its first
        /// call.
        /// </summary>
        public CKangZhen2014(string path)
        {
            m_sysPath = path;
            m_oulianList = new ArrayList();
            m_huangdongList = new ArrayList();
            m_dongyeList = new ArrayList();
            m_Cv = 1;
            m_sBiaozhun = "GB 50341-2014";
            m_sJiaSuDu = "0.2g";
            m_iSheFangLieDu = 8;
            m_sGroundClass = "Ⅱ";
            m_sGroup = "第二组";
            m_tezhenzhouqi = 0.35;
            m_alfaMax = 0.45;
            m_N1_c = 1;
            m_N1_n = 1;
            m_qufudian = 345;
            m_δb = 13;
            m_ξ1 = 0.85;
            m_Cl = 1.4;
            m_ks = 0;
            m_kc = 0;
            m_ReL = 300;
            m_ξ = 0.05;
            m_ξ_tw = 0.005;
            m_dJoinEdge = 0;
        }

        /// <summary>
        /// Runs the whole check; the order matters because each step reads fields written by the
        /// steps before it.
        /// </summary>
        public void AutoCal()
        {
            //初始化地震参数
            InitEarthquakeParameter();
            // These shared-data calls refresh thickness, material and modulus values before this
            // object reads m_ReL and its other inputs.
            Form01.m_data.GetThickThird();
            Form01.m_data.getBottomTanmo();
            Form01.m_data.OnBottomEdgeMatChanged();
            // Refreshes m_ReL from the bottom edge material and thickness held in the shared data.
            Form01.m_data.SearchQuFuQiangDu2014(Form01.m_data.m_sMatofbottomEdge, Form01.m_data.m_T, false, ref m_ReL);
            Form01.m_data.UpdateKangZhenCalSharedParams();
            if (m_type == "外浮顶")
            {
                // The 3048 edition uses closed-form periods and the kangzhenyansuan stress check
                // instead of the table-based periods.
                if (m_sBiaozhun == "SH 3048-1999")
                {
                    m_Tc = this.getT1(m_D, m_Hw, m_T3);
                    m_Tw = this.getTw3048(m_D, m_Hw);
                    this.getAlfa();
                    getDizhenjianli3048();
                    this.getDizhenwanju();
                    getLinjieyingli3048();
                    kangzhenyansuan();
                    getHuangdongbogao3048();
                }
                else
                {
                    // m_Tc and m_Tw must be set here, before the influence coefficient methods
                    // read them.
                    m_Tc = this.getTc(m_D, m_Hw, m_T3);
                    m_Tw = this.getTw(m_D, m_Hw);

                    //03标准
                    if (m_sBiaozhun == "GB 50341-2003")
                    {
                        this.getAlfa();
                        getDizhenjianli();
                        getDizhenwanju();
                        getZhouXiangYa2003();
                        getLinjieyingli2003();
                        getHuangdongbogao2003();
                    }
                    else
                    {
                        // γ, η2 and η1 must be set first: getAlfa2014 reads them and rejects an η2
                        // below 0.00001.
                        m_γ = GetShuaiJianZhiShu(m_ξ);
                        m_η2 = GetZuNiTiaoZhengXiShu(m_ξ);
                        m_η1 = GetXieLvTiaoZhengXiShu(m_Tc, m_ξ);
                        getAlfa2014();
                        getDizhenjianli();
                        getDizhenwanju();
                        getZhouXiangYa2014();
                        getLinjieyingli2014();
                        getHuangdongbogao2014();
                        // D44 to D46 and D42 run before GetMaoGuXiShu, because m_J needs m_mui and
                        // m_dizhenwanju.
                        m_Lm = D44();
                        m_Lm2 = D45(); ;
                        m_Lm3 = D46();
                        m_mui = D42(m_type, m_D, m_Hw, m_alfaMax);
                        GetMaoGuXiShu();
                    }
                }
            }
            else
            {
                m_Tc = this.getTc(m_D, m_Hw, m_T3);
                m_Tw = this.getTw(m_D, m_Hw);
                //03标准
                if (m_sBiaozhun == "GB 50341-2003")
                {
                    this.getAlfa();
                    getDizhenjianli();
                    getDizhenwanju();
                    getZhouXiangYa2003();
                    getLinjieyingli2003();
                    getHuangdongbogao2003();
                }
                else
                {
                    m_γ = GetShuaiJianZhiShu(m_ξ);
                    m_η2 = GetZuNiTiaoZhengXiShu(m_ξ);
                    m_η1 = GetXieLvTiaoZhengXiShu(m_Tc, m_ξ);
                    getAlfa2014();
                    getDizhenjianli();
                    getDizhenwanju();
                    // Only this branch refreshes m_ChuYeWeight, and it does so after the force has
                    // already been computed from the old weight.
                    getChuYeWeight();
                    getZhouXiangYa2014();
                    getLinjieyingli2014();
                    getHuangdongbogao2014();
                    m_Lm = D44();
                    m_Lm2 = D45(); ;
                    m_Lm3 = D46();
                    m_mui = D42(m_type, m_D, m_Hw, m_alfaMax);
                    GetMaoGuXiShu();
                }
            }
        }

        /// <summary>
        /// Density times volume over 1000, rounded to three places; for example m_rou 1000 and
        /// volume 5000 give 5000.000.
        /// </summary>
        public double getChuYeWeight()
        {
            m_ChuYeWeight = Math.Round(m_rou * m_ChuYeVolume / 1000, 3);
            return m_ChuYeWeight;
        }

        /// <summary>
        /// Loads one coefficient table, picked by type 1 to 5, into myList as XiShu items. A failed
        /// connection or query shows a message and returns, leaving myList as it was. An unknown
        /// type leaves the SQL empty, so the query fails in the same way. GetKc expects the rows in
        /// ascending 内径最高液位比 order, and the query adds no ORDER BY. Every table must have the
        /// columns 内径最高液位比 and 耦连系数.
        /// </summary>
        public void GetXiShu(ref ArrayList myList, int type)
        {
            string connectString = "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + m_sysPath + "\\50341.MDB";
            string sSqlString = "";
            switch (type)
            {
                case 1:
                    sSqlString = "SELECT * FROM 耦连振动周期系数";
                    break;
                case 2:
                    sSqlString = "SELECT * FROM 晃动周期系数";
                    break;
                case 3:
                    sSqlString = "SELECT * FROM 动液系数";
                    break;
                case 4:
                    sSqlString = "SELECT * FROM 动液系数2014";
                    break;
                case 5:
                    sSqlString = "SELECT * FROM 弯矩增大系数2014";
                    break;
                default:
                    break;
            }
            DataSet ds = new DataSet();
            OleDbConnection connDB = null;
            try
            {
                connDB = new OleDbConnection(connectString);
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("错误: 无法建立数据连结。 \n{0}", e.Message), "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            try
            {
                //创建数据适配器对象
                OleDbDataAdapter myAccessCommand = new OleDbDataAdapter(new OleDbCommand(sSqlString, connDB));
                //打开数据库
                connDB.Open();
                //填充数据集
                myAccessCommand.Fill(ds, "xishulib");
            }
            catch (Exception e)
            {
                System.Windows.Forms.MessageBox.Show(string.Format("Error: Failed to retrieve the required data from the DataBase.\n{0}", e.Message), "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return;
            }
            finally
            {
                // Closes the connection whether the fill succeeded or threw; connDB is set by this
                // point because creating it succeeded.
                connDB.Close();
            }
            // The list is cleared only after a successful read, so stale rows are replaced rather
            // than appended to.
            myList.Clear();
            foreach (DataRow row in ds.Tables["xishulib"].Rows)
            {
                XiShu xishu = new XiShu();
                xishu.Point = Convert.ToDouble(row["内径最高液位比"].ToString());
                xishu.XiShuValue = Convert.ToDouble(row["耦连系数"].ToString());
                myList.Add(xishu);
            }
            return;
        }

        /// <summary>
        /// Finds the coefficient for d/Hw in a list sorted by Point. It keeps the last row below
        /// the ratio as the lower bound and stops at the first row above it or equal to it. With
        /// rows (1.0, 2.0) and (2.0, 3.0), a ratio of 1.5 gives 2.5. A ratio below the first row
        /// takes the first value, and a ratio past the last row takes the last value. An exact
        /// match takes that row, and an empty list gives 0.
        /// </summary>
        public void GetKc(double d, double Hw, ArrayList myList, ref double Kc)
        {
            double point = d / Hw;
            double befor = 0;
            double after = 0;
            double bfV = 0;
            double afV = 0;
            foreach (XiShu xishu in myList)
            {
                if (point < xishu.Point)
                {
                    after = xishu.Point;
                    afV = xishu.XiShuValue;
                    break;
                }
                else if (point == xishu.Point)
                {
                    befor = after = xishu.Point;
                    bfV = afV = xishu.XiShuValue;
                    break;
                }
                else
                {
                    befor = xishu.Point;
                    bfV = xishu.XiShuValue;
                }
            }
            // after still 0 means no row exceeded the ratio, so the last row seen is used.
            if (after == 0)
            {
                Kc = bfV;
            }
            else if (befor == 0)
            {
                Kc = afV;
            }
            else if (befor == after)
            {
                Kc = bfV;
            }
            else
            {
                Kc = (afV - bfV) * (point - befor) / (after - befor) + bfV;
            }
            return;
        }

        /// <summary>
        /// Coupled period: table coefficient Kc times Hw times √((d/2)/T·1000). With Kc 0.0005, Hw
        /// 15, d 20 and T 10 this gives 0.0005·15·√1000 ≈ 0.237. Kc is also kept in m_kc.
        /// </summary>
        public double getTc(double d, double Hw, double T)
        {
            GetXiShu(ref m_oulianList, 1);
            double Kc = 0;
            GetKc(d, Hw, m_oulianList, ref Kc);
            m_kc = Kc;
            return Math.Round(Kc * Hw * Math.Pow((d / 2) / T * 1000.0, 0.5), 3);
        }

        /// <summary>
        /// Closed-form period used by the 3048 edition; it does not read any table.
        /// </summary>
        public double getT1(double d, double Hw, double T)
        {
            double value = Math.Exp(Hw / d) + 0.7147 * Hw / d;
            return Math.Round(7.7430 * 0.00001 * value * d * Math.Sqrt(d * 1000.0 / T), 3);
        }

        /// <summary>
        /// Sloshing period Ks·√d with Ks taken from the 晃动 table; for example Ks 1.0 and d 16 give
        /// 4.000. Ks is kept in m_ks.
        /// </summary>
        public double getTw(double d, double Hw)
        {
            GetXiShu(ref m_huangdongList, 2);
            double Ks = 0;
            GetKc(d, Hw, m_huangdongList, ref Ks);
            m_ks = Ks;
            return Math.Round(Ks * Math.Sqrt(d), 3);
        }

        /// <summary>
        /// Sloshing period 2π·√(d/(3.68g)·coth(3.68·Hw/d)); Hw of zero makes the coth term
        /// infinite.
        /// </summary>
        public double getTw3048(double d, double Hw)
        {
            double lamuda = Math.Sqrt(d / (3.68 * list_data.GRAV_ACCE) * (1.0 / Math.Tanh((3.68 * Hw) / d)));
            return Math.Round(2.0 * lamuda * Math.PI, 3);
        }


        /// <summary>
        /// Horizontal force for the 2003 and 2014 editions. The dynamic liquid factor m_Fr comes
        /// from table 3 by D/Hw and is rounded to four places. It then scales the liquid weight,
        /// m_alfa, gravity and the factor 1.1, so m_alfa and m_ChuYeWeight must already be set.
        /// </summary>
        public void getDizhenjianli()
        {
            GetXiShu(ref m_dongyeList, 3);
            m_Fr = 0;
            GetKc(m_D, m_Hw, m_dongyeList, ref m_Fr);
            m_Fr = Math.Round(m_Fr, 4);
            double Fw = m_ChuYeWeight * 1000.0 * m_Fr;
            m_dizhenjianli = Math.Round(4.0 * 0.0000001 * m_alfa * 1.1 * list_data.GRAV_ACCE * Fw, 3);
        }

        /// <summary>
        /// For 3048 the factor is computed, not looked up. Tall tanks (2Hw/D &gt; 1.5) use 1 −
        /// 0.4375·(D/2)/Hw, so D 20 and Hw 25 give 0.825. Others use tanh(x)/x with x =
        /// √3·(D/2)/Hw. There is no 1.1 factor here.
        /// </summary>
        public void getDizhenjianli3048()
        {
            if (m_Hw * 2 / m_D > 1.5)
            {
                m_Fr = Math.Round(1.0 - 0.4375 * m_D / 2 / m_Hw, 4);
            }
            else
            {
                double x = Math.Sqrt(3) * m_D / 2.0 / m_Hw;
                m_Fr = Math.Round(Math.Tanh(x) / x, 4);
            }
            double Fw = m_ChuYeWeight * 1000.0 * m_Fr;
            m_dizhenjianli = Math.Round(4.0 * 0.0000001 * m_alfa * list_data.GRAV_ACCE * Fw, 3);
        }

        /// <summary>
        /// Moment is 0.45 times the force times Hw, so it must run after a force method.
        /// </summary>
        public void getDizhenwanju()
        {
            m_dizhenwanju = Math.Round(0.45 * m_dizhenjianli * m_Hw, 3);
        }
        /// <summary>
        /// 2003 allowable stress, 0.15·E·t/D/1000; the 2014 version below differs only in the
        /// factor 0.22.
        /// </summary>
        public double getLinjieyingli2003()
        {
            m_linjieyingli = Math.Round(0.15 * m_tanmo * m_Tbottom / m_D / 1000, 3);
            return m_linjieyingli;
        }
        public double getLinjieyingli2014()
        {
            m_linjieyingli = Math.Round(0.22 * m_tanmo * m_Tbottom / m_D / 1000, 3);
            return m_linjieyingli;
        }

        /// <summary>
        /// Both section properties are zero when D or the bottom thickness is zero, which the
        /// stress methods check before dividing.
        /// </summary>
        public double getZ1()
        {
            return Math.Round(0.785 * m_D * m_D * m_Tbottom / 1000.0, 3);
        }
        public double getHengjieArea()
        {
            return Math.Round(Math.PI * m_D * m_Tbottom / 1000.0, 3);
        }

        /// <summary>
        /// Returns -1 and leaves m_ZhouXiangYa unchanged when the area or the modulus is zero;
        /// otherwise it returns axial force plus Cl-scaled moment stress.
        /// </summary>
        public double getZhouXiangYa2003()
        {
            m_A1 = getHengjieArea();
            m_Z1 = getZ1();
            if (m_A1 == 0 || m_Z1 == 0)
            {
                return -1;
            }
            else
            {
                m_ZhouXiangYa = Math.Round(m_N1_n * m_Cv / m_A1 + m_Cl * m_dizhenwanju / m_Z1, 2);
                return m_ZhouXiangYa;
            }
        }

        public double getZhouXiangYa2014()
        {
            // Cv is reset to 1 on every call and raised to 1.45 only at intensity 9.
            m_Cv = 1;
            if (9 == m_iSheFangLieDu)
            {
                m_Cv = 1.45;
            }
            m_A1 = getHengjieArea();
            m_Z1 = getZ1();
            if (m_A1 == 0 || m_Z1 == 0)
            {
                return -1;
            }
            else
            {
                // Cl scales the moment term only when 0.785 < m_J ≤ 1.54; outside that range the
                // moment stress is used as is.
                if (m_J <= 0.785 || m_J > 1.54)
                {
                    m_ZhouXiangYa = Math.Round(m_N1_n * m_Cv / m_A1 + m_dizhenwanju / m_Z1, 2);
                }
                else
                {
                    m_ZhouXiangYa = Math.Round(m_N1_n * m_Cv / m_A1 + m_Cl * m_dizhenwanju / m_Z1, 2);
                }
                return m_ZhouXiangYa;
            }
        }

        /// <summary>
        /// 3048 allowable stress: σcr from the buckling coefficient m_Kc, the modulus, the
        /// thickness and m_D1, divided by 1.5 and η. η is 0.9 below a volume of 1000, 1 below 10000
        /// and 1.1 otherwise. For example σcr 150 at volume 5000 gives 100.
        /// </summary>
        public double getLinjieyingli3048()
        {
            double ChuYeVolume = m_ChuYeVolume;
            if (ChuYeVolume < 1000)
            {
                m_η = 0.9;
            }
            else if (ChuYeVolume < 10000)
            {
                m_η = 1;
            }
            else
            {
                m_η = 1.1;
            }
            m_Kc = Math.Round(0.0915 * (1 + 0.0429 * Math.Sqrt(m_H * 1000.0 / m_Tbottom)) * (1 - 0.1706 * m_D1 / m_H), 4);
            m_σcr = Math.Round(m_Kc * m_tanmo * (m_Tbottom / 1000.0) / m_D1, 3);
            m_linjieyingli = Math.Round(m_σcr / 1.5 / m_η, 2);
            return m_linjieyingli;
        }

        /// <summary>
        /// 3048 axial compressive stress. The moment-driven tension m_Ft is compared with the axial
        /// force m_Fl, where m_Fl is the larger of the two liquid terms plus the axial load spread
        /// over the circumference. When tension exceeds it, the moment stress is scaled by μ =
        /// 0.4q² − 0.7q + 1.3 with q = Ft/Fl. For example q 2 gives μ 1.5.
        /// </summary>
        public double kangzhenyansuan()
        {
            m_A1 = getHengjieArea();
            m_Z1 = getZ1();
            m_Ft = Math.Round(4.0 * m_dizhenwanju * 1000000 / (Math.PI * m_D1 * m_D1), 0);
            double xiangjiaolishanggongchushuju1 = Math.Round(m_δb * Math.Sqrt(m_qufudian * 1000000 * m_Hw * m_rou * list_data.GRAV_ACCE), 0);
            double xiangjiaolishanggongchushuju2 = Math.Round(0.02 * m_Hw * m_D1 * m_rou * list_data.GRAV_ACCE, 0);
            m_Fl0 = Math.Max(xiangjiaolishanggongchushuju1, xiangjiaolishanggongchushuju2);
            m_Fl = Math.Round(m_Fl0 + m_N1_n * 1000000 / Math.PI / m_D1, 0);
            if (m_Ft <= m_Fl)
            {
                m_σc = Math.Round(m_N1_n / m_A1 + m_dizhenwanju / m_Z1, 2);
            }
            else
            {
                double bianliangμ;
                double q = m_Ft / m_Fl;
                bianliangμ = 0.4 * q * q - 0.7 * q + 1.3;
                m_σc = Math.Round(m_N1_n / m_A1 + bianliangμ * m_dizhenwanju / m_Z1, 2);
            }
            return m_σc;
        }

        //用于08版防规响应系数计算

        public double GetShuaiJianZhiShu(double ξ)
        {
            // Decay exponent γ: damping 0.05 gives 0.9, and 0.005 gives 0.9 + 0.045/0.33 ≈ 1.036.
            return 0.9 + (0.05 - ξ) / (0.3 + 6 * ξ);
        }

        /// <summary>
        /// η1 for the linear tail. Periods up to 6 use 0.02 + (0.05 − ξ)/(4 + 32ξ), which is 0.02
        /// at ξ 0.05. Longer periods use (η2·0.2^γ − 0.03)/14. Negative results are clamped to 0.
        /// </summary>
        public double GetXieLvTiaoZhengXiShu(double dT, double ξ)
        {
            double γ = GetShuaiJianZhiShu(ξ);
            double η2 = GetZuNiTiaoZhengXiShu(ξ);
            double result = 0;
            if (dT <= 6)
            {
                result = 0.02 + (0.05 - ξ) / (4 + 32 * ξ);
            }
            else
            {
                result = (η2 * Math.Pow(0.2, γ) - 0.03) / 14.0;
            }
            if (result < 0)
            {
                result = 0;
            }
            return result;
        }
        /// <summary>
        /// η2 = 1 + (0.05 − ξ)/(0.08 + 1.6ξ), never below 0.55: ξ 0.05 gives 1, and ξ 0.005 gives
        /// about 1.511.
        /// </summary>
        public double GetZuNiTiaoZhengXiShu(double ξ)
        {
            double result = 1 + (0.05 - ξ) / (0.08 + 1.6 * ξ);
            if (result < 0.55)
            {
                result = 0.55;
            }
            return result;
        }
        /// <summary>
        /// Two independent lookups: site class with group gives the characteristic period, and
        /// intensity with acceleration gives αmax. An unmatched string shows a message, sets the
        /// result false and leaves that field unchanged. The second lookup runs even when the first
        /// fails. Each intensity accepts only its listed acceleration strings, for example 7 with
        /// "0.1g" or "0.15g".
        /// </summary>
        public bool InitEarthquakeParameter()
        {
            bool ret = true;
            switch (m_sGroundClass)
            {
                case "Ⅰ0":
                    switch (m_sGroup)
                    {
                        case "第一组":
                            m_tezhenzhouqi = 0.2;
                            break;
                        case "第二组":
                            m_tezhenzhouqi = 0.25;
                            break;
                        case "第三组":
                            m_tezhenzhouqi = 0.30;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计地震分组与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                case "Ⅰ1":
                    switch (m_sGroup)
                    {
                        case "第一组":
                            m_tezhenzhouqi = 0.25;
                            break;
                        case "第二组":
                            m_tezhenzhouqi = 0.30;
                            break;
                        case "第三组":
                            m_tezhenzhouqi = 0.35;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计地震分组与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                case "Ⅱ":
                    switch (m_sGroup)
                    {
                        case "第一组":
                            m_tezhenzhouqi = 0.35;
                            break;
                        case "第二组":
                            m_tezhenzhouqi = 0.40;
                            break;
                        case "第三组":
                            m_tezhenzhouqi = 0.45;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计地震分组与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                case "Ⅲ":
                    switch (m_sGroup)
                    {
                        case "第一组":
                            m_tezhenzhouqi = 0.45;
                            break;
                        case "第二组":
                            m_tezhenzhouqi = 0.55;
                            break;
                        case "第三组":
                            m_tezhenzhouqi = 0.65;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计地震分组与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                case "Ⅳ":
                    switch (m_sGroup)
                    {
                        case "第一组":
                            m_tezhenzhouqi = 0.65;
                            break;
                        case "第二组":
                            m_tezhenzhouqi = 0.75;
                            break;
                        case "第三组":
                            m_tezhenzhouqi = 0.90;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计地震分组与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                default:
                    System.Windows.Forms.MessageBox.Show("场地类别与规范不符!");
                    ret = false;
                    break;
            }

            switch (m_iSheFangLieDu)
            {
                case 6:
                    switch (m_sJiaSuDu)
                    {
                        case "0.05g":
                            m_alfaMax = 0.12;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计基本地震加速度与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                case 7:
                    switch (m_sJiaSuDu)
                    {
                        case "0.1g":
                            m_alfaMax = 0.23;
                            break;
                        case "0.15g":
                            m_alfaMax = 0.345;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计基本地震加速度与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                case 8:
                    switch (m_sJiaSuDu)
                    {
                        case "0.2g":
                            m_alfaMax = 0.45;
                            break;
                        case "0.3g":
                            m_alfaMax = 0.675;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计基本地震加速度与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                case 9:
                    switch (m_sJiaSuDu)
                    {
                        case "0.4g":
                            m_alfaMax = 0.9;
                            break;
                        default:
                            System.Windows.Forms.MessageBox.Show("设计基本地震加速度与规范不符!");
                            ret = false;
                            break;
                    }
                    break;
                default:
                    System.Windows.Forms.MessageBox.Show("设防烈度与规范不符!");
                    ret = false;
                    break;
            }
            return ret;
        }

        /// <summary>
        /// 2014 coupled influence coefficient. m_alfa is zeroed first, so any rejected check leaves
        /// 0. Volumes below 10000 take the plateau η2·αmax without looking at the period. Otherwise
        /// the curve is used: a rise below 0.1 s, a plateau up to Tg, a power decay up to 5Tg, then
        /// a straight line, with a floor of 0.05·η2·αmax. For example Tg 0.40, Tc 0.8, γ 0.9, η2 1
        /// and αmax 0.45 give 0.45·0.5^0.9 ≈ 0.241.
        /// </summary>
        public bool getAlfa2014()
        {
            m_alfa = 0;
            if (m_ChuYeVolume < 0.00001)
            {
                System.Windows.Forms.MessageBox.Show("不合法的输入参数：储液容量！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (m_Tc < 0.00001)
            {
                System.Windows.Forms.MessageBox.Show("请先计算基本周期系数！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (m_η2 < 0.00001)
            {
                System.Windows.Forms.MessageBox.Show("请先计算阻尼调整系数！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            if (m_ChuYeVolume < 10000)
            {
                m_alfa = m_η2 * m_alfaMax;
                return true;
            }

            if (m_Tc < 0.1)
            {
                m_alfa = 0.45 * m_alfaMax + m_Tc * 10 * (m_η2 - 0.45) * m_alfaMax;
            }
            else if (m_Tc <= m_tezhenzhouqi)
            {
                m_alfa = m_η2 * m_alfaMax;
            }
            else if (m_Tc <= 5 * m_tezhenzhouqi)
            {
                m_alfa = m_η2 * m_alfaMax * Math.Pow(m_tezhenzhouqi / m_Tc, m_γ);
            }
            else
            {
                double pt = Math.Pow(0.2, m_γ);
                m_alfa = (pt * m_η2 - m_η1 * (m_Tc - 5 * m_tezhenzhouqi)) * m_alfaMax;
            }
            if (m_alfa < 0.05 * m_η2 * m_alfaMax)
            {
                m_alfa = 0.05 * m_η2 * m_alfaMax;
            }
            return true;
        }

        /// <summary>
        /// The same 2014 curve applied to the sloshing period with the sloshing γ, η1 and η2; there
        /// is no small-volume shortcut here.
        /// </summary>
        public bool getAlfaHuangdong2014(ref double alfa)
        {
            alfa = 0;
            if (m_ChuYeVolume < 0.00001)
            {
                System.Windows.Forms.MessageBox.Show("不合法的输入参数：储液容量！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (m_Tw < 0.00001)
            {
                System.Windows.Forms.MessageBox.Show("请先计算基本周期系数！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            if (m_η2_tw < 0.00001)
            {
                System.Windows.Forms.MessageBox.Show("请先计算阻尼调整系数！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }

            double t = m_Tw;
            if (t < 0.1)
            {
                alfa = 0.45 * m_alfaMax + t * 10 * (m_η2_tw - 0.45) * m_alfaMax;
            }
            else if (t <= m_tezhenzhouqi)
            {
                alfa = m_η2_tw * m_alfaMax;
            }
            else if (t <= 5 * m_tezhenzhouqi)
            {
                alfa = m_η2_tw * m_alfaMax * Math.Pow(m_tezhenzhouqi / t, m_γ_tw);
            }
            else
            {
                double pt = Math.Pow(0.2, m_γ_tw);
                alfa = (pt * m_η2_tw - m_η1_tw * (t - 5 * m_tezhenzhouqi)) * m_alfaMax;
            }
            if (alfa < 0.05 * m_η2_tw * m_alfaMax)
            {
                alfa = 0.05 * m_η2_tw * m_alfaMax;
            }
            return true;
        }

        /// <summary>
        /// 2003 and 3048 coupled curve: volumes below 10000 take αmax directly. Otherwise there is
        /// a rise below 0.1 s, a plateau up to Tg, then (Tg/T)^0.9 below 3.5 and the 3.5·Tg/T² form
        /// beyond. Only the plateau reads m_η2.
        /// </summary>
        public bool getAlfa()
        {
            if (m_ChuYeVolume < 10000)
            {
                m_alfa = m_alfaMax;
                return true;
            }

            if (m_Tc < 0.00001)
            {
                System.Windows.Forms.MessageBox.Show("请先计算耦连震动周期系数！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            if (m_Tc < 0.1)
            {
                m_alfa = 0.45 * m_alfaMax + m_Tc * 10 * 0.55 * m_alfaMax;
            }
            else if (m_Tc <= m_tezhenzhouqi)
            {
                m_alfa = m_η2 * m_alfaMax;
            }
            else if (m_Tc < 3.5)
            {
                m_alfa = m_alfaMax * Math.Pow(m_tezhenzhouqi / m_Tc, 0.9);
            }
            else
            {
                m_alfa = m_alfaMax * Math.Pow(3.5 * m_tezhenzhouqi / m_Tc / m_Tc, 0.9);
            }
            return true;
        }
        /// <summary>
        /// The sloshing counterpart of getAlfa using m_Tw, with αmax as its plateau; it writes only
        /// through the ref argument.
        /// </summary>
        public bool getAlfaHuangdong(ref double alfa)
        {
            if (m_ChuYeVolume < 10000)
            {
                alfa = m_alfaMax;
                return true;
            }

            if (m_Tw < 0.00001)
            {
                System.Windows.Forms.MessageBox.Show("请先计算晃动周期系数！", "消息", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                return false;
            }
            if (m_Tw < 0.1)
            {
                alfa = 0.45 * m_alfaMax + m_Tw * 10 * 0.55 * m_alfaMax;
            }
            else if (m_Tw <= m_tezhenzhouqi)
            {
                alfa = m_alfaMax;
            }
            else if (m_Tw < 3.5)
            {
                alfa = m_alfaMax * Math.Pow(m_tezhenzhouqi / m_Tw, 0.9);
            }
            else
            {
                alfa = m_alfaMax * Math.Pow(3.5 * m_tezhenzhouqi / m_Tw / m_Tw, 0.9);
            }
            return true;
        }

        /// <summary>
        /// 2003 wave height 1.5·α·D/2 with α rounded to four places; α of 0.1 and D of 20 give 1.5.
        /// α stays 0 if the lookup rejects the input.
        /// </summary>
        public double getHuangdongbogao2003()
        {
            m_alfa_tw = 0;
            getAlfaHuangdong(ref m_alfa_tw);
            m_alfa_tw = Math.Round(m_alfa_tw, 4);
            m_waveHeight = Math.Round(1.5 * m_alfa_tw * m_D / 2, 3);
            return m_waveHeight;
        }
        public void getHuangdongbogao3048()
        {
            m_alfa_tw = 0;
            getAlfaHuangdong(ref m_alfa_tw);
            m_alfa_tw = Math.Round(m_alfa_tw, 4);
            // 3048 factor falls linearly with the sloshing period; for example Tw 5 gives 1.45.
            m_ξ2 = 1.85 - 0.08 * m_Tw;
            m_waveHeight = Math.Round(m_ξ1 * m_ξ2 * m_alfa_tw * m_D / 2, 3);
        }
        /// <summary>
        /// Sets the sloshing γ, η2 and η1 from m_ξ_tw before the influence lookup that needs them.
        /// A rejected lookup returns false and leaves the wave height as it was.
        /// </summary>
        public bool getHuangdongbogao2014()
        {
            m_γ_tw = GetShuaiJianZhiShu(m_ξ_tw);
            m_η2_tw = GetZuNiTiaoZhengXiShu(m_ξ_tw);
            m_η1_tw = GetXieLvTiaoZhengXiShu(m_Tw, m_ξ_tw);
            m_alfa_tw = 0;
            if (!getAlfaHuangdong2014(ref m_alfa_tw))
            {
                return false;
            }
            m_alfa_tw = Math.Round(m_alfa_tw, 4);
            m_ξ1 = 0.85;
            if ("固定顶" == m_type)
            {
                m_ξ1 = 1.0;
            }

            // Quadratic factor in Tw; for example Tw 5 gives 0.45 − 1.63 + 1.697 = 0.517.
            double ξ2 = 0.018 * m_Tw * m_Tw - 0.326 * m_Tw + 1.697;

            m_waveHeight = Math.Round(1.5 * m_ξ1 * m_alfa_tw * ξ2 * m_D / 2, 3);
            return true;
        }

        /// <summary>
        /// Chord growth for a wave of height m_waveHeight over diameter D: 2√((D/2)² + h²) − D. D
        /// 20 and h 1 give about 0.0998.
        /// </summary>
        public double GetAllowMiniClearance(double D)
        {
            return 2.0 * Math.Sqrt((D / 2.0) * (D / 2.0) + m_waveHeight * m_waveHeight) - D;
        }

        /// <summary>
        /// Smaller of the stress-based length and 0.035·D, but never below 0.45.
        /// </summary>
        public double D44()
        {
            double ret = Math.Min(0.01723 * m_δb * Math.Sqrt(m_ReL * 1000.0 / (m_Hw * m_rou)), 0.035 * m_D);
            if (ret < 0.45)
            {
                ret = 0.45;
            }
            return ret;
        }

        /// <summary>
        /// Larger of the stress-based value and 600, plus m_dJoinEdge, divided by 1000, so the
        /// result is at least 0.6 plus that edge term over 1000.
        /// </summary>
        public double D45()
        {
            return Math.Round((Math.Max(215 * m_δb / Math.Sqrt(m_Hw * m_rou / 1000.0), 600.0) + m_dJoinEdge) / 1000, 3);
        }

        public double D46()
        {
            return Math.Round(0.0291 * m_δb * Math.Sqrt(m_ReL / m_Hw), 3);
        }

        /// <summary>
        /// The base factor depends on αmax band and roof type. The bands end at 0.45001 and
        /// 0.67501, so the exact 0.45 and 0.675 from InitEarthquakeParameter fall in the lower
        /// band. The base is then scaled by D/Hw: 1 at 1.33 or above, 1.008 from 1.3, 1.184 at 0.6
        /// or below, and interpolated in steps of 0.1 between. The ≤ 0.6 test comes before the
        /// downward chain, so the last else covers only 0.6 to 0.7. For example D/Hw 1.25 with a
        /// fixed roof and αmax 0.45 gives 1.020·0.91 ≈ 0.928.
        /// </summary>
        public double D42(string sRoofType, double D, double Hw, double alfaMax)
        {
            double D_Hw = D / Hw;
            double nY;
            if (alfaMax <= 0.45001)
            {
                if ("固定顶" == sRoofType)
                {
                    nY = 0.91;
                }
                else
                {
                    nY = 0.9;
                }
            }
            else if (alfaMax <= 0.67501)
            {
                if ("固定顶" == sRoofType)
                {
                    nY = 0.78;
                }
                else
                {
                    nY = 0.77;
                }
            }
            else if ("固定顶" == sRoofType)
            {
                nY = 0.71;
            }
            else
            {
                nY = 0.7;
            }
            if (D_Hw >= 1.33)
            {
                return nY;
            }
            else if (D_Hw >= 1.3)
            {
                return 1.008 * nY;
            }
            else if (D_Hw <= 0.6)
            {
                return 1.184 * nY;
            }
            else if (D_Hw >= 1.2)
            {
                return GetInterpolation(1.2, 1.3, 1.032, 1.008, D_Hw) * nY;
            }
            else if (D_Hw >= 1.1)
            {
                return GetInterpolation(1.1, 1.2, 1.059, 1.032, D_Hw) * nY;
            }
            else if (D_Hw >= 1.0)
            {
                return GetInterpolation(1.0, 1.1, 1.083, 1.059, D_Hw) * nY;
            }
            else if (D_Hw >= 0.9)
            {
                return GetInterpolation(0.9, 1.0, 1.107, 1.083, D_Hw) * nY;
            }
            else if (D_Hw >= 0.8)
            {
                return GetInterpolation(0.8, 0.9, 1.133, 1.107, D_Hw) * nY;
            }
            else if (D_Hw >= 0.7)
            {
                return GetInterpolation(0.7, 0.8, 1.157, 1.133, D_Hw) * nY;
            }
            else
            {
                return GetInterpolation(0.6, 0.7, 1.184, 1.157, D_Hw) * nY;
            }
        }

        /// <summary>
        /// Refetches m_ReL, takes m_FL as the smaller of two liquid resistance terms and m_FW as
        /// m_N1_c spread over the circumference πD. It then gives m_J = M·μ/(D²·(FL + FW)), so
        /// m_dizhenwanju and m_mui must already hold this run's values.
        /// </summary>
        public void GetMaoGuXiShu()
        {
            Form01.m_data.SearchQuFuQiangDu2014(Form01.m_data.m_sMatofbottomEdge, Form01.m_data.m_T, false, ref m_ReL);
            double v = Math.Round(99.0 * m_δb * Math.Sqrt(m_ReL * (m_rou / 1000.0) * m_Hw) * 0.000001, 3);
            double v1 = Math.Round(201.0 * m_Hw * m_D * (m_rou / 1000.0) * 0.000001, 3);
            m_FL = Math.Min(v, v1);
            m_FW = Math.Round(m_N1_c / (Math.PI * m_D), 3);
            m_J = Math.Round(m_dizhenwanju * m_mui / (m_D * m_D * ((m_FL) + (m_FW))), 3);
        }
    }
}
