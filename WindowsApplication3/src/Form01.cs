/*
 * Holds the row types that the main window's grids bind to, and the main window itself, which owns
 * the whole design in the static m_data. Menu handlers call public methods such as OpenDesign,
 * ComputeThickness, ComputeTank and the exports, and each method that changes the model ends with
 * RefreshData. RefreshData never binds m_data's own lists: it copies each course and ring into a
 * new Patition_data or JiaQiangQuan and binds fresh lists. Grid rows are therefore snapshots that
 * must be rebuilt after every change. Because m_data is static, the dialogs opened from the menu
 * work on the same model the window shows.
 */
using System;
using System.Windows.Forms;
using WindowsApplication3;

namespace WindowsApplication3
{
    /// <summary>
    /// One shell course's input and result values. Every property only wraps a field with no
    /// checks, so units and ranges are whatever the caller stores.
    /// </summary>
    class Patition_data
    {
        /// <summary>
        /// Numeric fields start at 0, and the name and material strings start at null.
        /// </summary>
        public Patition_data() { }
        /// <summary>
        /// Copies the stored values of a patition_data. effective_t and WidthUsed are not taken
        /// from the source and stay 0, so they must be assigned again after copying.
        /// </summary>
        public Patition_data(patition_data a)
        {
            this.m_patition = a.m_patition;
            this.m_ditaD = a.m_ditaD;
            this.m_ditaT = a.m_ditaT;
            this.m_mat = a.m_mat;
            this.m_t = a.m_t;
            this.m_t1 = a.m_t1;
            this.m_t2 = a.m_t2;
            this.m_t3 = a.m_t3;
            this.m_C1 = a.m_C1;
            this.m_width = a.m_width;
            this.m_dangliangH = a.m_dangliangH;
            this.m_weight = a.m_weight;
        }
        /// <summary>
        /// Backs PatitionName, the first grid column.
        /// </summary>
        private string m_patition;
        private double m_width;
        private string m_mat;
        private double m_C1;//腐蚀余量
        private double m_ditaD;
        private double m_ditaT;
        private double m_t1;    //圆柱壳或封头厚度
        private double m_t2;
        private double m_t3;
        /// <summary>
        /// m_t is an int while t1, t2 and t3 are doubles, so this value keeps whole numbers only.
        /// </summary>
        private int m_t; //参考图号
        /// <summary>
        /// Filled by RefreshData from the source course, never by the copy constructor.
        /// </summary>
        private double m_EffectiveT;//有效厚度
        /// <summary>
        /// RefreshData sets this to the source course's width unchanged, so in the grid it matches
        /// Width.
        /// </summary>
        private double m_width_use;

        public double WidthUsed
        {
            get { return m_width_use; }
            set { m_width_use = value; }
        }

        private double m_dangliangH;//档铁高度
        private double m_weight;

        public string PatitionName
        {
            get { return m_patition; }
            set { m_patition = value; }
        }

        public string MatName
        {
            get { return m_mat; }
            set { m_mat = value; }
        }

        public double DesignPermitStress
        {
            get { return m_ditaD; }
            set { m_ditaD = value; }
        }
        public double NormalTepPermitStress
        {
            get { return m_ditaT; }
            set { m_ditaT = value; }
        }

        public double C1
        {
            get { return m_C1; }
            set { m_C1 = value; }
        }

        public double t1//圆柱壳或封头厚度
        {
            get { return m_t1; }
            set { m_t1 = value; }
        }

        public double t2
        {
            get { return m_t2; }
            set { m_t2 = value; }
        }

        public double t3
        {
            get { return m_t3; }
            set { m_t3 = value; }
        }

        /// <summary>
        /// Bound to the grid column headed 厚度; RefreshData computes effective_t from the source
        /// course's m_t.
        /// </summary>
        public int t
        {
            get { return m_t; }
            set { m_t = value; }
        }
        public double effective_t
        {
            get { return m_EffectiveT; }
            set { m_EffectiveT = value; }
        }


        public double Width
        {
            get { return m_width; }
            set { m_width = value; }
        }

        public double DangliangHeight
        {
            get { return m_dangliangH; }
            set { m_dangliangH = value; }
        }

        public double Weight
        {
            get { return m_weight; }
            set { m_weight = value; }
        }

    }

    /// <summary>
    /// Adds seven calculation values on top of the course data. Because this is its only
    /// constructor, an instance can only be built from a patition_data_biandianfa.
    /// </summary>
    class Patition_data_biandianfa : Patition_data
    {
        /// <summary>
        /// These seven values are copied from a patition_data_biandianfa, and nothing in this class
        /// recomputes them.
        /// </summary>
        private double m_calHeight;
        private double m_shellM;
        private double m_shellN;
        private double m_tid_c;
        private double m_tit_c;
        private double m_tiad;
        private double m_tiat;

        /// <summary>
        /// The shared course fields come from a.baseData, not from a itself. The base constructor
        /// reads fields of a.baseData, so it must be non-null. effective_t and WidthUsed are also
        /// left at 0 here.
        /// </summary>
        public Patition_data_biandianfa(patition_data_biandianfa a)
            : base(a.baseData)
        {
            this.m_calHeight = a.m_calHeight;
            this.m_shellM = a.m_shellM;
            this.m_shellN = a.m_shellN;
            this.m_tid_c = a.m_tid_c;
            this.m_tit_c = a.m_tit_c;
            this.m_tiad = a.m_tiad;
            this.m_tiat = a.m_tiat;
        }

