/*
 * Checks the floating plate's ring pontoon and centre membrane. At construction it reads the K1/K2
 * and K3 coefficient tables from 50341.MDB; from plate geometry and densities it derives an
 * install depth and a clearance range, then interpolates K1–K3 at a key value to get membrane
 * deflection and stresses. It goes on to compute two ring buckling loads, support heights and a
 * series of verdict strings. All intermediate results are public fields, so each method reads what
 * earlier ones wrote. ComputeFuPanYingLiTotal takes the centre plate size and pontoon centroid
 * from Form01.m_data and reruns the whole chain in the order it needs, ending with the stiffener
 * check that FuPanYingLi4's result code selects.
 */
using System;
using System.Collections;
using System.Data.OleDb;
using System.Data;

namespace WindowsApplication3
{
    public class CFuPanYingLi
    {
        public double D1;	//浮盘外径
        public double D2;	//浮盘内径
        /// <summary>
        /// Ratio D2/D1 rounded to five places; set by ComputeFuPanInstallPosition and read by most
        /// later formulas.
        /// </summary>
        public double τ;
        public double ρ1;	//浮盘用料密度
        public double ρ3;	//浮舱用料密度
        public double t;	//浮舱上、下边缘板厚度
        public double w1;	//浮盘总重
        public double w2;	//浮盘外环重
        public double wt;	//浮盘重心位置系数
        public double height;	//浮盘上表面距离罐底板的距离

        /// <summary>
        /// Text of the clearance range C0..Cm, rebuilt on each ComputeFuPanInstallPosition call.
        /// </summary>
        public string msg;

        public double C0;
        public double Cm;
        /// <summary>
        /// Depth obtained by spreading w1 over the annular area at density ρ1, rounded to 0.1;
        /// feeds C0, Cm, dT1m, T and HYu.
        /// </summary>
        public double T0;
        public double dT1m;
        public double Rc;       // 浮盘支撑（支柱）中心到中心轴线的距离
        public double b;        // 浮舱上、下边缘板之间距离
        public double b1;	//浮舱下边缘板宽度
        public double b3;	//浮舱上边缘板宽度
        public double t1;	//浮舱下边缘板厚度
        public double t3;	//浮舱上边缘板厚度
        public double Fl;	//浮舱内、外同心环面积之和
        /// <summary>
        /// Ring cross-section b1·t1 + b3·t3 + Fl from ComputeF; 17130 with the constructor values.
        /// </summary>
        public double F;
        /// <summary>
        /// Key for the K tables, Rc·t/F rounded to two places.
        /// </summary>
        public double deta;
        /// <summary>
        /// K1..K3 are read or interpolated from the tables at deta and scale fm, σr and σm.
        /// </summary>
        public double K1;
        public double K2;
        public double K3;

        public double q_Polie;	//支撑设计载荷
        public double q;	//支撑设计载荷
        public double r2;	//浮舱内环半径
        public double m_E;	//弹性模量
        public double fm;
        /// <summary>
        /// Radial membrane stress from ComputeR; drives MinValue, MinValue2, σN and M.
        /// </summary>
        public double σr;
        public double σm;
        public double φ;
        public double σa;	//许用应力

        /// <summary>
        /// Table rows in the order the database returns them; filled once by the constructor and
        /// left empty if loading fails.
        /// </summary>
        ArrayList m_K1K2;
        ArrayList m_K3;

        /* ************************************************** */
        public double b2;		//t2钢板的实际宽度
        public double t2;		//浮舱内侧壁厚度
        public double b4;		//t4钢板的实际宽度
        public double t4;		//浮舱外侧壁厚度
        public double hung1;		//t1钢板弯曲应力权系数
        public double hung2;		//t2钢板弯曲应力权系数
        public double hung3;		//t3钢板弯曲应力权系数
        public double hung4;		//t4钢板弯曲应力权系数
        public double n1;	//安全系数
        public double Iz;
        public double MinValue;
        public double Pcr1;			//浮舱单节环形构件临界失稳载荷　Pcr1(kN/m)
        //从浮盘外径边缘至该构件中和面之间的距离 Ox
        public double Ox;
        //重心点到其下底边之间的距离 Oz
        public double Oz;
        /// <summary>
        /// Used as Poisson's ratio in G = m_E / (2·(1 + posang)).
        /// </summary>
        public double posang;
        public double alfa;		//倾斜角度
        public double n2;		//安全系数
        public double G;
        /* **************************************************** */
        public double Ix;
        public double Iy;
        public double Pcr2;
        public double MinValue2;

