/*
 * Draws a material table entity whose figures CreateAllfigure rebuilds from a width and a list of
 * 材料 rows. Each 材料 holds seven text fields, written as one comma-joined string by Serialize and
 * parsed back by DeSerialize. All geometry scales from width: a row is width/25 high, the header
 * is 1.5 rows tall at the bottom, and material rows stack upward above it. drawline and drawText
 * place figures by a row coordinate and add them to the entity, and Height reports the same total
 * height the border is drawn to.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Professional.Constants;
using VectorDraw.Serialize;
using VectorDraw.Professional.vdFigures;
using System.Windows;
using VectorDraw.Professional.ActionUtilities;
using System.Windows.Forms;
using VectorDraw.Professional.vdCollections;
using System.Drawing;
using VDrawBaseControl;
using VectorDraw.Actions;

namespace 自定义实体
{
    public class 材料表 : BaseClass
    {
        /// <summary>
        /// 材料
        /// </summary>
        public class 材料
        {
            private string tuhao = "";
            private string mingcheng = "";
            private string shuliang="";
            private string cailiao = "";
            private string danzhong="";
            private string zongzhong="";
            private string memo="";
            public 材料()
            {
            }
            /// <summary>
            /// Fields are taken by position from the comma split. With fewer than seven pieces
            /// every field stays empty, and pieces after the seventh are ignored.
            /// </summary>
            public 材料(string content)
            {
                string[] ss = content.Split(',');
                if (ss.Length < 7)
                    return;
                tuhao = ss[0];
                mingcheng = ss[1];
                shuliang = ss[2];
                cailiao = ss[3];
                danzhong = ss[4];
                zongzhong = ss[5];
                memo = ss[6];
            }
            /// <summary>
            /// Writes the fields in constructor order with a trailing comma. Splitting that text
            /// gives eight pieces, the last one empty, so the constructor reads the same seven
            /// values back.
            /// </summary>
            public override string ToString()
            {
                string ret="";
                ret += tuhao + ",";
                ret += mingcheng + ",";
                ret += shuliang + ",";
                ret += cailiao + ",";
                ret += danzhong + ",";
                ret += zongzhong + ",";
                ret += memo + ",";
                return ret;
            }
            /// <summary>
            /// 图号
            /// </summary>
            public string 图号
            {
                get { return tuhao; }
                set { tuhao = value; }
            }
            /// <summary>
            /// 名称
            /// </summary>
            public string 名称
            {
                get { return mingcheng; }
                set { mingcheng = value; }
            }
            /// <summary>
            /// 数量
            /// </summary>
            public  string  数量
            {
                get { return shuliang; }
                set { shuliang = value; }
            }
            /// <summary>
            /// 所用材料
            /// </summary>
            public string 所用材料
            {
                get { return cailiao; }
                set { cailiao = value; }
            }
            /// <summary>
            /// 单重
            /// </summary>
            public string 单重
            {
                get { return danzhong; }
                set { danzhong = value; }
            }
            /// <summary>
            /// 总重
            /// </summary>
            public string  总重
            {
                get { return zongzhong; }
                set { zongzhong = value; }
            }
            /// <summary>
            /// 备注
            /// </summary>
            public string  备注
            {
                get { return memo; }
                set { memo = value; }
            }


        }
		//宽
		private double width=200;
		//材料
		private List<材料> cailia = new List<材料>();
		/// <summary>
		/// 宽
		/// </summary>
		public double 宽
		{
			get{return width;}
			set
			{
				width = value;
				
			}
		}
		//序列化
		public override void Serialize(Serializer serializer)
		{
			// Each material is written as its ToString text under cailiao0, cailiao1 and so on, in
			// list order.
			base.Serialize(serializer);
			serializer.Serialize(width,"width");
			for(int i=0;i<cailia.Count;i++)
            {
               serializer.Serialize(cailia[i].ToString(), "cailiao" + i.ToString());
            }

		}

		//反序列化
		public override bool DeSerialize(DeSerializer deserializer, string fieldname, object value)
		{			
			// Base fields win. Any name starting with cailiao appends a row, so rows return in
			// read order and the numeric suffix is ignored. The list is not cleared first, and
			// unknown names return false.
			if (base.DeSerialize(deserializer, fieldname, value))
            {
                return true;
            }
			else if(fieldname=="width")
			{
				width=(double)value;
			}
            else if (fieldname.StartsWith("cailiao"))
            {
                cailia.Add(new 材料((string)value));
            }
            else
            {
                return false;
            }
            return true;
		}

		//作为块创建
        protected override void CreateAllfigure()
        {
            base.CreateAllfigure();
            // Layout in units of h = width/25, so width 200 gives h = 8. The header fills y 0 to
            // 1.5h, row i fills (i+0.5)h to (i+1.5)h, and the border reaches (row+1.5)h, which is
            // 36 for three rows.
            int row = cailia.Count;//行数
            double height = width / 25;//高度
            vdColor color1=new vdColor(Color.Lime);
            vdColor color2=new vdColor(Color.Red);
            vdColor color3=new vdColor(Color.Yellow);
            vdLine line;
            // Red left and right outer edges.
            line = Common.DrawLine(new gPoint(), new gPoint(0, height * (row + 1.5)));
            line.PenColor = color2;
            AddFigure(line);
            line = Common.DrawLine(new gPoint(width, 0), new gPoint(width, height * (row + 1.5)));
            line.PenColor = color2;
            AddFigure(line);
            // drawline(-1.5) lands at y 0, the bottom edge. drawline already adds the line, so the
            // caller only recolors it.
            line = drawline(-1.5);
            line.PenColor = color2;
            // Yellow column dividers sit at 0.1, 0.3, 0.55, 0.6, 0.75, 0.8 and 0.85 of width. Text
            // is centered on the column midpoints, such as 0.2w between 0.1w and 0.3w.
            line = Common.DrawLine(new gPoint(width / 10, 0), new gPoint(width / 10, height * (row + 1.5)));
            line.PenColor = color3;
            AddFigure(line);
            line = Common.DrawLine(new gPoint(width*3 / 10, 0), new gPoint(width*3 / 10, height * (row + 1.5)));
            line.PenColor = color3;
            AddFigure(line);
            line = Common.DrawLine(new gPoint(width * 5.5 / 10, 0), new gPoint(width *5.5/ 10, height * (row + 1.5)));
            line.PenColor = color3;
            AddFigure(line);
            line = Common.DrawLine(new gPoint(width * 6 / 10, 0), new gPoint(width * 6 / 10, height * (row + 1.5)));
            line.PenColor = color3;
            AddFigure(line);
            line = Common.DrawLine(new gPoint(width * 7.5 / 10, 0), new gPoint(width * 7.5 / 10, height * (row + 1.5)));
            line.PenColor = color3;
            AddFigure(line);
            // The 单/总 divider starts at the split line at 0.75*height, not at the bottom edge, so
            // it stays above the 质量 (Kg) label in the lower header cell.
            line = Common.DrawLine(new gPoint(width * 8 / 10, height * 0.75), new gPoint(width * 8 / 10, height * (row + 1.5)));
            line.PenColor = color3;
            AddFigure(line);
            line = Common.DrawLine(new gPoint(width * 8.5 / 10, 0), new gPoint(width * 8.5 / 10, height * (row + 1.5)));
            line.PenColor = color3;
            AddFigure(line);
            // This short line at 0.75h spans 0.75w to 0.85w and splits the 质量 header cell into
            // upper and lower parts.
            line = Common.DrawLine(new gPoint(width * 7.5 / 10,height*0.75), new gPoint(width * 8.5 / 10, height *0.75));
            line.PenColor = color3;
            AddFigure(line);
            // drawline(0) gives y 1.5h, the line between the header and row 1.
            line = drawline(0);
            line.PenColor = color3;
           
            // By drawText's formula h*(i+1)+h/2, an argument of -0.75 gives y 0.75h, the header
            // middle. -0.375 gives 1.125h in the upper sub-cell, and -1.125 gives 0.375h in the
            // lower one.
            drawText(-0.75, width/20, "序号");
            drawText(-0.75, width/5, "图号及标准号");
            drawText(-0.75,width* 4.25 / 10, "名称及规格");
            drawText(-0.75,width* 5.75 / 10, "数量");
            drawText(-0.75, width * 6.75 / 10, "材料");
            drawText(-0.375, width * 7.75 / 10, "单");
            drawText(-0.375, width * 8.25 / 10, "总");
            drawText(-1.125, width * 8 / 10, "质量 (Kg)");
            drawText(-0.75, width * 9.25 / 10, "备注");
            // Rows are numbered from 1. Row i uses cailia[i-1], has its top line at (i+1.5)h and
            // puts its text at i-0.5, which is y (i+1)h, the row middle.
            for (int i = 1; i <= row; i++)
            {
                line = drawline(i);
                drawText(i-0.5,width/20,i.ToString());
                材料 cailiao = cailia[i-1];
                drawText(i - 0.5, width / 5, cailiao.图号);
                drawText(i - 0.5, width * 4.25 / 10, cailiao.名称);
                drawText(i - 0.5, width * 5.75 / 10, cailiao.数量);
                drawText(i - 0.5, width * 6.75 / 10, cailiao.所用材料);
                // 单重 is left blank only when the trimmed 数量 is exactly "1", so "1 " skips it while
                // "2" or "01" show it.
                if (cailiao.数量.Trim()!="1")
                {
                    drawText(i - 0.5, width * 7.75 / 10, cailiao.单重);
                }                
                drawText(i - 0.5, width * 8.25 / 10, cailiao.总重);
                drawText(i - 0.5, width * 9.25 / 10, cailiao.备注);
            }
            // line holds the last line drawn: the top of the last row, or the header top from
            // drawline(0) when the list is empty. It is turned red as the top edge.
            line.PenColor = color2;
        }

		//get
		/// <summary>
		/// 材料组
		/// </summary>
        public List<材料> 材料组
        {
            // Returns the live list, so rows added through it are drawn by CreateAllfigure and
            // written by Serialize.
            get { return cailia; }
        }
        //画字
        private void drawText(double i, double left, string zhongwen)
        {
            // i is a row coordinate, not an index: y = h*(i+1)+h/2, so i = 0.5 with h = 8 gives
            // 16. Text is centered both ways, one third of a row tall and 0.8 wide. It uses the HZ
            // style when the document has one and Standard otherwise, so Document must be set.
            double height = width / 25;//高度
            vdColor color1 = new vdColor(Color.Lime);
            vdColor color2 = new vdColor(Color.Red);
            vdColor color3 = new vdColor(Color.Yellow);
           vdText textline = new vdText();
            textline.WidthFactor = 0.8;
            textline.TextString = zhongwen;
            textline.HorJustify = VdConstHorJust.VdTextHorCenter;
            textline.VerJustify = VdConstVerJust.VdTextVerCen;
            textline.InsertionPoint = new gPoint(left, height * (i + 1) + height / 2);
            textline.Height = height / 3;
            textline.PenColor = color3;
            textline.Style = Document.TextStyles.Standard;
            if (Document.TextStyles.FindName("HZ") != null)
            {
                textline.Style = Document.TextStyles.FindName("HZ");
            }
            this.AddFigure(textline);
        }
        //画线
        private vdLine drawline(double i)
        {
            double height = width / 25;//高度
            // Adding 1.5 counts i from the header top: i = 0 gives y 1.5h and i = -1.5 gives 0.
            // The full-width line is added to the entity and returned for recoloring.
            i = i + 1.5;
            vdColor color1 = new vdColor(Color.Lime);
            vdColor color2 = new vdColor(Color.Red);
            vdColor color3 = new vdColor(Color.Yellow);
            vdLine line;

            line = Common.DrawLine(new gPoint(0, height * i), new gPoint(width, height *i));
            line.PenColor = color3;
            AddFigure(line);
            return line;
            
        }
        /// <summary>
        /// 高
        /// </summary>
        public double Height
        {
            
            get
            {
                double height = width / 25;//高度
                // Matches the top of the drawn border, h*(Count+1.5). Width 200 with no rows gives
                // 12.
                return height * (cailia.Count+1.5);
            }
        }
    }
}