        public double CalHeight
        {
            get { return m_calHeight; }
            set { m_calHeight = value; }
        }
        public double ShellM
        {
            get { return m_shellM; }
            set { m_shellM = value; }
        }
        public double ShellN
        {
            get { return m_shellN; }
            set { m_shellN = value; }
        }
        public double Tidc
        {
            get { return m_tid_c; }
            set { m_tid_c = value; }
        }
        public double Titc
        {
            get { return m_tit_c; }
            set { m_tit_c = value; }
        }
        public double Tiad
        {
            get { return m_tiad; }
            set { m_tiad = value; }
        }
        public double Tiat
        {
            get { return m_tiat; }
            set { m_tiat = value; }
        }
    }

    /// <summary>
    /// One section entry: a type name with its area and its moment of inertia, which Inertia stores
    /// in m_Iact.
    /// </summary>
    class JiaoGang
    {
        public JiaoGang()
        {
        }

        private string m_type;
        private double m_area;
        /// <summary>
        /// m_Iact backs Inertia even though the names differ.
        /// </summary>
        private double m_Iact;

        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public double Area
        {
            get { return m_area; }
            set { m_area = value; }
        }
        public double Inertia
        {
            get { return m_Iact; }
            set { m_Iact = value; }
        }
    }

    /// <summary>
    /// One table row pairing a numeric point with its coefficient. Point is a double, so matching
    /// rows by point compares floating-point values exactly unless the caller allows a tolerance.
    /// </summary>
    class XiShu
    {
        public XiShu()
        {
        }

        /// <summary>
        /// m_type backs Point despite its name, and it holds a double, not a type name.
        /// </summary>
        private double m_type;
        private double m_xishu;

        public double Point
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public double XiShuValue
        {
            get { return m_xishu; }
            set { m_xishu = value; }
        }
    }
    /// <summary>
    /// One size entry: a type name, two diameters and an area. Each is set on its own, and nothing
    /// here ties Area to either diameter.
    /// </summary>
    class LuoShuan
    {
        public LuoShuan()
        {
        }

        private string m_type;
        private double m_area;
        private double m_GongChengD;
        private double m_SmallD;

        public string Type
        {
            get { return m_type; }
            set { m_type = value; }
        }

        public double GongChengD
        {
            get { return m_GongChengD; }
            set { m_GongChengD = value; }
        }

        public double SmallD
        {
            get { return m_SmallD; }
            set { m_SmallD = value; }
        }

        public double Area
        {
            get { return m_area; }
            set { m_area = value; }
        }

    }

    /// <summary>
    /// Ring data holding a name, an integer PosOfDai, a double OffOfDai and a separate Position,
    /// plus the pairs Irm/Iact and Arm/Aact. No value is checked against another here, so keeping
    /// Position consistent with PosOfDai and OffOfDai is up to the caller.
    /// </summary>
    class JiaQiangQuan
    {

        public JiaQiangQuan() { }
        /// <summary>
        /// Copies every field of a JQQ_data one to one, with nothing recomputed. a must not be
        /// null.
        /// </summary>
        public JiaQiangQuan(JQQ_data a)
        {
            m_name = a.m_name;
            m_curDai = a.m_curDai;
            m_offDai = a.m_offDai;
            m_pos = a.m_pos;
            m_sJQQJiaoGangType = a.m_sJQQJiaoGangType;
            m_t1 = a.m_t1;
            m_thickS = a.m_thickS;
            m_Lh1 = a.m_Lh1;
            m_L1 = a.m_L1;
            m_L2 = a.m_L2;
            m_Q = a.m_Q;
            m_Irm = a.m_Irm;
            m_Iact = a.m_Iact;
            m_Arm = a.m_Arm;
            m_Aact = a.m_Aact;
        }

        private string m_name;
        /// <summary>
        /// m_pos backs Position; MakeDrawings reads the source ring's m_pos and scales it by 1000.
        /// </summary>
        private double m_pos;
        /// <summary>
        /// m_curDai backs PosOfDai, and m_offDai below backs OffOfDai.
        /// </summary>
        private int m_curDai;
        private double m_offDai;
        /// <summary>
        /// Backs Type; MakeDrawings passes only the first ring's type on to the drawing.
        /// </summary>
        private string m_sJQQJiaoGangType;
        private double m_t1;
        private double m_thickS;
        private double m_Lh1;
        private double m_L1;
        private double m_L2;
        private double m_Q;
        private double m_Irm;
        private double m_Iact;
        private double m_Arm;
        private double m_Aact;

        public string Name
        {
            get { return m_name; }
            set { m_name = value; }
        }
        public double Position
        {
            get { return m_pos; }
            set { m_pos = value; }
        }
        public int PosOfDai
        {
            get { return m_curDai; }
            set { m_curDai = value; }
        }
        public double OffOfDai
        {
            get { return m_offDai; }
            set { m_offDai = value; }
        }
        public string Type
        {
            get { return m_sJQQJiaoGangType; }
            set { m_sJQQJiaoGangType = value; }
        }
        public double t1
        {
            get { return m_t1; }
            set { m_t1 = value; }
        }
        public double ts
        {
            get { return m_thickS; }
            set { m_thickS = value; }
        }
        public double Lh1
        {
            get { return m_Lh1; }
            set { m_Lh1 = value; }
        }
        public double L1
        {
            get { return m_L1; }
            set { m_L1 = value; }
        }
        public double L2
        {
            get { return m_L2; }
            set { m_L2 = value; }
        }
        public double Q
        {
            get { return m_Q; }
            set { m_Q = value; }
        }
        public double Irm
        {
            get { return m_Irm; }
            set { m_Irm = value; }
        }
        public double Iact
        {
            get { return m_Iact; }
            set { m_Iact = value; }
        }
        public double Arm
        {
            get { return m_Arm; }
            set { m_Arm = value; }
        }
        public double Aact
        {
            get { return m_Aact; }
            set { m_Aact = value; }
        }
    }
    /// <summary>
    /// 主窗口: 持有全部设计数据 m_data, 各对话框直接编辑它。菜单打开、保存设计文件, 进行计算,
    /// 打开各对话框并输出参数文件; 窗口列出各带壁板、加强圈和其余计算结果。
    /// </summary>
    public class Form01 : Form
    {
        /// <summary>
        /// OpenDesign replaces this instance rather than clearing it, so a reference taken before a
        /// file was opened still points at the old design.
        /// </summary>
        public static list_data m_data;

