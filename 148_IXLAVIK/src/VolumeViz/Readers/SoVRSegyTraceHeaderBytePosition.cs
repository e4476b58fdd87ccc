/*
 * Wraps a native table that holds a byte position, a byte length and a byte format for each SEG-Y
 * trace-header attribute, and reads an attribute's value out of a trace header. Each getter and
 * setter casts the managed enum to the native one, calls one native function with the object's
 * pointer and keeps the object alive until that function returns. Unlike the reader wrappers, it
 * has no static constructor or initialization flag and does not dispose itself when a constructor
 * fails. The enums depend on declaration order for their numbering, so new members must be
 * appended with that in mind.
 */
namespace IXLAVIK.VolumeViz.Readers
{
using System;
using System.Runtime.InteropServices;
using DT = System.Double;
using FT = System.Single;
using int16_t = System.Int16;
using int32 = System.Int32;
using int32_t = System.Int32;
using int8_t = System.SByte;
using SbBox3f = IXLAVIK.Inventor.SbBox3f;
using SbBox3i32 = IXLAVIK.Inventor.SbBox3i32;
using SbRotation = IXLAVIK.Inventor.SbRotation;
using SbVec2f = IXLAVIK.Inventor.SbVec2f;
using SbVec2i32 = IXLAVIK.Inventor.SbVec2i32;
using SbVec2s = IXLAVIK.Inventor.SbVec2s;
using SbVec3f = IXLAVIK.Inventor.SbVec3f;
using SbVec3i32 = IXLAVIK.Inventor.SbVec3i32;
using SbVec3s = IXLAVIK.Inventor.SbVec3s;
using SoAction = IXLAVIK.Inventor.Actions.SoAction;
using SoDetail = IXLAVIK.Inventor.Details.SoDetail;
using SoDisposable = IXLAVIK.Inventor.SoDisposable;
using SoEngine = IXLAVIK.Inventor.Engines.SoEngine;
using SoField = IXLAVIK.Inventor.Fields.SoField;
using SoNode = IXLAVIK.Inventor.Nodes.SoNode;
using SoWriteAction = IXLAVIK.Inventor.Actions.SoWriteAction;
using System.Diagnostics.CodeAnalysis;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.RemoteComputing;
using IXLAVIK.Inventor.Sensors;


    public class SoVRSegyTraceHeaderBytePosition : SoNetBase
    {
        private  static  DeleteDelegate deleteDelegate = null;
        /// <summary>
        /// Passes none to the base and adopts the given native pointer as the handle before the
        /// fields are bound.
        /// </summary>
        protected internal unsafe  SoVRSegyTraceHeaderBytePosition(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.none)
        {
            System.IntPtr h;
            global::SoVRSegyTraceHeaderBytePosition* native_initvalue = (global::SoVRSegyTraceHeaderBytePosition*)(obj.ToPointer());
            h = new System.IntPtr(native_initvalue);
            SetUnmanagedHandle(h);
            InitializeManagedFields();
        }