        public int m;					//支撑数
        public double fai;			//支撑倾斜角
        public double T1;
        public double T;			//绘制图形用
        public double a;
        public double T0α;			//绘制图形用
        public double Height;			//绘制图形用

        //顶中心板半径
        public double D;
        //顶中心板边缘（圆心）到罐底板高度
        public double h0;
        //顶中心板密度
        public double ρ2;
        //工作载荷
        public double Q2;		//式（8.7.4-3）
        public double eYu;
        public double q1;
        public double q0;
        public double qYu;
        public double fmYu;
        public double T2;

        public double HYu;		//顶中心板下装满水时浮盘的安装净高

        public double q2;		//顶中心板的工作载荷	q2:kPa
        public double q4;		//浮盘下表面工作载荷

        public double σr2;
        public double σr4;

        public double σ;		//许用应力
        public string sResult1;
        public double n;		//安全系数
        public double σN;
        public double σs;		//屈服强度
        public string sResult2;

        public double Nz;
        public double M;
        public double σM;
        public double σMN;
        public string sResult3;

        public double σcr1;
        public double σcr3;
        public string sResult4;

        /* 加强筋数据*/
        public double E;
        /// <summary>
        /// l1, s1, d1 and σ1 (and the l3 group) are not assigned in this class; CalJiaQiangJin
        /// skips a side until all of its inputs are positive.
        /// </summary>
        public double l1;
        public double s1;
        public double d1;
        public double F1s;
        public double σ1;
        public double I1;
        public double a1;
        public double EI1;
        public double EI1_r;
        public string sResultE1;

        public double l3;
        public double s3;
        public double d3;
        public double F3s;
        public double σ3;
        public double I3;
        public double a3;
        public double EI3;
        public double EI3_r;
        public string sResultE3;

        public double dσcr1;
        public double dσcr3;

        public string m_sysPath;
        /* ************************************************ */
        public CFuPanYingLi(string path)
        {
            // Stored first because InitK1K2 and InitK3 build their connection strings from it.
            m_sysPath = path;

            m_K1K2 = new ArrayList();
            m_K3 = new ArrayList();
            InitK1K2();
            InitK3();

            //initial data
            D1 = 65600;
            D2 = 56000;
            ρ1 = 700.0;
            ρ3 = 7850.0;
            t = 6.0;
            w1 = 121797;
            w2 = 106081;
            wt = 1.1;
            // With these defaults T0 ≈ 189.8, C0 = 189.8 − 6·7850/700 ≈ 122.5 and Cm ≈ 276.4;
            // height is still 0 here, giving dT1m ≈ −68.9.
            ComputeFuPanInstallPosition();

            // Replaces the Rc of 30400 just derived as (D1+D2)/4 with 30500, which ComputeF below
            // uses.
            Rc = 30500.0;
            t = 6.0;
            b = 4800.0;
            b1 = 670.0;
            b3 = 830.0;
            t1 = 10.0;
            t3 = 10.0;
            Fl = 2130.0;


            q_Polie = 400.0;
            r2 = 11800.0;
            m_E = 192000.0;


            σa = 105.975;

            // deta, the K values and σr all come from the dimensions set above; the stability
            // calls further down read σr.
            ComputeF();

            b2 = 4807.0;
            t2 = 5.0;
            b4 = 4820.0;
            t4 = 5.0;
            hung1 = 1;
            hung2 = 0.4;
            hung3 = 1;
            hung4 = 0.4;
            n1 = 1.4;
            posang = 0.3;
            alfa = 0.0;
            n2 = 1.4;


            /* ********************************************* */
            m = 36;
            fai = 10;
            h0 = 250.0;
            ρ2 = 1000.0;
            q2 = 120.0;
            σ = 110.0;
            n = 1.3;
            σs = 235.0;
            φ = 0.45;
            Nz = 6.25;
            FuPanStabilityCompute();
            FuPanStabilityCompute2();

            /* ****************************************** */
            E = 200000;
        }

