namespace IXLAVIK.Inventor.Nodes
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

    #region SoArray class

    /// <summary>
    /// Replicates its children through a 3D grid.
    /// </summary>
    public partial class SoArray : SoGroup
    {
        /// <summary>
        /// Per-dimension fields: numElementsN with separationN give one grid axis each.
        /// </summary>
        private SoSFVec3f m_separation3;
        private SoSFVec3f m_separation2;
        private static bool classInitialized;
        private SoSFEnum<SoArray.Origins> m_origin;
        /// <summary>
        /// The counts are short fields, so each dimension is limited to the 16-bit signed range.
        /// </summary>
        private SoSFShort m_numElements2;
        private SoSFShort m_numElements1;
        private SoSFVec3f m_separation1;
        private SoSFShort m_numElements3;

        /// <summary>
        /// Number of instances of the children for the first dimension.
        /// </summary>
        public SoSFShort numElements1 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_numElements1;
            }
        }

        /// <summary>
        /// Number of instances of the children for the second dimension.
        /// </summary>        
        public SoSFShort numElements2 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_numElements2;
            }
        }

        /// <summary>
        /// Number of instances of the children for the third dimension.
        /// </summary>        
        public SoSFShort numElements3 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_numElements3;
            }
        }

        /// <summary>
        /// Difference in translation between instances
        /// for the first dimension.
        /// </summary>        
        public SoSFVec3f separation1 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_separation1;
            }
        }

        /// <summary>
        /// Difference in translation between instances
        /// for the second dimension.
        /// </summary>        
        public SoSFVec3f separation2 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_separation2;
            }
        }

        /// <summary>
        /// Difference in translation between instances
        /// for the third dimension.
        /// </summary>        
        public SoSFVec3f separation3 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_separation3;
            }
        }

        /// <summary>
        /// Specifies which reference point will be considered the
        /// origin of the array.
        /// </summary>        
        public SoSFEnum<SoArray.Origins> origin 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_origin;
            }
        }
        
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            // Native registration of the array class, run once from the static constructor.
            Module1.bpxc();
        }

        /// <summary>
        /// Takes over an existing native array node and builds the wrappers for all seven fields.
        /// </summary>
        protected internal unsafe SoArray(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.PLEASE_FOLLOW_INSTANCIABLE_PATTERN)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoArray* native = (global::SoArray*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// For derived types that build the native object themselves; no fields are created here.
        /// </summary>
        protected internal SoArray(ConstructorCommand c)
            : base(c)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The flag is set first, because NativeDerivedClassInit throws if it is still false.
        /// </summary>
        static SoArray()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }


        /// <summary>
        /// Defines an anchor for the array origin.
        /// </summary>
        public enum Origins : int
        {
            /// <summary>
            /// The values must match the native origin enum, since the field stores them as ints.
            /// </summary>
            FIRST = 0,
            CENTER = 1,
            LAST = 2,

        }

    }


    #endregion
}