        private System.ComponentModel.IContainer components = null;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem 文件ToolStripMenuItem;
        private ToolStripMenuItem 打开ToolStripMenuItem;
        private ToolStripMenuItem 保存ToolStripMenuItem;
        private ToolStripMenuItem 退出ToolStripMenuItem;
        private ToolStripMenuItem 计算ToolStripMenuItem;
        private ToolStripMenuItem 壁厚计算ToolStripMenuItem;
        private ToolStripMenuItem 储罐计算ToolStripMenuItem;
        private ToolStripMenuItem 浮盘ToolStripMenuItem;
        private ToolStripMenuItem 浮盘整体稳定性ToolStripMenuItem;
        private ToolStripMenuItem 浮舱截面的承载能力ToolStripMenuItem;
        private ToolStripMenuItem 单盘支腿计算ToolStripMenuItem;
        private ToolStripMenuItem 抗震ToolStripMenuItem;
        private ToolStripMenuItem 锚固系数ToolStripMenuItem;
        private ToolStripMenuItem 螺栓座ToolStripMenuItem;
        private ToolStripMenuItem 储罐螺栓座计算ToolStripMenuItem;
        private ToolStripMenuItem 输出ToolStripMenuItem;
        private ToolStripMenuItem 参数文件ToolStripMenuItem;
        private ToolStripMenuItem 读入底板排版ToolStripMenuItem;
        private ToolStripMenuItem 计算书数据ToolStripMenuItem;
        private ToolStripMenuItem 图纸ToolStripMenuItem;
        private DataGridView dataGridView1;
        private DataGridView dataGridView2;
        private TextBox textBox1;

        // 通气孔的三项校核结果
        private bool m_bTongQiKongHeight;
        /// <summary>
        /// These flags are cleared by OpenDesign and set only by ComputeTank, and RefreshData
        /// prints them as met or not met. Before any tank calculation, all three read as not met.
        /// </summary>
        private bool m_bTongQiKongDistance;
        private bool m_bTongQiKongArea;

        // 当前的储罐图纸
        private 自定义实体.大储图纸 m_tuzhi;

        /// <summary>
        /// The model is built before InitializeComponent, and the columns are added before the
        /// first RefreshData, because RefreshData reads m_data and fills those columns.
        /// </summary>
        public Form01()
        {
            // 系统路径是 50341.mdb 所在的程序目录 (本程序集所在的目录, 即 Application.StartupPath)。
            m_data = new list_data(System.IO.Path.GetDirectoryName(typeof(Form01).Assembly.Location));
            // Init must run before the new model is used; OpenDesign repeats the same two calls.
            m_data.Init();
            this.InitializeComponent();
            // Columns are bound through DataPropertyName, so renaming a property in Patition_data
            // means changing its string here too.
            AddColumns(dataGridView1, new string[] { "PatitionName", "带号", "MatName", "材料", "Width", "带宽", "WidthUsed", "计算带宽",
                "C1", "负偏差", "DesignPermitStress", "设计许用应力", "NormalTepPermitStress", "常温许用应力", "t1", "设计厚度", "t2", "试水厚度",
                "t3", "设计外压厚度", "t", "厚度", "effective_t", "有效厚度", "DangliangHeight", "当量高度", "Weight", "重量" });
            // The same pairing applies here for JiaQiangQuan's properties and their headers.
            AddColumns(dataGridView2, new string[] { "Name", "编号", "PosOfDai", "所在的带", "OffOfDai", "相对所在带的距离", "Position", "距罐底板上表面的距离",
                "Type", "角钢规格", "ts", "安装位置罐壁板名义厚度", "L1", "上侧未加强罐壁高度", "L2", "下侧未加强罐壁高度", "Q", "载荷",
                "Irm", "最小惯性矩", "Iact", "实际惯性矩", "Arm", "最小截面积", "Aact", "实际截面积" });
            this.RefreshData();
        }

        /// <summary>
        /// Takes alternating property names and headers, so the array length must be even: with an
        /// odd length, columns[i + 1] runs past the end on the last pass. Turning off
        /// AutoGenerateColumns keeps the grid to exactly these columns when a list is bound.
        /// </summary>
        private static void AddColumns(DataGridView grid, string[] columns)
        {
            grid.AutoGenerateColumns = false;
            for (int i = 0; i < columns.Length; i += 2)
            {
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = columns[i];
                column.HeaderText = columns[i + 1];
                grid.Columns.Add(column);
            }
        }

        /// <summary>
        /// 读入设计文件到一个如启动时新建的模型中, 上一个设计及其计算结果不再保留; 文件不能解析时返回错误说明。
        /// </summary>
        public string OpenDesign(string file)
        {
            string err = "";
            // The system path is carried over from the old model, so the database and the other
            // files are looked up in the same folder.
            m_data = new list_data(m_data.m_sysPath);
            m_data.Init();
            // The vent results belong to the previous design and are cleared so they are not shown
            // against the new file.
            m_bTongQiKongHeight = m_bTongQiKongDistance = m_bTongQiKongArea = false;
            try
            {
                // A read failure is turned into the returned text instead of propagating to the
                // caller.
                m_data.readxml(file);
            }
            catch (Exception ex)
            {
                err = "打开文件失败: " + ex.Message;
            }
            // The refresh runs whether or not reading succeeded.
            this.RefreshData();
            return err;
        }

