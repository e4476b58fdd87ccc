namespace IXLAVIK.LDM.Nodes
{
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoNetBase;
using IXLAVIK.Inventor.Fields;
using System;

    /// <summary>
    /// Node defining a region of interest.
    /// </summary>
    /// <remarks>
    /// This node sets up a clipping to the GPU pipeline in order to filter the rendered volume
    /// </remarks>
    public partial class SoROI : IXLAVIK.Inventor.Nodes.SoNode
    {
        private IXLAVIK.Inventor.Fields.SoSFBox3i32 m_subVolume;
        private IXLAVIK.Inventor.Fields.SoSFBool m_relative;
        private static bool classInitialized;

        /// <summary>
        /// Each bit can be combined; bits 0 to 3 control the box minimum, 4 to 7 the maximum, 8 to
        /// 11 the additional box, then OR_SELECT and INVERT_OUTPUT.
        /// </summary>
        [Flags]
        public enum FlagsType
        {
            /// <summary>
            /// the min limit of box is to be considered for X volume clipping
            /// </summary>
            ENABLE_X0 = (1 << 0),
            /// <summary>
            /// the min limit of box is to be considered for Y volume clipping
            /// </summary>
            ENABLE_Y0 = (1 << 1),
            /// <summary>
            /// the min limit of box is to be considered for Z volume clipping
            /// </summary>
            ENABLE_Z0 = (1 << 2),
            /// <summary>
            /// invert the box min limit selection criterion for volume clipping
            /// </summary>
            INVERT_0= (1 << 3),
            /// <summary>
            /// the max limit of box is to be considered for X volume clipping
            /// </summary>
            ENABLE_X1= (1 << 4),
            /// <summary>
            /// the max limit of box is to be considered for Y volume clipping
            /// </summary>
            ENABLE_Y1= (1 << 5),
            /// <summary>
            /// the max limit of box is to be considered for Z volume clipping
            /// </summary>
            ENABLE_Z1= (1 << 6),
            /// <summary>
            /// invert the box max limit selection criterion for volume clipping
            /// </summary>
            INVERT_1= (1 << 7),
            /// <summary>
            /// the min and max limits of the additional box are to be considered for X volume clipping
            /// </summary>
            ENABLE_X2= (1 << 8),
            /// <summary>
            /// the min and max limits of the additional box are to be considered for Y volume clipping
            /// </summary>
            ENABLE_Y2= (1 << 9),
            /// <summary>
            /// the min and max limits of the additional box are to be considered for Z volume clipping
            /// </summary>
            ENABLE_Z2= (1 << 10),
            /// <summary>
            /// invert the additional box limits selection criterion for volume clipping
            /// </summary>
            INVERT_2= (1 << 11),
            /// <summary>
            /// OR selection mode between the two boxes criterions for volume clipping
            /// </summary>
            OR_SELECT= (1 << 12),
            /// <summary>
            /// Invert everything.
            /// </summary>
            INVERT_OUTPUT= (1 << 13),
            /// <summary>
            /// SUB_VOLUME enables the minimum limit on all three axes, giving value 7.
            /// </summary>
            SUB_VOLUME = (ENABLE_X0 | ENABLE_Y0 | ENABLE_Z0),
            /// <summary>
            /// EXCLUSION_BOX is SUB_VOLUME with the output inverted: 7 | 8192 = 8199.
            /// </summary>
            EXCLUSION_BOX = (SUB_VOLUME | INVERT_OUTPUT),
            /// <summary>
            /// FENCE uses one flag per axis from each limit group with OR_SELECT: 1 | 32 | 1024 |
            /// 4096 = 5153.
            /// </summary>
            FENCE = (ENABLE_X0 | ENABLE_Y1 | ENABLE_Z2 | OR_SELECT),
            FENCE_INVERT = (FENCE | INVERT_OUTPUT),
            /// <summary>
            /// CROSS combines 1 | 2 | 32 | 64 | 256 | 1024 | 4096 = 5475.
            /// </summary>
            CROSS = (ENABLE_X0 | ENABLE_Y0 | ENABLE_Y1 | ENABLE_Z1 | ENABLE_X2 | ENABLE_Z2 | OR_SELECT),
            CROSS_INVERT = (CROSS | INVERT_OUTPUT),
        }
        
        /// <summary>
        /// The dataSetId value selects which data set this region applies to.
        /// </summary>
        private IXLAVIK.Inventor.Fields.SoSFInt32 m_dataSetId;
        private IXLAVIK.Inventor.Fields.SoSFBox3i32 m_box;
        private IXLAVIK.Inventor.Fields.SoSFBitMask<FlagsType> m_flags;

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal SoROI(ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                base.Dispose(true);
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// Creation from C-API
        /// </summary>
        protected internal unsafe SoROI(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.INVALID)
        {
            // Set only after field setup; otherwise the finally block frees the native handle.
            bool constructed = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_subVolume = new IXLAVIK.Inventor.Fields.SoSFBox3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "subVolume")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_relative = new IXLAVIK.Inventor.Fields.SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "relative")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_dataSetId = new IXLAVIK.Inventor.Fields.SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataSetId")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_box = new IXLAVIK.Inventor.Fields.SoSFBox3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "box")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_flags = new IXLAVIK.Inventor.Fields.SoSFBitMask<FlagsType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "flags")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoROI() : this(new IntPtr(global::Module1.NewNativeObject("SoROI")), SoNetBase.ConstructorCommand.CreateInstance) { }

        static SoROI()
        {
            // Set first so the registration check and constructors reached during it pass.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Has to be called once
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            NativeMethods.SoROI_InitClass();
        }

        /// <summary>
        /// Data set id
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFInt32 dataSetId
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_dataSetId;
            }
        }

        /// <summary>
        /// 3D Box region of interest.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBox3i32 box
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_box;
            }
        }

        /// <summary>
        /// Clipping flags of the region of interest.
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBitMask<FlagsType> flags
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_flags;
            }
        }

        /// <summary>
        /// Sub-volume [p1, p2[
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBox3i32 subVolume
        {
            // The sub-volume is half-open: p2 itself is excluded, so a box from 0 to 10 covers
            // indices 0 to 9.
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_subVolume;
            }
        }

        /// <summary>
        /// Tells if the parameters of the sub-volume are relative
        /// </summary>
        public IXLAVIK.Inventor.Fields.SoSFBool relative
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return m_relative;
            }
        }
    }
}
