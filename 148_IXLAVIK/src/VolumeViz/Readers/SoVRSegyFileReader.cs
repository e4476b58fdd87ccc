namespace IXLAVIK.VolumeViz.Readers
{
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.Inventor.Generic;
    using global::IXLAVIK.LDM.Nodes;

    /// <summary>
    /// Reader of SEG-Y seismic files: the text and binary headers, the trace headers, the traces, and
    /// the volume they make.
    /// </summary>
    public class SoVRSegyFileReader : global::IXLAVIK.LDM.Readers.SoVolumeReader
    {
        /// <summary>
        /// Byte order of the file's numbers.
        /// </summary>
        public enum SegyByteOrders
        {
            /// <summary>
            /// Little endian.
            /// </summary>
            PC_BYTE_ORDER = 0,
            /// <summary>
            /// Big endian.
            /// </summary>
            UNIX_BYTE_ORDER = 1,
        }

        /// <summary>
        /// Answer of the scanning progress callback.
        /// </summary>
        public enum SegyScanningResps
        {
            /// <summary>
            /// Go on scanning.
            /// </summary>
            CONTINUE = 0,
            /// <summary>
            /// Stop scanning.
            /// </summary>
            ABORT = 1,
        }

        /// <summary>
        /// Called while the file is scanned, with the percentage done.
        /// </summary>
        public delegate SegyScanningResps SegyScanningCB(float percent, SoVRSegyFileReader reader);

        private static bool classInitialized;

        /// <summary>
        /// Called while the file is scanned; the native scan asks it whether to go on.
        /// </summary>
        public SegyScanningCB ScanningProgressCallback { get; set; }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

            global::Module1.SoVRSegyFileReader_initClass();
        }

        protected internal SoVRSegyFileReader(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            {
                bool initSuccess = false;
                try
                {
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
                    initSuccess = true;
                }
                finally
                {
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        protected internal unsafe SoVRSegyFileReader(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTOR)
        {
            {
                var initSuccess = false;
                try
                {
                    if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");

                    var nativePtr = (global::SoVRSegyFileReader*) obj;
                    var returnValue = new global::System.IntPtr(nativePtr);

                    SetUnmanagedHandle(returnValue, true);
                    InitializeManagedFields();
                    initSuccess = true;
                }
                finally
                {
                    if (!initSuccess) Dispose(true);
                }
            }
        }

        public unsafe SoVRSegyFileReader() : this(new global::System.IntPtr(global::Module1.NewNativeObject("SoVRSegyFileReader")), global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoVRSegyFileReader()
        {
            classInitialized = true;

            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);

            NativeDerivedClassInit();
        }

        private unsafe global::SoVRSegyFileReader* Native
        {
            get { return (global::SoVRSegyFileReader*)UnmanagedHandle.ToPointer(); }
        }

        /// <summary>
        /// Whether the text header is ASCII (else EBCDIC).
        /// </summary>
        public unsafe void SetSegyTextHeaderAscii([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool ascii)
        {
            global::Module1.SoVRSegyFileReader_setSegyTextHeaderAscii(Native, ascii ? 1 : 0);
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// The text header, 40 lines of 80 characters.
        /// </summary>
        public unsafe string GetSegyTextHeader()
        {
            string __retVal = global::Module1.SoVRSegyFileReader_getSegyTextHeader(Native);
            global::System.GC.KeepAlive(this);
            return __retVal ?? string.Empty;
        }

        /// <summary>
        /// Reads the binary file header; false when it can't be read.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetSegyFileHeader(out SoVRSegyFileHeader fileHeader, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool forceReading)
        {
            SoVRSegyFileHeader h;
            bool __retVal = global::Module1.SoVRSegyFileReader_getSegyFileHeader(Native, &h, forceReading ? 1 : 0) != 0;
            global::System.GC.KeepAlive(this);
            fileHeader = h;
            return __retVal;
        }

        public unsafe SegyByteOrders GetSegyByteOrder()
        {
            var __retVal = (SegyByteOrders)global::Module1.SoVRSegyFileReader_getSegyByteOrder(Native);
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        public unsafe void SetSegyByteOrder(SegyByteOrders byteOrder)
        {
            global::Module1.SoVRSegyFileReader_setSegyByteOrder(Native, (int)byteOrder);
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Where each attribute sits in a trace header.
        /// </summary>
        public unsafe SoVRSegyTraceHeaderBytePosition GetSegyTraceHeaderBytePosition()
        {
            var __local_retVal0 = global::Module1.SoVRSegyFileReader_getSegyTraceHeaderBytePosition(Native);
            global::System.GC.KeepAlive(this);
            return (SoVRSegyTraceHeaderBytePosition)SoNetBase.GetManagedObject(__local_retVal0, typeof(SoVRSegyTraceHeaderBytePosition));
        }

        public unsafe void SetSegyTraceHeaderBytePosition(SoVRSegyTraceHeaderBytePosition bytePosition)
        {
            global::Module1.SoVRSegyFileReader_setSegyTraceHeaderBytePosition(Native, SoNetBase.GetUnmanagedHandle(bytePosition).ToPointer());
            global::System.GC.KeepAlive(bytePosition);
            global::System.GC.KeepAlive(this);
        }

        public unsafe int GetNumTraces()
        {
            var __retVal = global::Module1.SoVRSegyFileReader_getNumTraces(Native);
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        /// <summary>
        /// Reads the header of trace traceNumber (from 0); false when it can't be read.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetSegyTraceHeader(int traceNumber, out SoVRSegyTraceIdHeader traceHeader)
        {
            SoVRSegyTraceIdHeader h;
            bool __retVal = global::Module1.SoVRSegyFileReader_getSegyTraceHeader(Native, traceNumber, &h) != 0;
            global::System.GC.KeepAlive(this);
            traceHeader = h;
            return __retVal;
        }

        /// <summary>
        /// Reads the samples of trace traceNumber (from 0); returns their number.
        /// </summary>
        public unsafe int GetSegyTraceData(int traceNumber, out SbNativeArray<byte> traceData)
        {
            byte* data;
            int __retVal = global::Module1.SoVRSegyFileReader_getSegyTraceData(Native, traceNumber, &data);
            global::System.GC.KeepAlive(this);
            traceData = new SbNativeArray<byte>(new global::System.IntPtr(data), __retVal < 0 ? 0 : __retVal);
            return __retVal;
        }

        /// <summary>
        /// Whether the traces make a regular grid.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsSegyRegular()
        {
            bool __retVal = global::Module1.SoVRSegyFileReader_isSegyRegular(Native) != 0;
            global::System.GC.KeepAlive(this);
            return __retVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetInlineRange(out int from, out int to, out int step)
        {
            int f, t, s;
            bool __retVal = global::Module1.SoVRSegyFileReader_getInlineRange(Native, &f, &t, &s) != 0;
            global::System.GC.KeepAlive(this);
            from = f; to = t; step = s;
            return __retVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetCrosslineRange(out int from, out int to, out int step)
        {
            int f, t, s;
            bool __retVal = global::Module1.SoVRSegyFileReader_getCrosslineRange(Native, &f, &t, &s) != 0;
            global::System.GC.KeepAlive(this);
            from = f; to = t; step = s;
            return __retVal;
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetZRange(out int from, out int to, out int step)
        {
            int f, t, s;
            bool __retVal = global::Module1.SoVRSegyFileReader_getZRange(Native, &f, &t, &s) != 0;
            global::System.GC.KeepAlive(this);
            from = f; to = t; step = s;
            return __retVal;
        }

        /// <summary>
        /// The corners P1 (origin), P2, P3, P4 of the survey; true when its axes are right handed.
        /// </summary>
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool GetP1P2P3Coordinates(out SbVec2d P1, out SbVec2d P2, out SbVec2d P3, out SbVec2d P4)
        {
            SbVec2d p1, p2, p3, p4;
            bool __retVal = global::Module1.SoVRSegyFileReader_getP1P2P3Coordinates(Native, &p1, &p2, &p3, &p4) != 0;
            global::System.GC.KeepAlive(this);
            P1 = p1; P2 = p2; P3 = p3; P4 = p4;
            return __retVal;
        }

        public unsafe void SetDirectCoorSys([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool directCoord)
        {
            global::Module1.SoVRSegyFileReader_setDirectCoorSys(Native, directCoord ? 1 : 0);
            global::System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Converts the samples to outputType when doChange is true.
        /// </summary>
        public unsafe void SetOutputDataType([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool doChange, SoDataSet.DataTypes outputType)
        {
            global::Module1.SoVRSegyFileReader_setOutputDataType(Native, doChange ? 1 : 0, (int)outputType);
            global::System.GC.KeepAlive(this);
        }
    }
}