        public bool SaveDesign(string file)
        {
            // Returns writexml's result unchanged.
            return m_data.writexml(file);
        }

        /// <summary>
        /// 壁厚计算: 许用应力和各带的计算厚度, 再按计算厚度取各带的厚度。
        /// </summary>
        public void ComputeThickness()
        {
            m_data.SetXuYong();
            m_data.ComputeT();
            // Without this refresh, the grid would keep the rows it copied before the calculation.
            this.RefreshData();
        }

        /// <summary>
        /// 储罐计算: 总体计算, 然后是顶板排版、通气孔、地脚螺栓、局部力系和盘梯。返回错误说明。
        /// </summary>
        public string ComputeTank()
        {
            string err = "";
            // Every later step runs only when AutoComputeVars returns true; otherwise err holds
            // its message and the window is only refreshed.
            if (m_data.AutoComputeVars(ref err))
            {
                // 外浮顶罐没有固定顶: 不排顶板, 盘梯也不算拱顶的高度
                bool fixedRoof = m_data.m_type != "外浮顶";
                if (fixedRoof)
                {
                    // m_DingType values 0, 1 and 2 each pick one roof routine, and any other value
                    // lays out nothing.
                    switch (m_data.m_DingType)
                    {
                        case 0:
                            m_data.GongDingban();
                            break;
                        case 1:
                            m_data.GetThickDingbi();
                            m_data.ZhuiDingban();
                            break;
                        case 2:
                            m_data.CalJianJu();
                            break;
                    }
                }
                // The area is computed before the three checks, and each check's result is kept in
                // its flag for RefreshData to print.
                m_data.ComputeTongQiKongArea();
                m_bTongQiKongHeight = m_data.CheckTongQiKongHeight();
                m_bTongQiKongDistance = m_data.CheckTongQiKongDistance();
                m_bTongQiKongArea = m_data.CheckTongQiKongArea();
                m_data.ComputeLuoShuanNum();
                m_data.ComputeLuoShuanRealYingli();
                m_data.JuShengLiPanDing();

                // 盘梯: 拱顶的曲率半径、顶板厚度、罐内半径和包边角钢高度 (mm)
                CPanTi panti = m_data.m_PanTi;
                // Q and r are put into millimetres, and r halves the diameter: with m_D = 20, r =
                // 20 * 500 = 10000.
                double Q = m_data.m_qulv * 1000, t = m_data.m_thickofding, r = m_data.m_D * 500;
                // For the floating roof, Cal_h and Cal_h1 are not called, so this calculation does
                // not set m_h or m_h1.
                if (fixedRoof)
                {
                    panti.Cal_h(Q, t, r, m_data.m_Hb * 1000);
                    panti.Cal_h1(Q, t, r);
                }
                // The remaining stairway steps run for every roof type, in this fixed order.
                panti.Cal_I1();
                panti.Cal_I2();
                panti.Cal_I3();
                panti.Cal_O1();
                panti.Cal_O2();
                panti.Cal_O3();
                panti.CalAlfa3();
                panti.CalAlfa2();
                panti.Caln_No();
                panti.Caln_down();
                panti.Caln_up();
                panti.CalAn();
                panti.CalTouYing();
            }
            // Runs on both paths; on failure it shows the model as AutoComputeVars left it.
            this.RefreshData();
            return err;
        }

