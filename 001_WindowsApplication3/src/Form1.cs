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
        private string m_patition;
        private double m_width;
        private string m_mat;
        private double m_C1;//腐蚀余量
        private double m_ditaD;
        private double m_ditaT;
        private double m_t1;    //圆柱壳或封头厚度
        private double m_t2;
        private double m_t3;
        private int m_t; //参考图号
        private double m_EffectiveT;//有效厚度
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
        private double m_pos;
        private int m_curDai;
        private double m_offDai;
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
    /// 主窗口: 持有全部设计数据 m_data, 各对话框直接编辑它。
    /// </summary>
    public class Form01 : Form
    {
        public static list_data m_data;

        private System.ComponentModel.IContainer components = null;

        public Form01()
        {
            // 系统路径是 50341.mdb 所在的程序目录 (本程序集所在的目录, 即 Application.StartupPath)。
            m_data = new list_data(System.IO.Path.GetDirectoryName(typeof(Form01).Assembly.Location));
            m_data.Init();
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Name = "Form01";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "立式圆筒形钢制焊接储罐设计计算";
            this.ResumeLayout(false);
        }
    }
}
