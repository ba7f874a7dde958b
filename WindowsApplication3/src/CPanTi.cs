/*
 * Computes the geometry of a caged ladder wound around a cylinder: heights, rope lengths and their
 * projections, central angles, counts of rung spacings, rung positions and arc lengths. Each Cal
 * method reads public fields, rounds its result, stores it in the matching field and returns it.
 * The caller must set the inputs that have no constructor value, such as m_H, m_H_down,
 * m_PantiInsideDia and m_R2. Methods must run in dependency order: Cal_h before Cal_h1, each Cal_I
 * before its Cal_O, and CalAlfa2 and CalAlfa3 before CalTouYing.
 */
using System;

namespace WindowsApplication3
{
    public class CPanTi
    {
        //原始数据
        public double m_PantiWidth;//爬梯的总高
        public double m_R ;//括式半径
        public double m_PantiSengAngle;//爬梯上梯梁与平面（塔式顶面法兰盘）之间的角度
        public double m_PantiToBi_Dis;//爬梯上梯梁底部到筒壁外侧之间的垂直距离
        public double m_PantiInsideDia;//爬梯的内径
        public double m_h;//h 
        public double m_l;//650+第一节筒体长+两道环缝宽度+筒壁外侧到法兰外缘
        public double m_h1;//350+法兰厚度+第二节筒体长+第一条环缝宽
        public double m_H;//核算爬梯第1节笼圈长度
        public double m_H_top;//核算爬梯第2节笼圈长度
        public double m_H_down;//（核算爬梯第3节笼圈长度）
        public double m_PantiStart;//爬梯笼圈的下端到地面之间距离（m_PantiStart后）
        public double m_I1;//第1节笼圈上下传动钢丝绳的长度（H)
        public double m_I2;//第3节笼圈上下传动钢丝绳的长度（H_down)
        public double m_I3;//第2节笼圈上下传动钢丝绳的长度（H_top)
        public double m_O1;//第1节笼圈上下传动钢丝绳的投影长度
        public double m_O2;//第3节笼圈上下传动钢丝绳的投影长度
        public double m_O3;//第2节笼圈上下传动钢丝绳的投影长度
        public double m_B1;//爬梯梯梁之间的距离
        public double m_L3_No;//第1节笼圈横梁间距
        public double m_n_No;//第1节笼圈上相邻两横杆中心间距为m_L3_No间距的个数
        public double m_L3_down;//第3节笼圈横梁间距
        public double m_n_down;//第3节笼圈上相邻两横杆中心间距为m_L3_down间距的个数
        public double m_L3_up;//第2节笼圈横梁间距
        public double m_n_up;//第2节笼圈上相邻两横杆中心间距为m_L3_up间距的个数
        public double m_Alfa1;
        public double m_b1;//横杆
        public double m_L6;//爬梯上梯梁在法兰盘上至法兰平面下的一段与柱壳体之间的弧长
        public double m_R2;//梯子的半径
        public double m_Alfa3;//法兰平面下相应于爬梯笼圈下端快面到地面之间的片段爬梯笼圈的相应的圆心角
        public double m_Alfa2;//相当于第1节笼圈终端位置到塔式顶端之间的一段爬梯笼圈的相应的圆心角
        public double m_Alfa;
        public double[] m_L3 = new double[10];//10个横杆间距
        public double[] m_Hn = new double[10];//与各横杆中心相应的高度
        public double[] m_An = new double[10];//10根横杆位置所对应的圆心角
        public double m_L5;//两侧梯梁之间的距离
        public double m_L1, m_L2;//直段长度
        

