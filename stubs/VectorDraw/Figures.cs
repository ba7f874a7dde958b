// Stand-in for the CAD component VectorDraw: the figures that the drawing sheets (part) draw, holding their data.
using System.Collections.Generic;
using VectorDraw.Geometry;
using VectorDraw.Professional.Constants;
using VectorDraw.Professional.vdCollections;
using VectorDraw.Professional.vdObjects;
using VectorDraw.Professional.vdPrimaries;

namespace VectorDraw.Professional.vdFigures
{
    public class vdPolyline : vdFigure
    {
        public gPoints VertexList { get; set; }
        public VdConstPlineFlag Flag { get; set; }
        public vdHatchProperties HatchProperties { get; set; }

        public vdPolyline() { VertexList = new gPoints(); }
    }

    public class vdLine : vdFigure
    {
        public gPoint StartPoint { get; set; }
        public gPoint EndPoint { get; set; }

        public vdLine() : this(new gPoint(), new gPoint()) { }

        public vdLine(gPoint startPoint, gPoint endPoint)
        {
            StartPoint = startPoint;
            EndPoint = endPoint;
        }
    }

    public class vdDimension : vdFigure
    {
        public gPoint DefPoint1 { get; set; }
        public gPoint DefPoint2 { get; set; }
        public gPoint DefPoint3 { get; set; }
        public gPoint DefPoint4 { get; set; }
        public gPoint TextPosition { get; set; }
        public gPoint LinePosition { get; set; }
        public vdDimstyle Style { get; set; }
        public vdTextstyle TextStyle { get; set; }
        public VdConstDimType dimType { get; set; }
        public string dimText { get; set; }
        public VdConstDimTextHorRot TextHorRotation { get; set; }
        public VdConstDimTextMovement TextMovement { get; set; }
        public double Rotation { get; set; }
        public bool UsingDefaultTextPosition { get; set; }
        public double ScaleFactor { get; set; }
        public double ArrowSize { get; set; }
        public double TextHeight { get; set; }
    }

    public class vdText : vdFigure
    {
        public vdTextstyle Style { get; set; }
        public VdConstHorJust HorJustify { get; set; }
        public VdConstVerJust VerJustify { get; set; }
        public string TextString { get; set; }
        public gPoint InsertionPoint { get; set; }
        public double Height { get; set; }
        public double WidthFactor { get; set; }
        public double Rotation { get; set; }
    }

    public class vdMText : vdFigure
    {
        public string TextString { get; set; }
    }

    public class vdInsert : vdFigure
    {
        public vdBlock Block { get; set; }
        public gPoint InsertionPoint { get; set; }
        public double Xscale { get; set; }
        public double Yscale { get; set; }
        public double Rotation { get; set; }

        public void InitializeProperties()
        {
            InsertionPoint = new gPoint();
            Xscale = 1;
            Yscale = 1;
        }
    }

    public class vdArc : vdFigure
    {
        public gPoint Center { get; set; }
        public double StartAngle { get; set; }
        public double EndAngle { get; set; }
        public double Radius { get; set; }
    }

    public class vdCircle : vdFigure
    {
        public gPoint Center { get; set; }
        public double Radius { get; set; }
    }

    /// <summary>A figure made of other figures: FillShapeEntities gives them, placed at Origin
    /// through ECSMatrix.</summary>
    public class vdShape : vdFigure
    {
        public vdShape() { Origin = new gPoint(); }

        public gPoint Origin { get; set; }

        public Matrix ECSMatrix
        {
            get
            {
                Matrix m = new Matrix();
                m.C = Origin.x;
                m.F = Origin.y;
                return m;
            }
        }

        public virtual void FillShapeEntities(ref vdEntities entities) { }

        public virtual gPoints GetGripPoints()
        {
            gPoints points = new gPoints();
            points.Add(Origin);
            return points;
        }
    }
}
