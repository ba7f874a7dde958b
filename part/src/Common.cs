/*
 * Static helpers that build VectorDraw figures with shared defaults: hatched closed polylines,
 * lines, linear and angular dimensions, leader text, block inserts and arcs. Most helpers accept a
 * null vdDocument; then layers, styles and hatch patterns keep whatever the new objects start
 * with. They return figures without adding them to a document, except DrawInsert, which needs a
 * document and adds its insert to the active layout. AddHDimension and AddVDimension share the
 * private AddDimension for definition points, style, layer and text style, then set rotation and
 * text placement themselves.
 */
using System;
using System.Collections.Generic;
using VectorDraw.Professional.vdPrimaries;
using VectorDraw.Geometry;
using System.IO;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdFigures;
using VectorDraw.Serialize;
using VectorDraw.Professional.Constants;

namespace 自定义实体
{
    public static class Common
    {
        /// <summary>
        /// 填充
        /// </summary>
        public static vdPolyline FillLine(gPoints gps,int kind, vdDocument doc)
        {
            // Layer "1" and the ANSI31 pattern are used only when doc is non-null, and the layer
            // only if the document already has it.
            vdPolyline fill = new vdPolyline();
            fill.VertexList.AddRange(gps);
            if (doc != null)
            {
                vdLayer tuceng = doc.Layers.FindName("1");
                if (tuceng != null)
                {
                    fill.Layer = tuceng;
                }
            }
            // Closing the polyline joins the last vertex of gps back to the first, so gps need not
            // repeat its starting point.
            fill.Flag = VdConstPlineFlag.VdPLINE_CLOSED;//闭合

            vdHatchProperties hip = new vdHatchProperties(VdConstFill.VdFillModePattern);
            if (doc != null)
            {
                hip.HatchPattern = doc.HatchPatterns.FindName("ANSI31");
            }
            hip.FillColor = new vdColor(System.Drawing.Color.Lime);
            hip.DrawBoundary = false;
            hip.HatchScale = 1;
            // Only kind 1 gets angle 0; every other value, including 0 or a negative number, gets
            // PI/2.
            if (kind == 1)
            {
                hip.HatchAngle = 0;//y
            }
            else
            {
                hip.HatchAngle = Math.PI/2;//x
            }
            fill.HatchProperties=hip;            
            return fill;
        }
        /// <summary>
        /// 创建图元（线）
        /// </summary>
        public static vdLine DrawLine(gPoint sp, gPoint ep)
        {
            vdLine figure = new vdLine(sp,ep);
            return figure;
        }
        /// <summary>
        /// 创建标注（线性）
        /// </summary>
        private static vdDimension AddDimension( gPoint sp, gPoint ep, vdDocument doc)
        {
            // Used only by AddHDimension and AddVDimension. It sets only the definition points,
            // from sp.Clone() and ep.Clone(), plus style, layer and text style, and leaves type,
            // rotation and text to the caller.
            vdDimension dim= new vdDimension();            
            dim.DefPoint1 = sp.Clone() as gPoint;
            dim.DefPoint2 = ep.Clone() as gPoint;
            if (doc != null)
            {
                // Prefers the "STANDARD$0" dimension style and falls back to the document's
                // Standard style, so a non-null doc always yields a style.
                vdDimstyle dimstyle = doc.DimStyles.FindName("STANDARD$0");
                if (dimstyle != null)
                {
                    dim.Style = dimstyle;
                }
                else
                {
                    dim.Style = doc.DimStyles.Standard;
                }
                vdLayer tuceng = doc.Layers.FindName("0");
                if (tuceng != null)
                {
                    dim.Layer = tuceng;
                }
                dim.TextStyle = doc.TextStyles.Standard;
            }
            return dim;
        }
        /// <summary>
        /// 创建标注（角度）
        /// </summary>
        public static vdDimension AddArcDimension(gPoint cent, gPoint sp, gPoint ep, gPoint lposition ,string DimText, vdDocument doc)
        {
            // DefPoint1 holds the vertex cent, DefPoint3 and DefPoint4 hold sp and ep, and
            // LinePosition holds lposition. Style, layer and text style are chosen the same way as
            // in AddDimension.
            vdDimension dim = new vdDimension();
            dim.dimType = VdConstDimType.VdDimensionAngular;
            dim.DefPoint1 = cent.Clone() as gPoint;
            dim.DefPoint3 = sp.Clone() as gPoint;
            dim.DefPoint4 = ep.Clone() as gPoint;
            dim.LinePosition = lposition.Clone() as gPoint;
            dim.dimText = DimText;
            dim.TextHorRotation = VdConstDimTextHorRot.vdDimTextHorOptAsDimStyle;//字是否随文字的位置改变而改变
            if (doc != null)
            {
                vdDimstyle dimstyle = doc.DimStyles.FindName("STANDARD$0");
                if (dimstyle != null)
                {
                    dim.Style = dimstyle;
                }
                else
                {
                    dim.Style = doc.DimStyles.Standard;
                }
                vdLayer tuceng = doc.Layers.FindName("0");
                if (tuceng != null)
                {
                    dim.Layer = tuceng;
                }
                dim.TextStyle = doc.TextStyles.Standard;
            }
            return dim;
        }

