// Stand-in for the CAD component VectorDraw: points, point lists, boxes and matrices, with their
// geometry done for real. Angles are radians.
using System;
using System.Collections.Generic;

namespace VectorDraw.Geometry
{
    public class gPoint
    {
        public double x;
        public double y;

        public gPoint() { }

        public gPoint(double x, double y)
        {
            this.x = x;
            this.y = y;
        }

        public object Clone()
        {
            return new gPoint(x, y);
        }

        /// <summary>The point at distance dist from this one in direction angle.</summary>
        public gPoint Polar(double angle, double dist)
        {
            return new gPoint(x + dist * Math.Cos(angle), y + dist * Math.Sin(angle));
        }

        /// <summary>The direction from this point to the other, in 0 … 2π.</summary>
        public double GetAngle(gPoint to)
        {
            double a = Math.Atan2(to.y - y, to.x - x);
            return a < 0 ? a + 2 * Math.PI : a;
        }

        public static gPoint MidPoint(gPoint a, gPoint b)
        {
            return new gPoint((a.x + b.x) / 2, (a.y + b.y) / 2);
        }

        public static gPoint operator +(gPoint a, gPoint b)
        {
            return new gPoint(a.x + b.x, a.y + b.y);
        }

        public static gPoint operator -(gPoint a, gPoint b)
        {
            return new gPoint(a.x - b.x, a.y - b.y);
        }
    }

    public class gPoints : List<gPoint>
    {
        public void RemoveAll()
        {
            Clear();
        }
    }

    public class Box
    {
        public gPoint Min = new gPoint();
        public gPoint Max = new gPoint();
    }

    /// <summary>An affine transform of the plane: x' = A·x + B·y + C, y' = D·x + E·y + F.</summary>
    public class Matrix
    {
        public double A = 1, B, C, D, E = 1, F;

        public void Transform(gPoints points)
        {
            foreach (gPoint p in points)
            {
                double x = A * p.x + B * p.y + C;
                p.y = D * p.x + E * p.y + F;
                p.x = x;
            }
        }
    }
}