        /// <summary>
        /// D is m_D scaled by 1000. The pontoon centroid object must be recomputed before its Oz
        /// and Ox are copied.
        /// </summary>
        public void ComputeFuPanYingLiTotal()
        {
            D = Form01.m_data.m_D * 1000;

            Form01.m_data.m_FuCangZhongXin.Compute();
            Oz = Form01.m_data.m_FuCangZhongXin.Oz;
            Ox = Form01.m_data.m_FuCangZhongXin.Ox;

            // Runs before ComputeF so that Rc, τ, T0 and dT1m are current when deta and qYu are
            // derived.
            ComputeFuPanInstallPosition();

            ComputeF();

            // FuPanStabilityCompute replaces the Ox just copied with D1/2 − Rc.
            FuPanStabilityCompute();
            FuPanStabilityCompute2();

            // FuPanKangChen1 must precede FuPanYingLi1, which needs T and T0α. FuPanYingLi2 must
            // precede FuPanYingLi3 and FuPanYingLi4 because both read σN.
            FuPanKangChen1();
            FuPanKangChen2();
            FuPanYingLi1();
            FuPanYingLi2();
            FuPanYingLi3();
            // The code 0–3 chooses which edge plates CalJiaQiangJin checks.
            int type = FuPanYingLi4();
            CalJiaQiangJin(type);
        }

        public void ComputeFuPanInstallPosition()
        {
            τ = Math.Round(D2 / D1, 5);
            // Mean radius of the annulus: 30400 for 65600 and 56000.
            Rc = (D1 + D2) / 4;
            T0 = Math.Round(4 * w1 * 1000000000 / (Math.PI * ρ1 * (D1 * D1 - D2 * D2)), 1);
            C0 = Math.Round(T0 - t * ρ3 / ρ1, 1);
            // Grows linearly with height; it is negative while T0 exceeds t·ρ3/ρ1 + height.
            dT1m = Math.Round(0.479 * τ * τ / (1 - 0.521 * τ * τ) * (t * ρ3 / ρ1 + height - T0), 1);
            Cm = Math.Round(T0 + 0.479 * τ * τ / (1 - τ * τ) * (t * ρ3 / ρ1), 1);
            msg = string.Format("{0}mm ≤ C ≤ {1}mm", C0, Cm);
        }

        /// <summary>
        /// Loads every row of the K1/K2 table into m_K1K2. A connection or query failure is printed
        /// and leaves the list empty, in which case ComputeK1K2 yields K1 = K2 = 0.
        /// </summary>
        public void InitK1K2()
        {
            string sConnectionString;
            sConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_sysPath + "\\50341.MDB";

            /* 构建 SQL 查询语句 */
            string sqlK1K2;
            sqlK1K2 = "SELECT * FROM 圆薄膜边界条件影响系数K1K2数值表";

            DataSet pDataSet = new DataSet();
            OleDbConnection pAdoConnect = null;

            try
            {
                pAdoConnect = new OleDbConnection(sConnectionString);
            }
            catch (Exception e)
            {
                Console.WriteLine("错误: 无法建立数据连结。 \n{0}", e.Message);
                return;
            }

            try
            {
                OleDbCommand pCommandK1K2 = new OleDbCommand(sqlK1K2, pAdoConnect);
                OleDbDataAdapter pAdapterAdvertise = new OleDbDataAdapter(pCommandK1K2);
                pAdoConnect.Open();
                pAdapterAdvertise.Fill(pDataSet, "K1K2lib");
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}", e.Message);
                return;
            }
            finally
            {
                pAdoConnect.Close();
            }

            foreach (DataRow eachRow in pDataSet.Tables["K1K2lib"].Rows)
            {
                K1K2_data kk = new K1K2_data();
                kk.m_lanbta = Convert.ToDouble(eachRow["λ"].ToString());
                kk.m_K1 = Convert.ToDouble(eachRow["K1"].ToString());
                kk.m_K2 = Convert.ToDouble(eachRow["K2"].ToString());

                m_K1K2.Add(kk);
            }

        }

