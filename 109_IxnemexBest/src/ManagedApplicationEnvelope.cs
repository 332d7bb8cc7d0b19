/*
 * Wraps a native ApplicationEnvelope pointer. SetInputs passes a point and two flags into the
 * native object, and the zone properties ask native functions which zone the envelope is in. The
 * polygon properties hand out ManagedPolygon wrappers built from the native struct's polygon
 * fields. Dispose deletes the native object and clears the pointer so the delete happens once.
 */
using System;
using System.Drawing;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace Ixnemex.Best
{
    public unsafe class ManagedApplicationEnvelope : IDisposable
    {
        /// <summary>
        /// Owned native object, null once deleted; the properties and SetInputs use it without a
        /// null check, so they must not be called after Dispose.
        /// </summary>
        private ApplicationEnvelope* pApplicationEnvelope;

        public ManagedPolygon EnvelopePolygon
        {
            get
            {
                // Builds a new wrapper on every read from the envPoly field of the native struct;
                // the other three polygon getters follow the same pattern with their own fields.
                return new ManagedPolygon(*&this.pApplicationEnvelope->envPoly);
            }
        }

        public ManagedPolygon WarnPolygon
        {
            get
            {
                return new ManagedPolygon(*&this.pApplicationEnvelope->warnPoly);
            }
        }

        public ManagedPolygon WarnResetPolygon
        {
            get
            {
                return new ManagedPolygon(*&this.pApplicationEnvelope->warnResetPoly);
            }
        }

        public ManagedPolygon AlarmPolygon
        {
            get
            {
                return new ManagedPolygon(*&this.pApplicationEnvelope->alarmPoly);
            }
        }

        public ManagedEnvelopeZone AlarmZone
        {
            get
            {
                // Each zone read calls native code again and casts its integer result to the enum;
                // nothing is cached here, so the answer reflects the native state at the moment of
                // the call.
                return (ManagedEnvelopeZone)Module1.inAlarmZone(this.pApplicationEnvelope);
            }
        }

        public ManagedEnvelopeZone WarnZone
        {
            get
            {
                return (ManagedEnvelopeZone)Module1.inWarnZone(this.pApplicationEnvelope);
            }
        }

        public ManagedEnvelopeZone EnvelopeZone
        {
            get
            {
                return (ManagedEnvelopeZone)Module1.inEnvelopeZone(this.pApplicationEnvelope);
            }
        }

        private void Destructor()
        {
            this.DestructorMethod();
        }

        private void DestructorMethod()
        {
            var input0 = this.pApplicationEnvelope;
            // The null check plus clearing the pointer turns a second Dispose into a no-op instead
            // of deleting the same memory twice.
            if (input0 != null)
            {
                Module1.delete((void*)input0);
                this.pApplicationEnvelope = null;
            }
        }

        public void SetInputs(PointF point, [MarshalAs(UnmanagedType.U1)] bool isRunning, [MarshalAs(UnmanagedType.U1)] bool isActive)
        {
            // Booleans travel to native code as bytes 0 or 1; for example isRunning true and
            // isActive false pass 1 then 0 after the coordinates.
            int isActiveInt = ((isActive) ? 1 : 0);
            var isRunningInt = ((isRunning) ? 1 : 0);
            
            Module1.ApplicationEnvelope_setInputs(this.pApplicationEnvelope, point.X, point.Y, (byte)isRunningInt, (byte)isActiveInt);
        }

        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool A_0)
        {
            // Both branches free the native object the same way, so explicit disposal and the
            // false path behave alike.
            if (A_0)
            {
                this.DestructorMethod();
            } else {
                this.DestructorMethod();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);


        }
    }
}