        /// <summary>
        /// 创建标注（水平）
        /// </summary>
        public static vdDimension AddHDimension( gPoint sp, gPoint ep, gPoint textPos,string dimText, vdDocument doc)
        {
            vdDimension dim = AddDimension( sp, ep, doc);
            // Rotation 0 sets the measuring direction to the X axis.
            dim.Rotation = 0;
            dim.UsingDefaultTextPosition = false;
            dim.dimText = dimText;
            // The same textPos object goes to both LinePosition and TextPosition without Clone,
            // unlike the definition points.
            dim.LinePosition = textPos;
            dim.TextMovement = VdConstDimTextMovement.VdMoveDimBesdideLine;
            dim.TextPosition = textPos;
            dim.dimType = VdConstDimType.VdDimensionLinear;
           
            return dim;
        }
        /// <summary>
        /// 创建标注（垂直）
        /// </summary>
        public static vdDimension AddVDimension( gPoint sp, gPoint ep, gPoint textPos, string dimText,  vdDocument doc)
        {
            vdDimension dim = AddDimension( sp, ep, doc);
            // This differs from AddHDimension in Rotation PI/2, UsingDefaultTextPosition true and
            // setting no TextMovement.
            dim.Rotation = Math.PI / 2;
            dim.UsingDefaultTextPosition = true;
            dim.dimText = dimText;
            dim.LinePosition = textPos;
            dim.TextPosition = textPos;
            
            dim.TextHorRotation = VdConstDimTextHorRot.vdDimTextHorOptAsDimStyle;//字是否随文字的位置改变而改变
            dim.dimType = VdConstDimType.VdDimensionLinear;
            return dim;
        }
        /// <summary>
        /// 文字
        /// </summary>
        public static List<vdFigure> DrawDesc(gPoint insertP, double Length, string Text, int direct,
            double TextHeight, vdDocument doc )
        {
            vdColor tcolor = new vdColor(System.Drawing.Color.Lime);
            List<vdFigure> figures = new List<vdFigure>();
            gPoint gp1, gp2, dimpoint;
            // The leader starts 25 units from insertP at PI/10 (18 degrees) above or below the
            // horizontal, then runs Length to the right (case 1 and default) or to the left (cases
            // 2 and 3). With direct 1 and insertP (0,0), dimpoint is about (23.78, 7.73). Any
            // value other than 1, 2 or 3 uses the default case.
            switch (direct)
            {
                case 1: //右上
                    dimpoint = insertP.Polar(System.Math.PI / 10, 25);
                    gp1 = dimpoint;
                    gp2 = dimpoint.Polar(0, Length);
                    break;
                case 2: //左上
                    dimpoint = insertP.Polar(System.Math.PI * 0.9, 25);
                    gp1 = dimpoint;
                    gp2 = dimpoint.Polar(System.Math.PI, Length);
                    break;
                case 3://左下
                    dimpoint = insertP.Polar(System.Math.PI * 1.1, 25);
                    gp1 = dimpoint;
                    gp2 = dimpoint.Polar(System.Math.PI, Length);
                    break;
                default://右下
                    dimpoint = insertP.Polar(-System.Math.PI / 10, 25);
                    gp1 = dimpoint;
                    gp2 = dimpoint.Polar(0, Length);
                    break;
            }
            // The polyline stays open: insertP, gp1, gp2. The list holds it first and the lime
            // text, anchored at gp1, second.
            vdPolyline polyline = new vdPolyline();
            polyline.VertexList.Add(insertP);
            polyline.VertexList.Add(gp1);
            polyline.VertexList.Add(gp2);
            figures.Add(polyline);
            vdText text = drawText(gp1, Text, TextHeight, doc);
            text.PenColor = tcolor;
            figures.Add(text);
            return figures;
        }
        /// <summary>
        /// 文字
        /// </summary>
        public static vdText drawText(gPoint insertp, string Text, double height, vdDocument doc)
        {
            // With a null doc the style keeps its default. Left and bottom justification make
            // insertp the text's lower left corner.
            vdText tex = new vdText();
            if (doc != null)
            {
                tex.Style = doc.TextStyles.Standard;
            }
            tex.HorJustify = VdConstHorJust.VdTextHorLeft;
            tex.VerJustify = VdConstVerJust.VdTextVerBottom;
            tex.TextString = Text;
            tex.InsertionPoint = insertp;
            tex.Height = height;
            return tex;
        }

        /// <summary>
        /// 创建图块
        /// </summary>
        public static vdInsert DrawInsert(string blockfileName, vdDocument doc)
        {
            // Unlike the other helpers, doc must be non-null here. The insert joins
            // doc.ActionLayout.Entities before its block is assigned.
            vdInsert vdinsert = new vdInsert();
            vdinsert.SetUnRegisterDocument(doc);
            doc.ActionLayout.Entities.AddItem(vdinsert);
            vdinsert.InitializeProperties();
            vdinsert.setDocumentDefaults();     
            // The block name is the file name without folder or extension, so "valve.dwg" gives
            // "valve". An existing block with that name is reused and the file is not read again.
            string bolckName = System.IO.Path.GetFileNameWithoutExtension(blockfileName);            
            vdBlock block = doc.Blocks.FindName(bolckName);
            if (block == null)
            {
                block = doc.Blocks.AddFromFile(blockfileName, true);
            }
            vdinsert.Block = block;
            return vdinsert;
        }
        /// <summary>
        /// 创建图元（圆弧）
        /// </summary>
        public static vdArc DrawArc(gPoint center, double startAngle, double endAngle, double rad)
        {
            // The angles and radius are stored as given, with no conversion or check.
            vdArc figure = new vdArc();
            figure.Center = center;
            figure.StartAngle = startAngle;
            figure.EndAngle = endAngle;
            figure.Radius = rad;
            return figure;
        }

    }
}