        /// <summary>
        /// Same loading pattern for the K3 table. On failure m_K3 stays empty and ComputeK3 gives
        /// 0.
        /// </summary>
        public void InitK3()
        {
            string sConnectionString;
            sConnectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_sysPath + "\\50341.MDB";

            /* 构建 SQL 查询语句 */
            string sqlK3;
            sqlK3 = "SELECT * FROM 圆薄膜边界条件影响系数K3数值表";

            DataSet pDataSet = new DataSet();
            OleDbConnection pAdoConnect = null;

            try
            {
                pAdoConnect = new OleDbConnection(sConnectionString);
            }
            catch (Exception e)
            {
                Console.WriteLine("错误: 无法建立数据连结。 \n{0}", e.Message);
                return;
            }

            try
            {
                OleDbCommand pCommandK3 = new OleDbCommand(sqlK3, pAdoConnect);
                OleDbDataAdapter pAdapterAdvertise = new OleDbDataAdapter(pCommandK3);
                pAdoConnect.Open();
                pAdapterAdvertise.Fill(pDataSet, "K3lib");
            }
            catch (Exception e)
            {
                Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}", e.Message);
                return;
            }
            finally
            {
                pAdoConnect.Close();
            }

            foreach (DataRow eachRow in pDataSet.Tables["K3lib"].Rows)
            {
                K3_data kk = new K3_data();
                kk.m_lanbta = Convert.ToDouble(eachRow["λ"].ToString());
                kk.m_K3 = Convert.ToDouble(eachRow["K3"].ToString());
                m_K3.Add(kk);
            }

        }

        /// <summary>
        /// σ is reset to two thirds of σs (156.67 for 235). The three calls keep this order because
        /// the K lookups need deta and ComputeR needs the K values.
        /// </summary>
        public void ComputeF()
        {
            σ = Math.Round(σs * 2 / 3, 2);
            F = b1 * t1 + b3 * t3 + Fl;
            // With Rc 30500, t 6 and F 17130: 183000/17130 ≈ 10.68.
            deta = Math.Round(Rc * t / F, 2);

            ComputeK1K2(); ComputeK3(); ComputeR();
        }

        /// <summary>
        /// Piecewise-linear lookup that expects rows in ascending λ. An exact match returns at
        /// once; otherwise the scan keeps the last row below deta and stops at the first row above
        /// it.
        /// </summary>
        private void ComputeK1K2()
        {
            double d1 = 1000000, d2 = 0, d3 = 0, dr = 0, d5 = 0, d6 = 0;
            foreach (K1K2_data dd in m_K1K2)
            {
                if (dd.m_lanbta == deta)
                {
                    K1 = dd.m_K1;
                    K2 = dd.m_K2;
                    return;
                }
                if (dd.m_lanbta < deta)
                {
                    d6 = d1 = dd.m_lanbta;
                    d2 = dd.m_K1;
                    d3 = dd.m_K2;
                }
                else
                {
                    d6 = dd.m_lanbta;
                    dr = dd.m_K1;
                    d5 = dd.m_K2;
                    break;
                }
            }
            // d1 still at 1000000 means the first row is already above deta, so that row is used,
            // and an empty list also lands here with zeros. d1 == d6 means no row above was found,
            // so the last row below is used.
            if (d1 > d6)
            {
                K1 = dr; K2 = d5;
            }
            else if (d1 == d6)
            {
                K1 = d2; K2 = d3;
            }
            else
            {
                // Linear blend: between rows λ = 10 and λ = 12 with deta 10.68, the weight is
                // 0.68/2 = 0.34.
                K1 = Math.Round(d2 + (dr - d2) * (deta - d1) / (d6 - d1), 4);
                K2 = Math.Round(d3 + (d5 - d3) * (deta - d1) / (d6 - d1), 4);
            }
        }

        /// <summary>
        /// Same bracketing and end clamping as ComputeK1K2, for the single K3 column.
        /// </summary>
        private void ComputeK3()
        {
            double d1 = 1000000, d2 = 0, d3 = 0, d4 = 0;
            foreach (K3_data dd in m_K3)
            {
                if (dd.m_lanbta == deta)
                {
                    K3 = dd.m_K3;
                    return;
                }
                if (dd.m_lanbta < deta)
                {
                    d4 = d1 = dd.m_lanbta;
                    d2 = dd.m_K3;
                }
                else
                {
                    d4 = dd.m_lanbta;
                    d3 = dd.m_K3;
                    break;
                }
            }

            if (d1 > d4)
            {
                K3 = d3;
            }
            else if (d1 == d4)
            {
                K3 = d2;
            }
            else
            {
                K3 = Math.Round(d2 + (d3 - d2) * (deta - d1) / (d4 - d1), 4);
            }
        }

        /// <summary>
        /// Lookup without interpolation: takes the row with the largest λ strictly below deta, with
        /// a later row of equal λ winning, and leaves K1..K3 unchanged if no row qualifies.
        /// </summary>
        private void ComputeK1K2K3()
        {
            double d1 = 0, d2 = 0;
            foreach (K1K2_data dd in m_K1K2)
            {
                if (dd.m_lanbta < deta)
                {
                    if (dd.m_lanbta > d1)
                    {
                        d1 = dd.m_lanbta;
                        K1 = dd.m_K1;
                        K2 = dd.m_K2;

                    }
                    else if (dd.m_lanbta == d1)
                    {
                        K1 = dd.m_K1;
                        K2 = dd.m_K2;
                    }
                }
            }

            foreach (K3_data df in m_K3)
            {
                if (df.m_lanbta < deta)
                {
                    if (df.m_lanbta > d2)
                    {
                        d2 = df.m_lanbta;
                        K3 = df.m_K3;
                    }
                    else if (df.m_lanbta == d2)
                    {
                        K3 = df.m_K3;
                    }
                }
            }
        }

        /// <summary>
        /// qYu is computed first because the design load q is the larger of q_Polie and qYu. fm, σr
        /// and σm are then cube roots of q, r2, t and m_E, scaled by K1, K2 and K3.
        /// </summary>
        private void ComputeR()
        {

            FuPanCalqYu();
            q = Math.Max(q_Polie, qYu);
            fm = Math.Round(list_data.CubicRoot(q * Math.Pow(r2, 4) / (m_E * 1000000 * t)) * K1, 1);
            σr = Math.Round(list_data.CubicRoot(m_E * 1000000 * q * q * r2 * r2 / (t * t)) * K2 / 1000000, 2);
            σm = Math.Round(list_data.CubicRoot(m_E * 1000000 * q * q * r2 * r2 / (t * t)) * K3 / 1000000, 2);

            // With φ 0.45 and σs 235 this is 2/3·0.45·235 = 70.5.
            σa = Math.Round(2.0 / 3.0 * φ * σs, 2);
        }

        /// <summary>
        /// Needs σr from ComputeR. Ox is the distance from the outer edge to Rc (32800 − 30500 =
        /// 2300 with the constructor values). Iz sums hung-weighted plate terms, and Pcr1 =
        /// 3·m_E·Iz/Rc³.
        /// </summary>
        public void FuPanStabilityCompute()
        {
            Ox = D1 / 2 - Rc;
            Iz = Math.Round((hung1 * b1 * t1 * (b - Ox) * (b - Ox) + hung2 * b2 * b2 * b2 * t2 / 12 + hung3 * b3 * t3 * Ox * Ox + hung4 * b4 * b4 * b4 * t4 / 12), 2);
            Pcr1 = Math.Round(3 * m_E * Iz / (Rc * Rc * Rc), 0);
            // The factor 2τ/(1+τ) is about 0.921 for τ ≈ 0.8537.
            MinValue = Math.Round(n1 * σr * t * 2 * (D2 / D1) / (1 + D2 / D1), 1);
        }

        public void FuPanStabilityCompute2()
        {
            // 192000/2.6 ≈ 73846 with the defaults.
            G = Math.Round(m_E / (1 + posang) / 2, 0);
            double d1, d2, d3, d4, d5, d6;
            d1 = t1 * b1;
            d2 = t2 * b2;
            d3 = t3 * b3;
            d4 = t4 * b4;
            // Offset from tilt alfa in degrees. At alfa 0 it is zero, leaving the Ix lever arms as
            // b3 − Oz and Oz.
            d5 = b / 2 * Math.Tan(alfa * Math.PI / 180);

            d6 = hung1 * d1 * b1 * b1 / 12 + hung2 * d2 * Math.Pow((b3 - Oz - d5), 2);
            Ix = Math.Round((d6 + hung3 * d3 * b3 * b3 / 12 + hung4 * d4 * Math.Pow((Oz - d5), 2)), 2);

            double d7 = b1 / hung1 / t1 + b2 / hung2 / t2 + b3 / hung3 / t3 + b4 / hung4 / t4;
            Iy = Math.Round((b1 + b3) * (b1 + b3) * b * b / d7, 2);

            // 9·m_E·Ix/Rc³ divided by 4 + m_E·Ix/(G·Iy), plus a self-weight term from ρ1, b and
            // Rc.
            Pcr2 = Math.Round((m_E * Ix / (Rc * Rc * Rc)) * 9.0 / (4.0 + ((m_E * Ix) / (G * Iy))) + list_data.GRAV_ACCE * ρ1 * b * Rc / 4e9, 0);

            MinValue2 = Math.Round(n2 * σr * t * 2 * (D2 / D1) / (1 + D2 / D1), 1);
        }


        /* ********************************************************* */

        //PC校核
        public void FuPanKangChen1()
        {
            // T = (T0+T1)/(1−a) grows without bound as a nears 1; with m 36 and fai 10, a ≈ 0.174.
            // Height adds T0α and a fixed 50.
            T1 = Math.Round(((τ * τ) / (1 - τ * τ) * (t * ρ3 / ρ1 - t)), 1);
            a = Math.Round(2.0 / m + 8.0 * (1 - τ * τ * τ) * Math.Sin(fai * Math.PI / 180.0) / (3 * (1 - τ * τ * τ * τ) * Math.PI), 5);
            T = Math.Round((T0 + T1) / (1 - a), 1);
            // Zero when alfa is 0; otherwise proportional to D1·tan(alfa).
            T0α = Math.Round((1 + 2 * τ) * (1.0 - τ) / 6.0 / (1.0 + τ) * D1 * Math.Tan(alfa * Math.PI / 180.0), 2);
            Height = T + T0α + 50.0;
        }

        /// <summary>
        /// Needs D from ComputeFuPanYingLiTotal and fm from ComputeR. Q2 is the weight of a disc of
        /// diameter D, height h0 and density ρ2, using list_data.GRAV_ACCE and a 1e-9 scale. HYu =
        /// T2 + T0 + dT1m.
        /// </summary>
        public void FuPanKangChen2()
        {
            Q2 = Math.Round(Math.PI * D * D * h0 * ρ2 * list_data.GRAV_ACCE / 4e9, 0);

            fmYu = 0;
            /* ******** */
            T2 = Math.Round(((D * D) / (D1 * D1) * ρ2 / ρ1 * h0 - 0.521 * τ * τ * fm), 0);
            HYu = T2 + T0 + dT1m;
        }

        /// <summary>
        /// Needs K1, which ComputeF sets before ComputeR calls this, as well as τ, D1, D and dT1m.
        /// It forms q1 and q0, obtains x6 from two cube roots and takes qYu = x6³.
        /// </summary>
        public void FuPanCalqYu()
        {
            /* 求eYu */
            eYu = Math.Round(K1 * Math.Pow(τ * D1 / 2, 4.0 / 3) / list_data.CubicRoot(m_E * 1000000 * t) * 100, 2);
            q1 = 0.521 * (1 - τ * τ) * ρ1 * list_data.GRAV_ACCE * 0.00001;
            double x1 = (1.0 - τ * τ) / (τ * τ);
            // D is 0 until ComputeFuPanYingLiTotal sets it, so during construction q0 rests on
            // dT1m alone.
            double x2 = D * D * ρ2 * h0 / (D1 * D1 * ρ1);
            q0 = x1 * (x2 + dT1m) * ρ1 * list_data.GRAV_ACCE * 0.001;
            double x3 = q1 * eYu;
            // The locals a, b, t1 and t2 hide fields of the same names, so those fields are left
            // unchanged.
            double a = -3 * x3;
            double b = 9 * q0;
            double dd = x3 * x3;
            /* Ⅰ */
            double t1 = 1.5 * (-b + Math.Sqrt(b * b - 4 * a * dd));
            /* Ⅱ */
            double t2 = 1.5 * (-b - Math.Sqrt(b * b - 4 * a * dd));
            double x4 = list_data.CubicRoot(t1);
            double x5 = list_data.CubicRoot(t2);
            double x6 = -(x4 + x5) / 3;
            qYu = Math.Round(Math.Pow(x6, 3.0), 2);
        }
        //浮盘应力校核
        public void FuPanYingLi1()
        {
            /* 					浮舱顶板径向拉伸应力，浮舱底板径向拉伸应力校核						 */
            /* Ⅰ. 浮舱顶板径向拉伸应力校核 */
            q4 = Math.Round(ρ1 * list_data.GRAV_ACCE * (T + T0α) / 1000.0, 2);
            // q4 depends on T and T0α from FuPanKangChen1. Both stresses use b with thicknesses t2
            // and t4.
            σr2 = Math.Round(list_data.CubicRoot(m_E * q2 * q2 / 24.0 * b * b / (t2 * t2)) * 0.0001, 2);
            σr4 = Math.Round(list_data.CubicRoot(m_E * q4 * q4 / 24.0 * b * b / (t4 * t4)) * 0.0001, 2);

            // Passes only when both stresses are strictly below σ.
            if (σr2 < σ && σr4 < σ)
            {
                sResult1 = string.Format("结论：浮舱顶、底板径向拉应力合格！");
            }
            else
            {
                sResult1 = string.Format("结论：浮舱顶、底板径向拉应力不合格！");
            }
            /* ************************************************************************** */
        }

        /// <summary>
        /// Divides n·σr·t·r2 by the same area as F. The limit 2/3·σs (156.67 for 235) counts
        /// equality as a pass.
        /// </summary>
        public void FuPanYingLi2()
        {
            /* 						 浮舱内、外边缘板膜应力校核						 */
            /* Ⅰ. 浮舱内、外边缘板膜应力校核 */
            σN = Math.Round(n * σr * t * r2 / (b1 * t1 + b3 * t3 + Fl), 2);
            if (σN <= σs * 2.0 / 3.0)
            {
                sResult2 = string.Format("结论：浮舱内、外边缘板膜应力合格!");
            }
            else
            {
                sResult2 = string.Format("结论：浮舱内、外边缘板膜应力不合格!");
            }
        }

        public void FuPanYingLi3()
        {
            // Refreshes Ix with the current Oz before σM uses it.
            FuPanStabilityCompute2();
            /* 				    浮舱内、外边缘板弯曲应力校核								 */
            /* Ⅰ. 浮舱内、外边缘板弯曲应力校核 */
            Nz = Math.Round(D2 * q * 1e-6 / 4.0, 2);
            // Uses Ox from FuPanStabilityCompute and the current height. σMN adds σN, so
            // FuPanYingLi2 must run first.
            M = Math.Round(σr * t * (Oz - height) - Nz * (b - Ox), 2);
            σM = Math.Round(M * D1 * (1 + τ) / 4 * (b3 - Oz) / Ix, 2);
            σMN = σM + σN;

            if (σMN <= σs)
            {
                sResult3 = string.Format("结论：浮舱内、外边缘板弯曲应力合格!");
            }
            else
            {
                sResult3 = string.Format("结论：浮舱内、外边缘板弯曲应力不合格!");
            }
        }

        /// <summary>
        /// Critical stresses are 760000·t²/b²: with t1 = 10 over b1 = 670 about 169.30, and over b3
        /// = 830 about 110.32. Returns 0 when σN is within both, 1 when only σcr1 is exceeded, 2
        /// when only σcr3 is, and 3 for both.
        /// </summary>
        public int FuPanYingLi4()
        {
            int iTemp = 0;
            /* 								  浮舱稳定性校核									 */
            /* Ⅳ. 浮舱稳定性校核 */
            σcr1 = Math.Round(760000.0 * t1 * t1 / (b1 * b1), 2);
            σcr3 = Math.Round(760000.0 * t3 * t3 / (b3 * b3), 2);
            if (σN <= σcr1 && σN <= σcr3)
            {
                sResult4 = string.Format("结论：浮舱内、外边缘板膜应力σN<σcr1且σN<σcr3, 浮舱稳定性校核合格!");
            }
            else if (σN > σcr1 && σN <= σcr3)
            {
                iTemp = 1;
                sResult4 = string.Format("结论：浮舱内、外边缘板膜应力σN>σcr1, 浮舱稳定性校核不合格,内侧边缘板需要设置加强筋!");
            }
            else if (σN <= σcr1 && σN > σcr3)
            {
                iTemp = 2;
                sResult4 = string.Format("结论：浮舱内、外边缘板膜应力σN>σcr3, 浮舱稳定性校核不合格,外侧边缘板需要设置加强筋!");
            }
            else
            {
                iTemp = 3;
                sResult4 = string.Format("结论：浮舱内、外边缘板膜应力σN>σcr1,σN>σcr3, 浮舱稳定性校核不合格,内、外侧边缘板均需要设置加强筋!");
            }

            return iTemp;
        }

        /// <summary>
        /// Checks stiffeners on the sides flagged by type; m ≤ 0 returns early because m divides
        /// the spacing. A side runs only if its five inputs exceed 1e-6; otherwise its result stays
        /// empty and sResult4 keeps FuPanYingLi4's text.
        /// </summary>
        public void CalJiaQiangJin(int type)
        {
            sResultE1 = "";
            sResultE3 = "";
            if (m <= 0)
            {
                return;
            }
            if (type == 1 || type == 3)
            {
                if (s1 > 1e-6 && l1 > 1e-6 && d1 > 1e-6 && E > 1e-6 && σ1 > 1e-6)
                {
                    // Same form as σcr1 but with stiffener spacing d1 in place of b1.
                    dσcr1 = Math.Round(760000.0 * t1 * t1 / (d1 * d1), 2);
                    F1s = l1 * s1;
                    // s1·l1³/3 is the second moment of an s1 × l1 strip about its base. a1 is the
                    // arc between m stiffeners on diameter D2 + 2·l1.
                    I1 = Math.Round(s1 * l1 * l1 * l1 / 3.0, 2);
                    a1 = Math.Round(Math.PI * (D2 + 2.0 * l1) / m, 2);
                    EI1 = Math.Round(E * I1, 0);
                    EI1_r = Math.Round(a1 * a1 * σ1 * (F1s + d1 * t1) / Math.PI / Math.PI, 0);

                    if (EI1 >= EI1_r && dσcr1 >= σ1)
                    {
                        sResultE1 = string.Format("结论：EI1 >= EI1_r 并且 σcr1={0} >= σ1,内侧加强筋校核合格!", dσcr1);
                        // Overwrites FuPanYingLi4's verdict. For type 3, a passing outer check
                        // below overwrites it again.
                        sResult4 = string.Format("结论：内侧边缘板设置加强筋后合格!");
                    }
                    else
                    {
                        sResultE1 = string.Format("结论：EI1 < EI1_r 或 σcr1={0} < σ1, 内侧加强筋校核不合格!", dσcr1);
                    }
                }
            }

            if (type == 2 || type == 3)
            {
                if (s3 > 1e-6 && l3 > 1e-6 && d3 > 1e-6 && E > 1e-6 && σ3 > 1e-6)
                {
                    dσcr3 = Math.Round(760000.0 * t3 * t3 / (d3 * d3), 2);
                    F3s = l3 * s3;
                    I3 = Math.Round(s3 * l3 * l3 * l3 / 3.0, 2);
                    // The outer spacing uses D1 alone, unlike the inner a1.
                    a3 = Math.Round(Math.PI * (D1) / m, 2);
                    EI3 = Math.Round(E * I3, 0);
                    EI3_r = Math.Round(a3 * a3 * σ3 * (F3s + d3 * t3) / Math.PI / Math.PI, 0);
                    if (EI3 >= EI3_r && dσcr3 >= σ3)
                    {
                        sResultE3 = string.Format("结论：EI3 >= EI3_r 并且 σcr3={0} >= σ3={1},外侧加强筋校核合格!", dσcr3, σ3);
                        sResult4 = string.Format("结论：外侧边缘板设置加强筋后合格!");
                    }
                    else
                    {
                        sResultE3 = string.Format("结论：EI3 < EI3_r 或 σcr3={0} < σ3={1},外侧加强筋校核不合格!", dσcr3, σ3);
                    }
                }
            }
        }
    }
}
