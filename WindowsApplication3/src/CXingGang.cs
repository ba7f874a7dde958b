using System;

namespace WindowsApplication3
{
    /// <summary>
    /// 系统行钢类
    /// </summary>
    public class CXingGang
    {
        public double H;   //槽钢截面 高度 mm
        public double B;   //槽钢截面 宽度 mm
        public double a;   //槽钢截面 腹板厚度 mm
        public double d;   //槽钢截面 翼缘厚度 mm
        public double b;   //槽钢截面 腹板宽度 mm
        public double h;   //槽钢截面 e1-d mm
        public double e1;  //槽钢截面 形心距离外翼缘距离 mm
        public double e2;  //槽钢截面 形心距离内翼缘距离 mm
        public double Ix;  //槽钢截面 惯性矩 mm^4
        public double A;   //槽钢截面 面积 mm^2

        public string type;                //槽钢类型

        /// <summary>
        /// All fields are plain public values. ComputeA must be rerun after any dimension changes,
        /// or e1, Ix and A will be stale.
        /// </summary>
        public CXingGang()
        {
            B = 200;
            H = 90;
            a = 16;
            d = 8;
            type = "槽钢";
            ComputeA();
        }

        public void ComputeA()
        {
            b = B - a;
            // Centroid depth of the channel. Defaults: b=184, (129600 + 11776) / 2 / (1440 + 1472)
            // = 24.27, rounded to 24.3. This gives e2=65.7 and h=16.3.
            e1 = Math.Round((a * H * H + b * d * d) / 2 / (a * H + b * d), 1);
            e2 = H - e1;
            h = e1 - d;
            // Moment of inertia about the centroid from three strips. Defaults: (2869781 - 796857
            // + 4537494) / 3 ≈ 2203473.
            Ix = Math.Round((B * e1 * e1 * e1 - b * h * h * h + a * e2 * e2 * e2) / 3, 0);
            A = H * a + b * d;
        }
    }

    /// <summary>
    /// 包边角钢类
    /// </summary>
    public class CRealAreaMoLiang
    {
        public double Ts;    //MM
        public double Tp;	//	为底板 底边厚度
        public double L1;	//	为 底边宽度
        public double L2;//腐蚀裕量
        public double Aa;//底板 底边宽度 mm2
        public double Ab;//壁板 下口与底板搭接部分 mm2
        public double Ac;//通气孔加强件 等效面积 
        public double Ea;//底板 底边 中性轴 mm
        public double Eb;//壁板 搭接部分 中性轴 mm
        public double Ec;//通气孔加强件 中性轴 
        public double C1;//从底板外边到此腐蚀剩余面积中心距离 mm
        public double C2;//从底板内边到此腐蚀剩余面积中心距离 mm
        public double Ia;//底板 底边 惯性矩 mm4
        public double Ib;//壁板 搭接部分 惯性矩 mm4
        public double Ic;//通气孔加强件 惯性矩 
        public double Iae;//底板 底边 惯性矩 mm4
        public double Ibe;//壁板 搭接部分 惯性矩 mm4
        public double Ice;//通气孔加强件 惯性矩 
        public double Icc;    //总惯性矩
        public double Wact;     //抗风截面模量

        public CXingGang xinggang;

        public CRealAreaMoLiang(CXingGang xg)
        {
            Ts = 10;
            Tp = 10;
            L1 = 1150;
            L2 = 10;
            xinggang = new CXingGang();
            // The passed instance is kept rather than copied. Later edits to it take effect on the
            // next ComputeWact, provided its ComputeA was rerun.
            xinggang = xg;
            ComputeWact();
        }

        public void ComputeWact()
        {

            // A strip 32·Ts + Tp wide and Ts thick. Defaults: 330·10 = 3300.
            Aa = (32 * Ts + Tp) * Ts;
            Ab = L1 * Tp;
            Ac = xinggang.A;

            Ea = Ts / 2;
            Eb = L1 / 2 + Ts;
            Ec = L1 - L2 - xinggang.e1;

            // Area-weighted centroid, rounded to whole mm. Defaults with the default channel:
            // 9992918 / 17712 ≈ 564, so C2 = 1160 - 564 = 596.
            C1 = Math.Round((Aa * Ea + Ab * Eb + Ac * Ec) / (Aa + Ab + Ac), 0);
            C2 = L1 + Ts - C1;

            Ia = Math.Round(Ts * Ts * Ts * (32 * Ts + Tp) / 12, 0);
            Ib = Math.Round(L1 * L1 * L1 * Tp / 12, 0);
            Ic = xinggang.Ix;

            Iae = Aa * (C1 - Ea) * (C1 - Ea);
            Ibe = Ab * (C1 - Eb) * (C1 - Eb);
            Ice = Ac * (C1 - Ec) * (C1 - Ec);

            // Each part's own inertia plus its parallel-axis term about C1.
            Icc = Ia + Ib + Ic + Iae + Ibe + Ice;
            // Divides by the larger distance so the modulus applies to the extreme fibre, e.g. 596
            // with the defaults.
            Wact = Math.Round(Icc / Math.Max(C1, C2), 0);
        }
    }

