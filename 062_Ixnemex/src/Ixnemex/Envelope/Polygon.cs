/*
 * Models a closed polygon of up to ten points, built either from given vertices or by shifting
 * every edge of a given outline sideways by a fixed offset. The offset build visits each vertex
 * with its two neighbours, moves the adjoining edges along their normals and intersects the moved
 * lines to get the new vertex. A polygon can then be sampled at evenly spaced points along its
 * perimeter, or tested for whether a point lies inside it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
namespace Ixnemex.Envelope
{
    public class Polygon : IDisposable
    {
        /// <summary>
        /// The constructors reject longer lists because the scratch arrays in InitPolygon and
        /// GetPointsOnPoly are sized from this cap.
        /// </summary>
        private const int maxNumberOfPoints = 10;
        private readonly List<PointF> points;
        /// <summary>
        /// Stores the new offset outline from InitPolygon, not the given points.
        /// </summary>
        public Polygon(List<PointF> points, float offset)
        {
            if (points == null)
            {
                throw new ArgumentNullException("points");
            }

            if (points.Count() > maxNumberOfPoints)
            {
                throw new ArgumentException("Invalid size");
            }

            this.points = InitPolygon(points, offset).Points;
        }

        /// <summary>
        /// Keeps the caller's list itself, so later changes to it show through Points and every
        /// method.
        /// </summary>
        public Polygon(List<PointF> points)
        {
            if (points == null)
            {
                throw new ArgumentNullException("points");
            }

            if (points.Count() > maxNumberOfPoints)
            {
                throw new ArgumentException("Invalid size");
            }

            this.points = points;
        }


        public List<PointF> Points => points;


        /// <summary>
        /// Vertex k of the result comes from edges (k-1,k) and (k,k+1), wrapping at both ends, so
        /// the first and last vertices are computed after the loop. Each throw happens when two
        /// neighbouring edges are parallel and their shifted lines never meet.
        /// </summary>
        public static Polygon InitPolygon(List<PointF> points, float Offset)
        {
            byte n;
            PointF[] temppolygon = new PointF[maxNumberOfPoints];
            for (n = 0; n < points.Count - 2; n++)
            {
                if (!GetOffsetPolygonPoint(out temppolygon[n + 1], points[n], points[n + 1], points[n + 2], Offset, Offset))
                {
                    throw new Exception("1");
                }
            }

            if (!GetOffsetPolygonPoint(out temppolygon[0], points[points.Count - 1], points[0], points[1], Offset, Offset))
            {
                throw new Exception("2"); // Fyrsti og sidasti
            }

            if (!GetOffsetPolygonPoint(out temppolygon[points.Count - 1], points[points.Count - 2], points[points.Count - 1], points[0], Offset, Offset))
            {
                throw new Exception("3");
            }

            return new Polygon(temppolygon.Take(points.Count).ToList());
        }


        /// <summary>
        /// Moves edge p1-p2 by Offset1 and edge p2-p3 by Offset2 along the normal a quarter turn
        /// anticlockwise from the edge direction, then intersects them. Example: p1 (0,0) and p2
        /// (1,0) give dx 1 and dy 0, so that edge moves by (0, Offset1). Consecutive points must
        /// differ, since each edge length is a divisor.
        /// </summary>
        public static bool GetOffsetPolygonPoint(out PointF po, PointF p1, PointF p2, PointF p3, float Offset1, float Offset2)
        {
            float dx = -(p1.X - p2.X);
            float dy = p1.Y - p2.Y;
            float Offset;
            PointF pt1 = default(PointF), pt2 = default(PointF), pt3 = default(PointF), pt4 = default(PointF);
            float Faktor = (float)Math.Sqrt(dx * dx + dy * dy);
            Offset = dy / Faktor * Offset1;
            float Offsetx1 = dx / Faktor * Offset1;
            pt1.X = p1.X + Offset;
            pt1.Y = p1.Y + Offsetx1;
            pt2.X = p2.X + Offset;
            pt2.Y = p2.Y + Offsetx1;
            dx = -(p2.X - p3.X);
            dy = p2.Y - p3.Y;
            Faktor = (float)Math.Sqrt(dx * dx + dy * dy);
            float offset3 = dy / Faktor * Offset2;
            float offset4 = dx / Faktor * Offset2;
            pt3.X = p2.X + offset3;
            pt3.Y = p2.Y + offset4;
            pt4.X = p3.X + offset3;
            pt4.Y = p3.Y + offset4;
            return GetIntersection(out po, pt1, pt2, pt3, pt4);
        }

        /// <summary>
        /// Each line is given by two points on it. den is the cross product of the two directions,
        /// zero for parallel lines; x is the parameter along the first line where the second
        /// crosses it.
        /// </summary>
        private static bool GetIntersection(out PointF ip, PointF linePoint1, PointF lineVec1, PointF linePoint2, PointF lineVec2)
        {
            ip = default(PointF);
            float den = (lineVec2.Y - linePoint2.Y) * (lineVec1.X - linePoint1.X) - (lineVec2.X - linePoint2.X) * (lineVec1.Y - linePoint1.Y);
            if (den == 0)
            {
                ip.X = 0;
                ip.Y = 0;
                return false;
            }

            float x = ((lineVec2.X - linePoint2.X) * (linePoint1.Y - linePoint2.Y) - (lineVec2.Y - linePoint2.Y) * (linePoint1.X - linePoint2.X)) / den;
            ip.X = linePoint1.X + x * (lineVec1.X - linePoint1.X);
            ip.Y = linePoint1.Y + x * (lineVec1.Y - linePoint1.Y);
            return true;
        }

        /// <summary>
        /// Places numberOfPoints samples evenly along the closed perimeter, the first one spacing
        /// past vertex 0 and the last on vertex 0. Example: square (0,0),(1,0),(1,1),(0,1) with 4
        /// samples has perimeter 4 and spacing 1, giving (1,0),(1,1),(0,1),(0,0).
        /// </summary>
        public List<PointF> GetPointsOnPoly(int numberOfPoints)
        {
            var pointList = new List<PointF>();
            int i, j;
            const int temppolygonmax = maxNumberOfPoints;
            float[] distance = new float[temppolygonmax];
            float[] cumecir = new float[11];
            float[] dx = new float[temppolygonmax];
            float[] dy = new float[temppolygonmax];
            float remainder, a;
            var edgevector = new PointF[temppolygonmax];
            for (i = 0; i < points.Count - 1; i++)
            {
                edgevector[i].X = points[i + 1].X - points[i].X;
                edgevector[i].Y = points[i + 1].Y - points[i].Y;
                distance[i] = (float)Math.Sqrt(edgevector[i].X * edgevector[i].X + edgevector[i].Y * edgevector[i].Y);
            }

            edgevector[points.Count - 1].X = points[0].X - points[points.Count - 1].X;
            edgevector[points.Count - 1].Y = points[0].Y - points[points.Count - 1].Y;
            distance[points.Count - 1] = (float)Math.Sqrt(edgevector[points.Count - 1].X * edgevector[points.Count - 1].X + edgevector[points.Count - 1].Y * edgevector[points.Count - 1].Y);
            cumecir[0] = 0;
            for (i = 0; i < points.Count; i++)
            {
                cumecir[i + 1] = cumecir[i] + distance[i];
            }

            for (i = 0; i < points.Count; i++)
            {
                dx[i] = edgevector[i].X / distance[i];
                dy[i] = edgevector[i].Y / distance[i];
            }

            remainder = cumecir[points.Count] / numberOfPoints;
            j = 0;
            for (i = 0; i < numberOfPoints; i++)
            {
                // j never passes the last edge, so rounding beyond the total perimeter stays on
                // that edge.
                while ((i + 1) * remainder > cumecir[j + 1] && j < points.Count - 1)
                {
                    j++;
                }

                a = (i + 1) * remainder - cumecir[j];
                pointList.Add(new PointF(points[j].X + dx[j] * a, points[j].Y + dy[j] * a));
            }

            return pointList;
        }


        /// <summary>
        /// Even-odd ray test: Inside flips for each edge from points[i] to points[j] that crosses
        /// the point's height to its left. The half-open Y test counts a vertex at that height once
        /// and keeps the divisor non-zero.
        /// </summary>
        public bool IsInside(PointF point)
        {
            int j;
            int i = points.Count - 1;
            bool Inside = false;
            for (j = 0; j < points.Count; j++)
            {
                if ((points[j].Y < point.Y && points[i].Y >= point.Y) || (points[i].Y < point.Y && points[j].Y >= point.Y))
                {
                    if (points[j].X + (point.Y - points[j].Y) / (points[i].Y - points[j].Y) * (points[i].X - points[j].X) < point.X)
                    {
                        Inside = !Inside;
                    }
                }

                i = j;
            }

            return Inside;
        }

        public void Dispose()
        {
        }
    }
}
