/*
 * Exposes six fields of a native PoPolarAxis node as managed wrappers: offset, startRadius,
 * endRadius, theta, multFactorPosition and multFactorDistAxis. There is no public constructor.
 * Instances come either from wrapping an existing native object or from a derived class passing a
 * ConstructorCommand. PoPolarLinAxis and PoPolarLogAxis assign offset, startRadius, endRadius and
 * theta through the properties declared here. Every getter throws once the object is disposed, and
 * returns a usable wrapper only after InitializeManagedFields has run against a valid handle.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Lists;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Details.Factories;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Paths;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.MeshViz;
using IXLAVIK.MeshViz.Graph;

    public partial class PoPolarAxis : PoAxis
    {
        /// <summary>
        /// Each wrapper is bound by name to one native field in InitializeManagedFields and stays
        /// null before that call.
        /// </summary>
        private SoSFFloat m_theta;
        private SoSFEnum<MultFactorPositions> m_multFactorPosition;
        private SoSFFloat m_multFactorDistAxis;
        private SoSFFloat m_offset;
        private SoSFFloat m_startRadius;
        private SoSFFloat m_endRadius;
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat offset
        {
            // Throws after disposal because the wrapper refers to a native field that may already
            // be released.
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_offset;
            }
        }
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat startRadius
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_startRadius;
            }
        }
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat endRadius
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_endRadius;
            }
        }
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat theta
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_theta;
            }
        }
        /// IXLAVIK type SoSFEnum.
        public SoSFEnum<MultFactorPositions> multFactorPosition
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_multFactorPosition;
            }
        }
        /// IXLAVIK type SoSFFloat.
        public SoSFFloat multFactorDistAxis
        {
            get
            {
                if (this.HasDispose)
                    throw new System.ObjectDisposedException("Object already disposed.");

                return m_multFactorDistAxis;
            }
        }
        /// Initializes a new managed instance for an existing unmanaged object.        
        protected internal unsafe PoPolarAxis(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.BaseClass)
        {
            // Success is recorded only after the handle and all wrappers are in place; any earlier
            // exception makes the finally dispose this object.
            bool __constructionSucceded = false;
            try
            {
                // The pointer is cast to the native type and straight back, so the same address is
                // adopted as this object's handle; the c argument is unused and the base gets
                // BaseClass.
                var __unmanaged = (global::PoPolarAxis*)obj.ToPointer();
                var __managed = (IntPtr)__unmanaged;
                this.SetUnmanagedHandle(__managed, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                __constructionSucceded = true;
            }
            finally
            {
                if (__constructionSucceded == false)
                    this.Dispose(true);
            }
        }

        /// <summary>
        /// Derived classes reach this method through their own base.InitializeManagedFields call,
        /// and their constructors depend on it to have built offset, startRadius, endRadius and
        /// theta before assigning them.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // The names must match the native field names exactly, since each lookup is done only
            // by name on the node at UnmanagedHandle.
            m_theta = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "theta")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_multFactorPosition = new SoSFEnum<MultFactorPositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "multFactorPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_multFactorDistAxis = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "multFactorDistAxis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_offset = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startRadius = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endRadius = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endRadius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Continues up the hierarchy so the base class also builds the wrappers for the fields
            // it exposes.
            base.InitializeManagedFields();
        }
        /// <summary>
        /// Used by derived classes to pass their command upward; it builds no native object and no
        /// wrappers itself.
        /// </summary>
        protected internal PoPolarAxis(ConstructorCommand c)
            : base(c) { }
        public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Ensures SoNetBase has finished static initialisation before the native call below.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            var __managed = Module1.sai();

            // A null result from the native call becomes null; otherwise GetInstance wraps the
            // pointer as a catalog.
            return __managed == null ? null : SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>((IntPtr)__managed);
        }
        /// <summary>
        /// Same members and numbers as PoLogAxis.MultFactorPositions but a separate type, so the
        /// two cannot be mixed without a cast.
        /// </summary>
        public enum MultFactorPositions
        {
            /// IXLAVIK name MULT_FACTOR_START                                
            MULT_FACTOR_START = 0,
            /// IXLAVIK name MULT_FACTOR_END                                
            MULT_FACTOR_END = 1,
            /// IXLAVIK name MULT_FACTOR_EXTR                                
            MULT_FACTOR_EXTR = 2,
            /// IXLAVIK name MULT_FACTOR_GRAD                
            MULT_FACTOR_GRAD = 3
        }
    }
}
