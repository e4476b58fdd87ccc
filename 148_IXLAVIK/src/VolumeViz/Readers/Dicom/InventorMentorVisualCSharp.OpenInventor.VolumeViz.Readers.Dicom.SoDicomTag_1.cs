namespace IXLAVIK.VolumeViz.Readers.Dicom
{
    using global::System;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;

    public partial class SoDicomTag : SoNetBase
    {
        private static SoNetBase.DeleteDelegate deleteDelegate;

        /// <summary>For more details, refer to Open Inventor reference page.</summary>
        public SoDicomTag(string name) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            // Creates the native tag from the name. The false flag is passed straight through to
            // CommonConstructor.
            this.CommonConstructor(name, false);
            // Runs after CommonConstructor, because the managed fields need the native handle that
            // it sets up.
            this.InitializeManagedFields();
        }

        /// <summary>The tag (group, element).</summary>
        public unsafe SoDicomTag(ushort group, ushort element) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            this.SetUnmanagedHandle(new global::System.IntPtr(global::Module1.SoDicomTag_new(group, element)), true);
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Makes the native tag named name (a DICOM keyword, e.g. "PatientName"); the flag is handed over
        /// to the native side with it.
        /// </summary>
        private unsafe void CommonConstructor(string name, [MarshalAs(UnmanagedType.U1)] bool flag)
        {
            this.SetUnmanagedHandle(new global::System.IntPtr(global::Module1.SoDicomTag_newFromName(name, flag ? 1 : 0)), true);
        }

        /// <exclude/>
        protected internal unsafe SoDicomTag(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            // Used to wrap a tag that already exists natively rather than building one from a
            // name.
            global::System.IntPtr h;
            global::SoDicomTag* pObj = (global::SoDicomTag*)obj.ToPointer();
            h = new global::System.IntPtr(pObj);
            this.SetUnmanagedHandle(h);
            this.InitializeManagedFields();
        }

        /// <exclude/>
        protected internal SoDicomTag(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(c)
        {
        }

        /// <summary>VR types. For more details, refer to Open Inventor reference page.</summary>
        public enum VRs
        {
            /// <exclude/>
            AE = 0,
            /// <exclude/>
            AS = 1,
            /// <exclude/>
            AT = 2,
            /// <exclude/>
            CS = 3,
            /// <exclude/>
            DA = 4,
            /// <exclude/>
            DS = 5,
            /// <exclude/>
            DT = 6,
            /// <exclude/>
            FL = 7,
            /// <exclude/>
            FD = 8,
            /// <exclude/>
            IS = 9,
            /// <exclude/>
            LO = 10,
            /// <exclude/>
            LT = 11,
            /// <exclude/>
            OB = 12,
            /// <exclude/>
            OD = 13,
            /// <exclude/>
            OF = 14,
            /// <exclude/>
            OL = 15,
            /// <exclude/>
            OV = 16,
            /// <exclude/>
            OW = 17,
            /// <exclude/>
            PN = 18,
            /// <exclude/>
            SH = 19,
            /// <exclude/>
            SL = 20,
            /// <exclude/>
            SQ = 21,
            /// <exclude/>
            SS = 22,
            /// <exclude/>
            ST = 23,
            /// <exclude/>
            SV = 24,
            /// <exclude/>
            TM = 25,
            /// <exclude/>
            UC = 26,
            /// <exclude/>
            UI = 27,
            /// <exclude/>
            UL = 28,
            /// <exclude/>
            UN = 29,
            /// <exclude/>
            UR = 30,
            /// <exclude/>
            US = 31,
            /// <exclude/>
            UT = 32,
            /// <exclude/>
            UV = 33,
        }

        /// <summary>For more details, refer to Open Inventor reference page.</summary>
        public unsafe IXLAVIK.VolumeViz.Readers.Dicom.SoDicomTag.VRs GetVR()
        {
            global::System.IntPtr native = this.UnmanagedHandle;
            // The native result is a DicomVr and is converted to VRs by a plain cast, so the two
            // enums must keep matching values.
            global::SoDicomTag.DicomVr num = Module1.qzb((global::SoDicomTag*)native.ToPointer());
            // Keeps this wrapper alive until the native read has returned.
            GC.KeepAlive(this);
            return (IXLAVIK.VolumeViz.Readers.Dicom.SoDicomTag.VRs)num;
        }

        /// <exclude/>
        public unsafe ushort GetGroup()
        {
            ushort num;
            global::System.IntPtr native = this.UnmanagedHandle;
            // The group is a 16-bit value. GetId returns a 32-bit value, read by a separate native
            // call.
            num = Module1.qyx((global::SoDicomTag*)native.ToPointer());
            GC.KeepAlive(this);
            return num;
        }

        /// <exclude/>
        public unsafe uint GetId()
        {
            global::System.IntPtr native = this.UnmanagedHandle;
            uint num = Module1.qyw((global::SoDicomTag*)native.ToPointer());
            GC.KeepAlive(this);
            return num;
        }

        /// <exclude/>
        public unsafe ushort GetElement()
        {
            ushort num;
            global::System.IntPtr native = this.UnmanagedHandle;
            // The element number is 16 bits, like the group.
            num = Module1.qyy((global::SoDicomTag*)native.ToPointer());
            GC.KeepAlive(this);
            return num;
        }
    }
}
