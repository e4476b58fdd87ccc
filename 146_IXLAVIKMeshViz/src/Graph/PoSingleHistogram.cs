/*
 * Extends the histogram wrapper with two multiple-value fields, value and name, bound by name to
 * the native node. The parameterless constructor creates a native "PoSingleHistogram" node and
 * passes it to the IntPtr constructor. That constructor sets the handle, binds this class's fields
 * and then, through the base call, those of PoHistogram and PoGraphMaster.
 */
namespace IXLAVIK.MeshViz.Graph
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Diagnostics.CodeAnalysis;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Nodekits;
    using global::IXLAVIK.Inventor.Sensors;
    
    public partial class PoSingleHistogram : PoHistogram
    {
        private SoMFString m_name;
        private SoMFFloat m_value;
        /// <summary>
        /// Throws ObjectDisposedException once HasDispose is set, like every property here.
        /// </summary>
        public SoMFFloat value
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_value;
            }
        }

        public SoMFString name
        {
            get
            {
                if (HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }

                return m_name;
            }
        }

        protected internal PoSingleHistogram(ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// Uses DONT_CREATE for the base so nothing is created or bound there. If setting the
        /// handle or binding throws, the finally block disposes the partly built object.
        /// </summary>
        protected internal unsafe PoSingleHistogram(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.DONT_CREATE)
        {
            bool _constructor = false;

            try
            {
                void* ptr = obj.ToPointer();
                IntPtr unmanagedHandle = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedHandle, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                _constructor = true;
            }
            finally
            {
                if (!_constructor)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Binds name and value first, then the inherited chain through PoHistogram down to
        /// PoGraphMaster.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_name = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "name")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_value = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "value")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by class name and hands it to the IntPtr constructor with
        /// CreateInstance.
        /// </summary>
        public unsafe PoSingleHistogram() : this(new System.IntPtr(global::Module1.NewNativeObject("PoSingleHistogram")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Runs SoNetBase's static constructor, then returns null for a null pointer from
        /// Module1.shc, or else the catalog instance for that pointer.
        /// </summary>
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            global::SoNodekitCatalog* unmanaged = Module1.shc();
            if (unmanaged == null)
            {
                return null;
            }

            IntPtr hInstance = new IntPtr(unmanaged);
            return SoNetBase.GetInstance<SoNodekitCatalog>(hInstance);
        }
    }
}
