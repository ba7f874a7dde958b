/*
 * Draws the nozzle top view around an origin at the tank centre. Each nozzle becomes a labelled
 * symbol circle placed by its azimuth; nozzles whose 位置 is neither "罐壁" nor "罐顶" are skipped.
 * Shell nozzles sit in a ring just outside radius CRad. Roof nozzles are placed at their distance
 * scaled by CRad / (D / 2), with a dot sized by nominal size. Nozzles sharing a spot are found by
 * comparing with the list before and after them; their circles are stacked, and the shared leader,
 * dot and angle text are drawn only once.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;

namespace 自定义实体
{
    public class 大储装配管口顶视图 : BaseClass
    {
        #region 参数定义

        //k1
        double CRad = 92.83333;//两个壁上接管的径向长度差
        //k2
        double yxcd = 15;//引线长度
        //k3
        double fR = 3;//符号大小的基数

        //参数
        List<管口> guankou = new List<管口>();//管口集合
        /// <summary>
        /// Set by the assembly before drawing; only the roof-nozzle scale uses it.
        /// </summary>
        double D = 1400;//内直径

        #endregion

        #region 对外属性

        public List<管口> 管口组
        {
            get
            {
                return guankou;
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

        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();

            //绘制管口信息
            for (int i = 0; i < guankou.Count; i++)
            {
                管口 gk = guankou[i];
                if (gk.位置 == "罐壁")
                {
                    DrawGuanBi(gk, i);
                }
                else if (gk.位置 == "罐顶")
                {
                    DrawGuanDing(gk, i);
                }
            }
        }

        /// <summary>
        /// 绘制罐壁装饰图形
        /// </summary>
        /// <param name="gk"></param>
        private void DrawGuanBi(管口 gk,int i)
        {
            gPoint p0 = new gPoint();
            vdColor LineColor = new vdColor(System.Drawing.Color.Lime);
            vdColor TextColor = new vdColor(System.Drawing.Color.Yellow);
            vdColor tuyuanColor = new vdColor(System.Drawing.Color.Red);


            //计算出要绘制的位置
            double fq = (90 - gk.方位角) / 180d * Math.PI;

            int wzsl = 0;//是否有同名并且同距离的管口
            // wzsl counts earlier shell nozzles at the same azimuth, so only the first one draws
            // the leader and each later one moves one circle outward.
            for (int j = 0; j < i; j++)
            {
                if (guankou[j].方位角 == gk.方位角 && guankou[j].位置 == "罐壁")
                {
                    wzsl++;
                }
            }
            if (wzsl == 0)
            {
                vdLine ldLine = Common.DrawLine(p0.Polar(fq, CRad), p0.Polar(fq, CRad + yxcd));
                ldLine.PenColor = LineColor;
                this.AddFigure(ldLine);
            }

            vdCircle Tycircle = new vdCircle();
            Tycircle.Radius = fR;
            Tycircle.PenColor = TextColor;
            // With CRad 92.83333, yxcd 15 and fR 3, the first circle centre lies at 110.83 and the
            // second at 116.83, so the circles touch.
            Tycircle.Center = p0.Polar(fq, CRad + yxcd + fR * (wzsl * 2 + 1));
            this.AddFigure(Tycircle);

            vdText text = Common.drawText(Tycircle.Center, gk.符号, fR, base.Document);
            text.PenColor = tuyuanColor;
            text.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextCenter;
            text.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorCenter;
            this.AddFigure(text);

            int sl = 0;//是否有同名并且同距离的管口
            // The angle text goes only with the last nozzle at this azimuth, 3·fR beyond that
            // nozzle's circle centre, so it clears the whole stack.
            for (int j = i + 1; j < guankou.Count; j++)
            {
                if (guankou[j].方位角 == gk.方位角 && guankou[j].位置 == "罐壁")
                {
                    sl++;
                }
            }
            if (sl == 0)
            {
                text = Common.drawText(p0.Polar(fq, CRad + yxcd + fR * (wzsl * 2 + 4)), gk.方位角 + "°", fR, base.Document);
                text.PenColor = TextColor;
                text.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextCenter;
                text.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorCenter;
                this.AddFigure(text);
            }
        }

        /// <summary>
        /// 绘制罐顶装饰图形
        /// </summary>
        /// <param name="gk"></param>
        private void DrawGuanDing(管口 gk, int i)
        {
            gPoint p0 = new gPoint();
            vdColor LineColor = new vdColor(System.Drawing.Color.Lime);
            vdColor TextColor = new vdColor(System.Drawing.Color.Yellow);
            vdColor tuyuanColor = new vdColor(System.Drawing.Color.Red);

            //计算出要绘制的位置
            double r = CRad / (D / 2);
            double fq = (90 - gk.方位角) / 180d * Math.PI;

            //根据公称直径计算出圆点大小
            double gcR = double.Parse(gk.公称尺寸);
            double dot_r = 1;
            if (gcR <= 200)
            {
                dot_r = 1;
            }
            else if (gcR >= 500)
            {
                dot_r = 2.5;
            }
            else
            {
                dot_r = 1.5;
            }

            int wzsl = 0;//是否有同名并且同距离的管口
            for (int j = 0; j < i; j++)
            {
                // Here a match needs the same azimuth and the same distance; only the first such
                // nozzle draws the dot, leader and angle text.
                if (guankou[j].方位角 == gk.方位角 && guankou[j].距离 == gk.距离 && guankou[j].位置 == "罐顶")
                {
                    wzsl++;
                }
            }

            if (wzsl == 0)
            {
                //绘制圆心
                vdCircle dot = new vdCircle();
                dot.Radius = dot_r;
                dot.PenColor = tuyuanColor;
                dot.Center = p0.Polar(fq, gk.距离 * r);
                this.AddFigure(dot);
            }

            vdCircle Tycircle = new vdCircle();
            Tycircle.Radius = fR;
            Tycircle.PenColor = TextColor;
            // The symbol sits yxcd/2 inside the dot, and each duplicate steps a further 2·fR
            // toward the centre.
            Tycircle.Center = p0.Polar(fq, gk.距离 * r - yxcd / 2.0 - fR * 2 * wzsl);
            this.AddFigure(Tycircle);

            vdText text = Common.drawText(Tycircle.Center, gk.符号, fR, base.Document);
            text.PenColor = tuyuanColor;
            text.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextCenter;
            text.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorCenter;
            this.AddFigure(text);

            //绘制引线与角度
            if (wzsl == 0)
            {
                // The leader runs from the first circle's outer edge out past the shell ring to
                // CRad + yxcd, and the angle text sits 2·fR beyond its end.
                vdLine ldLine = Common.DrawLine(p0.Polar(fq, gk.距离 * r - yxcd / 2.0 + fR), p0.Polar(fq, CRad + yxcd));
                ldLine.PenColor = LineColor;
                this.AddFigure(ldLine);

                text = Common.drawText(p0.Polar(fq, CRad + yxcd + fR * 2), gk.方位角 + "°", fR, base.Document);
                text.PenColor = TextColor;
                text.VerJustify = VectorDraw.Professional.Constants.VdConstVerJust.VdTextCenter;
                text.HorJustify = VectorDraw.Professional.Constants.VdConstHorJust.VdTextHorCenter;
                this.AddFigure(text);
            }
        }
    }
}
