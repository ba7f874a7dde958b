/*
 * Draws the side view of the tank shell as stacked bands that fill a fixed drawing height. The
 * owning assembly sets the band list, and each band's real height comes from FDInfo.
 * CreateAllfigure scales all bands by one factor so they fill AllHeight, then builds each band
 * from the bottom up. Each band gets a red dividing line at its top and a vertical seam whose
 * position repeats every three bands.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;

namespace 自定义实体
{
    /// <summary>
    /// 大储装配侧视图
    /// </summary>
    public class 大储装配侧视 : BaseClass
    {
        #region 变量定义

        //构件表总高,10000~16000:187.0753,16000~23050:180.9851,23050~36050:160.8775
        private double AllHeight = 187.0753;//为计算方便使用，用于计算比例后的情况
        //构件表总宽
        private static double AllWidth = 183.66666666;//构件表总宽，使用静态变量是为了分开计算出来的值，方便查看计算结果

        //参数
        private double D = 14000;//容器内直径
        /// <summary>
        /// Seam spacing width, about 0.6923 × 183.67 ≈ 127.15 drawing units.
        /// </summary>
        private double L
        {
            get
            {
                return 0.6923076923076923 * AllWidth;
            }
        }
        private List<string> fendai = new List<string>();


        #endregion

        #region 对外属性

        public List<string> 分带
        {
            get
            {
                return fendai;
            }
        }

        public double 内直径
        {
            get
            {
                return D;
            }
            set
            {
                D = value;
            }
        }

        #endregion

        /// <summary>
        /// Scale example: bands of 2000 and 3000 give zgd = 5000 and bl = 187.0753 / 5000 ≈ 0.0374,
        /// so they are drawn 74.8 and 112.2 high and together fill AllHeight.
        /// </summary>
        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();

            //计算分带总高度
            FDInfo fdtemp = new FDInfo();
            double zgd = 0;
            foreach (var item in fendai)
            {
                fdtemp.Content = item;
                zgd = zgd + fdtemp.Height;
            }

            //计算高度比
            double bl = AllHeight / zgd;

            //分带绘制
            double sgd = 0;//起始高度
            // idx starts at 1 so that CreateFDFigure can pick the seam position from idx % 3 and
            // can tell the top band by idx == fendai.Count.
            for (int i = 1; i <= fendai.Count; i++)//从下往上绘制
            {
                FDInfo fd = new FDInfo();
                fd.Content = fendai[i - 1];
                fd.Height = fd.Height * bl;//按比例更改高度
                this.AddFigures(CreateFDFigure(fd, sgd, i));
                sgd = sgd + fd.Height;
            }
        }

        /// <summary>
        /// 根据分带参数的结构去创建图形
        /// </summary>
        /// <param name="fd"></param>
        /// <param name="startHeight"></param>
        /// <returns></returns>
        private List<vdFigure> CreateFDFigure(FDInfo fd,double startHeight,int idx)
        {
            vdColor LineColor = new vdColor(System.Drawing.Color.Red);
            vdColor LineColor2 = new vdColor(System.Drawing.Color.Lime);
            List<vdFigure> figures = new List<vdFigure>();
            gPoint p1, p2, p3, p4, p5, p6;

            //绘制水平分带高度分割线
            if(idx != fendai.Count)
            {
                // Divider at the top edge of this band; the top band gets none.
                p5 = new gPoint(0, startHeight + fd.Height);
                p6 = new gPoint(AllWidth, startHeight + fd.Height);

                vdLine linetemp = Common.DrawLine(p5, p6);
                linetemp.PenColor = LineColor;
                figures.Add(linetemp);
            }

            // Bands 1, 4, 7… put their seam at L/3 and also add a fixed line at L/3 + L; bands 2,
            // 5, 8… use 2L/3; bands 3, 6, 9… use L. This staggers the seams of neighbouring bands.
            switch (idx %= 3)
            {
                case 1:
                    //需要绘制的线
                    p1 = new gPoint(L / 3.0, startHeight + fd.Height);
                    p2 = new gPoint(L / 3.0, startHeight);

                    //不能丢弃的线
                    p3 = new gPoint(L / 3.0 + L, startHeight + fd.Height);
                    p4 = new gPoint(L / 3.0 + L, startHeight);

                    vdLine lineTemp1 = Common.DrawLine(p3, p4);
                    lineTemp1.PenColor = LineColor;
                    figures.Add(lineTemp1);
                    break;
                case 2:
                    //需要绘制的线
                    p1 = new gPoint(2 * L / 3.0, startHeight + fd.Height);
                    p2 = new gPoint(2 * L / 3.0, startHeight);
                    break;
                default:
                    //需要绘制的线
                    p1 = new gPoint(L, startHeight + fd.Height);
                    p2 = new gPoint(L, startHeight);
                    break;
            }

            //绘制垂直线
            vdLine lineTemp = Common.DrawLine(p1, p2);
            lineTemp.PenColor = LineColor;
            figures.Add(lineTemp);

            return figures;
        }
    }
}