        /// <summary>
        /// 刷新各带壁板、加强圈和计算结果的显示。
        /// </summary>
        public void RefreshData()
        {
            System.Collections.Generic.List<Patition_data> courses = new System.Collections.Generic.List<Patition_data>();
            // The loops use m_NumPatition and m_NumJQQ, not the list sizes, so these counts must
            // not exceed the entries in myAL and myJQQ.
            for (int i = 0; i < m_data.m_NumPatition; i++)
            {
                Patition_data row = new Patition_data(m_data.myAL[i]);
                // effective_t is set here because the copy constructor leaves it at 0: with m_t =
                // 10, m_C1 = 0.8 and m_C2 = 1, the grid shows 8.2.
                row.effective_t = m_data.myAL[i].m_t - m_data.myAL[i].m_C1 - m_data.m_C2;
                row.WidthUsed = m_data.myAL[i].m_width;
                courses.Add(row);
            }
            dataGridView1.DataSource = courses;
            System.Collections.Generic.List<JiaQiangQuan> rings = new System.Collections.Generic.List<JiaQiangQuan>();
            for (int i = 0; i < m_data.m_NumJQQ; i++)
                rings.Add(new JiaQiangQuan(m_data.myJQQ[i]));
            dataGridView2.DataSource = rings;

            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            sb.AppendLine("罐类型: " + m_data.m_type);
            sb.AppendLine("顶板计算厚度: " + m_data.m_CalThickofDing);
            sb.AppendLine("锚固罐顶板计算厚度: " + m_data.m_CalThickofDingMaogu);
            // The wind ring lines appear only for the 外浮顶 type, the same test ComputeTank uses to
            // skip the roof layout.
            if (m_data.m_type == "外浮顶")
            {
                sb.AppendLine("抗风圈所需截面模量: " + m_data.m_Wz);
                sb.AppendLine("抗风圈实际截面模量: " + m_data.m_KangFengQuanData.Za + ", " + m_data.m_KangFengQuanData.Zb + ", " + m_data.m_KangFengQuanData.Zc);
            }
            // Prints exactly eight verdicts, so m_LuoShuanPanDing must hold at least eight
            // entries.
            for (int i = 0; i < 8; i++)
                sb.AppendLine("判定" + (i + 1) + ": " + m_data.m_LuoShuanPanDing[i]);
            sb.AppendLine("计算螺栓个数: " + m_data.m_LuoShuanNumCompute);
            sb.AppendLine("螺栓数量: " + m_data.m_nLuoShuanNum);
            sb.AppendLine("螺栓实际应力: " + m_data.m_LuoShuanRealYingli);
            sb.AppendLine("顶板排版 R1: " + m_data.m_R1 + "  L1a: " + m_data.m_L1a + "  L1b: " + m_data.m_L1b + "  Y: " + m_data.m_Y);
            sb.AppendLine("顶板排版 R2: " + m_data.m_R2 + "  L2a: " + m_data.m_L2a + "  L2b: " + m_data.m_L2b + "  锥顶板长度: " + m_data.m_zhuibanLength);
            sb.AppendLine("通气孔总通气面积: " + m_data.m_TongQiKongArea + "  通气孔间距: " + m_data.m_TongQiKongDistance);
            sb.AppendLine("通气孔高度校核: " + (m_bTongQiKongHeight ? "满足" : "不满足"));
            sb.AppendLine("通气孔间距校核: " + (m_bTongQiKongDistance ? "满足" : "不满足"));
            sb.AppendLine("通气孔面积校核: " + (m_bTongQiKongArea ? "满足" : "不满足"));
            sb.AppendLine("局部力系计算结果: " + (m_data.m_JuShengLiResult ? "满足" : "不满足"));
            CPanTi panti = m_data.m_PanTi;
            sb.AppendLine("拱顶高度: " + panti.m_h + "  平台上表面至罐壁包边角钢顶面的高度: " + panti.m_h1);
            sb.AppendLine("内侧板展开长度: " + panti.m_I1 + ", " + panti.m_I2 + ", " + panti.m_I3);
            sb.AppendLine("外侧板展开长度: " + panti.m_O1 + ", " + panti.m_O2 + ", " + panti.m_O3);
            sb.AppendLine("三角架个数: " + panti.m_n_No + ", " + panti.m_n_down + ", " + panti.m_n_up);
            sb.AppendLine("中间平台包角: " + panti.m_Alfa1 + "  下盘梯包角: " + panti.m_Alfa3 + "  盘梯包角: " + panti.m_Alfa2 + "  盘梯包角之和: " + panti.m_Alfa);
            sb.AppendLine("内侧板水平投影长: " + panti.m_L1 + "  外侧板水平投影长: " + panti.m_L2);
            sb.AppendLine("罐顶重量: " + m_data.m_MassTop);
            sb.AppendLine("罐壁重量: " + m_data.m_MassShell);
            sb.AppendLine("罐底重量: " + m_data.m_MassBottom);
            sb.AppendLine("储罐有效重量: " + m_data.m_WG);
            textBox1.Text = sb.ToString();
        }

        /// <summary>
        /// 输出参数文件 para.ini, 返回文件的位置。
        /// </summary>
        public string ExportParameters()
        {
            // Both exports run on every call, and the returned path is built here from
            // Application.StartupPath rather than reported by either export.
            m_data.ExportToIni();
            m_data.ExportToAutoGDB();
            return System.IO.Path.Combine(Application.StartupPath, "para.ini");
        }

        /// <summary>
        /// 从 para.ini 读入底板排版的结果。
        /// </summary>
        public string ImportBottom()
        {
            // The refresh follows because the imported values change the model that the window
            // shows.
            m_data.ImportFromIni();
            this.RefreshData();
            return System.IO.Path.Combine(Application.StartupPath, "para.ini");
        }

        /// <summary>
        /// 输出计算书数据 report.ini, 返回文件的位置。
        /// </summary>
        public string ExportReport()
        {
            m_data.ExportToIni4Report();
            return System.IO.Path.Combine(Application.StartupPath, "report.ini");
        }

