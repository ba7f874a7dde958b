/*
 * Draws an unrolled tank wall as stacked horizontal strips, one per entry of 分带, scaled so that
 * all strips together fill AllHeight. For each strip, CreateFDFigure moves the left seam line
 * across three positions in turn. It adds dimensions for the first two strips and labels every
 * strip with its thickness and its circumference from 内直径. After the strips, CreateJG closes the
 * top edge and a vertical axis is drawn at x = 0.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace 自定义实体
{
    public class 大储罐壁展开 : BaseClass
    {
        /// <summary>
        /// Drawing extents: strips run from x = -AllWidth to 0, and heights are scaled to
        /// AllHeight.
        /// </summary>
        double AllWidth = 200, AllHeight=94;
        /// <summary>
        /// L is the horizontal spacing between seam lines in drawing units; D is the inner diameter
        /// used for each circumference.
        /// </summary>
        double L = 60, D=14000;
        /// <summary>
        /// Unlike the section view, every entry is drawn here, from bottom to top.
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
        /// 储罐壁内直径 单位 mm
        /// </summary>
        public double 内直径
        {
            get { return D; }
            set
            {
                // Update regenerates the figures so that labels show the new circumference.
                D = value;
                this.Update();
            }
        }

        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();
            FDInfo fdi;
            fdi = new FDInfo();
            double height = 0;
            // With an empty list nothing is summed and the loop below draws no strips; only the
            // top edge and axis appear.
            foreach (string s in fendai)
            {
                fdi.Content = s;
                height += fdi.Height;
            }
            double hxs = AllHeight / height;
            {
                //开始高度
                double starth = 0;
                {
                    for (int i = 1; i <= fendai.Count; i++)
                    {
                        fdi.Content = fendai[i-1];
                        // Only the local struct is scaled, so the stored strings keep their real
                        // heights; starth therefore accumulates in drawing units.
                        fdi.Height *= hxs;
                        AddFigures( CreateFDFigure(fdi, starth,i));
                        starth += fdi.Height;
                    }
                    // CreateJG is added after all the strips and draws at AllHeight, the top of
                    // the stack.
                    AddFigures(CreateJG());
                    vdLine ll = Common.DrawLine(new gPoint(0, -5.0), new gPoint(0, AllHeight + 10.0));
                    AddFigure(ll);

                }
            }


        }
        /// <summary>
        /// 创建分带图元
        /// </summary>
        /// <param name="fd"></param>
        /// <returns></returns>
        private List<vdFigure> CreateFDFigure(FDInfo fd,double startHeight,int idx)
        {
            vdColor color = new vdColor(System.Drawing.Color.Red);
            vdColor color1 = new vdColor(System.Drawing.Color.Lime);
            List<vdFigure> flist = new List<vdFigure>();
            //下直角起点
            gPoint p1, p2, p3,jiaodian, p1_2, p2_2, p3_2,pdh;
            gPoint p5 = new gPoint(0, startHeight + fd.Height);
            gPoint p6 = new gPoint(0, startHeight);
            // With L = 60, strip 1 starts at x = -200, strip 2 at -180 and strip 3 at -160, and
            // strip 4 returns to -200.
            switch (idx % 3)
            {
                case 0:
                    p3 = new gPoint(-AllWidth + L * 2 / 3.0, startHeight + fd.Height);
                    p3_2 = new gPoint(-AllWidth + L * 2 / 3.0, startHeight);
                    break;
                case 1:
                    p3 = new gPoint(-AllWidth, startHeight + fd.Height);
                    p3_2 = new gPoint(-AllWidth, startHeight);
                    break;
                default:
                    p3 = new gPoint(-AllWidth + L / 3.0, startHeight + fd.Height);
                    p3_2 = new gPoint(-AllWidth + L / 3.0, startHeight);
                    break;
            }
            // Two more vertical seam lines follow, at L and at 2L to the right of the strip's left
            // end.
            jiaodian = new gPoint(p3.x + L, p3.y);
            p1 = jiaodian;
            p2 = new gPoint(p1.x + L, p1.y);
            p1_2 = new gPoint(p3_2.x + L, p3_2.y);
            p2_2 = new gPoint(p1_2.x + L, p1_2.y);
            // Top and bottom edges run from the left end to x = 0, and the left end is closed with
            // a vertical line.
            vdLine ll = Common.DrawLine(p3, p5);
            ll.PenColor = color;
            flist.Add(ll);
           ll= Common.DrawLine(p3_2, p6);
            ll.PenColor = color;
            flist.Add(ll);
           ll = Common.DrawLine(p3, p3_2);
            ll.PenColor = color;
            flist.Add(ll);
           ll= Common.DrawLine(jiaodian, p1_2);
            ll.PenColor = color;
            flist.Add(ll);
            ll = Common.DrawLine(p2, p2_2);
            ll.PenColor = color;
            flist.Add(ll);
            // pdh is fixed at y = 0, so the dimensions for strip 2 also start from the bottom of
            // the drawing.
            pdh = new gPoint(-AllWidth, 0);
            // Dimension texts are fixed strings ("L", "1/3L"), not measured values, and only
            // strips 1 and 2 receive them.
            switch (idx)
            {
                case 1:
                    vdDimension dim = Common.AddHDimension(pdh, p1_2,
                        new gPoint(-AllWidth + L / 2.0, -15),"L", Document);
                    dim.PenColor = color1;
                    dim.ScaleFactor = 6.0;
                    dim.ArrowSize *= 3;
                    dim.TextHeight *= 4;
                    flist.Add(dim);
                    break;
                case 2:
                    dim = Common.AddHDimension(pdh, p3_2,
                        new gPoint(-AllWidth + L / 6.0, -10), "1/3L", Document);
                    dim.PenColor = color1;
                    dim.ScaleFactor = 6.0;
                    dim.ArrowSize *= 3;
                    dim.TextHeight *= 4;
                    flist.Add(dim);
                    dim = Common.AddHDimension(p3_2, new gPoint(p3.x+L/3.0,p3.y),
                        new gPoint(-AllWidth + L / 2.0, -10), "1/3L", Document);
                    dim.PenColor = color1;
                    dim.ScaleFactor = 6.0;
                    dim.ArrowSize *= 3;
                    dim.TextHeight *= 4;
                    flist.Add(dim);
                    break;
                default:break;
            }



            double textH = 4.0;
            if (Document != null && Document.TextStyles.Standard.Height != 0)
                textH = Document.TextStyles.Standard.Height * 4;
            // Example: D = 14000 and thickness 10 give π × 14010 ≈ 44013.7, shown as "44014" by
            // the "#0" format.
            double perimeter = Math.PI * (D + fd.Thickness);
            string desc = "2-" + idx.ToString() + "  S=" + fd.Thickness.ToString() + "  周长=" + perimeter.ToString("#0");
            flist.AddRange(
                Common.DrawDesc(gPoint.MidPoint(p5, p6), 43.0,desc,4,textH, Document)
                );


            return flist;
        }
        /// <summary>
        /// Draws the top edge across the full width, a 4-unit rise at the left end, and a return
        /// line at AllHeight + 4. It places the next label number above the right end, so 5 strips
        /// give "2-6".
        /// </summary>
        private List<vdFigure> CreateJG()
        {
            vdColor color = new vdColor(System.Drawing.Color.Red);
            List<vdFigure> flist = new List<vdFigure>();
            //焊缝
            gPoint p1 = new gPoint(-AllWidth, AllHeight);
            gPoint p2=new gPoint(-AllWidth,AllHeight+4.0);
            gPoint p3 = new gPoint(0, AllHeight);
            gPoint p4 =new gPoint(0,AllHeight+4.0);
            vdLine ll = Common.DrawLine(p1,p2);
            ll.PenColor = color;
            flist.Add(ll);
            ll = Common.DrawLine(p1, p3);
            ll.PenColor = color;
            flist.Add(ll);
            ll = Common.DrawLine(p4, p2);
            ll.PenColor = color;
            flist.Add(ll);
            double textH = 4.0;
            if (Document != null && Document.TextStyles.Standard.Height != 0)
                textH = Document.TextStyles.Standard.Height * 4;
            string desc = "2-" + (fendai.Count + 1).ToString();
            flist.AddRange(
                Common.DrawDesc(gPoint.MidPoint(p3, p4), 10.0, desc, 4, textH,Document)
                );
            return flist;
        }
    }

    /// <summary>
    /// Holds one band's height, thickness and two text fields; as a struct, every assignment copies
    /// it.
    /// </summary>
    [Serializable]
    public struct FDInfo
    {
        private double height;
        private double thickness;
        private string cailiao;
        private string guige;
        /// <summary>
        /// Parses height and thickness with double.Parse, which throws on text it cannot parse, and
        /// starts both text fields empty.
        /// </summary>
        public FDInfo(string h, string t)
        {
            height = double.Parse(h);
            thickness = double.Parse(t);
            cailiao = "";
            guige = "";
        }
        public double Height
        {
            get { return height; }
            set { height = value; }
        }
        public double Thickness
        {
            get { return thickness; }
            set { thickness = value; }
        }
        public string CaiLiao
        {
            get { return cailiao; }
            set { cailiao = value; }
        }
        public string Guige
        {
            get { return guige; }
            set { guige = value; }
        }
        public string Content
        {
            // Produces the same semicolon-separated layout that the setter reads.
            get { return height + ";" + thickness + ";" + cailiao + ";" + guige; }
            set
            {
                // At least three fields are required, because ss[2] is read unconditionally.
                string[] ss = value.Split(';');
                height = double.Parse(ss[0]);
                thickness = double.Parse(ss[1]);
                cailiao = ss[2];
                // With only three fields, guige keeps whatever value the struct already held.
                if (ss.Length >= 4)
                {
                    guige = ss[3];
                }
            }
        }
    }
}
