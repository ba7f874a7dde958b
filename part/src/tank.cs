/*
 * Custom VectorDraw shapes that draw three parts of the tank-roof drawing: the section with rib
 * positions, the rib plan with radius and length labels, and the segment-plate plan. BaseClass
 * caches the figures each shape builds and hands them to the shape when it is filled; Update
 * empties the cache, so the next fill rebuilds the figures from the current properties. Each shape
 * builds its figures around a local origin, and rib counts come from the same angular-span formula
 * 大储罐顶 uses for its material table.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdCommandLine;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdVectorizer;
using VectorDraw.Serialize;
using VectorDraw.Professional.Constants;
using 数据结构;
using System.Drawing;
using VectorDraw.Actions;

namespace 自定义实体
{
    /// <summary>
    /// Shape base that caches generated figures; subclasses override CreateAllfigure, call base
    /// first to clear the cache, then add figures.
    /// </summary>
    public class BaseClass:vdShape
    {
        /// <summary>
        /// Cache of figures handed to the shape on each fill; empty means they need building.
        /// </summary>
        List<vdFigure> allentites = new List<vdFigure>();
        protected virtual void CreateAllfigure()
        {
            allentites.Clear();
        }
        protected virtual void AddFigure(vdFigure fig)
        {
            allentites.Add(fig);
        }
        protected virtual void AddFigures(List<vdFigure> figs)
        {
            allentites.AddRange(figs);
        }
        /// <summary>
        /// Builds figures only when the cache is empty, so repeated fills reuse them; if a subclass
        /// adds nothing, CreateAllfigure runs again on every fill.
        /// </summary>
        public override void FillShapeEntities(ref vdEntities entities)
        {
            base.FillShapeEntities(ref entities);
            if (allentites.Count == 0)
                CreateAllfigure();
            foreach (var item in allentites)
            {
                entities.AddItem(item);
            }
        }
        /// <summary>
        /// Clears the cache after the base update so property changes show on the next fill.
        /// </summary>
        public override void Update()
        {
            base.Update();
            allentites.Clear();
        }

        /// <summary>
        /// A single grip at the shape's own origin, moved into world coordinates by ECSMatrix.
        /// </summary>
        public override gPoints GetGripPoints()
        {
            gPoints res = new gPoints();
            res.Add(new gPoint());
            ECSMatrix.Transform(res);
            return res;
        }
    }
    /// <summary>
    /// Section view: short tick marks for each rib position along an arc, plus arc dimensions for
    /// one spacing and for the whole run.
    /// </summary>
    public class 大储罐顶切面 : BaseClass
    {
        public double 曲率半径 { get { return SR; } set { SR = value; } }
        public double 肋间距 { get { return arcspace; } set { arcspace = value; } }
        public double 中心孔直径 { get { return InnerDia; } set { InnerDia = value; } }
        public double 盖外直径 { get { return OuterDia; } set { OuterDia = value; } }
        public double 肋高 { get { return Hrib; } set { Hrib = value; } }

        private double startangle = 3 * Math.PI / 180;
        private double endangle = 24 * Math.PI / 180;
        private double tsmallR = 510.9205;
        private double tmiddleR = 515.9205;
        private double SR = 16800;
        private double arcspace = 1100;
        private double InnerDia = 2000;
        private double OuterDia = 15320;
        private double Hrib = 60;

        protected override void CreateAllfigure()
        {
            // startangle is recomputed from two fixed points on every build, so the value set on
            // its field is replaced here.
            startangle = Math.PI / 2 - new gPoint(-1480.67969995,-2631.99730477).GetAngle(new gPoint(-1449.97018854,-2116.99161694));
            base.CreateAllfigure();
            vdColor tcolor = new vdColor(Color.Lime);
            double an = arcspace / SR;
            double atotal = Math.Asin(OuterDia / 2 / SR) - Math.Asin(InnerDia / 2 / SR - Hrib * 2 / SR);
            double nn = atotal / an;
            int n = (int)Math.Floor(nn);
            // The fixed angle range is split into nn parts; with OuterDia 13960 and the other
            // defaults, nn ≈ 5.75 and each tick is about (endangle - startangle)/5.75 from the
            // last.
            double anDelta = (endangle - startangle) / nn;
            gPoint center = new gPoint();

            double ta = startangle;
            // i is an int, so this runs floor(nn) times; the last tick falls short of endangle
            // unless nn is a whole number.
            for (int i = 1; i <= nn; i++)
            {
                ta = ta + anDelta;
                gPoint p1 = center.Polar(Math.PI / 2 - ta, tsmallR);
                gPoint p2 = center.Polar(Math.PI / 2 - ta, tmiddleR);
                vdLine tline = Common.DrawLine(p1, p2);
                AddFigure(tline);
            }
            // Dimension across the first spacing, with its text forced to the spacing value in
            // model units, not the drawn angle.
            vdDimension dim = Common.AddArcDimension(new gPoint(), center.Polar(Math.PI / 2 - startangle, tmiddleR), center.Polar(Math.PI / 2 - startangle - anDelta, tmiddleR), center.Polar(Math.PI / 2 - startangle - anDelta / 2, tmiddleR + 5), arcspace.ToString(), Document);
            dim.PenColor = tcolor;
            AddFigure(dim);
            // Label for the whole run, e.g. n = 5 gives "5X1100=5500   (R=16800)".
            String str = n.ToString() + "X" + arcspace.ToString() + "=" + (n * arcspace).ToString() + "   (R=" + SR.ToString() + ")";
            dim = Common.AddArcDimension(new gPoint(), center.Polar(Math.PI / 2 - startangle, tmiddleR), center.Polar(Math.PI / 2 - startangle - anDelta * n, tmiddleR), center.Polar(Math.PI / 2 - startangle - anDelta * n / 2, tmiddleR + 10), str, Document);
            dim.PenColor = tcolor;
            AddFigure(dim);
        }
    }

    /// <summary>
    /// Rib plan: a pair of concentric arcs per rib ring, each labelled with a computed radius and
    /// ring length, plus one overlap dimension.
    /// </summary>
    public class 大储罐顶肋 : BaseClass
    {
        public double 曲率半径 { get { return SR; } set { SR = value; } }
        public double 肋间距 { get { return arcspace; } set { arcspace = value; } }
        public double 中心孔直径 { get { return InnerDia; } set { InnerDia = value; } }
        public double 盖外直径 { get { return OuterDia; } set { OuterDia = value; } }
        public double 肋高 { get { return Hrib; } set { Hrib = value; } }
        public double 搭接量 { get { return RepLen; } set { RepLen = value; } }
        public double 瓜皮板个数 { get { return ntop; } set { ntop = value; } }

        private double startR = 22.10770879;
        private double endR = 185.96042713;
        private double trep = 1.9995;
        private double RDimLen = 10;
        private double starta = 6.12533601;
        private double enda = 0.1578492971795864;
        private double SR = 16800;
        private double arcspace = 1100;
        private double InnerDia = 2000;
        private double OuterDia = 15320;
        private double Hrib = 60;
        private double RepLen = 60;
        private double ntop = 30;
        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();
            vdColor tcolor = new vdColor(Color.Lime);
            vdColor lColor = new vdColor(Color.Red);
            double an = arcspace / SR;
            double atotal = Math.Asin(OuterDia / 2 / SR) - Math.Asin(InnerDia / 2 / SR - Hrib * 2 / SR);
            // Same span formula as the material table; with the class defaults (OuterDia 15320) nn
            // ≈ 6.43 and n = 6, though 大储罐顶 overwrites OuterDia before drawing.
            double nn = atotal / an;
            int n = (int)Math.Floor(nn);
            // Drawn radii are evenly spaced between startR and endR whatever the real radii, so at
            // i = n the ring reaches endR.
            double RDelta = (endR - startR) / n;
            double drawR = startR;
            gPoint center = new gPoint();
            // Loops while i < nn, matching the material table's ring count.
            for (int i = 1; i < nn; i++)
            {
                drawR = drawR + RDelta;
                vdArc arc = Common.DrawArc(center, starta, enda, drawR);
                arc.PenColor = lColor;
                AddFigure(arc);
                arc = Common.DrawArc(new gPoint(), starta, enda, drawR + 1);
                arc.PenColor = lColor;
                AddFigure(arc);
                vdLine line = Common.DrawLine(center.Polar(enda, drawR), center.Polar(enda, drawR + 1));
                line.PenColor = lColor;
                AddFigure(line);
                // Label radius is SR·tan of the ring angle; for i = 1 with the defaults,
                // asin(1000/16800) + 1100/16800 ≈ 0.125 rad gives about R2103.
                double R = SR * Math.Tan(Math.Asin(InnerDia / 2 / SR) + i * arcspace / SR);
                AddFigures(CreateRDim(center, enda + trep / drawR, drawR, "R" + R.ToString("#0")));
                // Ring length shown is the circumference share per plate plus RepLen, the same
                // value the material table sums.
                double maxR = 2 * Math.PI * (SR * Math.Sin(Math.Asin(InnerDia / 2 / SR) + i * arcspace / SR)) / ntop + RepLen;
                AddFigures(CreateArcDim(center, enda + trep / drawR, drawR, maxR.ToString("#0")));
                // Only the ring at i = n - 1 gets the overlap dimension, whose text is RepLen +
                // 20, e.g. 80.
                if (i == n - 1)
                {
                    double tang = enda + trep / (drawR + 1);
                    gPoint p1 = center.Polar(tang, drawR + 1);
                    vdDimension tdim = Common.AddVDimension(p1, line.EndPoint, p1, (RepLen+20).ToString("#0"), Document);
                    tdim.UsingDefaultTextPosition = false;
                    tdim.LinePosition = p1.Polar(tang, 5);
                    tdim.TextPosition = tdim.LinePosition + new gPoint(0,3);
                    tdim.PenColor = tcolor;
                    tdim.dimType = VdConstDimType.dimRotatedHorizontal;
                    AddFigure(tdim);
                }
            }
        }

        /// <summary>
        /// Radius label: a short arc of arc length RDimLen starting at dstarta, a radial leader of
        /// length RDimLen ending on the ring, and text at its inner end rotated to the leader's
        /// angle.
        /// </summary>
        private List<vdFigure> CreateRDim(gPoint center, double dstarta, double drawR, string DimTxt)
        {
            List<vdFigure> figs = new List<vdFigure>();
            vdColor tcolor = new vdColor(Color.Lime);
            double ang = dstarta + RDimLen / drawR;
            vdArc tarc = Common.DrawArc(center, dstarta, ang, drawR);
            tarc.PenColor = tcolor;
            figs.Add(tarc);
            // Moves the leader to just inside the short arc's far end (one unit short of RDimLen
            // along the arc).
            dstarta = dstarta + (RDimLen - 1) / drawR;
            vdLine tline = Common.DrawLine(center.Polar(dstarta,drawR-RDimLen), center.Polar(dstarta,drawR));
            tline.PenColor = tcolor;
            figs.Add(tline);
            vdText ttxt = Common.drawText(center.Polar(dstarta, drawR - RDimLen), DimTxt, 3, Document);
            ttxt.PenColor = tcolor;
            ttxt.Rotation = dstarta;
            figs.Add(ttxt);
            return figs;
        }
        /// <summary>
        /// Length label: two leaders from the ring points at +dstarta and -dstarta, each running
        /// down-left by RDimLen in x and y, with a dimension between their shifted ends carrying
        /// the supplied text.
        /// </summary>
        private List<vdFigure> CreateArcDim(gPoint center, double dstarta, double drawR, string DimTxt)
        {
            List<vdFigure> figs = new List<vdFigure>();
            vdColor tcolor = new vdColor(Color.Lime);
            gPoint p1 = center.Polar(dstarta, drawR);
            // The leaders are offset by a fixed vector, not along the radius, so they slant the
            // same way on both sides.
            gPoint p11 = p1 - new gPoint(RDimLen, RDimLen);
            gPoint p2 = center.Polar(-dstarta, drawR);
            gPoint p22 = p2 - new gPoint(RDimLen, RDimLen);
            vdLine tline = Common.DrawLine(p1, p11);
            tline.PenColor = tcolor;
            figs.Add(tline);
            tline = Common.DrawLine(p2, p22);
            tline.PenColor = tcolor;
            figs.Add(tline);
            gPoint dp1=p11+new gPoint(1,1);
            gPoint dp2 = p22 +new gPoint(1, 1);
            vdDimension tdim = Common.AddVDimension(dp1, dp2, dp2 - new gPoint(0, 5), DimTxt, Document);
            tdim.UsingDefaultTextPosition = false;
            tdim.PenColor = tcolor;
            figs.Add(tdim);
            vdText ttxt = Common.drawText(dp2 - new gPoint(8, 13), "(", tdim.TextHeight, Document);
            ttxt.PenColor = tcolor;
            figs.Add(ttxt);
            return figs;
        }
    }

    /// <summary>
    /// Segment-plate plan: a red circle with ntop radial seam lines, and an inner circle with
    /// offset lines drawn on the "_HIDDEN" layer when the document has one.
    /// </summary>
    public class 大储罐顶瓜皮板 : BaseClass
    {
        public double 瓜皮板个数 { get { return ntop; } set { ntop = value; } }
        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();
            vdColor tred = new vdColor(Color.Red);
            vdColor twhite = new vdColor(Color.White);
            vdCircle ttcircle = new vdCircle();
            ttcircle.Radius = middleR;
            ttcircle.PenColor = tred;
            AddFigure(ttcircle);
            vdLayer hiddenlay = null;
            ttcircle = new vdCircle();
            ttcircle.Radius = smallR;
            ttcircle.PenColor = twhite;
            // When there is no document or no "_HIDDEN" layer, the inner circle and offset lines
            // stay on the default layer, drawn in white.
            if (Document != null && Document.Layers.FindName("_HIDDEN") != null)
            {
                hiddenlay = Document.Layers.FindName("_HIDDEN");
                ttcircle.Layer = hiddenlay;
                ttcircle.LineType = Document.LineTypes.FindName("BYLAYER");
            }
            AddFigure(ttcircle);

            gPoint center = new gPoint();
            // Seams start straight up and step evenly; ntop = 30 gives 12° steps, and a fractional
            // ntop still runs ceil(ntop) times.
            double dan = 2 * Math.PI / ntop;
            double a = Math.PI / 2;
            for (int i = 0; i < ntop; i++)
            {
                gPoint p1 = center.Polar(a, middleR);
                gPoint p2 = center.Polar(a, maxR);
                vdLine tline = Common.DrawLine(p1, p2);
                tline.PenColor = tred;
                AddFigure(tline);
                p1 = center.Polar(a, smallR);
                // Each offset line is shifted sideways by half the gap between the two circles,
                // e.g. (14.3472 - 12.8472)/2 = 0.75, and runs from the small circle out to the
                // seam's outer end.
                p1 = p1.Polar(a - Math.PI / 2, (middleR - smallR) / 2);
                p2 = p2.Polar(a - Math.PI / 2, (middleR - smallR) / 2);
                tline = Common.DrawLine(p1, p2);
                if (hiddenlay != null)
                {
                    tline.Layer = hiddenlay;
                    tline.LineType = Document.LineTypes.FindName("BYLAYER");
                }
                tline.PenColor = twhite;
                AddFigure(tline);
                a = a + dan;
            }
        }
        private double smallR = 12.8472;
        private double middleR = 14.3472;
        private double maxR = 100;
        private double ntop = 30;
    }
}