        /// <summary>
        /// 按当前设计生成储罐的五张图纸, 各在自己的窗口中; 先关闭上一次的图纸。
        /// </summary>
        public 自定义实体.大储图纸 MakeDrawings()
        {
            // Closing the previous set first keeps only one group of drawing windows open; m_tuzhi
            // is switched to the new set at the end.
            if (m_tuzhi != null)
                m_tuzhi.CloseForm();
            自定义实体.大储图纸 tuzhi = new 自定义实体.大储图纸();
            // The section tables are loaded before any sheet is built, so a database error throws
            // out of this method before any window appears.
            tuzhi.DataDB = this.LoadSections();
            // Lengths stored in metres are scaled by 1000 into millimetres, while thicknesses are
            // passed on as stored.
            tuzhi.罐内直径 = m_data.m_D * 1000;
            tuzhi.TH = m_data.m_thickofding;
            tuzhi.曲率半径 = m_data.m_qulv * 1000;

            // 分带: "带宽;厚度;材料;规格" (mm)
            System.Collections.Generic.List<string> courses = new System.Collections.Generic.List<string>();
            // Each course becomes width in millimetres, thickness and material, each followed by a
            // semicolon: a 2 m course with thickness 10 starts "2000;10;".
            for (int i = 0; i < m_data.m_NumPatition; i++)
                courses.Add(m_data.myAL[i].m_width * 1000 + ";" + m_data.myAL[i].m_t + ";" + m_data.myAL[i].m_mat + ";");
            // The same list also goes to the assembly sheet, so both sheets show the same courses.
            tuzhi.罐壁.分带.AddRange(courses);
            tuzhi.罐壁.环焊缝宽度 = m_data.m_dWidthHuanHanfeng * 1000;
            tuzhi.罐壁.包边角钢 = new 自定义实体.FDInfo { Content = "0;0;" + m_data.m_MatTop + ";" + m_data.m_baobianjiaogang };
            // With no rings, the shell sheet's ring fields stay unset.
            if (m_data.m_NumJQQ > 0)
            {
                string[] heights = new string[m_data.m_NumJQQ];
                for (int i = 0; i < m_data.m_NumJQQ; i++)
                    heights[i] = (m_data.myJQQ[i].m_pos * 1000).ToString();
                // Only the first ring's type is used for all rings, but every ring adds its
                // height: positions 3 and 6.5 become "3000,6500".
                tuzhi.罐壁.加强圈形式 = m_data.myJQQ[0].m_sJQQJiaoGangType;
                tuzhi.罐壁.加强圈材料 = m_data.m_MatJiaQiangQuan;
                tuzhi.罐壁.加强圈距地 = string.Join(",", heights);
            }

            // Only m_DingType 1 gives the first form; types 0 and 2 both give the other, and type
            // 2 also passes its rib spacing and height.
            tuzhi.罐顶.顶形式 = m_data.m_DingType == 1 ? "锥顶" : "拱顶";
            if (m_data.m_DingType == 2)
            {
                tuzhi.罐顶.肋间距 = m_data.m_DaiLeiQiuQiao.m_L1;
                tuzhi.罐顶.肋高 = m_data.m_DaiLeiQiuQiao.m_h1;
            }
            tuzhi.罐顶.瓜皮板个数 = m_data.m_NumDingban;
            tuzhi.罐顶.搭接量 = m_data.m_dajie_big;
            tuzhi.罐顶.顶板材料 = m_data.m_MatTop;

            tuzhi.罐底.罐底外直径 = m_data.m_bottom_edge_dia;
            tuzhi.罐底.中幅板.长度 = m_data.m_lengthofZhongFuBan;
            tuzhi.罐底.中幅板.宽度 = m_data.m_widthofZhongFuBan;
            tuzhi.罐底.中幅板.厚度 = m_data.m_thickofbottom;
            tuzhi.罐底.中幅板.材料 = m_data.m_sMatofbottomCenter;
            tuzhi.罐底.边缘板.厚度 = m_data.m_thickofbottomEdge;
            tuzhi.罐底.边缘板.数量 = m_data.m_bottom_edge_number;
            tuzhi.罐底.边缘板.材料 = m_data.m_sMatofbottomEdge;
            tuzhi.罐底.中幅板自身搭接宽度 = m_data.m_dJoinBoard;
            tuzhi.罐底.中幅板与边缘板搭接宽度 = m_data.m_dJoinEdge;

            tuzhi.装配图.分带.AddRange(courses);
            tuzhi.装配图.盘梯端部至壁内表面 = m_data.m_PanTi.m_l;

            tuzhi.盘梯.罐壁总高 = m_data.m_H * 1000;
            tuzhi.盘梯.第一带壁厚 = m_data.myAL[0].m_t;
            // Reads the first and the last course, so at least one course must exist for these
            // indexes to work.
            tuzhi.盘梯.最顶层壁厚 = m_data.myAL[m_data.m_NumPatition - 1].m_t;
            tuzhi.盘梯.盘梯宽度 = m_data.m_PanTi.m_PantiWidth;
            tuzhi.盘梯.盘梯与罐壁的距离 = m_data.m_PanTi.m_PantiToBi_Dis;
            tuzhi.盘梯.端部至壁内表面 = m_data.m_PanTi.m_l;

            // sheets and names are paired by index, so both arrays must keep the same order and
            // length.
            自定义实体.OPClass[] sheets = { tuzhi.罐壁, tuzhi.罐顶, tuzhi.罐底, tuzhi.装配图, tuzhi.盘梯 };
            string[] names = { "大储罐壁", "大储罐顶", "大储罐底", "大储装配", "大储盘梯" };
            for (int i = 0; i < sheets.Length; i++)
            {
                // Each sheet gets its own Form50 before its document is loaded from a file named
                // after the sheet.
                sheets[i].窗体 = new Form50(names[i]);
                sheets[i].LoadDoc("\\Data\\图纸\\" + names[i] + ".vdcl");
            }
            // Update runs once every sheet has a window and a document, and the windows are shown
            // only after it, owned by this form.
            tuzhi.Update();
            foreach (自定义实体.OPClass sheet in sheets)
                sheet.窗体.Show(this);
            m_tuzhi = tuzhi;
            return tuzhi;
        }