    /// <summary>
    /// 带肋球壳
    /// </summary>
    public class CDaiLeiQiuQiao
    {
        public double m_E;         // (MPa)
        public double m_R;         // (m)
        public double m_te;        // (mm)
        public double m_h1;        // (mm)
        public double m_b1;        // (mm)
        public double m_L1;        // (mm)
        public double m_h2;        // (mm)
        public double m_b2;        // (mm)
        public double m_L2;        // (mm)
        public double m_tm;        // (mm)
        public double m_t1m;       // (mm4)
        public double m_t2m;       // (mm4)
        public double m_n1;        // 系数
        public double m_e1;        // (mm)
        public double m_n2;        // 系数
        public double m_e2;        // (mm)
        public double m_P;         // (kPa)
        public double m_FuPianCha; //常压气象载荷
        public double m_PL; //常压气象载荷
        public CDaiLeiQiuQiao()
        {
            m_E = 192000;
            m_R = 22.7;
            m_te = 8;
            m_h1 = 100;
            m_b1 = 8;
            m_L1 = 1200;
            m_h2 = 100;
            m_b2 = 8;
            m_L2 = 1200;
            m_FuPianCha = 0;
            m_PL = 0;
            // The results reflect the constructor defaults. ComputeP must be rerun after any input
            // changes.
            ComputeP();
        }
        public void ComputeP()
        {
            // Ratio of rib area to plate area, plus 1. Defaults: 800 / 8 / 1200 + 1 = 1.083.
            m_n1 = Math.Round(m_h1 * m_b1 / m_te / m_L1 + 1, 3);
            m_n2 = Math.Round(m_h2 * m_b2 / m_te / m_L2 + 1, 3);
            // Offset of the rib-and-plate centroid from mid-plate. Defaults: 84800 / 10400 - 4 =
            // 4.15.
            m_e1 = Math.Round((0.5 * m_L1 * m_te * m_te + m_h1 * m_b1 * (0.5 * m_h1 + m_te)) / (m_L1 * m_te + m_h1 * m_b1) - m_te / 2, 2);
            m_e2 = Math.Round((0.5 * m_L2 * m_te * m_te + m_h2 * m_b2 * (0.5 * m_h2 + m_te)) / (m_L2 * m_te + m_h2 * m_b2) - m_te / 2, 2);
            m_t1m = Math.Round(12 * (m_h1 * m_b1 / m_L1 * (m_h1 * m_h1 / 3 + m_h1 * m_te / 2 + m_te * m_te / 4) + m_te * m_te * m_te / 12 - m_n1 * m_te * m_e1 * m_e1), 0);
            m_t2m = Math.Round(12 * (m_h2 * m_b2 / m_L2 * (m_h2 * m_h2 / 3 + m_h2 * m_te / 2 + m_te * m_te / 4) + m_te * m_te * m_te / 12 - m_n2 * m_te * m_e2 * m_e2), 0);
            m_tm = Math.Round(list_data.CubicRoot((m_t1m + m_t2m + 2 * m_te * m_te * m_te) / 4), 2);
            m_P = Math.Round(0.1 * m_E * Math.Pow(m_tm / m_R, 2) * Math.Pow(m_te / m_tm, 0.5), 0);
        }
    }

    /// <summary>
    /// 伏拱中心类
    /// </summary>
    public class CFuCangZhongXin
    {
        public double b;          //弯矩中心与顶板中心线距离
        public double b1;			// 底板最外 L 形边缘距离 g
        public double b2;
        public double b3;
        public double b4;
        public double t1;
        public double t2;
        public double t3;
        public double t4;
        public double alfa;		// 底板最外 L 形边缘倾角 A
        public double bita;		// 顶板中部向下斜度 L
        public double Oz;
        public double Ox;
        public CFuCangZhongXin()
        {
            b = 4800;
            b1 = 670;		// 底板最外 L 形边缘距离 g
            b2 = 4801;
            b3 = 830;
            b4 = 4800;
            t1 = 10;
            t2 = 5;
            t3 = 10;
            t4 = 5;
            alfa = 1;		// 底板最外 L 形边缘倾角 A
            bita = 0;		// 顶板中部向下斜度 L
            Compute();
        }

        //求重心位置
        public void Compute()
        {
            // Both angles are given in degrees.
            double bitaRad = Math.PI * bita / 180;
            double alfaRad = Math.PI * alfa / 180;

            double x1 = b * Math.Tan(bitaRad) + b1 / 2;
            double x2 = b * Math.Tan(bitaRad) + b1 + b2 / 2 * Math.Tan(alfaRad) - t4 / Math.Cos(alfaRad) / 2;
            double x3 = b3 / 2;
            double x4 = b / 2 * Math.Tan(bitaRad) + t4 / Math.Cos(bitaRad) / 2;

            double y1 = b - t1 / 2;
            double y2 = t3 + (b - t3) / 2;
            double y3 = t3 / 2;
            double y4 = b / 2;

            //面积
            double A1 = (b1 - t2 / Math.Cos(alfaRad) - t4 / Math.Cos(bitaRad)) * t1;
            double A2 = b2 * t2;
            double A3 = b3 * t3;
            double A4 = b4 * t4;
            double sumA = A1 + A2 + A3 + A4;

            // If the total area is zero, double division yields NaN or Infinity rather than an
            // exception.
            Oz = Math.Round((x1 * A1 + x2 * A2 + x3 * A3 + x4 * A4) / sumA, 2);
            Ox = Math.Round((y1 * A1 + y2 * A2 + y3 * A3 + y4 * A4) / sumA, 2);
        }
    }
}
