/*
 * Draws a scaled cross-section of a tank wall as a vertical stack of bands, parsed from
 * "height;thickness;…" strings in 分带. CreateAllfigure sums the heights of the inner entries to get
 * a vertical scale, and takes a horizontal scale from the first entry's thickness. It then asks
 * CreateFDFigure for each inner band at its cumulative start height. CreateFDFigure builds the
 * outlines, seam markers, dimensions and label for one band, and calls AddHanFeng for the seam
 * detail at every band except the lowest.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace 自定义实体
{
    public class 大储罐壁分段 : BaseClass
    {
        /// <summary>
        /// Total drawing height that the summed heights of the inner bands are scaled to fill.
        /// </summary>
        double AllHeight = 256;
        /// <summary>
        /// Each string is parsed through FDInfo.Content; the first and last entries are never drawn
        /// as bands, and the first only sets the thickness scale.
        /// </summary>
        List<string> fendai = new List<string>();
        /// <summary>
        /// 分带信息集合
        /// </summary>
        public List<string> 分带
        {
            get { return fendai; }
        }
        /// <summary>
        /// Used only as the text of the weld-width dimension in AddHanFeng; it does not change any
        /// geometry.
        /// </summary>
        double hfw=3;
        /// <summary>
        /// 焊缝宽度
        /// </summary>
        public double 焊缝宽度
        {
            get { return hfw; }
            set { hfw = value; }
        }
        /// <summary>
        /// Distance left of the wall face at which vertical dimensions and weld details are placed.
        /// </summary>
        double pleft = 88;
        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();
            // Both end entries are excluded, so at least three are needed to leave one band to
            // draw.
            if (fendai.Count < 3)
                return;
            double height = 0;
            // A single struct is reused, and each Content assignment overwrites its fields.
            FDInfo fdi;
            fdi = new FDInfo();
            for (int i = 1; i < fendai.Count - 1; i++)
            {
                fdi.Content = fendai[i];
                height += fdi.Height;
            }
            // Example: inner heights 2000 and 1800 give 3800, so hxs = 256/3800 ≈ 0.0674 drawing
            // units per unit of height.
            double hxs = AllHeight / height;
            double dh = 0;
            fdi.Content = fendai[0];
            // The first entry's thickness is drawn 8 units wide, and other thicknesses are drawn
            // in proportion to it.
            double txs = 8 / fdi.Thickness;
            for (int i = 1; i < fendai.Count - 1; i++)
            {
                fdi.Content = fendai[i];
                List<vdFigure> flist = CreateFDFigure(dh, fdi, hxs, txs, i);
                AddFigures(flist);
                // dh is kept in real units; CreateFDFigure multiplies it by hxs, so the second
                // band above starts at 2000 × 0.0674 ≈ 134.7.
                dh += fdi.Height;
            }

        }
        private List<vdFigure> CreateFDFigure(double startHeight, FDInfo fd, double hxs, double txs,int idx)
        {
            // Alternates 0, 1, 0 … by band and is passed to Common.FillLine for both rectangles of
            // the band.
            int red = (idx - 1) % 2;
           
            vdColor color = new vdColor(System.Drawing.Color.Red);
            vdColor color1 = new vdColor(System.Drawing.Color.Lime);
           
            double height = fd.Height;
            double thick = fd.Thickness*txs;
            List<vdFigure> flist = new List<vdFigure>();
            gPoints pts = new gPoints();
            double heightdraw = height * hxs;
            // Lower wall piece, spanning x from -thick to 0 and rising from the band start to 6/13
            // of its drawn height.
            pts.Add(new gPoint(-thick, startHeight * hxs + heightdraw * 6 / 13.0));
            pts.Add(new gPoint(-thick, startHeight * hxs));
            pts.Add(new gPoint( 0,startHeight * hxs ));
            pts.Add(new gPoint(0, startHeight * hxs + heightdraw * 6 / 13.0));
            vdPolyline pl = new vdPolyline();
            pl.VertexList.AddRange(pts);
            pl.PenColor = color;
            flist.Add(pl);
            pl = Common.FillLine(pts, red, this.Document);
            flist.Add(pl);
            //添加下卷筒边涵
            pts.RemoveAll();
            // Upper piece, from 7/13 of the band to its top, which leaves a 1/13 gap between the
            // two pieces.
            pts.Add(new gPoint( 0, startHeight * hxs + heightdraw * 7 / 13.0));
            pts.Add(new gPoint( 0, startHeight * hxs + heightdraw));
            pts.Add(new gPoint(-thick, startHeight * hxs + heightdraw));
            pts.Add(new gPoint(-thick, startHeight * hxs + heightdraw * 7 / 13.0));
            pl = new vdPolyline();
            pl.VertexList.AddRange(pts);
            pl.PenColor = color;
            flist.Add(pl);
            pl = Common.FillLine(pts, red, this.Document);
            flist.Add(pl);

            //标注

            gPoint pstart = new gPoint(-thick / 2, startHeight * hxs + heightdraw * 6 / 13.0);
            // Each marker begins at the middle of the wall thickness on one edge of the gap and
            // runs out past both faces.
            vdLine ll = Common.DrawLine(pstart, new gPoint(4.0, pstart.y));
            flist.Add(ll);
            pts.RemoveAll();
            pts.Add(pstart);
            pts.Add(pstart.Polar(4.39822971502571, 3.1623));
            pts.Add(pstart.Polar(1.8849555921538759, 3.1623));
            pts.Add(new gPoint(pstart.x - 2, pstart.y));
            pts.Add(new gPoint(-thick-4.0, pstart.y));
            pl = new vdPolyline();
            pl.VertexList.AddRange(pts);
            flist.Add(pl);

            pstart = new gPoint(-thick / 2, startHeight * hxs + heightdraw * 7 / 13.0);
            ll = Common.DrawLine(pstart, new gPoint(-thick-4.0, pstart.y));
            flist.Add(ll);
            pts.RemoveAll();
            pts.Add(pstart);
            pts.Add(pstart.Polar(1.2566370614359172, 3.1623));
            pts.Add(pstart.Polar(5.026548245743669, 3.1623));
            pts.Add(new gPoint(pstart.x + 2, pstart.y));
            pts.Add(new gPoint(4.0, pstart.y));
            pl = new vdPolyline();
            pl.VertexList.AddRange(pts);
            flist.Add(pl);

            //添加尺寸
            gPoint p1 = new gPoint(0, startHeight * hxs + heightdraw * 10 / 13.0);
            // The thickness dimension sits at 10/13 of the band height; its text is the real
            // thickness, not the scaled width.
            gPoint p2 = new gPoint(-thick, startHeight * hxs + heightdraw * 10 / 13.0);
            vdDimension dim = Common.AddHDimension(p2, p1, new gPoint(4.0, p1.y),
                fd.Thickness.ToString(), this.Document);
            dim.PenColor = color1;
            // The same scale, arrow and text enlargements are applied to every dimension in this
            // class.
            dim.ScaleFactor = 3.0 * 2;
            dim.ArrowSize *= 3;
            dim.TextHeight *= 4;
            flist.Add(dim);

             // The vertical dimension measures the band's full drawn height along x = -thick, is
             // placed at x = -pleft, and shows the real height.
             p1 = new gPoint(-thick, startHeight * hxs);
             p2 = new gPoint(-thick, startHeight * hxs + heightdraw);
             pstart = new gPoint(-pleft, startHeight * hxs + heightdraw / 2.0);
             dim = Common.AddVDimension(p1, p2,pstart,height.ToString(), this.Document);
             dim.PenColor = color1;
             dim.ScaleFactor = 3.0 * 2;
             dim.ArrowSize *= 3;
             dim.TextHeight *= 4;
             flist.Add(dim);

             // Band 1 sits on nothing, so only higher bands get the seam detail at their lower
             // edge.
             if (idx != 1)
             {
                 flist.AddRange(AddHanFeng(new gPoint(-pleft, startHeight * hxs)));
             }

             double textH = 4.0;
             // Falls back to 4 when there is no document or the standard style has zero height.
             if (Document != null && Document.TextStyles.Standard.Height != 0)
                 textH = Document.TextStyles.Standard.Height * 4;
             // Labels start at "2-2" for the first inner band, matching its position in the full
             // list.
             string desc = "2-" + (idx + 1).ToString();
             flist.AddRange(
                 Common.DrawDesc(new gPoint(0,startHeight*hxs+heightdraw-3.0),10.0,desc,1,textH,Document)
                 );

             return flist;
        }
        /// <summary>
        /// 添加焊缝附近的细节
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        private List<vdFigure> AddHanFeng(gPoint point)
        {
            vdColor color = new vdColor(System.Drawing.Color.Red);
            vdColor color1 = new vdColor(System.Drawing.Color.Lime);
            List<vdFigure> flist = new List<vdFigure>();
                        // Starting 3 units left of point, p2 and p3 lie 3 units away at 135° and
                        // 225°. This forms a bracket opening left, about 4.24 units tall, with
                        // 1-unit tails.
                        gPoint p1 = new gPoint(point.x - 3.0, point.y);
            gPoint p2 = p1.Polar(Math.PI * 3 / 4, 3.0);
            gPoint p3 = p1.Polar(Math.PI * 5 / 4, 3.0);
            vdLine ll = new vdLine(point, p1);
            ll.PenColor = color1;
            flist.Add(ll);
            ll = new vdLine(p2, p1);
            ll.PenColor = color1;
            flist.Add(ll);
            ll = new vdLine(p3, p1);
            ll.PenColor = color1;
            flist.Add(ll);
            ll = new vdLine(p2, p2.Polar(Math.PI, 1));
            ll.PenColor = color1;
            flist.Add(ll);
            ll = new vdLine(p3, p3.Polar(Math.PI, 1));
            ll.PenColor = color1;
            flist.Add(ll);

            //添加焊缝宽度
            vdDimension dim = Common.AddVDimension(p3, p2,
                 new gPoint(p3.x-4.0, p3.y-10),hfw.ToString(), this.Document);
            // The dimension across p3–p2 is offset below and left of the bracket and shows hfw as
            // text.
            dim.PenColor = color1;
            dim.ScaleFactor = 3.0 * 2;
            dim.ArrowSize *= 3;
            dim.TextHeight *= 4;
            flist.Add(dim);

            return flist;
        }
    }
}
