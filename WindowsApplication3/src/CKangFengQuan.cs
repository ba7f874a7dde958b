using System;
using System.Data.OleDb;
using System.Data;
using System.Windows.Forms;

namespace WindowsApplication3
{
    public class CKangFengQuan
    {
        public double L1;//第一弯头切点至上焊缝中线
        public double L2;//第二弯头切点至下焊缝中线(底边)
        public double L3;//环形钢防风圈厚度
        public double L4;//上侧槽钢向第二弯头里侧截头部分长度
        public double L5;//底边内侧至上焊缝中线
        public double L6;//两槽钢合计厚度
        public double T1;//槽钢的翼厚			
        public double T2;//槽钢的腹板厚
        public double E1;//槽钢形心参考点至里侧边缘距离
        public double E2;//槽钢形心参考点至外侧边缘距离
        public double E3;//角钢形心参考点至里侧边缘距离
        public double G1a;//上部槽钢截面形心到弯头里外边缘的距离
        public double G2a;
        public double G1b;//中部槽钢截面形心到弯头里、外边缘的距离
        public double G2b;
        public double G1c;//底部槽钢截面形心到弯头里、外边缘的距离
        public double G2c;
        public string CaoGang1;//上部和底部防风圈的用钢槽钢的型号
        public string CaoGang2;//中部防风圈要用大一号的槽钢
        public string JiaoGang;
        public double C1;//槽钢的腰部圆弧半径
        public double I1;//槽钢1的惯性矩
        public double A1;//槽钢1的截面积
        public double A2;//槽钢2的截面积
        public CXingGang m_BianYuanCaoGang;//上部和底部防风圈的用钢槽钢的特征参数
        /// <summary>
        /// The constructor sets indices 0 to 2; index 3 keeps its default 0 unless it is assigned
        /// elsewhere.
        /// </summary>
        public double[] m_KangFengQuanToDingLength = new double[4];//防风圈到顶端距离
        public double I4;//角钢的惯性矩
        public double A3;//角钢的截面积
        public double T3;//角钢的面厚
        public CXingGang m_JiaoGang;
        public double I3;//槽钢2的惯性矩
        public CXingGang m_DongKouCaoGang;
        public double Za;//上部槽钢截面的抗弯模量
        public double Zb;
        public double Zc;
        public double Ia;//上部槽钢截面的惯性矩
        public double Ib;
        public double Ic;
        public int m_DingBuKangFengQuanNumber;//顶部防风圈钢圈用槽钢数量
        public string m_sysPath;
        /// <summary>
        /// The path is the folder that holds 50341.MDB, which the lookups read. A1, I1, A3, I4 and
        /// T3 get no value here and stay 0 until a lookup or a caller fills them. A2 and I3 are
        /// preset, so BB and CC still have channel-2 values when no database row matches.
        /// </summary>
        public CKangFengQuan(string path)
        {
            m_sysPath = path;
            L1 = 1000;
            L2 = 1180;
            L3 = 10;
            L5 = 994;
            L6 = 1160;
            T1 = 8;
            T2 = 8;
            E1 = 23;
            E2 = 14.05;
            E3 = 130;
            C1 = 2.5;
            CaoGang1 = "6.3";
            JiaoGang = "∠50×50×5";
            CaoGang2 = "6.3";
            A2 = 2606.4464;
            I3 = 636834.1;
            m_DingBuKangFengQuanNumber = 1;
            m_KangFengQuanToDingLength[0] = 1;
            m_KangFengQuanToDingLength[1] = 2.7;
            m_KangFengQuanToDingLength[2] = 4.4;
        }
        /// <summary>
        /// Reads every row of the 槽钢 table and copies 截面积 and 惯性矩 into A1 and I1 for each row whose
        /// 规格 text equals CaoGang1. If several rows match, the last one read wins; with no match
        /// the fields keep what they held.
        /// </summary>
        public void GetDBCaoGang1()
        {
             
            string connectionString;
            string selectSQL;
            DataSet dsDataBase;
            OleDbConnection DBConnection;
                connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_sysPath + "\\50341.MDB";
                selectSQL = "SELECT * FROM 槽钢";
                //通过定义好的对象，与数据库进行连接
                dsDataBase = new DataSet();
                try
                {
                    DBConnection = new OleDbConnection(connectionString);
                }
                catch (Exception ex)
                {
                    Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
                    // A bad connection string only writes to the console and returns, so A1 and
                    // I1 keep their previous values; a failed read below throws to the caller.
                    return;
                }
                try
                {
                    OleDbDataAdapter Command = new OleDbDataAdapter(new OleDbCommand(selectSQL, DBConnection));
                    // Open sits inside the try so the finally closes the connection whether Fill
                    // succeeds or throws. The exception is rethrown after logging, so Compute
                    // stops before AA runs.
                    DBConnection.Open();
                    Command.Fill(dsDataBase, "槽钢");
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}", ex.Message);
                    throw;
                }
                finally
                {
                    DBConnection.Close();
                }
              
