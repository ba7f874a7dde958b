/*
 * Tank design calculations over the shared fields of list_data. Two loaders read lookup tables
 * from the 50341.MDB database through OLE DB into lists, and the search methods read per-material
 * values from m_tanmoList, m_MatLibList and m_MatQuFuList, interpolating linearly between
 * temperature columns. The course array myAL is filled in stages: SetXuYong writes m_t1, m_t2,
 * m_t3, m_ditaD and m_ditaT, ComputeT turns these into the integer m_t, and GetThickThird,
 * GetThickDingbi, getBottomTanmo and GetGuanBiWeight then read m_t. Roof work runs through fields:
 * GetTopWeight sets m_MassTop, CalDL combines it with m_AreaRoof into m_DL, GetPressComb builds
 * m_PressComb from m_DL, and the 2014 thickness and area methods use m_PressComb and
 * m_thickofdingbi. Int-returning methods report failure with nonzero codes, while several
 * double-returning ones show a MessageBox and return 0 or -1.
 */
namespace WindowsApplication3
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Data.OleDb;
    using System.Windows.Forms;

    public partial class list_data
    {
        /// <summary>
        /// Scans m_JiaoGang in order and uses the first entry whose Type matches exactly. On a
        /// match it writes both ref outputs and returns 0. With no match the refs keep the caller's
        /// values and 0x00200008 is returned.
        /// </summary>
        public int SearchJiaoGang(string type, ref double dArea, ref double dIact)
        {
            foreach (JiaoGang current in this.m_JiaoGang)
            {
                if (current.Type == type)
                {
                    dArea = current.Area;
                    // The stored inertia is divided by 10000 before it is returned, so an Inertia
                    // of 25000 comes back as 2.5.
                    dIact = current.Inertia / 10000.0;
                    return 0;
                }
            }
            return 0x00200008;
        }

        /// <summary>
        /// Reads the whole table into the DataSet table "JQQJiaoGanglib" and appends one
        /// mat_JiaQiangQuanJiaoGang per row to m_JiaQiangQuanJiaoGang. Returns 0x00200002 if the
        /// connection object cannot be built and 0x00200003 if opening or filling throws. The list
        /// is not cleared first, so a second call appends the same rows again.
        /// </summary>
        public int InitJiaQiangQuanJiaoGang()
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.m_sysPath + @"\50341.MDB";
            string selectCommand = "SELECT * FROM 加强圈角钢";
            DataSet dataSet = new DataSet();
            OleDbConnection activeConnection = null;
            try
            {
                // Building the connection only parses the string; the database file is not touched
                // until Open.
                activeConnection = new OleDbConnection(connectionString);
            }
            catch (Exception exception)
            {
                Console.WriteLine("错误: 无法建立数据连结。 \n{0}", exception.Message);
                return 0x00200002;
            }
            try
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter(new OleDbCommand(selectCommand, activeConnection));
                activeConnection.Open();
                adapter.Fill(dataSet, "JQQJiaoGanglib");
            }
            catch (Exception exception)
            {
                Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}", exception.Message);
                return 0x00200003;
            }
            finally
            {
                // Runs on both success and failure of the fill, so the connection is closed before
                // any row is converted.
                activeConnection.Close();
            }
            // The conversions sit outside the try blocks. An empty or non-numeric cell makes
            // Convert throw FormatException to the caller, because a DBNull cell gives an empty
            // string. Rows added before that cell stay in the list.
            foreach (DataRow row in dataSet.Tables["JQQJiaoGanglib"].Rows)
            {
                mat_JiaQiangQuanJiaoGang current = new mat_JiaQiangQuanJiaoGang();
                current.m_no = Convert.ToInt32(row["序号"].ToString());
                current.m_Type = row["规格"].ToString();
                current.m_L2 = Convert.ToDouble(row["L2"].ToString());
                current.m_t2 = Convert.ToDouble(row["t2"].ToString());
                current.m_L3 = Convert.ToDouble(row["L3"].ToString());
                current.m_t3 = Convert.ToDouble(row["t3"].ToString());
                this.m_JiaQiangQuanJiaoGang.Add(current);
            }
            return 0;
        }

        /// <summary>
        /// Same load pattern as InitJiaQiangQuanJiaoGang, here for LuoShuan items into m_luoshuan
        /// through the DataSet table "LuoShuanlib". It has the same error codes, and it also
        /// appends without clearing.
        /// </summary>
        public int InitLuoShuan()
        {
            string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + this.m_sysPath + @"\50341.MDB";
            string selectCommand = "SELECT * FROM 螺栓";
            DataSet dataSet = new DataSet();
            OleDbConnection activeConnection = null;
            try
            {
                activeConnection = new OleDbConnection(connectionString);
            }
            catch (Exception exception)
            {
                Console.WriteLine("错误: 无法建立数据连结。 \n{0}", exception.Message);
                return 0x00200002;
            }
            try
            {
                OleDbDataAdapter adapter = new OleDbDataAdapter(new OleDbCommand(selectCommand, activeConnection));
                activeConnection.Open();
                adapter.Fill(dataSet, "LuoShuanlib");
            }
            catch (Exception exception)
            {
                Console.WriteLine("Error: Failed to retrieve the required data from the DataBase.\n{0}", exception.Message);
                return 0x00200003;
            }
            finally
            {
                activeConnection.Close();
            }
            foreach (DataRow row in dataSet.Tables["LuoShuanlib"].Rows)
            {
                LuoShuan item = new LuoShuan();
                item.Type = row["螺栓尺寸"].ToString();
                item.Area = Convert.ToDouble(row["有效截面积"].ToString());
                item.GongChengD = Convert.ToDouble(row["公称直径"].ToString());
                item.SmallD = Convert.ToDouble(row["螺纹小径"].ToString());
                this.m_luoshuan.Add(item);
            }
            return 0;
        }

        /// <summary>
        /// Straight-line interpolation between two points. For design 60 between (20, 200) and
        /// (100, 180) the result is 40 * -20 / 80 + 200 = 190. Equal min_tep and max_tep divide by
        /// zero, which with doubles gives Infinity or NaN instead of an exception.
        /// </summary>
        public double GetChaZhi(double design_tep, double min_tep, double min_value, double max_tep, double max_value)
        {
            return ((((design_tep - min_tep) * (max_value - min_value)) / (max_tep - min_tep)) + min_value);
        }

        /// <summary>
        /// Takes the first m_tanmoList entry matching mat. If none matches, it retries with the
        /// fixed fallback material name, and then picks or interpolates a value by designtep.
        /// Temperatures at or below -196 use the -196 column. The nine exact breakpoints use their
        /// own column, found by == comparison on doubles, and the eight gaps between them
        /// interpolate.
        /// </summary>
        public int SearchTanMo(string mat, double designtep, ref double tanmo)
        {
            bool found = false;
            double value = 0.0;
            double tanmo_196 = 0.0;
            double tanmo_100 = 0.0;
            double tanmo_40 = 0.0;
            double tanmo_20 = 0.0;
            double tanmo20 = 0.0;
            double tanmo100 = 0.0;
            double tanmo150 = 0.0;
            double tanmo200 = 0.0;
            double tanmo250 = 0.0;
            foreach (tanmo_data current in this.m_tanmoList)
            {
                if (current.m_mat == mat)
                {
                    tanmo_196 = current.m_tanmo_196;
                    tanmo_100 = current.m_tanmo_100;
                    tanmo_40 = current.m_tanmo_40;
                    tanmo_20 = current.m_tanmo_20;
                    tanmo20 = current.m_tanmo20;
                    tanmo100 = current.m_tanmo100;
                    tanmo150 = current.m_tanmo150;
                    tanmo200 = current.m_tanmo200;
                    tanmo250 = current.m_tanmo250;
                    found = true;
                    break;
                }
            }
            // The fallback search runs only when the exact name is absent, so a listed material
            // never borrows the fallback values.
            if (!found)
            {
                foreach (tanmo_data current in this.m_tanmoList)
                {
                    if (current.m_mat == "碳素钢碳锰钢")
                    {
                        tanmo_196 = current.m_tanmo_196;
                        tanmo_100 = current.m_tanmo_100;
                        tanmo_40 = current.m_tanmo_40;
                        tanmo_20 = current.m_tanmo_20;
                        tanmo20 = current.m_tanmo20;
                        tanmo100 = current.m_tanmo100;
                        tanmo150 = current.m_tanmo150;
                        tanmo200 = current.m_tanmo200;
                        tanmo250 = current.m_tanmo250;
                        found = true;
                        break;
                    }
                }
            }
            // Only the 20-degree column decides whether a usable row was found. A row with zero
            // there fails with 0x00200005 even if its other columns are filled.
            if (tanmo20 == 0.0)
            {
                return 0x00200005;
            }
            if (designtep <= -196.0)
            {
                value = tanmo_196;
            }
            else if (designtep == -100.0)
            {
                value = tanmo_100;
            }
            else if (designtep == -40.0)
            {
                value = tanmo_40;
            }
            else if (designtep == -20.0)
            {
                value = tanmo_20;
            }
            else if (designtep == 20.0)
            {
                value = tanmo20;
            }
            else if (designtep == 100.0)
            {
                value = tanmo100;
            }
            else if (designtep == 150.0)
            {
                value = tanmo150;
            }
            else if (designtep == 200.0)
            {
                value = tanmo200;
            }
            else if (designtep == 250.0)
            {
                value = tanmo250;
            }
            else if ((designtep > -196.0) && (designtep < -100.0))
            {
                // The four sub-zero gaps use GetChaZhi, while the upper gaps repeat the same
                // formula inline with spans of 80 and 50.
                value = this.GetChaZhi(designtep, -196.0, tanmo_196, -100.0, tanmo_100);
            }
            else if ((designtep > -100.0) && (designtep < -40.0))
            {
                value = this.GetChaZhi(designtep, -100.0, tanmo_100, -40.0, tanmo_40);
            }
            else if ((designtep > -40.0) && (designtep < -20.0))
            {
                value = this.GetChaZhi(designtep, -40.0, tanmo_40, -20.0, tanmo_20);
            }
            else if ((designtep > -20.0) && (designtep < 20.0))
            {
                value = this.GetChaZhi(designtep, -20.0, tanmo_20, 20.0, tanmo20);
            }
            else if ((designtep > 20.0) && (designtep < 100.0))
            {
                // Example: designtep 60 with tanmo20 201 and tanmo100 197 gives 201 + 40 * -4 / 80
                // = 199.
                value = (((designtep - 20.0) * (tanmo100 - tanmo20)) / 80.0) + tanmo20;
            }
            else if ((designtep > 100.0) && (designtep < 150.0))
            {
                value = (((designtep - 100.0) * (tanmo150 - tanmo100)) / 50.0) + tanmo100;
            }
            else if ((designtep > 150.0) && (designtep < 200.0))
            {
                value = (((designtep - 150.0) * (tanmo200 - tanmo150)) / 50.0) + tanmo150;
            }
            else if ((designtep > 200.0) && (designtep < 250.0))
            {
                value = (((designtep - 200.0) * (tanmo250 - tanmo200)) / 50.0) + tanmo200;
            }
            else
            {
                // Reached for temperatures above 250 and for NaN. The output becomes 0 while the
                // method still returns 0.
                value = 0.0;
            }
            tanmo = value;
            return 0;
        }

        /// <summary>
        /// Needs m_NumPatition in 1..MAX_PATITION, otherwise 0x00300001. It uses the bottom course,
        /// element 0, for both the net thickness and the material looked up at m_T. m_tanmo is
        /// written only when the lookup succeeds.
        /// </summary>
        public int getBottomTanmo()
        {
            if ((this.m_NumPatition <= 0) || (this.m_NumPatition > MAX_PATITION))
            {
                return 0x00300001;
            }
            // Net bottom thickness, for example 10 - 1 - 1 = 8. It is stored before the lookup, so
            // it changes even when SearchTanMo fails.
            this.m_Tbottom = ((this.myAL[0].m_t - this.myAL[0].m_C1) - this.m_C2);
            double tanmo = 0.0;
            int res = this.SearchTanMo(this.myAL[0].m_mat, this.m_T, ref tanmo);
            if (res != 0)
            {
                return res;
            }
            this.m_tanmo = tanmo;
            return 0;
        }

        /// <summary>
        /// The bottom course m_t is divided by 1000 to match the scale of m_D, which other methods
        /// multiply by 1000. m_D 20 with m_t 12 gives 20.012. It reads m_t, so ComputeT should have
        /// run first.
        /// </summary>
        public double GetD1()
        {
            this.m_D1 = this.m_D + (this.myAL[0].m_t / 1000.0);
            return this.m_D1;
        }

        /// <summary>
        /// Every element is cast to patition_data, and any other element type throws
        /// InvalidCastException. Each course prints on one line in fixed field order, and a blank
        /// line follows the list.
        /// </summary>
        public void PrintValues(IEnumerable myList)
        {
            foreach (patition_data data in myList)
            {
                Console.Write("   {0}", data.m_patition);
                Console.Write("   {0}", data.m_width);
                Console.Write("   {0}", data.m_mat);
                Console.Write("   {0}", data.m_ditaD);
                Console.Write("   {0}", data.m_ditaT);
                Console.Write("   {0}", data.m_t1);
                Console.Write("   {0}", data.m_t2);
                Console.Write("   {0}", data.m_t3);
                Console.Write("   {0}", data.m_t);
                Console.WriteLine();
            }
            Console.WriteLine();
        }

        /// <summary>
        /// Course numbers are 1-based: i is turned into index i - 1, so i of 0 or above the array
        /// length throws IndexOutOfRangeException. The changed element is written back with
        /// SetValue. SetPatitionWidth and SetPatitionMat follow the same pattern.
        /// </summary>
        public void SetPatitionC1(int i, double dC1)
        {
            patition_data data = (patition_data) this.myAL.GetValue(i - 1);
            data.m_C1 = dC1;
            this.myAL.SetValue(data, i - 1);
        }

        public void SetPatitionWidth(int i, double width)
        {
            patition_data data = (patition_data) this.myAL.GetValue(i - 1);
            data.m_width = width;
            this.myAL.SetValue(data, i - 1);
        }

        public void SetPatitionMat(int i, string mat)
        {
            patition_data data = (patition_data) this.myAL.GetValue(i - 1);
            data.m_mat = mat;
            this.myAL.SetValue(data, i - 1);
        }

        /// <summary>
        /// Adds course widths from the bottom up until the running sum reaches a third of m_H. It
        /// stores and returns that course's net thickness. With m_H 15 the target is 5, and widths
        /// 2, 2, 2 reach 6 at the third course.
        /// </summary>
        public double GetThickThird()
        {
            double widthSum = this.m_H / 3.0;
            double sum = 0.0;
            for (int i = 0; i < this.m_NumPatition; i++)
            {
                sum += this.myAL[i].m_width;
                if (widthSum <= sum)
                {
                    this.m_T3 = (this.myAL[i].m_t - this.myAL[i].m_C1) - this.m_C2;
                    if (this.m_T3 < 1E-05)
                    {
                        // The warning does not stop the method; the near-zero thickness is still
                        // stored in m_T3 and returned.
                        MessageBox.Show("请先设置各带罐壁板厚度.");
                    }
                    return this.m_T3;
                }
            }
            // Widths never reached the target, so 0 is returned and m_T3 keeps its earlier value.
            MessageBox.Show("请先设置各带罐壁板的宽度和厚度.");
            return 0.0;
        }

        public double GetThickDingbi()
        {
            // Uses the top course at index m_NumPatition - 1, which throws when m_NumPatition is
            // 0. m_thickofdingbi feeds GetWc and both effective-area methods.
            this.m_thickofdingbi = (this.myAL[this.m_NumPatition - 1].m_t - this.myAL[this.m_NumPatition - 1].m_C1) - this.m_C2;
            return this.m_thickofdingbi;
        }

        public void ComputeT()
        {
            // Walks the whole array length rather than m_NumPatition. It turns the t1, t2 and t3
            // written by SetXuYong into the integer thickness m_t.
            for (int i = 0; i < this.myAL.Length; i++)
            {
                patition_data data = (patition_data) this.myAL.GetValue(i);
                data.m_t = this.GetT(data.m_t1, data.m_t2, data.m_t3);
                this.myAL.SetValue(data, i);
            }
        }

        /// <summary>
        /// For each course with a material it fetches two values from SearchXuYong and computes t1,
        /// t2 and t3, rounded to 2 decimals. The bottom course uses m_sita_b and the others
        /// m_sita_s. The first failing lookup returns its code at once, leaving earlier courses
        /// already updated.
        /// </summary>
        public int SetXuYong()
        {
            int res = 0;
            double p = this.m_P;
            double h = this.m_H;
            double d = this.m_D;
            double rou = this.m_rou;
            double sita = 0.0;
            double c = this.m_C2;
            double liquidHead = ((this.m_P * 1000.0) / this.m_rou) / GRAV_ACCE;
            double waterHead = this.m_P / GRAV_ACCE;
            // A width mismatch only shows a message; the thicknesses are still computed.
            if (!this.CheckSumWidth())
            {
                MessageBox.Show("计算异常(各带的宽度之和不等于罐壁高度 - 包边角钢的高度 - 0.003 * (带数-1)),请检查输入数据！");
            }
            double widthBelow = 0.0;
            for (int i = 0; i < this.myAL.Length; i++)
            {
                if (i == 0)
                {
                    sita = this.m_sita_b;
                }
                else
                {
                    sita = this.m_sita_s;
                }
                patition_data data = (patition_data) this.myAL.GetValue(i);
                if ((data.m_mat != string.Empty) && (data.m_mat != null))
                {
                    double mat_dita = 0.0;
                    double mat_ditaD = 0.0;
                    // bNormal true returns the 20-degree column regardless of m_T, stored as
                    // m_ditaT. false returns the value for m_T, stored as m_ditaD. t1 and t3 use
                    // the m_T value, and t2 uses the 20-degree one.
                    res = this.SearchXuYong(data.m_mat, this.m_T, true, ref mat_dita);
                    if (res != 0)
                    {
                        return res;
                    }
                    res = this.SearchXuYong(data.m_mat, this.m_T, false, ref mat_ditaD);
                    if (res != 0)
                    {
                        return res;
                    }
                    data.m_ditaD = mat_ditaD;
                    data.m_ditaT = mat_dita;
                    if (this.m_bUserSpecified)
                    {
                        // In this branch both t1 and t2 start from m_Hc with no pressure head
                        // added.
                        data.m_t1 = Math.Round(this.Gett1(this.m_Hc - widthBelow, d, rou, sita, mat_ditaD, data.m_C1, c), 2);
                        data.m_t2 = Math.Round(this.Gett2(this.m_Hc - widthBelow, d, sita, mat_dita, data.m_C1), 2);
                    }
                    else
                    {
                        // Otherwise t1 adds the head m_P*1000/m_rou/GRAV_ACCE and t2 adds
                        // m_P/GRAV_ACCE. widthBelow removes the widths already processed, so each course
                        // is sized for the height above its lower edge.
                        data.m_t1 = Math.Round(this.Gett1((h + liquidHead) - widthBelow, d, rou, sita, mat_ditaD, data.m_C1, c), 2);
                        data.m_t2 = Math.Round(this.Gett2((h + waterHead) - widthBelow, d, sita, mat_dita, data.m_C1), 2);
                    }
                    data.m_t3 = Math.Round(this.Gett3(data.m_t1, data.m_t2, p, d, sita, mat_ditaD), 2);
                    this.myAL.SetValue(data, i);
                    // widthBelow grows only for courses that have a material. A course with an
                    // empty material is skipped and its width is not subtracted from the courses
                    // above it.
                    widthBelow += this.myAL[i].m_width;
                }
            }
            return 0;
        }

        /// <summary>
        /// Finds the first m_MatLibList entry named mat. A missing entry or a zero 20-degree value
        /// returns 0x00200006. With bNormal the 20-degree value is returned directly. Otherwise
        /// temperatures at or below 20 clamp to dita20, temperatures at or above 250 clamp to
        /// dita250, and gaps between breakpoints interpolate.
        /// </summary>
        public int SearchXuYong(string mat, double designtep, bool bNormal, ref double dXuYongYingLi)
        {
            double value = 0.0;
            double dita20 = 0.0;
            double dita100 = 0.0;
            double dita150 = 0.0;
            double dita200 = 0.0;
            double dita250 = 0.0;
            foreach (mat_data current in this.m_MatLibList)
            {
                if (current.m_mat == mat)
                {
                    dita20 = current.m_dita20;
                    dita100 = current.m_dita100;
                    dita150 = current.m_dita150;
                    dita200 = current.m_dita200;
                    dita250 = current.m_dita250;
                    break;
                }
            }
            if (0.0 == dita20)
            {
                return 0x00200006;
            }
            if (bNormal)
            {
                dXuYongYingLi = dita20;
                return 0;
            }
            if (designtep <= 20.0)
            {
                value = dita20;
            }
            else if (designtep == 100.0)
            {
                value = dita100;
            }
            else if (designtep == 150.0)
            {
                value = dita150;
            }
            else if (designtep == 200.0)
            {
                value = dita200;
            }
            else if (designtep >= 250.0)
            {
                value = dita250;
            }
            else if ((designtep > 20.0) && (designtep < 100.0))
            {
                // Example: designtep 60 with dita20 170 and dita100 160 gives 40 * -10 / 80 + 170
                // = 165.
                value = (((designtep - 20.0) * (dita100 - dita20)) / 80.0) + dita20;
            }
            else if ((designtep > 100.0) && (designtep < 150.0))
            {
                value = (((designtep - 100.0) * (dita150 - dita100)) / 50.0) + dita100;
            }
            else if ((designtep > 150.0) && (designtep < 200.0))
            {
                value = (((designtep - 150.0) * (dita200 - dita150)) / 50.0) + dita150;
            }
            else if ((designtep > 200.0) && (designtep < 250.0))
            {
                value = (((designtep - 200.0) * (dita250 - dita200)) / 50.0) + dita200;
            }
            else
            {
                // The ranges above cover every real temperature, so only a NaN designtep gets here
                // and yields 0.
                value = 0.0;
            }
            dXuYongYingLi = value;
            return 0;
        }

        /// <summary>
        /// Same temperature table logic as SearchXuYong, over m_MatQuFuList. With bLuoShuanFlag it
        /// matches m_sLuoShuanMat, otherwise m_mat, and takes the first hit. A missing entry or a
        /// zero 20-degree value returns 0x00200001.
        /// </summary>
        public int SearchQuFuQiangDu2014(string mat, double designtep, bool bLuoShuanFlag, ref double dQuFuQiangDu)
        {
            double value = 0.0;
            double dita20 = 0.0;
            double dita100 = 0.0;
            double dita150 = 0.0;
            double dita200 = 0.0;
            double dita250 = 0.0;
            foreach (mat_qufu current in this.m_MatQuFuList)
            {
                if (!bLuoShuanFlag && (current.m_mat == mat))
                {
                    dita20 = current.m_dita20;
                    dita100 = current.m_dita100;
                    dita150 = current.m_dita150;
                    dita200 = current.m_dita200;
                    dita250 = current.m_dita250;
                    break;
                }
                if (bLuoShuanFlag && (current.m_sLuoShuanMat == mat))
                {
                    dita20 = current.m_dita20;
                    dita100 = current.m_dita100;
                    dita150 = current.m_dita150;
                    dita200 = current.m_dita200;
                    dita250 = current.m_dita250;
                    break;
                }
            }
            if (0.0 == dita20)
            {
                return 0x00200001;
            }
            if (designtep <= 20.0)
            {
                value = dita20;
            }
            else if (designtep == 100.0)
            {
                value = dita100;
            }
            else if (designtep == 150.0)
            {
                value = dita150;
            }
            else if (designtep == 200.0)
            {
                value = dita200;
            }
            else if (designtep >= 250.0)
            {
                value = dita250;
            }
            else if ((designtep > 20.0) && (designtep < 100.0))
            {
                value = (((designtep - 20.0) * (dita100 - dita20)) / 80.0) + dita20;
            }
            else if ((designtep > 100.0) && (designtep < 150.0))
            {
                value = (((designtep - 100.0) * (dita150 - dita100)) / 50.0) + dita100;
            }
            else if ((designtep > 150.0) && (designtep < 200.0))
            {
                // Example: designtep 175 with dita150 157 and dita200 150 gives 157 + 25 * -7 / 50
                // = 153.5.
                value = (((designtep - 150.0) * (dita200 - dita150)) / 50.0) + dita150;
            }
            else if ((designtep > 200.0) && (designtep < 250.0))
            {
                value = (((designtep - 200.0) * (dita250 - dita200)) / 50.0) + dita200;
            }
            else
            {
                value = 0.0;
            }
            dQuFuQiangDu = value;
            return 0;
        }

        /// <summary>
        /// Returns the m_QuFuQiangDu of the first matching m_MatLibList entry. No match returns
        /// 0.0, which callers cannot tell apart from a stored zero.
        /// </summary>
        public double SearchQuFuQiangDu(string mat)
        {
            double value = 0.0;
            foreach (mat_data current in this.m_MatLibList)
            {
                if (current.m_mat == mat)
                {
                    value = current.m_QuFuQiangDu;
                    break;
                }
            }
            return value;
        }

        /// <summary>
        /// Example: h 10, rou 1000, d 20, sita 0.9, deta 200 gives 9.7 * 1000 * 20 * 0.0049 / 0.9 /
        /// 200 = 5.281, then c1 + c2 is added, so 7.281 with c1 = c2 = 1.
        /// </summary>
        public double Gett1(double h, double d, double rou, double sita, double deta, double c1, double c2)
        {
            return (((((h - 0.3) * rou) * d) * 0.0049) / sita / deta) + c1 + c2;
        }

        /// <summary>
        /// Matches Gett1 with rou fixed at 1000, because 0.0049 * 1000 = 4.9, and without c2. The
        /// same inputs give 5.281 + c1.
        /// </summary>
        public double Gett2(double h, double d, double sita, double deta, double c1)
        {
            return (((((h - 0.3) * d) * 4.9) / sita) / deta) + c1;
        }

        /// <summary>
        /// Adds a pressure term to the larger of t1 and t2. For p 2, d 20, sita 0.9 and deta 200
        /// that term is only 0.02 / 0.9 / 200 ≈ 0.00011.
        /// </summary>
        public double Gett3(double t1, double t2, double p, double d, double sita, double deta)
        {
            return (Math.Max(t1, t2) + (((0.0005 * p) * d) / sita) / deta);
        }

        /// <summary>
        /// The floor thickness steps with m_D: below 15 gives 5, below 36 gives 6, up to 60 gives
        /// 8, and above 60 gives 10. t3 counts only when m_P is 6 or more. Example: m_D 20, m_P 2,
        /// t1 7.28, t2 6.28 gives ceiling 8, which beats the floor of 6.
        /// </summary>
        public int GetT(double t1, double t2, double t3)
        {
            int minThick;
            double calThick;
            if (this.m_D < 15.0)
            {
                minThick = 5;
            }
            else if (this.m_D < 36.0)
            {
                minThick = 6;
            }
            else if (this.m_D <= 60.0)
            {
                minThick = 8;
            }
            else
            {
                minThick = 10;
            }
            if (this.m_P < 6.0)
            {
                calThick = Math.Max(t1, t2);
            }
            else
            {
                calThick = Math.Max(Math.Max(t1, t2), t3);
            }
            // Rounding up with Math.Ceiling means any fractional thickness moves to the next whole
            // number. A NaN input makes Convert.ToInt32 throw OverflowException.
            return Math.Max(minThick, Convert.ToInt32(Math.Ceiling(calThick)));
        }

        /// <summary>
        /// Zero m_guandingAngle shows a message and returns 0. Otherwise roofRadius is half of m_D
        /// times 1000, divided by the sine of the angle. Example: m_D 20 and 30 degrees give 10000
        /// / 0.5 = 20000. A net roof thickness of 5 then gives √100000 ≈ 316.23, so wh =
        /// min(94.868, 300) = 94.868.
        /// </summary>
        public double GetWh()
        {
            double d = this.m_D * 1000.0;
            double wh = 0.0;
            if (this.m_guandingAngle == 0.0)
            {
                MessageBox.Show("罐顶起始角输入有误,请检查数据");
                return wh;
            }
            double radius = d / 2.0;
            double roofRadius = radius / Math.Sin((this.m_guandingAngle * Math.PI) / 180.0);
            if (8 == this.m_connectstruct)
            {
                // For any non-negative product min(0.6√x, 0.9√x) equals 0.6√x. A negative net roof
                // thickness makes Math.Pow return NaN.
                wh = Math.Min(0.6 * Math.Pow(roofRadius * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4), 0.5), 0.9 * Math.Pow(roofRadius * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4), 0.5));
            }
            else
            {
                wh = Math.Min(0.3 * Math.Pow(roofRadius * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4), 0.5), 300.0);
            }
            return Math.Round(wh, 3);
        }

        /// <summary>
        /// Type 9 uses m_ts and all other types use m_thickofdingbi. Example: m_D 20 with thickness
        /// 8 gives 0.6 * √80000 = 169.706.
        /// </summary>
        public double GetWc()
        {
            double d = this.m_D * 1000.0;
            if (9 == this.m_connectstruct)
            {
                return Math.Round(0.6 * Math.Pow((d / 2.0) * this.m_ts, 0.5), 3);
            }
            return Math.Round(0.6 * Math.Pow((d / 2.0) * this.m_thickofdingbi, 0.5), 3);
        }

        /// <summary>
        /// Computes wh and wc inline rather than calling GetWh and GetWc, so it always uses the 0.3
        /// and 300 wh form and the m_thickofdingbi wc form. Zero angle returns -1 without touching
        /// m_effectArea. A type above 9 also leaves m_effectArea as it was and returns the earlier
        /// value.
        /// </summary>
        public double GetEffectArea()
        {
            double diameter = this.m_D * 1000.0;
            if (this.m_guandingAngle == 0.0)
            {
                MessageBox.Show("罐顶起始角输入有误,请检查数据");
                return -1.0;
            }
            double radius = diameter / 2.0;
            double roofRadius = radius / Math.Sin((this.m_guandingAngle * Math.PI) / 180.0);
            double wh = Math.Min(0.3 * Math.Pow(roofRadius * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4), 0.5), 300.0);
            double wc = 0.6 * Math.Pow((diameter / 2.0) * this.m_thickofdingbi, 0.5);
            if (this.m_connectstruct <= 5)
            {
                // Example: m_baobianArea 1000, wh 94.868, net roof thickness 5, wc 169.706,
                // m_thickofdingbi 8 gives 1000 + 474.34 + 1357.65 = 2831.99, rounded to 2832.
                this.m_effectArea = Math.Round((this.m_baobianArea + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + (wc * this.m_thickofdingbi), 0);
            }
            else if (this.m_connectstruct == 6)
            {
                this.m_effectArea = Math.Round(((this.m_baobianArea * 2.0) + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + (wc * this.m_thickofdingbi), 0);
            }
            else if (this.m_connectstruct == 7)
            {
                this.m_effectArea = Math.Round(((this.m_BianGangLength * this.m_BianGangThick) + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + (wc * this.m_thickofdingbi), 0);
            }
            else if (this.m_connectstruct == 8)
            {
                this.m_effectArea = Math.Round((this.m_BianGangLength * this.m_BianGangThick) + (wc * this.m_thickofdingbi), 0);
            }
            else if (this.m_connectstruct == 9)
            {
                this.m_effectArea = Math.Round(((this.m_BianGangLength * this.m_BianGangThick) + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + (wc * this.m_thickofdingbi), 0);
            }
            return this.m_effectArea;
        }

        /// <summary>
        /// Unlike GetEffectArea it also rejects a negative net roof thickness with -1. Type 0 or
        /// above 9 matches no case and returns the earlier m_effectArea unchanged.
        /// </summary>
        public double GetEffectArea2014()
        {
            double diameter = this.m_D * 1000.0;
            if (this.m_guandingAngle == 0.0)
            {
                MessageBox.Show("罐顶起始角输入有误,请检查数据");
                return -1.0;
            }
            if ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4 < 0.0)
            {
                MessageBox.Show("罐顶板厚度输入有误,请检查数据");
                return -1.0;
            }
            double radius = diameter / 2.0;
            double roofRadius = radius / Math.Sin((this.m_guandingAngle * Math.PI) / 180.0);
            double wh = Math.Min(0.3 * Math.Pow(roofRadius * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4), 0.5), 300.0);
            double wc = 0.6 * Math.Pow((diameter / 2.0) * this.m_thickofdingbi, 0.5);
            switch (this.m_connectstruct)
            {
                case 1:
                case 5:
                    this.m_effectArea = Math.Round((this.m_baobianArea + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + (wc * this.m_thickofdingbi), 0);
                    break;

                case 2:
                case 3:
                    // The shell band is narrowed by twice the top course thickness. wc 169.706
                    // with thickness 8 gives (169.706 - 16) * 8 = 1229.65 for that term.
                    this.m_effectArea = Math.Round((this.m_baobianArea + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + ((wc - (2.0 * this.m_thickofdingbi)) * this.m_thickofdingbi), 0);
                    break;

                case 4:
                    this.m_effectArea = Math.Round((this.m_baobianArea + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + ((wc - this.m_La) * this.m_thickofdingbi), 0);
                    break;

                case 6:
                    this.m_effectArea = Math.Round(((this.m_baobianArea + this.m_Ac2) + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + ((wc - (2.0 * this.m_thickofdingbi)) * this.m_thickofdingbi), 0);
                    break;

                case 7:
                    // Cases 7 to 9 overwrite the shared m_baobianArea with m_BianGangLength *
                    // m_BianGangThick, which later calls of either effective-area method then see.
                    this.m_baobianArea = this.m_BianGangLength * this.m_BianGangThick;
                    this.m_effectArea = Math.Round((this.m_baobianArea + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + (wc * this.m_thickofdingbi), 0);
                    break;

                case 8:
                {
                    this.m_baobianArea = this.m_BianGangLength * this.m_BianGangThick;
                    double wh8 = Math.Min(0.6 * Math.Pow(roofRadius * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4), 0.5), 0.9 * Math.Pow(roofRadius * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4), 0.5));
                    // Here the roof band is 16 times the net roof thickness plus wh8 plus the top
                    // course thickness, all times the net roof thickness, plus the shell term.
                    this.m_effectArea = Math.Round((((16.0 * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4)) + wh8 + this.m_thickofdingbi) * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4)) + (wc * this.m_thickofdingbi), 0);
                    break;
                }
                case 9:
                {
                    this.m_baobianArea = this.m_BianGangLength * this.m_BianGangThick;
                    // Type 9 uses m_ts in the shell band width and keeps m_thickofdingbi as the
                    // multiplier.
                    double wc9 = 0.6 * Math.Pow((diameter / 2.0) * this.m_ts, 0.5);
                    this.m_effectArea = Math.Round((this.m_baobianArea + (wh * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4))) + (wc9 * this.m_thickofdingbi), 0);
                    break;
                }
            }
            return this.m_effectArea;
        }

        /// <summary>
        /// CalDL runs before the m_Lr check, so m_DL and m_AreaRoof are refreshed even when
        /// 0x00100005 is returned. Example: m_DL 0.5, m_Lr 1.0, m_S0 0.8, m_Pe 0.6 gives max(0.5 +
        /// 1.0 + 0.24, 0.5 + 0.4 + 0.6) = 1.74, so m_PL becomes 1740.
        /// </summary>
        public int GetPressComb()
        {
            this.CalDL();
            if (this.m_Lr < 1.0)
            {
                return 0x00100005;
            }
            this.m_PressComb = Math.Max(this.m_DL + Math.Max(this.m_Lr, this.m_S0) + (0.4 * this.m_Pe), this.m_DL + (0.4 * Math.Max(this.m_Lr, this.m_S0)) + this.m_Pe);
            this.m_DaiLeiQiuQiao.m_PL = this.m_PressComb * 1000.0;
            return 0;
        }

        /// <summary>
        /// SetXuYong runs first and rewrites every course's t1, t2 and t3 as a side effect. Any
        /// failure in the yield lookup is reported as 0x00100003, not the lookup's own code.
        /// </summary>
        public int GetAMiniValue2014()
        {
            int res = this.SetXuYong();
            if (res != 0)
            {
                return res;
            }
            res = this.GetPressComb();
            if (res != 0)
            {
                return res;
            }
            double quFu = 0.0;
            res = this.SearchQuFuQiangDu2014(this.m_MatKangYaHuan, this.m_T, false, ref quFu);
            if (res != 0)
            {
                return 0x00100003;
            }
            this.m_KangYaHuaQuFuQiangDu = quFu;
            double xuYong = quFu * 0.625;
            // Example: m_PressComb 1.74, m_D 20, yield 235 so 146.875 after the 0.625 factor, and
            // 30 degrees with tan 0.57735. That gives 696000 / 8 / 146.875 / 0.57735 ≈ 1026.
            this.m_effectAreaMin1 = Math.Round((this.m_PressComb * this.m_D * this.m_D * 1000.0) / 8.0 / xuYong / Math.Tan((this.m_guandingAngle * Math.PI) / 180.0), 0);
            return 0;
        }

        public int CalDlr()
        {
            // GetRoofEffectWeight is evaluated first, and for the m_type it checks it zeroes
            // m_MassTopAdd and m_MassTopTempMat before they are added here. It also refreshes
            // m_AreaRoof as a side effect.
            this.m_Dlr = (this.GetRoofEffectWeight() + this.m_MassTopAdd + this.m_MassTopTempMat) * GRAV_ACCE;
            this.m_Dls = ((this.GetShellEffectWeight() + this.m_MassShellAdd) + this.m_MassShellTempMat + this.m_MassFrame_c) * GRAV_ACCE;
            return 0;
        }

        /// <summary>
        /// m_AreaRoof is computed again by m_DingType: 1 uses the cone area and every other value
        /// the dome area. The load reads m_MassTop, which only GetGongDingWeight and
        /// GetZhuiDingWeight set, so GetTopWeight must run first for the roof plate to count.
        /// </summary>
        public int CalDL()
        {
            this.CalDlr();
            if (1 == this.m_DingType)
            {
                this.CalZhuiDingArea();
            }
            else
            {
                this.CalGongDingArea();
            }
            double load = ((this.m_MassTop + this.m_MassTopAdd) + this.m_MassTopTempMat) * GRAV_ACCE;
            // Example: a load of 300000 over m_AreaRoof 300 gives 300000 / 300 / 1000 = 1.0. A
            // zero area gives Infinity.
            this.m_DL = Math.Round((load / this.m_AreaRoof) / 1000.0, 3);
            return 0;
        }

        /// <summary>
        /// Checks run in this order: m_P above 18 gives 0x00100001, zero angle gives 0x00100002,
        /// and a failed yield lookup gives 0x00100003. m_KangYaHuaQuFuQiangDu is stored before
        /// CalDlr refreshes m_Dlr.
        /// </summary>
        public int GetEffectAreaMin2014()
        {
            if (this.m_P > 18.0)
            {
                return 0x00100001;
            }
            if (this.m_guandingAngle == 0.0)
            {
                return 0x00100002;
            }
            double quFu = 0.0;
            int res = this.SearchQuFuQiangDu2014(this.m_MatKangYaHuan, this.m_T, false, ref quFu);
            if (res != 0)
            {
                return 0x00100003;
            }
            this.m_KangYaHuaQuFuQiangDu = quFu;
            double denominator = quFu * 0.625 * 8.0 * Math.Tan((this.m_guandingAngle * Math.PI) / 180.0);
            this.CalDlr();
            // Example: m_P 2, m_Dlr 100000, m_D 20 gives 2 - 0.3175 = 1.6825, then times 400000 is
            // 673000. Divided by 235 * 0.625 * 8 * 0.57735 = 678.39, that gives 992.
            this.m_effectAreaMin = Math.Round((this.m_P - (0.00127 * this.m_Dlr / this.m_D / this.m_D)) * this.m_D * this.m_D * 1000.0 / denominator, 0);
            return 0;
        }

        /// <summary>
        /// With m_bRuoDingJieGou off the area is set to 0 and success is returned without any
        /// lookup. Otherwise m_Dls from CalDlr is divided by 2π times the yield times tan of the
        /// angle, and the result is not rounded.
        /// </summary>
        public int GetRuoDingJieGouMaxArea()
        {
            if (!this.m_bRuoDingJieGou)
            {
                this.m_RuoDingJieGouMaxArea = 0.0;
                return 0;
            }
            if (this.m_guandingAngle == 0.0)
            {
                return 0x00100002;
            }
            double quFu = 0.0;
            int res = this.SearchQuFuQiangDu2014(this.m_MatKangYaHuan, this.m_T, false, ref quFu);
            if (res != 0)
            {
                return 0x00100003;
            }
            this.m_KangYaHuaQuFuQiangDu = quFu;
            this.CalDlr();
            this.m_RuoDingJieGouMaxArea = this.m_Dls / ((2.0 * Math.PI * quFu) * Math.Tan((this.m_guandingAngle * Math.PI) / 180.0));
            return 0;
        }

        public double GetDesignPress()
        {
            // Reads m_effectAreaMin from GetEffectAreaMin2014. Example: 992 at 30 degrees on m_D
            // 20 gives 1.1 * 992 * 0.57735 / 400 = 1.575, plus 0.08 * 5 = 0.4, and 1.975 rounds to
            // 2.
            return Math.Round((1.1 * this.m_effectAreaMin * Math.Tan((this.m_guandingAngle * Math.PI) / 180.0) / this.m_D / this.m_D) + (0.08 * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4)), 0);
        }

        public double GetMaxPress()
        {
            // GetGuanBiWeight runs inside this sum, so each course's m_weight and m_MassShell are
            // rewritten as a side effect.
            double weight = ((this.GetGuanBiWeight() + this.GetPanTiWeight()) + this.GetHuLanWeight());
            return Math.Round((0.00125 * GRAV_ACCE * weight / this.m_D / this.m_D) + (0.08 * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4) / 1000.0), 0);
        }

        public double GetPohuaiPress()
        {
            // Example: m_P 2 and a net roof thickness of 5 give 3.2 - 0.000235, which rounds to 3.
            return Math.Round((1.6 * this.m_P) - (0.047 * ((this.m_thickofding - this.m_dC1ofDing) - this.m_C4) / 1000.0), 0);
        }

        /// <summary>
        /// Writes into the caller's ref rather than a field, and only when GetPressComb succeeds.
        /// Example: m_qulv 24 and m_PressComb 1.74 give 10 * √0.7909 ≈ 8.893 before the C1 and C4
        /// allowances.
        /// </summary>
        public int GetGongDingThick2014(ref double CalThickofDing)
        {
            int res = this.GetPressComb();
            if (res != 0)
            {
                return res;
            }
            CalThickofDing = Math.Round(((this.m_qulv / 2.4) * Math.Sqrt(this.m_PressComb / 2.2)) + this.m_dC1ofDing + this.m_C4, 3);
            return res;
        }

        /// <summary>
        /// Checks run in this order: yield lookup gives 0x00100007, m_sita_r gives 0x00100006, then
        /// the yield sign gives 0x00100008. Example: m_P 2, m_qulv 24, m_sita_r 0.9, yield 235
        /// gives 48 / (1.8 * 146.875) ≈ 0.182.
        /// </summary>
        public int GetMaoguGongDingThick2014()
        {
            double quFu = 0.0;
            int res = this.SearchQuFuQiangDu2014(this.m_MatTop, this.m_T, false, ref quFu);
            if (res != 0)
            {
                return 0x00100007;
            }
            if (this.m_sita_r <= 0.0)
            {
                return 0x00100006;
            }
            if (quFu <= 0.0)
            {
                return 0x00100008;
            }
            this.m_XuYongRoofMat = quFu * 0.625;
            this.m_CalThickofDingMaogu = Math.Round((this.m_P * this.m_qulv) / ((2.0 * this.m_sita_r) * this.m_XuYongRoofMat), 3);
            return 0;
        }

        public double GetZhuiDingThick()
        {
            // Example: m_D 20 at 30 degrees gives 4.2 / 0.5 = 8.4, and then the two allowances are
            // added.
            this.m_CalThickofDing = Math.Round(((0.21 * this.m_D) / Math.Sin((this.m_guandingAngle * Math.PI) / 180.0)) + this.m_dC1ofDing + this.m_C4, 3);
            return this.m_CalThickofDing;
        }

        public int GetZhuiDingThick2014()
        {
            int res = this.GetPressComb();
            if (res != 0)
            {
                return res;
            }
            // Example: m_D 20, m_PressComb 1.74, 30 degrees gives 20 * 0.8893 / 0.5 / 4.8 ≈ 7.41
            // before the allowances. On failure m_CalThickofDing keeps its earlier value.
            this.m_CalThickofDing = Math.Round((this.m_D * Math.Sqrt(this.m_PressComb / 2.2) / Math.Sin((this.m_guandingAngle * Math.PI) / 180.0) / 4.8) + this.m_dC1ofDing + this.m_C4, 3);
            return res;
        }

        public int CalGongDingArea()
        {
            double cosAngle = Math.Cos((this.m_guandingAngle * Math.PI) / 180.0);
            // Spherical cap area with m_qulv as radius. Radius 24 at 30 degrees gives 2π * 576 *
            // 0.13397 ≈ 484.87.
            this.m_AreaRoof = Math.Round((2.0 * Math.PI * this.m_qulv) * this.m_qulv * (1.0 - cosAngle), 3);
            return 0;
        }

        public int CalZhuiDingArea()
        {
            // Plan area divided by the cosine of the roof angle. m_D 20 at 30 degrees gives
            // 314.159 / 0.866 ≈ 362.76.
            this.m_AreaRoof = Math.Round(((Math.PI * (this.m_D * this.m_D)) / 4.0) / Math.Cos((this.m_guandingAngle * Math.PI) / 180.0), 3);
            return 0;
        }

        /// <summary>
        /// For the m_type compared here all top masses are zeroed and 0 is returned. Otherwise it
        /// refreshes m_AreaRoof and multiplies area, full thickness and 7.85. Area 484.87 with
        /// thickness 6 gives 22837.
        /// </summary>
        public double GetGongDingWeight()
        {
            if (this.m_type == "外浮顶")
            {
                this.m_MassTopAdd = 0.0;
                this.m_MassTopTempMat = 0.0;
                this.m_MassTop = 0.0;
                return this.m_MassTop;
            }
            this.CalGongDingArea();
            this.m_MassTop = Math.Round((this.m_AreaRoof * this.m_thickofding) * 7.85, 0);
            return this.m_MassTop;
        }

        public double GetZhuiDingWeight()
        {
            if (this.m_type == "外浮顶")
            {
                this.m_MassTopAdd = 0.0;
                this.m_MassTopTempMat = 0.0;
                this.m_MassTop = 0.0;
                return this.m_MassTop;
            }
            // Uses the cone area inline, so unlike the dome case m_AreaRoof is not updated here.
            this.m_MassTop = Math.Round(((((Math.PI * (this.m_D * this.m_D)) * this.m_thickofding) * 7.85) / 4.0) / Math.Cos((this.m_guandingAngle * Math.PI) / 180.0), 0);
            return this.m_MassTop;
        }

        /// <summary>
        /// Net roof thickness with both allowances removed. It updates m_AreaRoof by m_DingType,
        /// but for the m_type checked first it returns 0 and leaves m_AreaRoof alone.
        /// </summary>
        public double GetRoofEffectWeight()
        {
            if (this.m_type == "外浮顶")
            {
                this.m_MassTopAdd = 0.0;
                this.m_MassTopTempMat = 0.0;
                return 0.0;
            }
            if (1 == this.m_DingType)
            {
                this.CalZhuiDingArea();
            }
            else
            {
                this.CalGongDingArea();
            }
            return Math.Round(this.m_AreaRoof * ((this.m_thickofding - this.m_C4) - this.m_dC1ofDing) * 7.85, 0);
        }

        /// <summary>
        /// Fewer than one plate returns 10001 and leaves m_L2 unchanged. Example: m_D 20 with 60
        /// plates gives 62831.85 / 60 ≈ 1047.
        /// </summary>
        public uint CalJianJu()
        {
            if (this.m_NumDingban < 1)
            {
                return 10001;
            }
            this.m_DaiLeiQiuQiao.m_L2 = Math.Round(((Math.PI * this.m_D) * 1000.0) / this.m_NumDingban, 0);
            return 0;
        }

        public double GetTopWeight()
        {
            double weight = 0.0;
            // Types 0 and 2 both use the dome weight. Any other type returns 0 and leaves
            // m_MassTop unchanged, which CalDL will then read.
            switch (this.m_DingType)
            {
                case 0:
                    weight = this.GetGongDingWeight();
                    break;

                case 1:
                    weight = this.GetZhuiDingWeight();
                    break;

                case 2:
                    weight = this.GetGongDingWeight();
                    break;
            }
            return weight;
        }

        public double GetShengLi()
        {
            // Example: m_P 2 on m_D 20 gives 2 * 314.159, which rounds to 628.
            this.m_Neiyashengli = Math.Round(this.m_P * (Math.PI * (this.m_D * this.m_D)) / 4.0, 0);
            return this.m_Neiyashengli;
        }

        public double GetPanTiWeight()
        {
            double unitWeight;
            // The unit weight is 100 only when m_FuShouType equals the string compared here,
            // otherwise 135. m_H 15 with 100 gives 15 * 100 * √2, which rounds to 2121.
            if (this.m_FuShouType == "单扶手")
            {
                unitWeight = 100.0;
            }
            else
            {
                unitWeight = 135.0;
            }
            return Math.Round(this.m_H * unitWeight * Math.Pow(2.0, 0.5), 0);
        }

        public double GetGuanBiWeight()
        {
            double sum = 0.0;
            double d = this.m_D;
            for (int i = 0; i < this.m_NumPatition; i++)
            {
                // Uses each course's width, m_t, and m_D plus m_t / 1000. Thickness 10, width 2
                // and m_D 20 give π * 10 * 2 * 20.01 * 7.85 ≈ 9870. Only the first m_NumPatition
                // courses are counted.
                this.myAL[i].m_weight = Math.Round(Math.PI * this.myAL[i].m_t * this.myAL[i].m_width * (d + (this.myAL[i].m_t / 1000.0)) * 7.85, 0);
                sum += this.myAL[i].m_weight;
            }
            this.m_MassShell = sum;
            return sum;
        }
    }
}
