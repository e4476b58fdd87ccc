/*
 * Wraps a native draw-style node and exposes four of its fields: the style bit mask, the isovalues
 * and the two materials. InitializeManagedFields builds each field wrapper from the native field
 * that SoFieldContainer_addField returns by name, so the node's handle must be set before that
 * call. The getters throw ObjectDisposedException once the node is disposed. Each constructor
 * checks that the static constructor ran, and it disposes the partly built object if anything in
 * its body throws.
 */
namespace IXLAVIK.VolumeViz.Nodes
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Nodes;
    using global::IXLAVIK.Inventor.Sensors;
    using global::IXLAVIK.VolumeViz;
    using global::IXLAVIK.VolumeViz.Nodes;

    public partial class SoVolumeDataDrawStyle : SoNode
    {
        /// <summary>
        /// Field wrappers are created once in InitializeManagedFields and handed out unchanged by
        /// the getters.
        /// </summary>
        private SoSFMaterial m_isosurfacesMaterial;
        private static bool classInitialized;
        private SoMFFloat m_isovalues;
        /// <summary>
        /// Style flags combine by OR: VOLUME_RENDER (1) | ISOSURFACE (4) gives 5, which draws both;
        /// NONE (0) draws nothing.
        /// </summary>
        private SoSFBitMask<DrawStyles> m_style;
        private SoSFMaterial m_boundaryMaterial;

        /// <summary>Style of drawing. To draw multiple render styles at the same time,
        /// logically OR the bit-masks together. For example, <b>DrawStyles.VOLUME_RENDER |
        /// DrawStyles.ISOSURFACE</b>.</summary>
        public SoSFBitMask<DrawStyles> style
        {
            get
            {
                // Checked on every read, so this getter never hands out a field wrapper from a
                // disposed node.
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_style;
            }
        }

        /// <summary>The material used to draw mask boundaries.</summary>
        public SoSFMaterial boundaryMaterial
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_boundaryMaterial;
            }
        }

        /// <summary>Set of isovalues to use for the SoVolumeRender isosurface display style.</summary>
        public SoMFFloat isovalues
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_isovalues;
            }
        }

        /// <summary>The surface material for isosurfaces contour.</summary>
        public SoSFMaterial isosurfacesMaterial
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_isosurfacesMaterial;
            }
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Native class setup through Module1.oru, reached only after classInitialized is true.
            Module1.oru();
        }

        /// <exclude/>
        protected internal SoVolumeDataDrawStyle(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(c)
        {
            // disposing turns true only when the body finishes; if the check throws, the finally
            // block disposes the object before the exception leaves the constructor.
            bool disposing = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                disposing = true;
            }
            finally
            {
                if (!disposing)
                {
                    this.Dispose(true);
                }
            }
        }

        /// <exclude/>
        protected internal unsafe SoVolumeDataDrawStyle(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            // Same guard as above, here also covering handle setup and field creation: a failure
            // in any of them disposes the object.
            bool disposing = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                global::System.IntPtr h;
                global::SoVolumeDataDrawStyle* pObj = (global::SoVolumeDataDrawStyle*)obj.ToPointer();
                h = new global::System.IntPtr(pObj);
                // The handle must be in place before InitializeManagedFields, which reads
                // UnmanagedHandle for every field lookup.
                this.SetUnmanagedHandle(h, true);
                this.InitializeManagedFields();
                disposing = true;
            }
            finally
            {
                if (!disposing)
                {
                    this.Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each name is looked up on the native node, and the returned pointer is wrapped with
            // CreateFromInstance.
            m_isosurfacesMaterial = new SoSFMaterial(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isosurfacesMaterial")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_isovalues = new SoMFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "isovalues")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_style = new SoSFBitMask<DrawStyles>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "style")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_boundaryMaterial = new SoSFMaterial(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "boundaryMaterial")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields are set up last, after this class's four.
            base.InitializeManagedFields();
        }

        static SoVolumeDataDrawStyle()
        {
            // Set first so NativeDerivedClassInit's check passes; SoNetBase's static constructor
            // is forced to run before Module1.oru.
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>These values can be logically OR'ed together to specify multiple drawing styles.</summary>
        [System.FlagsAttribute()]
        public enum DrawStyles : int
        {
            /// <summary>No drawing</summary>
            NONE = 0,
            /// <summary>Volume rendering draw style</summary>
            VOLUME_RENDER = 1,
            /// <summary>Mask boundaries draw style</summary>
            MASK_BOUNDARY = 2,
            /// <summary>Isosurfaces draw style</summary>
            ISOSURFACE = 4,
        }
    }
}