                //通过上面定义好的语句来生成新的数据集，只查寻想要的数据
                foreach (DataRow dr in dsDataBase.Tables["槽钢"].Rows)
                {
                    // String == compares ordinally, so "6.3" does not match "6.30" or text with
                    // extra spaces.
                    String sguige = dr["规格"].ToString();
                    if (this.CaoGang1 == sguige)
                    {
                        this.A1 = Convert.ToDouble(dr["截面积"].ToString());
                        this.I1 = Convert.ToDouble(dr["惯性矩"].ToString());
                    }
                }
        }
        /// <summary>
        /// Same lookup as GetDBCaoGang1, but for CaoGang2, filling A2 and I3. With no matching
        /// row the constructor defaults remain.
        /// </summary>
        public void GetDBCaoGang2()
        {
            string connectionString;
            string selectSQL;
            DataSet dsDataBase;
            OleDbConnection DBConnection;
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_sysPath + "\\50341.MDB";
            selectSQL = "SELECT * FROM 槽钢";
            //通过定义好的对象，与数据库进行连接
            dsDataBase = new DataSet();
            try
            {
                DBConnection = new OleDbConnection(connectionString);
            }
            catch (Exception ex)
            {
                Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
                return;
            }
            try
            {
                OleDbDataAdapter Command = new OleDbDataAdapter(new OleDbCommand(selectSQL, DBConnection));
                DBConnection.Open();
                Command.Fill(dsDataBase, "槽钢");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}", ex.Message);
                throw;
            }
            finally
            {
                DBConnection.Close();
            }