        /// <summary>
        /// Entries 0, 4 and 9 of m_L3 stay 0, and m_H, m_H_down, m_PantiInsideDia and m_R2 stay 0.
        /// </summary>
        public CPanTi()
        {
            m_PantiWidth = 758;
            m_PantiSengAngle = 45;
            m_PantiToBi_Dis = 150;
            m_h = 2068;
            m_l =550+243+25;
            m_h1 = 350;
            m_H_top = 5720;
            m_PantiStart = 168;
            m_B1 = 850;
            m_L3_No = 1500;
            m_L3_down = 1700;
            m_L3_up = 1700;
            for (int i = 0; i < 10; i++)
            {
                m_L3[i] = 0;
                m_Hn[i] = 0;
                m_An[i] = 0;
            }
            m_L3[1] = 1920;
            m_L3[2] = 1900;
            m_L3[3] = 1900;
            m_L3[5] = 1518;
            m_L3[6] = 1550;
            m_L3[7] = 1550;
            m_L3[8] = 1100;
            m_b1 = 160;
        }
        /// <summary>
        /// The method reads m_l and m_h, so when both are recomputed Cal_h must run first. If |r −
        /// m_l| exceeds Q + t, the square root gives NaN, which Math.Round returns unchanged.
        /// </summary>
        public double Cal_h1(double Q, double t, double r)
        {
            m_R = Q + t;
            double k = r - m_l;
            m_h1 = Math.Round( m_h - t + Math.Sqrt(m_R * m_R - k * k) - m_R, 0);
            return m_h1;
        } 
        /// <summary>
        /// Here k = r − Hb. The result is NaN when |k| exceeds Q.
        /// </summary>
        public double Cal_h(double Q, double t, double r, double Hb)
        {
            double k = r - Hb;
            m_h = Math.Round(Q - Math.Sqrt(Q * Q - k * k) + 2 * t, 0);
            return m_h;
        }
        public double Cal_I1()
        {
            // For example, with m_H = 5000: (5000 − 168) × 1.41421 ≈ 6833.48, which rounds to
            // 6833.
            m_I1 =Math.Round( (m_H - m_PantiStart) * Math.Sqrt(2),0);
            return m_I1;
        }
        public double Cal_I2()
        {
            m_I2 = Math.Round((m_H_down - m_PantiStart) * Math.Sqrt(2), 0);
            return m_I2;

        }
        public double Cal_I3()
        {
            // With the default m_H_top = 5720: 5720 × 1.41421 ≈ 8089.3, which rounds to 8089.
            m_I3 = Math.Round(m_H_top * Math.Sqrt(2),0);
            return m_I3;
        }
        public double Cal_O1()
        {
            // Returns 0 without changing m_O1.
            if (m_PantiInsideDia <= 0)
                return 0;
            // With a diameter of 758, w = 2 and the factor is √5 ≈ 2.236. With m_I3 = 8089 this
            // gives 0.7071 × 8089 × 2.236 ≈ 12790. Each Cal_O reads the stored length, so its
            // Cal_I must run first.
            double w = 1 + m_PantiWidth / m_PantiInsideDia;
            m_O1 = Math.Round(0.7071 * m_I1 * Math.Sqrt(1 + w * w),0);
            return m_O1;

        }
        public double Cal_O2()
        {
            if (m_PantiInsideDia <= 0)
                return 0;
            double w = 1 + m_PantiWidth / m_PantiInsideDia;
            m_O2 = Math.Round(0.7071 * m_I2 * Math.Sqrt(1 + w * w),0);
            return m_O2;

        }
        public double Cal_O3()
        {
            if (m_PantiInsideDia <= 0)
                return 0;
            double w = 1 + m_PantiWidth / m_PantiInsideDia;
            m_O3 = Math.Round(0.7071 * m_I3 * Math.Sqrt(1 + w * w),0);
            return m_O3;

        }
        public double CalAlfa3()
        {
            if (m_PantiInsideDia <= 0)
                return 0;
            // Divides the length by m_PantiInsideDia to get radians, converts to degrees and keeps
            // 4 decimals.
            m_Alfa3 =Math.Round( (m_H_down - m_PantiStart) / m_PantiInsideDia * 180 / Math.PI,4);
            return m_Alfa3;
        }
        public double CalAlfa2()
        {
            if (m_PantiInsideDia <= 0)
                return 0;
            m_Alfa2 = Math.Round((m_H - m_PantiStart) / m_PantiInsideDia * 180 / Math.PI,4);
            return m_Alfa2;
        }
        public double CalAlfa1()
        {
            // The angle is 2·asin((B1/2)/(diameter + 8 + width)). Unlike the other angle methods
            // there is no diameter guard. With the defaults and a diameter of 0: 850/766/2 ≈
            // 0.5548, giving about 67.4°. A ratio above 1 gives NaN.
            m_Alfa1 = Math.Round(Math.Asin(m_B1 / (m_PantiInsideDia + 8+m_PantiWidth) / 2) * 2 * 180 / Math.PI,4);
            return m_Alfa1;

        }
        public double Caln_No()
        {
            // Subtracts 1100 before dividing and keeps 2 decimals instead of a whole count. For
            // example, m_H = 5000 gives 3900/1500 = 2.6.
            m_n_No = Math.Round((m_H - 1100) / m_L3_No, 2);
            return m_n_No;
        }
        public double Caln_down()
        {
            m_n_down = Math.Round((m_H_down - 1100) / m_L3_down, 2);
            return m_n_down;
        }
        public double Caln_up()
        {
            // With the defaults: 5720/1700 ≈ 3.3647, which rounds to 3.36.
            m_n_up = Math.Round(m_H_top / m_L3_up, 2);
            return m_n_up;
        }
        public void CalAn()
        {
            // Two running-total groups, each starting at 0: heights 0 to 4 from m_L3[0..4], and
            // heights 5 to 9 from m_L3[5..8].
            m_Hn[0] = 0;
            // With the defaults, Hn[1..4] are 1920, 3820, 5720 and 5720, and Hn[6..9] are 1518,
            // 3068, 4618 and 5718.
            m_Hn[1] = m_L3[0] + m_L3[1];
            m_Hn[2] = m_Hn[1] + m_L3[2];
            m_Hn[3] = m_Hn[2] + m_L3[3];
            m_Hn[4] = m_Hn[3] + m_L3[4];

            m_Hn[5] = 0;
            m_Hn[6] = m_L3[5] ;
            m_Hn[7] = m_Hn[6] + m_L3[6] ;
            m_Hn[8] = m_Hn[7] + m_L3[7] ;
            m_Hn[9] = m_Hn[8] + m_L3[8] ;
            
           
            
                // The first two angles are set to 0 when their spacing is 0.
                if (m_L3[0]==0)
                {
                    m_An[0] =0;
                }
                else
                {
                m_An[0] =Math.Round( (m_Hn[0] - m_b1 * Math.Sqrt(2)) * m_R2 / m_PantiInsideDia,0);
                }
                if (m_L3[1]==0)
                {
                    m_An[1] =0;
                }
                else
                {
                     m_An[1] = Math.Round((m_Hn[1] - m_b1 * Math.Sqrt(2)) * m_R2 / m_PantiInsideDia,0);
                }

                // Subtracts b1·√2 ≈ 226.27 here, but not for An[3]. This method never writes An[4]
                // or An[9].
                m_An[2] = Math.Round((m_Hn[2] - m_b1 * Math.Sqrt(2)) * m_R2 / m_PantiInsideDia,0);
                m_An[3] =Math.Round( m_Hn[3]  * m_R2 / m_PantiInsideDia,0);
                CalAlfa1();//求出横梯梁夹角
                // Adds the arc of m_Alfa1 at radius m_R2 to An[3]. CalAlfa1 runs just above, so
                // the angle is current.
                m_An[5] =Math.Round( m_Alfa1 * Math.PI / 180 * m_R2 + m_An[3],0);
                // Rounds before adding An[5], so An[6] to An[8] are whole-number offsets from
                // An[5].
                m_An[6] = Math.Round((m_Hn[6] - m_b1 * Math.Sqrt(2)) * m_R2 / m_PantiInsideDia,0) + m_An[5];
                m_An[7] = Math.Round((m_Hn[7] - m_b1 * Math.Sqrt(2)) * m_R2 / m_PantiInsideDia,0) + m_An[5];
                m_An[8] = Math.Round((m_Hn[8] - m_b1 * Math.Sqrt(2)) * m_R2 / m_PantiInsideDia,0) + m_An[5];
            
        }
        public void CalTouYing()
        {
            // Calls CalAlfa1 inline, so m_L6 always uses a freshly computed angle.
            m_L6 = Math.Round(m_PantiInsideDia * CalAlfa1() * Math.PI / 180,2);
            m_L5 = Math.Round(m_H + m_L6,0);
            m_L1 =Math.Round( m_L5 - m_PantiStart,0);
            // Reads the stored m_Alfa2 and m_Alfa3 fields, so CalAlfa2 and CalAlfa3 must run
            // first.
            m_Alfa = m_Alfa2 + m_Alfa3;
            // The arc lies at radius diameter + width. For example, an angle of 57.2958° (1
            // radian) with a diameter of 1000 and a width of 758 gives 1758.
            m_L2 = Math.Round(m_Alfa * Math.PI / 180 * (m_PantiInsideDia + m_PantiWidth),0);
        }
    }
}
