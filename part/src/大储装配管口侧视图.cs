/*
 * Draws a side view of a tank's nozzles. It sorts the live 管口组 list into three groups and hands
 * each group to its own drawing routine. Nozzles whose 位置 is "罐顶" go to DrawGD; the rest go to
 * DrawFirstFD when 距离 is below FirstHeight, and to DrawGB otherwise. Each routine draws a small
 * labelled circle per nozzle and lays nozzles that share a slot side by side. Only the first
 * nozzle in a slot gets a leader line and a dimension showing 距离. Shell heights are scaled by
 * AllHeight / Height, and roof offsets by AllWidth / D.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.ActionUtilities;

namespace 自定义实体
{
    /// <summary>
    /// 大储装配管口侧视图
    /// </summary>
    public class 大储装配管口侧视图 : BaseClass
    {
        #region 长度变量
        /// <summary>
        /// Drawing-space height that the real shell Height is scaled onto; with the defaults, yRate
        /// = 190.0753 / 1000 ≈ 0.19, so a nozzle at 距离 500 is drawn at y ≈ 95.04.
        /// </summary>
        private double AllHeight = 190.0753;//简体总高度
        /// <summary>
        /// Drawing y that roof nozzles are placed above and whose leader lines end just below, in
        /// DrawGD.
        /// </summary>
        private double totalHeight = 215;
        /// <summary>
        /// Drawing width of the shell: x = 0 and x = AllWidth are its two sides, and DrawGB starts
        /// its leader lines at x = AllWidth.
        /// </summary>
        private static double AllWidth = 183.66666666;
        /// <summary>
        /// Radius of every label circle and height of its text; nozzles that share a slot are
        /// spaced 2 * fR = 6 apart so their circles touch.
        /// </summary>
        private double fR = 3;
        #endregion
        #region 罐顶
        /// <summary>
        /// 球罐初始角
        /// </summary>
        private double gOrgAng = 0;
        /// <summary>
        /// 罐体内直径
        /// </summary>
        private double D = 14000;
        public double 内直径
        {
            get { return D; }
            set { D = value; }
        }
        /// <summary>
        /// 高度
        /// </summary>
        private double Height = 1000;
        public double 高度
        {
            get { return Height; }
            set { Height = value; }
        }
        /// <summary>
        /// 罐顶距离/第一带的上边的距离
        /// </summary>
        private double FirstHeight = 100;
        public double 第一带高度
        {
            get { return FirstHeight; }
            set { FirstHeight = value; }
        }
        #endregion
        /// <summary>
        /// The getter hands out the live list and there is no setter, so callers fill it directly
        /// before the figure is rebuilt.
        /// </summary>
        private List<管口> guankou = new List<管口>();
        public List<管口> 管口组
        {
            get { return guankou; }
        }
        public double 储罐初始角
        {
            get
            {
                return gOrgAng;
            }
            set
            {
                gOrgAng = value;
            }
        }
        /// <summary>
        /// The 位置 test runs first, so a roof nozzle is never sorted by 距离. For example, with
        /// FirstHeight 100, a wall nozzle at 距离 80 goes to the first band and one at 距离 120 goes to
        /// the wall group.
        /// </summary>
        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();
            List<管口> firstGK = new List<管口>();
            List<管口> gbGK = new List<管口>();
            List<管口> gdGK = new List<管口>();
            //分组
            foreach (管口 gk in this.guankou)
            {
                if (gk.位置 == "罐顶") gdGK.Add(gk);
                else
                {
                    if (gk.距离 < this.FirstHeight) firstGK.Add(gk);
                    else gbGK.Add(gk);
                }
            }
            //最下一带的管口y方向对应罐顶支柱下部，x方向对应主视图的局部1
            //罐顶管口对应主视图局部2
            this.DrawFirstFD(firstGK);
            this.DrawGB(gbGK);
            this.DrawGD(gdGK);
        }
        /// <summary>
        /// Backward iteration keeps indices valid while removing; only nozzles with 90 &lt; 方位角
        /// &lt; 270 survive. The removal edits the list passed in (firstGK), not 管口组.
        /// </summary>
        private void DrawFirstFD(List<管口> gks)
        {
            double yRate = this.AllHeight / this.Height;
            //方位角小于90或者大于270的管口
            for (int i = gks.Count - 1; i >= 0; i--)
            {
                double ang = gks[i].方位角;
                if (ang <= 90 || ang >= 270) gks.RemoveAt(i);
            }
            gPoint t1;
            vdColor cool = new vdColor(System.Drawing.Color.Lime);
            vdColor guangkou = new vdColor(System.Drawing.Color.Yellow);
            vdColor writeColor = new vdColor(System.Drawing.Color.Red);
            double ld = 15;
            for (int i = 0; i < gks.Count; i++)
            {
                管口 gk = gks[i];
                // Maps azimuth degrees to radians so cos runs from 1 at 90° to -1 at 270°; the x
                // below then sweeps from AllWidth down to 0. At 135°, ang = -45° and x ≈ 91.83 +
                // 91.83 * 0.707 ≈ 156.77.
                double ang = (90 - gk.方位角) / 180 * Math.PI;
                // 公称尺寸 must parse as a plain number here, or double.Parse throws. The cap radius
                // steps with size: 150 gives 1, 300 gives 1.5, 600 gives 2.5.
                double size = double.Parse(gk.公称尺寸);
                double rad = 1;
                if (size <= 200) rad = 1;
                if (size >= 500) rad = 2.5;
                if (size > 200 && size < 500) rad = 1.5;
                gPoint cp = new gPoint(AllWidth / 2 + (AllWidth / 2) * Math.Cos(ang), gk.距离 * yRate);
                // Counts earlier nozzles with both the same azimuth and the same 距离; such nozzles
                // share one cap, one leader line and one dimension.
                int sameDegreeNozzlesBefore = 0;
                for (int j = 0; j < i; j++)
                {
                    if (gks[j].方位角 == gk.方位角 & gks[j].距离 == gk.距离) sameDegreeNozzlesBefore++;
                }
                //画帽子(小圆)
                if (sameDegreeNozzlesBefore == 0)
                {
                    vdCircle capCir = new vdCircle();
                    capCir.Radius = rad;
                    capCir.PenColor = writeColor;
                    capCir.Center = cp;
                    this.AddFigure(capCir);
                }
                //画圆（板）
                vdCircle twocir = new vdCircle();
                twocir.Radius = this.fR;
                twocir.PenColor = guangkou;
                // Label circles sit left of the cap, each further one shifted by one diameter: k =
                // 0 at 15 left of cp, k = 1 at 21, k = 2 at 27.
                twocir.Center = cp - new gPoint(ld + this.fR * 2 * sameDegreeNozzlesBefore, 0);
                this.AddFigure(twocir);
                //写文字
                vdText tt = Common.drawText(twocir.Center, gk.符号, this.fR, this.Document);
                tt.PenColor = writeColor;
                tt.VerJustify = VdConstVerJust.VerTop;
                tt.HorJustify = VdConstHorJust.HorLeft;
                this.AddFigure(tt);
                if (sameDegreeNozzlesBefore == 0)
                {
                    //画线
                    vdLine line1 = Common.DrawLine(cp - new gPoint(rad, 0),
                        new gPoint(twocir.Radius, 0) + twocir.Center);
                    line1.PenColor = guangkou;
                    this.AddFigure(line1);
                    //标注
                    t1 = gPoint.MidPoint(line1.StartPoint, line1.EndPoint);
                    // The vertical dimension spans from the leader midpoint down to y = 0 and
                    // shows the raw 距离 rather than the scaled length.
                    gPoint t2 = new gPoint(t1.x, 0);
                    vdDimension dim = Common.AddVDimension(t1, t2, gPoint.MidPoint(t1, t2),
                        gk.距离.ToString(), this.Document);
                    dim.PenColor = guangkou;
                    dim.ScaleFactor = 6;
                    dim.ArrowSize *= 3;
                    dim.TextHeight *= 4;
                    this.AddFigure(dim);
                }
            }
        }
        /// <summary>
        /// Wall nozzles are grouped by 距离 alone, so every nozzle at the same height stacks in one
        /// row right of the shell, whatever its azimuth.
        /// </summary>
        private void DrawGB(List<管口> gks)
        {
            double yRate = this.AllHeight / this.Height;
            vdColor cool = new vdColor(System.Drawing.Color.Lime);
            vdColor guangkou = new vdColor(System.Drawing.Color.Yellow);
            vdColor writeColor = new vdColor(System.Drawing.Color.Red);
            double ld = 15;
            for (int i = 0; i < gks.Count; i++)
            {
                管口 gk = gks[i];
                int sameDegreeNozzlesBefore = 0;
                for (int j = 0; j < i; j++)
                {
                    if (gks[j].距离 == gk.距离) sameDegreeNozzlesBefore++;
                }
                //画圆（板）
                vdCircle twocir = new vdCircle();
                twocir.Radius = this.fR;
                twocir.PenColor = guangkou;
                // With 距离 500, y ≈ 95.04; the first circle is centred at x ≈ 198.67 and the second
                // at ≈ 204.67.
                twocir.Center = new gPoint(AllWidth + ld + this.fR * 2 * sameDegreeNozzlesBefore, gk.距离 * yRate);
                this.AddFigure(twocir);
                //写文字
                vdText tt = Common.drawText(twocir.Center, gk.符号, this.fR, this.Document);
                tt.PenColor = writeColor;
                tt.VerJustify = VdConstVerJust.VerTop;
                tt.HorJustify = VdConstHorJust.HorLeft;
                this.AddFigure(tt);
                if (sameDegreeNozzlesBefore == 0)
                {
                    //画线
                    vdLine line1 = Common.DrawLine(new gPoint(AllWidth, twocir.Center.y), twocir.Center -
                        new gPoint(this.fR, 0));
                    line1.PenColor = guangkou;
                    this.AddFigure(line1);
                    //标注
                    gPoint t1 = gPoint.MidPoint(line1.StartPoint, line1.EndPoint);
                    gPoint t2 = new gPoint(AllWidth, 0);
                    // Dimension from the leader midpoint to the shell's bottom corner (AllWidth,
                    // 0), with its text halfway up.
                    vdDimension dim = Common.AddVDimension(t1, t2, new gPoint(t1.x, t1.y / 2),
                        gk.距离.ToString(), this.Document);
                    dim.PenColor = guangkou;
                    dim.ScaleFactor = 6;
                    dim.ArrowSize *= 3;
                    dim.TextHeight *= 4;
                    this.AddFigure(dim);
                }
            }
        }

        /// <summary>
        /// Roof nozzles are drawn above totalHeight, right of the centre line for 方位角 below 180 and
        /// left of it otherwise; here 距离 is a horizontal offset from the centre.
        /// </summary>
        private void DrawGD(List<管口> gks)
        {
            // Horizontal scale for roof offsets; with defaults, 183.67 / 14000 ≈ 0.0131 per unit.
            double yRate = AllWidth / this.D;
            vdColor cool = new vdColor(System.Drawing.Color.Lime);
            vdColor guangkou = new vdColor(System.Drawing.Color.Yellow);
            vdColor writeColor = new vdColor(System.Drawing.Color.Red);
            double ld = 10;
            for (int i = 0; i < gks.Count; i++)
            {
                管口 gk = gks[i];
                int sameDegreeNozzlesBefore = 0;
                for (int j = 0; j < i; j++)
                {
                    if (gks[j].距离 == gk.距离)
                    {
                        // Nozzles share a slot only when they have the same 距离 and lie on the same
                        // side of 180°, since the two sides are drawn at mirrored x positions.
                        if (((gk.方位角 < 180) & (gks[j].方位角 < 180))||((gk.方位角 >= 180) & (gks[j].方位角 >= 180)))
                        sameDegreeNozzlesBefore++;
                    }
                }
                // Gap above totalHeight shrinks as the nozzle moves outward. With D = 14000, 距离
                // 3500 gives ld = 7000 / 3500 * 10 = 20, and 距离 7000 gives 10.
                ld = (this.D / 2 / gk.距离) * 10;
                //画圆（板）
                vdCircle twocir = new vdCircle();
                twocir.Radius = this.fR;
                twocir.PenColor = guangkou;
                // With D = 14000 and 距离 3500, the offset is ≈ 45.92, so x ≈ 137.75 (or 45.92 at
                // 180° and over) and y = 215 + 20 + 3 + 6k = 238 for k = 0.
                twocir.Center = new gPoint((AllWidth / 2) + (gk.距离 * yRate) * ((gk.方位角 < 180) ? 1 : -1), totalHeight + ld + this.fR + this.fR * 2 * sameDegreeNozzlesBefore);
                this.AddFigure(twocir);
                //写文字
                vdText tt = Common.drawText(twocir.Center, gk.符号, this.fR, this.Document);
                tt.PenColor = writeColor;
                tt.VerJustify = VdConstVerJust.VerTop;
                tt.HorJustify = VdConstHorJust.HorLeft;
                this.AddFigure(tt);
                if (sameDegreeNozzlesBefore == 0)
                {
                    //画线
                    double height = Math.Tan(Math.Asin(gk.距离 * yRate / 184)) * gk.距离 * yRate / 2;
                    gPoint endp = new gPoint(twocir.Center.x, totalHeight-height);
                    vdLine line1 = Common.DrawLine(twocir.Center - new gPoint(0,this.fR), endp);
                    line1.PenColor = guangkou;
                    this.AddFigure(line1);
                    //标注
                    gPoint t1 = line1.StartPoint - new gPoint(0,fR);
                    gPoint t2 = new gPoint(AllWidth / 2, t1.y);
                    vdDimension dim = Common.AddHDimension(t1, t2, new gPoint(t1.x/2, t1.y),
                        gk.距离.ToString(), this.Document);
                    // The default text position is used, so the position passed to AddHDimension
                    // does not place the text.
                    dim.UsingDefaultTextPosition = true;
                    dim.PenColor = guangkou;
                    dim.ScaleFactor = 6;
                    dim.ArrowSize *= 3;
                    dim.TextHeight *= 4;
                    this.AddFigure(dim);
                }
            }
        }
    }
}