            //通过上面定义好的语句来生成新的数据集，只查寻想要的数据
            foreach (DataRow dr in dsDataBase.Tables["槽钢"].Rows)
            {
                String sguige = dr["规格"].ToString();
                if (this.CaoGang2 == sguige)
                {
                    this.A2 = Convert.ToDouble(dr["截面积"].ToString());
                    this.I3 = Convert.ToDouble(dr["惯性矩"].ToString());
                }
            }
        }
        /// <summary>
        /// Follows the same pattern on the 角钢 table, keyed by JiaoGang. It also reads 厚度 into T3,
        /// which BB needs for its strip width.
        /// </summary>
        public void GetJiaoGang()
        {
            string connectionString;
            string selectSQL;
            DataSet dsDataBase;
            OleDbConnection DBConnection;
            connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_sysPath + "\\50341.MDB";
            selectSQL = "SELECT * FROM 角钢";
            //通过定义好的对象，与数据库进行连接
            dsDataBase = new DataSet();
            try
            {
                DBConnection = new OleDbConnection(connectionString);
            }
            catch (Exception ex)
            {
                Console.WriteLine("错误: 无法建立数据连结。 \n{0}", ex.Message);
                return;
            }
            try
            {
                OleDbDataAdapter Command = new OleDbDataAdapter(new OleDbCommand(selectSQL, DBConnection));
                DBConnection.Open();
                Command.Fill(dsDataBase, "角钢");
            }
            catch (Exception ex)
            {
                Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}", ex.Message);
                throw;
            }
            finally
            {
                DBConnection.Close();
            }

            //通过上面定义好的语句来生成新的数据集，只查寻想要的数据
            foreach (DataRow dr in dsDataBase.Tables["角钢"].Rows)
            {
                String sguige = dr["规格"].ToString();
                if (this.JiaoGang == sguige)
                {
                    this.A3 = Convert.ToDouble(dr["截面积"].ToString());
                    this.I4 = Convert.ToDouble(dr["惯性矩"].ToString());
                    this.T3 = Convert.ToDouble(dr["厚度"].ToString());
                }
            }
        }
        public void AA()
        {

            // With the defaults T2 = 8, T1 = 8 and C1 = 2.5: L4 = 8 + 32 × 5.5 = 184.
            L4 = T2 + 32 * (T1 - C1);
            // IFD is the plate's own b·h³/12 about its centroid, with depth L6 and thickness T2.
            // Ibk is the same for the strip of width L4 and thickness T1 − C1.
            double IFD = L6 * L6 * L6 * T2 / 12;
            double Ibk = L4 * (T1 - C1) * (T1 - C1) * (T1 - C1) / 12;
            // XIN is the area-weighted mean of the part positions measured from the inner edge:
            // the channel at E1, the plate midpoint at L6/2 and the strip at L6 + T1/2.
            double XIN = (A1 * E1 + L6 * T2 * L6 / 2 + L4 * (T1 - C1) * (L6 + T1 / 2)) / (A1 + L6 * T2 + L4 * (T1 - C1));
            double ZZX = L6 + (T1 - C1) - XIN;
            this.G1a = Math.Round(XIN, 1);
            this.G2a = Math.Round(ZZX, 1);
            // Parallel-axis sum: each part's own inertia plus its area times the squared offset
            // from XIN. The channel's own inertia is I1 from the lookup.
            double I = I1 + (XIN - E1) * (XIN - E1) * A1 + (IFD + (XIN - L6 / 2) * (XIN - L6 / 2) * L6 * T2)
                          + (Ibk + (XIN - L6 - T1 / 2) * (XIN - L6 - T1 / 2) * L4 * (T1 - C1));
            this.Ia = Math.Round(I, 0);
            this.Za = Math.Round(I / ZZX, 0);
        }
        public void BB()
        {
            double IFD = T2 * L1 * L1 * L1 / 12;
            // The strip from AA widened by the angle thickness T3. L4 is not read here. With T3 =
            // 5 the strip is (176 + 5) wide and 5.5 thick.
            double Ibk = (32 * (T1 - C1) + T3) * (T1 - C1) * (T1 - C1) * (T1 - C1) / 12;
            // Five parts: channel 1 at E1, the plate of depth L1 at L1/2, channel 2 at L1 − E2,
            // the angle at L1 + L2 − E3 and the strip at L1 + L2 + T1/2. The method reads A2, I3,
            // A3, I4 and T3, so both of those lookups must run first.
            double XIN = (A1 * E1 + L1 * T2 * L1 / 2 + A2 * (L1 - E2) + A3 * (L1 + L2 - E3)
                          +
                          (32 * (T1 - C1) + T3) * (T1 - C1) * (L1 + L2 + T1 / 2))
                          /
                          (A1 + L1 * T2 + A2 + A3 + (32 * (T1 - C1) + T3) * (T1 - C1));
            // Here the outer edge lies at L1 + L2 + (T1 − C1).
            double ZZX = L1 + L2 + (T1 - C1) - XIN;
            this.G1b = Math.Round(XIN, 1);
            this.G2b = Math.Round(ZZX, 1);
            double I = I1 + (XIN - E1) * (XIN - E1) * A1 + IFD + (XIN - L1 / 2) * (XIN - L1 / 2) * L1 * T2
                        +
                        I3 + (XIN - (L1 - E2)) * (XIN - (L1 - E2)) * A2
                        +
                        I4 + (XIN - (L1 + L2 - E3)) * (XIN - (L1 + L2 - E3)) * A3
                        +
                        Ibk + (XIN - (L1 + L2 + T1 / 2)) * (XIN - (L1 + L2 + T1 / 2)) * (32 * (T1 - C1) + T3) * (T1 - C1);
            this.Ib = Math.Round(I, 0);
            this.Zb = Math.Round(I / ZZX, 0);
        }
        public void CC()
        {
            // Three parts: channel 1 at E1, the plate of depth L5 at L5/2 and channel 2 at L5 −
            // E2. There is no strip, so the outer edge is L5 itself.
            double IFD = T2 * L5 * L5 * L5 / 12;
            double XIN = (A1 * E1 + L5 * T2 * L5 / 2 + A2 * (L5 - E2)) / (A1 + L5 * T2 + A2);
            double ZZX = L5 - XIN;
            this.G1c = Math.Round(XIN, 1);
            this.G2c = Math.Round(ZZX, 1);
            // The term (XIN − L5 + E2) is XIN − (L5 − E2), the offset of channel 2.
            double I = I1 + (XIN - E1) * (XIN - E1) * A1 + IFD + (XIN - L5 / 2) * (XIN - L5 / 2) * L5 * T2
                       +
                       I3 + (XIN - L5 + E2) * (XIN - L5 + E2) * A2;
            this.Ic = Math.Round(I, 0);
            this.Zc = Math.Round(I / ZZX, 0);
        }

        /// <summary>
        /// The lookups run first because AA, BB and CC read A1 through T3. Those three methods do
        /// not read each other's results, so their order among themselves does not change the
        /// outcome. A name equal to the custom marker skips its lookup, leaving whatever the caller
        /// stored in those fields.
        /// </summary>
        public void Compute()
        {
            if (CaoGang1 != "自定义槽钢")
            {
                GetDBCaoGang1();
            }
            //获取底部数据
            if (CaoGang2 != "自定义槽钢")
            { 
                GetDBCaoGang2();
            }
            if (JiaoGang != "自定义角钢")
            {
                GetJiaoGang();
            }
            
                  AA();
                  BB();
                  CC();
           

        }//计算底部和中部
    }

    

 }
