/*
 * Draws a nozzle list table whose top-left corner is at the origin and which grows downward. Every
 * row is width / 20 high: one title row, one header row and one row per nozzle in 管口组. Outer
 * borders and the top two rules are red; inner rules are yellow. Each cell's text may hold a
 * Chinese and an English line separated by ';'. Height reports the same total height the borders
 * are drawn to.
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
    /// 球罐管口表类型
    /// </summary>
    public class 管口表 : BaseClass
    {
        private double width = 180;
        public double 宽
        {
            get { return width; }
            set { width = value; }
        }
        private List<管口> guankou = new List<管口>();
        public List<管口> 管口组
        {
            get { return guankou; }
        }
        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();
            int n = this.guankou.Count;//一共有多少个管口
            // Row height, e.g. 9 for the default width 180; the outer lines below reach -9 * (n +
            // 2), so 63 deep for five nozzles.
            double height = width / 20;
            vdColor cool = new vdColor(System.Drawing.Color.Lime);
            vdColor writeColor = new vdColor(System.Drawing.Color.Red);
            vdColor guangkou = new vdColor(System.Drawing.Color.Yellow);
            vdLine l = Common.DrawLine(new gPoint(0, 0), new gPoint(0, -height * (n + 2)));
            l.PenColor = writeColor;
            this.AddFigure(l);
            l = Common.DrawLine(new gPoint(width, 0), new gPoint(width, -height * (n + 2)));
            l.PenColor = writeColor;
            this.AddFigure(l);
            // drawline adds 2 to its index, so -2 gives the top border at y = 0 and -1 the rule
            // under the title at y = -height.
            l = this.drawline(-2);
            l.PenColor = writeColor;
            l = this.drawline(-1);
            l.PenColor = writeColor;
            vdText t = new vdText();
            t.TextString = "管口表         LIST OF NOZZLE";
            t.InsertionPoint = new gPoint(width / 4, -height * 3 / 4);
            t.Height = height / 2.0;
            t.PenColor = writeColor;
            t.Style = Document.TextStyles.Standard;
            // The "HZ" text style is used when the document has one; otherwise Standard is kept.
            if (Document.TextStyles.FindName("HZ") != null) t.Style = Document.TextStyles.FindName("HZ");
            this.AddFigure(t);
            // Column dividers start at -height, below the title, so the title row spans the whole
            // width. They sit at 0.1, 0.2, 0.3, 0.4, 0.6 and 0.85 of the width.
            l = Common.DrawLine(new gPoint(width / 2, -height), new gPoint(width / 2, -height * (n + 2)));
            l.PenColor = guangkou;
            this.AddFigure(l);
            l = Common.DrawLine(new gPoint(width / 10, -height), new gPoint(width / 10, -height * (n + 2)));
            l.PenColor = guangkou;
            this.AddFigure(l);
            l = Common.DrawLine(new gPoint(width * 2 / 10, -height), new gPoint(width * 2 / 10, -height * (n + 2)));
            l.PenColor = guangkou;
            this.AddFigure(l);
            l = Common.DrawLine(new gPoint(width * 3 / 10, -height), new gPoint(width * 3 / 10, -height * (n + 2)));
            l.PenColor = guangkou;
            this.AddFigure(l);
            l = Common.DrawLine(new gPoint(width * 4 / 10, -height), new gPoint(width * 4 / 10, -height * (n + 2)));
            l.PenColor = guangkou;
            this.AddFigure(l);
            l = Common.DrawLine(new gPoint(width * 6 / 10, -height), new gPoint(width * 6 / 10, -height * (n + 2)));
            l.PenColor = guangkou;
            this.AddFigure(l);
            l = Common.DrawLine(new gPoint(width * 8.5 / 10, -height), new gPoint(width * 8.5 / 10, -height * (n + 2)));
            l.PenColor = guangkou;
            this.AddFigure(l);
            l = this.drawline(0);
            l.PenColor = guangkou;
            // Row 0 is the header. Each left position is half a column step inside its cell, e.g.
            // 0.05 of the width for the first column and 0.725 for the sixth.
            this.drawText(0, width / 20, "符号", "ITEM");
            this.drawText(0, width * 3 / 20, "公称尺寸", "N. SIZE");
            this.drawText(0, width * 5 / 20, "公称压力", "PN");
            this.drawText(0, width * 7 / 20, "连 接 标 准", " CON. STD.");
            this.drawText(0, width * 9 / 20, "法兰型式", "TYPE");
            this.drawText(0, width * 11 / 20, "连接面型式", "FACING");
            this.drawText(0, width * 14.5 / 20, "用途或名称", "SERVICE");
            this.drawText(0, width * 18.5 / 20, "设备中心线至法兰面", "PROJ. FROM   TO F.F.");
            for (int i = 1; i <= n; i++)
            {
                l = this.drawline(i);
                string[] temps;
                管口 gk = this.guankou[i - 1];
                // String.Split always returns at least one part, so temps[0] exists; a value with
                // no ';' gets no English line, and parts after the second are dropped. The 中心线
                // field fills the last column.
                temps = gk.符号.Split(';');
                this.drawText(i, width / 20, (temps.Length > 0 ? temps[0] : ""), (temps.Length > 1 ? temps[1] : ""));
                temps = gk.公称尺寸.Split(';');
                this.drawText(i, width * 3 / 20, (temps.Length > 0 ? temps[0] : ""), (temps.Length > 1 ? temps[1] : ""));
                temps = gk.公称压力.Split(';');
                this.drawText(i, width * 5 / 20, (temps.Length > 0 ? temps[0] : ""), (temps.Length > 1 ? temps[1] : ""));
                temps = gk.连接标准.Split(';');
                this.drawText(i, width * 7 / 20, (temps.Length > 0 ? temps[0] : ""), (temps.Length > 1 ? temps[1] : ""));
                temps = gk.法兰型式.Split(';');
                this.drawText(i, width * 9 / 20, (temps.Length > 0 ? temps[0] : ""), (temps.Length > 1 ? temps[1] : ""));
                temps = gk.连接面型式.Split(';');
                this.drawText(i, width * 11 / 20, (temps.Length > 0 ? temps[0] : ""), (temps.Length > 1 ? temps[1] : ""));
                temps = gk.用途.Split(';');
                this.drawText(i, width * 14.5 / 20, (temps.Length > 0 ? temps[0] : ""), (temps.Length > 1 ? temps[1] : ""));
                temps = gk.中心线.Split(';');
                this.drawText(i, width * 18.5 / 20, (temps.Length > 0 ? temps[0] : ""), (temps.Length > 1 ? temps[1] : ""));
            }
            // l now holds the last row's bottom rule, which is recoloured red as the table's
            // bottom border. With no nozzles it is the header rule.
            l.PenColor = writeColor;
        }
        /// <summary>
        /// 画一行,第i行
        /// </summary>
        /// <param name="i"></param>
        /// <param name="left"></param>
        /// <param name="zhongwen"></param>
        /// <param name="yingwen"></param>
        private void drawText(double i, double left, string zhongwen, string yingwen)
        {
            double height = width / 20;
            vdColor guangkou = new vdColor(System.Drawing.Color.Yellow);
            vdColor writeColor = new vdColor(System.Drawing.Color.Red);
            vdText t = new vdText();
            t.TextString = zhongwen;
            t.HorJustify = VdConstHorJust.HorLeft;
            t.VerJustify = VdConstVerJust.VerTop;
            // Row i's top is at -(i + 1) * height. A lone Chinese line sits lower in the row; with
            // an English line it moves up. For width 180 and i = 1: -22.5 alone, -21.375 with
            // English, and the English at -24.75.
            if (yingwen == "") t.InsertionPoint = new gPoint(left, -(height * (i + 1) + height / 2));
            else t.InsertionPoint = new gPoint(left, -(height * (i + 1) + height * 3 / 8));
            t.Height = height / 3;
            t.PenColor = guangkou;
            t.Style = this.Document.TextStyles.Standard;
            if (Document.TextStyles.FindName("HZ") != null) t.Style = Document.TextStyles.FindName("HZ");
            this.AddFigure(t);
            if (yingwen != "")
            {
                t = new vdText();
                t.TextString = yingwen;
                // English text is smaller (height / 5) and always uses the Standard style, never
                // "HZ".
                t.InsertionPoint = new gPoint(left, -(height * (i + 1) + height * 3.0 / 4));
                t.Height = height / 5;
                t.PenColor = guangkou;
                t.Style = this.Document.TextStyles.Standard;
                t.HorJustify = VdConstHorJust.HorLeft;
                t.VerJustify = VdConstVerJust.VerTop;
                this.AddFigure(t);
            }
        }
        private vdLine drawline(int i)
        {
            double height = width / 20;
            // Shifts the index past the title and header, so data row i's bottom rule lands at y =
            // -(i + 2) * height.
            i += 2;
            vdColor guangkou = new vdColor(System.Drawing.Color.Yellow);
            vdColor writeColor = new vdColor(System.Drawing.Color.Red);
            vdLine l = Common.DrawLine(new gPoint(0, -height * i), new gPoint(width, -height * i));
            l.PenColor = guangkou;
            this.AddFigure(l);
            return l;
        }
        /// <summary>
        /// 高度
        /// </summary>
        public double Height
        {
            get
            {
                // Title plus header plus one row per nozzle: for width 180 and 5 nozzles, 9 * 7 =
                // 63.
                double height = width / 20;//题头高度
                return height * (guankou.Count + 2);
            }
        }
    }
}
