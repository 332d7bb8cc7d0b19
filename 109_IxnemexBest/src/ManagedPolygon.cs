/*
 * Wraps a native Polygon pointer and exposes its vertices as managed PointF lists. Points
 * reinterprets the pointer as typePOLYDATA and ToListOfPoints reads out its coordinates; Dispose
 * deletes the native polygon and clears the pointer so this happens once.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Ixnemex.Best
{
    public unsafe class ManagedPolygon : IDisposable
    {
        public List<PointF> Points { 
            get
            {
                // Builds a new list on every read, so edits to the returned list never reach the
                // native polygon.
                return ToListOfPoints((typePOLYDATA*)this.pPoly);
            }
        } 

        private Polygon* pPoly;

        private void Destructor()
        {
            this.DesctructorMethod();
        }

        private void DesctructorMethod()
        {
            Polygon* input0 = this.pPoly;
            // Clearing the pointer after delete keeps a repeated Dispose from freeing the same
            // memory twice.
            if (input0 != null)
            {
                Module1.delete((void*)input0);
                this.pPoly = null;
            }
        }

        public static List<PointF> ToListOfPoints(typePOLYDATA* data)
        {
            List<PointF> points = new List<PointF>();
            // Reads nof_points pairs; a count of zero or below yields an empty list.
            for (int i = 0; i < data->nof_points; i++)
            {
                // Coordinates are read as interleaved floats from the start of the struct: point i
                // takes x from float 2i and y from float 2i+1, so i = 1 reads floats 2 and 3.
                float *xPtr = (float*)data;
                float *yPtr = (float*)data + 1;
                float x = *(xPtr + 2 * i);
                float y = *(yPtr + 2 * i);
                PointF point = new PointF(x, y);
                points.Add(point);
            }

            return points;
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            if (A_0)
                this.Destructor();
            else
            {
                this.DesctructorMethod();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize((object)this);
        }
    }
}