        /// <summary>
        /// 从 50341.mdb 读入工字钢和角钢的截面积。
        /// </summary>
        private 数据结构.DBDataDataSet LoadSections()
        {
            数据结构.DBDataDataSet db = new 数据结构.DBDataDataSet();
            // The database file sits in m_sysPath, the folder the constructor took from the
            // assembly's location.
            System.Data.OleDb.OleDbConnection connection = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + m_data.m_sysPath + "\\50341.MDB");
            try
            {
                connection.Open();
                // Only the 规格 and 截面积 columns of each table are read into the typed dataset.
                new System.Data.OleDb.OleDbDataAdapter(new System.Data.OleDb.OleDbCommand("SELECT 规格, 截面积 FROM 工字钢", connection)).Fill(db.工字钢);
                new System.Data.OleDb.OleDbDataAdapter(new System.Data.OleDb.OleDbCommand("SELECT 规格, 截面积 FROM 角钢", connection)).Fill(db.角钢);
            }
            finally
            {
                // The connection is closed even when opening or filling throws, and the exception
                // still reaches the caller.
                connection.Close();
            }
            return db;
        }

        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "设计文件(*.xml)|*.xml|所有文件(*.*)|*.*";
            // Cancelling returns before OpenDesign is called, so the current design stays
            // untouched.
            if (dialog.ShowDialog(this) != DialogResult.OK)
                return;
            string err = this.OpenDesign(dialog.FileName);
            // An empty string means the file was read without error.
            if (err != "")
                MessageBox.Show(err);
        }

        private void 保存ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "设计文件(*.xml)|*.xml|所有文件(*.*)|*.*";
            // The design is written only when the user confirms a file name.
            if (dialog.ShowDialog(this) == DialogResult.OK)
                this.SaveDesign(dialog.FileName);
        }

        private void 退出ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 壁厚计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.ComputeThickness();
        }

        private void 储罐计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string err = this.ComputeTank();
            if (err != "")
                MessageBox.Show(err);
        }

        private void 浮盘整体稳定性ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // These dialogs open modally over this form, and the window is not refreshed after
            // they close.
            new Form32().ShowDialog(this);
        }

        private void 浮舱截面的承载能力ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form36().ShowDialog(this);
        }

        private void 单盘支腿计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form37().ShowDialog(this);
        }

        private void 锚固系数ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new Form46().ShowDialog(this);
        }

        private void 储罐螺栓座计算ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only this dialog is followed by a refresh, so any change it made to m_data shows at
            // once.
            new Form49().ShowDialog(this);
            this.RefreshData();
        }

        private void 参数文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The message shows the path that the export returned.
            MessageBox.Show("已写入 " + this.ExportParameters());
        }

        private void 读入底板排版ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("已读入 " + this.ImportBottom());
        }

        private void 计算书数据ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("已写入 " + this.ExportReport());
        }

        private void 图纸ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.MakeDrawings();
        }

        private void Form01_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closes the drawing windows together with the main window.
            if (m_tuzhi != null)
                m_tuzhi.CloseForm();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Docking is laid out from the last control added back to the first. menuStrip1 therefore
        /// takes the top, textBox1 the right, dataGridView2 the bottom, and dataGridView1 fills the
        /// rest. Changing the order of the Controls.Add calls changes this layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.文件ToolStripMenuItem = new ToolStripMenuItem();
            this.打开ToolStripMenuItem = new ToolStripMenuItem();
            this.保存ToolStripMenuItem = new ToolStripMenuItem();
            this.退出ToolStripMenuItem = new ToolStripMenuItem();
            this.计算ToolStripMenuItem = new ToolStripMenuItem();
            this.壁厚计算ToolStripMenuItem = new ToolStripMenuItem();
            this.储罐计算ToolStripMenuItem = new ToolStripMenuItem();
            this.浮盘ToolStripMenuItem = new ToolStripMenuItem();
            this.浮盘整体稳定性ToolStripMenuItem = new ToolStripMenuItem();
            this.浮舱截面的承载能力ToolStripMenuItem = new ToolStripMenuItem();
            this.单盘支腿计算ToolStripMenuItem = new ToolStripMenuItem();
            this.抗震ToolStripMenuItem = new ToolStripMenuItem();
            this.锚固系数ToolStripMenuItem = new ToolStripMenuItem();
            this.螺栓座ToolStripMenuItem = new ToolStripMenuItem();
            this.储罐螺栓座计算ToolStripMenuItem = new ToolStripMenuItem();
            this.输出ToolStripMenuItem = new ToolStripMenuItem();
            this.参数文件ToolStripMenuItem = new ToolStripMenuItem();
            this.读入底板排版ToolStripMenuItem = new ToolStripMenuItem();
            this.计算书数据ToolStripMenuItem = new ToolStripMenuItem();
            this.图纸ToolStripMenuItem = new ToolStripMenuItem();
            this.dataGridView1 = new DataGridView();
            this.dataGridView2 = new DataGridView();
            this.textBox1 = new TextBox();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.SuspendLayout();
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new ToolStripItem[] {
            this.文件ToolStripMenuItem,
            this.计算ToolStripMenuItem,
            this.浮盘ToolStripMenuItem,
            this.抗震ToolStripMenuItem,
            this.螺栓座ToolStripMenuItem,
            this.输出ToolStripMenuItem,
            this.图纸ToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(900, 24);
            this.menuStrip1.TabIndex = 0;
            //
            // 文件ToolStripMenuItem
            //
            this.文件ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.打开ToolStripMenuItem,
            this.保存ToolStripMenuItem,
            this.退出ToolStripMenuItem});
            this.文件ToolStripMenuItem.Name = "文件ToolStripMenuItem";
            this.文件ToolStripMenuItem.Text = "文件";
            this.打开ToolStripMenuItem.Name = "打开ToolStripMenuItem";
            this.打开ToolStripMenuItem.Text = "打开";
            this.打开ToolStripMenuItem.Click += new EventHandler(this.打开ToolStripMenuItem_Click);
            this.保存ToolStripMenuItem.Name = "保存ToolStripMenuItem";
            this.保存ToolStripMenuItem.Text = "保存";
            this.保存ToolStripMenuItem.Click += new EventHandler(this.保存ToolStripMenuItem_Click);
            this.退出ToolStripMenuItem.Name = "退出ToolStripMenuItem";
            this.退出ToolStripMenuItem.Text = "退出";
            this.退出ToolStripMenuItem.Click += new EventHandler(this.退出ToolStripMenuItem_Click);
            //
            // 计算ToolStripMenuItem
            //
            this.计算ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.壁厚计算ToolStripMenuItem,
            this.储罐计算ToolStripMenuItem});
            this.计算ToolStripMenuItem.Name = "计算ToolStripMenuItem";
            this.计算ToolStripMenuItem.Text = "计算";
            this.壁厚计算ToolStripMenuItem.Name = "壁厚计算ToolStripMenuItem";
            this.壁厚计算ToolStripMenuItem.Text = "壁厚计算";
            this.壁厚计算ToolStripMenuItem.Click += new EventHandler(this.壁厚计算ToolStripMenuItem_Click);
            this.储罐计算ToolStripMenuItem.Name = "储罐计算ToolStripMenuItem";
            this.储罐计算ToolStripMenuItem.Text = "储罐计算";
            this.储罐计算ToolStripMenuItem.Click += new EventHandler(this.储罐计算ToolStripMenuItem_Click);
            //
            // 浮盘ToolStripMenuItem
            //
            this.浮盘ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.浮盘整体稳定性ToolStripMenuItem,
            this.浮舱截面的承载能力ToolStripMenuItem,
            this.单盘支腿计算ToolStripMenuItem});
            this.浮盘ToolStripMenuItem.Name = "浮盘ToolStripMenuItem";
            this.浮盘ToolStripMenuItem.Text = "浮盘";
            this.浮盘整体稳定性ToolStripMenuItem.Name = "浮盘整体稳定性ToolStripMenuItem";
            this.浮盘整体稳定性ToolStripMenuItem.Text = "浮盘整体稳定性";
            this.浮盘整体稳定性ToolStripMenuItem.Click += new EventHandler(this.浮盘整体稳定性ToolStripMenuItem_Click);
            this.浮舱截面的承载能力ToolStripMenuItem.Name = "浮舱截面的承载能力ToolStripMenuItem";
            this.浮舱截面的承载能力ToolStripMenuItem.Text = "浮舱截面的承载能力";
            this.浮舱截面的承载能力ToolStripMenuItem.Click += new EventHandler(this.浮舱截面的承载能力ToolStripMenuItem_Click);
            this.单盘支腿计算ToolStripMenuItem.Name = "单盘支腿计算ToolStripMenuItem";
            this.单盘支腿计算ToolStripMenuItem.Text = "单盘支腿计算";
            this.单盘支腿计算ToolStripMenuItem.Click += new EventHandler(this.单盘支腿计算ToolStripMenuItem_Click);
            //
            // 抗震ToolStripMenuItem
            //
            this.抗震ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.锚固系数ToolStripMenuItem});
            this.抗震ToolStripMenuItem.Name = "抗震ToolStripMenuItem";
            this.抗震ToolStripMenuItem.Text = "抗震";
            this.锚固系数ToolStripMenuItem.Name = "锚固系数ToolStripMenuItem";
            this.锚固系数ToolStripMenuItem.Text = "锚固系数";
            this.锚固系数ToolStripMenuItem.Click += new EventHandler(this.锚固系数ToolStripMenuItem_Click);
            //
            // 螺栓座ToolStripMenuItem
            //
            this.螺栓座ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.储罐螺栓座计算ToolStripMenuItem});
            this.螺栓座ToolStripMenuItem.Name = "螺栓座ToolStripMenuItem";
            this.螺栓座ToolStripMenuItem.Text = "螺栓座";
            this.储罐螺栓座计算ToolStripMenuItem.Name = "储罐螺栓座计算ToolStripMenuItem";
            this.储罐螺栓座计算ToolStripMenuItem.Text = "储罐螺栓座计算";
            this.储罐螺栓座计算ToolStripMenuItem.Click += new EventHandler(this.储罐螺栓座计算ToolStripMenuItem_Click);
            //
            // 输出ToolStripMenuItem
            //
            this.输出ToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
            this.参数文件ToolStripMenuItem,
            this.读入底板排版ToolStripMenuItem,
            this.计算书数据ToolStripMenuItem});
            this.输出ToolStripMenuItem.Name = "输出ToolStripMenuItem";
            this.输出ToolStripMenuItem.Text = "输出";
            this.参数文件ToolStripMenuItem.Name = "参数文件ToolStripMenuItem";
            this.参数文件ToolStripMenuItem.Text = "参数文件";
            this.参数文件ToolStripMenuItem.Click += new EventHandler(this.参数文件ToolStripMenuItem_Click);
            this.读入底板排版ToolStripMenuItem.Name = "读入底板排版ToolStripMenuItem";
            this.读入底板排版ToolStripMenuItem.Text = "读入底板排版";
            this.读入底板排版ToolStripMenuItem.Click += new EventHandler(this.读入底板排版ToolStripMenuItem_Click);
            this.计算书数据ToolStripMenuItem.Name = "计算书数据ToolStripMenuItem";
            this.计算书数据ToolStripMenuItem.Text = "计算书数据";
            this.计算书数据ToolStripMenuItem.Click += new EventHandler(this.计算书数据ToolStripMenuItem_Click);
            //
            // 图纸ToolStripMenuItem
            //
            this.图纸ToolStripMenuItem.Name = "图纸ToolStripMenuItem";
            this.图纸ToolStripMenuItem.Text = "图纸";
            this.图纸ToolStripMenuItem.Click += new EventHandler(this.图纸ToolStripMenuItem_Click);
            //
            // dataGridView1: 各带壁板
            //
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.Dock = DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.TabIndex = 1;
            //
            // dataGridView2: 加强圈
            //
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.Dock = DockStyle.Bottom;
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.Size = new System.Drawing.Size(560, 150);
            this.dataGridView2.TabIndex = 2;
            //
            // textBox1: 计算结果
            //
            this.textBox1.Dock = DockStyle.Right;
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = ScrollBars.Both;
            this.textBox1.Size = new System.Drawing.Size(340, 536);
            this.textBox1.TabIndex = 3;
            this.textBox1.WordWrap = false;
            //
            // Form01
            //
            this.ClientSize = new System.Drawing.Size(900, 560);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Form01";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "立式圆筒形钢制焊接储罐设计计算";
            this.FormClosing += new FormClosingEventHandler(this.Form01_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