        /// <summary>
        /// Command-only construction, left entirely to the base.
        /// </summary>
        protected internal  SoVRSegyTraceHeaderBytePosition(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe byte rpv(global::SoVRSegyTraceHeaderBytePosition* self, global::SoVRSegyTraceHeaderBytePosition.TraceAttribute attr);

        /// <summary>
        /// The attribute is cast to the native enum by value, so TraceAttributes must keep the
        /// native numbering.
        /// </summary>
        public unsafe byte GetByteLength(TraceAttributes attr)
        {
            byte __ret;
            var self = UnmanagedHandle;
            __ret = rpv((global::SoVRSegyTraceHeaderBytePosition*)(self.ToPointer()), ((global::SoVRSegyTraceHeaderBytePosition.TraceAttribute)attr));
            GC.KeepAlive(this);
            return __ret;
        }

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe global::SoVRSegyTraceHeaderBytePosition.TraceByteFormat rpx(global::SoVRSegyTraceHeaderBytePosition* self, global::SoVRSegyTraceHeaderBytePosition.TraceAttribute attr);

        public unsafe TraceByteFormats GetByteFormat(TraceAttributes attr)
        {
            var self = UnmanagedHandle;
            global::SoVRSegyTraceHeaderBytePosition.TraceByteFormat __ret = rpx((global::SoVRSegyTraceHeaderBytePosition*)(self.ToPointer()), ((global::SoVRSegyTraceHeaderBytePosition.TraceAttribute)attr));
            GC.KeepAlive(this);
            // The cast back to TraceByteFormats is by value, so a native value outside 0 to 4
            // comes back as an unnamed enum value rather than as an error.
            return (TraceByteFormats)__ret;
        }

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe byte rpu(global::SoVRSegyTraceHeaderBytePosition* self, global::SoVRSegyTraceHeaderBytePosition.TraceAttribute attr);

        /// <summary>
        /// A byte return covers positions 0 to 255, which spans the standard 240-byte SEG-Y trace
        /// header.
        /// </summary>
        public unsafe byte GetBytePosition(TraceAttributes attr)
        {
            byte __ret;
            var self = UnmanagedHandle;
            __ret = rpu((global::SoVRSegyTraceHeaderBytePosition*)(self.ToPointer()), ((global::SoVRSegyTraceHeaderBytePosition.TraceAttribute)attr));
            GC.KeepAlive(this);
            return __ret;
        }

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe void rpt(global::SoVRSegyTraceHeaderBytePosition* self, global::SoVRSegyTraceHeaderBytePosition.TraceAttribute attr, byte position);

        /// <summary>
        /// No range check is made here; the position is passed to native code exactly as given.
        /// </summary>
        public unsafe void SetBytePosition(TraceAttributes attr, byte position)
        {
            var self = UnmanagedHandle;
            rpt((global::SoVRSegyTraceHeaderBytePosition*)(self.ToPointer()), ((global::SoVRSegyTraceHeaderBytePosition.TraceAttribute)attr), position);
            GC.KeepAlive(this);
        }

        [DllImport("VolumeViz", ExactSpelling = true)]
        private static extern unsafe void rpw(global::SoVRSegyTraceHeaderBytePosition* self, global::SoVRSegyTraceHeaderBytePosition.TraceAttribute attr, global::SoVRSegyTraceHeaderBytePosition.TraceByteFormat format);

        /// <summary>
        /// Both enums are cast by value to their native counterparts before the call.
        /// </summary>
        public unsafe void SetByteFormat(TraceAttributes attr, TraceByteFormats format)
        {
            var self = UnmanagedHandle;
            rpw((global::SoVRSegyTraceHeaderBytePosition*)(self.ToPointer()), ((global::SoVRSegyTraceHeaderBytePosition.TraceAttribute)attr), ((global::SoVRSegyTraceHeaderBytePosition.TraceByteFormat)format));
            GC.KeepAlive(this);
        }

        /// <summary>
        /// The value of attribute attr in trace header traceHeader, read at the attribute's byte
        /// position in its byte format.
        /// </summary>
        public unsafe int GetFieldValue(TraceAttributes attr, SoVRSegyTraceIdHeader traceHeader)
        {
            // traceHeader is a by-value copy on this method's stack, so taking its address needs
            // no pinning, and native writes to it do not reach the caller. Unlike the other
            // methods, the attribute is passed as a plain int.
            int __ret = global::Module1.SoVRSegyTraceHeaderBytePosition_getFieldValue(UnmanagedHandle.ToPointer(), (int)attr, &traceHeader);
            GC.KeepAlive(this);
            return __ret;
        }

        /// <summary>
        /// Members count up from 0 in declaration order, so SEGY_NUM_FIELDS equals the number of
        /// attributes listed before it, which is 83.
        /// </summary>
        public enum TraceAttributes
        {
            SEGY_TRACL = 0,
            SEGY_TRACR,
            SEGY_FLDR,
            SEGY_TRACF,
            SEGY_EP,
            SEGY_CDP,
            SEGY_CDPT,
            SEGY_TRID,
            SEGY_NVS,
            SEGY_NHS,
            SEGY_DUSE,
            SEGY_OFFSET,
            SEGY_GELEV,
            SEGY_SELEV,
            SEGY_SDEPTH,
            SEGY_GDEL,
            SEGY_SDEL,
            SEGY_SWDEP,
            SEGY_GWDEP,
            SEGY_SCALEL,
            SEGY_SCALCO,
            SEGY_SX,
            SEGY_SY,
            SEGY_GX,
            SEGY_GY,
            SEGY_COUNIT,
            SEGY_WEVEL,
            SEGY_SWEVEL,
            SEGY_SUT,
            SEGY_GUT,
            SEGY_SSTAT,
            SEGY_GSTAT,
            SEGY_TSTAT,
            SEGY_LAGA,
            SEGY_LAGB,
            SEGY_DELRT,
            SEGY_MUTS,
            SEGY_MUTE,
            SEGY_NS,
            SEGY_DT,
            SEGY_GAIN,
            SEGY_IGC,
            SEGY_IGI,
            SEGY_CORR,
            SEGY_SFS,
            SEGY_SFE,
            SEGY_SLEN,
            SEGY_STYP,
            SEGY_STAS,
            SEGY_STAE,
            SEGY_TATYP,
            SEGY_AFILF,
            SEGY_AFILS,
            SEGY_NOFILF,
            SEGY_NOFILS,
            SEGY_LCF,
            SEGY_HCF,
            SEGY_LCS,
            SEGY_HCS,
            SEGY_YEAR,
            SEGY_DAY,
            SEGY_HOUR,
            SEGY_MINUTE,
            SEGY_SEC,
            SEGY_TIMBAS,
            SEGY_TRWF,
            SEGY_GRNORS,
            SEGY_GRNOFR,
            SEGY_GRNLOF,
            SEGY_GAPS,
            SEGY_OTRAV,
            SEGY_CDPX,
            SEGY_CDPY,
            SEGY_INLINENUMBER,
            SEGY_CROSSLINENUMBER,
            SEGY_SHOTPOINTNUMBER,
            SEGY_SHOTPOINTSCALE,
            SEGY_TVMU,
            SEGY_TRANSDUCTIONCONSTANTM,
            SEGY_TRANSDUCTIONCONSTANTP,
            SEGY_TRANSDUCTIONUNITS,
            SEGY_DTID,
            SEGY_TSCALE,
            SEGY_NUM_FIELDS,
            /// <summary>
            /// These aliases come after SEGY_NUM_FIELDS, so they do not change the count; they
            /// share the values of SEGY_CDP (5) and SEGY_TRACR (1).
            /// </summary>
            SEGY_CROSSLINE = SEGY_CDP,
            SEGY_INLINE = SEGY_TRACR
        }

        /// <summary>
        /// Values 0 to 4 in declaration order; SetByteFormat and GetByteFormat cast them to and
        /// from the native enum by value.
        /// </summary>
        public enum TraceByteFormats
        {
            SEGY_INTEGER8_FORMAT = 0,
            SEGY_INTEGER16_FORMAT,
            SEGY_INTEGER32_FORMAT,
            SEGY_IBM_FLOAT_FORMAT,
            SEGY_IEEE_FLOAT_FORMAT
        }
    }
}
