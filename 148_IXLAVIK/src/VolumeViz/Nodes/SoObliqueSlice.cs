namespace IXLAVIK.VolumeViz.Nodes
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Details;
    #region Enums

    #endregion

    /// <summary>
    /// A slice node.
    /// </summary>
    /// <remarks>
    /// 
    /// This node defines a general polygonal slice and renders the intersection of the specified
    /// 
    /// slice and the VolumeData dataset.
    /// 
    /// Two polygons are actually rendered in each of the front and the back of the input polygon (a
    /// 
    /// total of four polygons is rendered).
    /// 
    /// The input polygons must contain vertices, in counter-clockwise order around the inside of the
    /// 
    /// polygon.
    /// 
    /// 
    /// </remarks>
    /// <since>2002-05-01</since>
    /// <since>IXLAVIK-V1.6</since>
    public partial class SoObliqueSlice : SoSlice
    {
        private static bool classInitialized = false;

        /// <summary>
        /// The Data Set ID.
        /// </summary>
        /// <remarks>
        /// 
        /// A SoVolumeData node can be read automatically when the SoVolumeRendering node is initialized.
        /// 
        /// To to do that you need to specify the ID of the SoVolumeData node you want to create (set the
        /// 
        /// dataSetId field to the Id of the SoVolumeData node).
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V1.6</since>
        public SoSFInt32 dataSetId => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_dataSetId;

        private SoSFInt32 m_dataSetId;

        /// <summary>
        /// The 3D equation of the plane to be rendered.
        /// </summary>
        /// <remarks>
        /// 
        /// The coordinates are in normalized volume space.
        /// 
        /// 
        /// </remarks>
        /// <since>2009-10-15</since>
        /// <since>IXLAVIK-V5.0.0</since>
        public SoSFPlane plane => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_plane;

        private SoSFPlane m_plane;
                
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // Reached only if this method runs before the static constructor sets the flag,
                // which means type initialization happened out of order.
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.mhe();
        }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>2008-02-13</since>
        /// <since>IXLAVIK-V3.4.0</since>
        protected internal SoObliqueSlice(ConstructorCommand c)
            : base(c)
        {
            // Tracks whether construction finished; if any step throws, the finally block disposes
            // the partly built wrapper so no half-initialized object keeps a native handle.
            bool initSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    // Releases whatever the base constructor already acquired before the exception
                    // propagates to the caller.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>2008-02-13</since>
        /// <since>IXLAVIK-V3.4.0</since>
        protected internal unsafe SoObliqueSlice(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CppSkip)
        {
            bool initSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // Takes ownership of the native object given by obj; field wrappers can only be
                // built once the handle is set, so this must come before InitializeManagedFields.
                SetUnmanagedHandle(new IntPtr((global::SoObliqueSlice*)(obj)), true);
                // Builds the managed field wrappers such as dataSetId and plane from the native
                // object; before this call those accessors return unset fields.
                InitializeManagedFields();
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_dataSetId = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataSetId")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_plane = new SoSFPlane(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "plane")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoObliqueSlice() : this(new IntPtr(global::Module1.NewNativeObject("SoObliqueSlice")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Static initialization
        /// </summary>
        static SoObliqueSlice()
        {
            // The flag is set first because NativeDerivedClassInit and both constructors throw
            // while it is false; moving this line after the calls below would make every first use
            // of the type fail.
            classInitialized = true;
            // Forces the shared base's static setup to run before this class registers with the
            // native side, so the native module is ready when the registration call is made.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Registers the native class once per process, since a static constructor runs at most
            // once.
            NativeDerivedClassInit();
        }

    }

}

namespace IXLAVIK.VolumeViz.Details
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Details;
    #region Enums

    #endregion

    /// <summary>
    /// Detail for SoSlice and derived classes.
    /// </summary>
    /// <remarks>
    /// The voxel value is computed using linear interpolation.
    /// </remarks>
    /// <since>2002-05-01</since>
    /// <since>IXLAVIK-V1.6</since>
    public class SoSliceDetail : SoDetail
    {
        private static bool classInitialized = false;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.msx();
        }

        /// <summary>
        /// Returns the 3D intersection point between the plane definition and the ray issued from the current viewing camera.
        /// </summary>
        /// <returns>3D intersection point between the plane definition and the ray issued from the current viewing camera.</returns>
        /// <remarks>The position is given using the plane owner node coordinates.</remarks>
        /// <since>2009-10-15</since>
        /// <since>IXLAVIK-V5.0.0</since>
        public SbVec3f GetValueObjectPos()
        {
            unsafe
            {
                IntPtr _self = this.UnmanagedHandle;
                // The native call returns a pointer to a vector owned by the native detail; 12
                // bytes are copied out (three 4-byte floats), so the managed result stays valid
                // after the detail is disposed.
                SbVec3f _ret = SbUtils.Marshall<SbVec3f>(new IntPtr(Module1.rgc((global::SoSliceDetail*)(_self.ToPointer()))), 12);
                // Keeps this wrapper reachable until the native call returns; without it the
                // finalizer could release the native detail while its pointer is still in use.
                GC.KeepAlive(this);
                return _ret;
            }
        }

        /// <summary>
        /// Returns the value at the intersection point.
        /// </summary>
        /// <returns>the value at the intersection point.</returns>
        /// <remarks>The value can be raw or mapped, see SoVolumeRendering::mapping.</remarks>
        /// <seealso cref="IXLAVIK.VolumeViz.Details.SoSliceDetail.GetValue()"/>
        /// <since>2002-05-01</since>
        /// <since>IXLAVIK-V1.6</since>
        public double GetValueD()
        {
            unsafe
            {
                double _ret;
                IntPtr _self = this.UnmanagedHandle;
                _ret = Module1.rgf((global::SoSliceDetail*)(_self.ToPointer()));
                // Keeps the wrapper alive across the native read so the handle taken above cannot
                // be finalized mid-call.
                GC.KeepAlive(this);
                return _ret;
            }
        }

        /// <summary>
        /// Returns the position of the intersection point in the data set.
        /// </summary>
        /// <returns>the position of the intersection point in the data set.</returns>
        /// <remarks>This returns the position of the point that has been intersected in the dataset and not the absolute position in the 3D world.</remarks>
        /// <since>2002-05-01</since>
        /// <since>IXLAVIK-V1.6</since>
        public SbVec3i32 GetValueDataPos()
        {
            unsafe
            {
                IntPtr _self = this.UnmanagedHandle;
                // Copies 12 bytes, three 4-byte integers, from the native vector into a managed
                // value before the detail can be released.
                SbVec3i32 _ret = SbUtils.Marshall<SbVec3i32>(new IntPtr(Module1.rgd((global::SoSliceDetail*)(_self.ToPointer()))), 12);
                // Prevents collection of this wrapper until the 12-byte copy has finished.
                GC.KeepAlive(this);
                return _ret;
            }
        }

        /// <summary>
        /// Returns the raw value at the intersection point.
        /// </summary>
        /// <returns>the raw value at the intersection point.</returns>
        /// <remarks>The value can be raw or mapped, see SoVolumeRendering::mapping.</remarks>
        /// <seealso cref="IXLAVIK.VolumeViz.Details.SoSliceDetail.GetValueD()"/>
        /// <since>2002-05-01</since>
        /// <since>IXLAVIK-V1.6</since>
        public long GetValue()
        {
            unsafe
            {
                long _ret;
                IntPtr _self = this.UnmanagedHandle;
                _ret = Module1.rge((global::SoSliceDetail*)(_self.ToPointer()));
                // Same reason as in GetValueD: the raw handle alone does not keep this object
                // reachable.
                GC.KeepAlive(this);
                return _ret;
            }
        }

        /// <summary>
        /// This constructor is used by derived classes to specify
        /// 
        /// a derived type to instantiate.
        /// 
        /// 
        /// </summary>
        /// <since>2008-06-13</since>
        /// <since>IXLAVIK-V3.5.0</since>
        protected internal SoSliceDetail(ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// This constructor is used by derived classes to specify
        /// 
        /// a derived type to instantiate.
        /// 
        /// 
        /// </summary>
        /// <since>2008-06-13</since>
        /// <since>IXLAVIK-V3.5.0</since>
        protected internal unsafe SoSliceDetail(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CppSkip)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Unlike the node wrappers, this detail constructor has no cleanup path: if a step
            // throws, nothing is disposed here.
            SetUnmanagedHandle(new IntPtr((global::SoSliceDetail*)(obj)));
            // Must follow SetUnmanagedHandle, since field setup reads through the handle.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Static initialization
        /// </summary>
        static SoSliceDetail()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }

}

namespace IXLAVIK.VolumeViz.Details
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Details;
    #region Enums

    #endregion

    /// <summary>
    /// Detail for SoSlice and derived classes.
    /// </summary>
    /// <remarks>
    /// The voxel value is computed using linear interpolation.
    /// </remarks>
    /// <since>2002-05-01</since>
    /// <since>IXLAVIK-V1.6</since>
    public class SoObliqueSliceDetail : SoSliceDetail
    {
        private static bool classInitialized = false;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.miv();
        }

        /// <summary>
        /// This constructor is used by derived classes to specify
        /// 
        /// a derived type to instantiate.
        /// 
        /// 
        /// </summary>
        /// <since>2008-06-13</since>
        /// <since>IXLAVIK-V3.5.0</since>
        protected internal SoObliqueSliceDetail(ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// This constructor is used by derived classes to specify
        /// 
        /// a derived type to instantiate.
        /// 
        /// 
        /// </summary>
        /// <since>2008-06-13</since>
        /// <since>IXLAVIK-V3.5.0</since>
        protected internal unsafe SoObliqueSliceDetail(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CppSkip)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Adopts the native oblique-slice detail; the handle must be set before managed fields
            // are initialized below.
            SetUnmanagedHandle(new IntPtr((global::SoObliqueSliceDetail*)(obj)));
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Static initialization
        /// </summary>
        static SoObliqueSliceDetail()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }

}

namespace IXLAVIK.VolumeViz.Nodes
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Devices;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Details;
    #region Enums

    /// <summary>
    /// Base class for offscreen renderer nodes.
    /// </summary>
    /// <since>2002-11-26</since>
    /// <since>IXLAVIK-V2.0</since>
    public abstract partial class SoOffscreenVolumeRender : SoNode
    {
        /// <summary>
        /// Type of rendering components.
        /// </summary>
        /// <remarks>
        /// 
        /// Type of rendering components.
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V2.0</since>
        public enum ComponentsType : int
        {
            /// <summary>
            /// <para>Render only alpha component.</para>
            /// </summary>
            ALPHA = 0,
            /// <summary>
            /// <para>Render RGB and alpha components.</para>
            /// </summary>
            RGBA = 1,
        }
                
        #endregion

        private static bool classInitialized = false;

        /// <summary>
        /// The scene graph for the object to be merged in the 3D volume rendering.
        /// </summary>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        public SoSFNode volumerenderSceneGraph => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_volumerenderSceneGraph;

        private SoSFNode m_volumerenderSceneGraph;

        /// <summary>
        /// This scene graph is executed on each render pass.
        /// </summary>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        public SoSFNode bboxSceneGraph => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_bboxSceneGraph;

        private SoSFNode m_bboxSceneGraph;

        /// <summary>
        /// Size of a box to render (capped by MaxBoxSize).
        /// </summary>
        /// <remarks>
        /// 
        /// If not positive or larger than MaxBoxSize, size of a box to render (capped by MaxBoxSize).
        /// 
        /// 
        /// </remarks>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        public SoSFVec3i32 boxSize => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_boxSize;

        private SoSFVec3i32 m_boxSize;

        /// <summary>
        /// The trigger field activate the extraction.
        /// </summary>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        public SoSFBool trigger => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_trigger;

        private SoSFBool m_trigger;

        /// <summary>
        /// The opacity for unwanted underlying opaque fragments.
        /// </summary>
        /// <remarks>
        /// 
        /// Default 0.5.
        /// 
        /// </remarks>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        public SoSFFloat opacityThreshold => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_opacityThreshold;

        private SoSFFloat m_opacityThreshold;

        /// <summary>
        /// The components to extract, to be used only by merge remote rendering.
        /// </summary>
        /// <remarks>
        /// 
        /// If RGBA return RGB and alpha, the alpha is valid only if opacityThreshold is set to 1. If ALPHA return only alpha. Default RGBA.
        /// 
        /// 
        /// The alpha is valid only if opacityThreshold is set to 1.
        /// </remarks>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        /// <since>IXLAVIK-V2.0</since>
        public SoSFEnum<ComponentsType> components => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_components;

        private SoSFEnum<ComponentsType> m_components;

        /// <summary>
        /// The dataset transform (data to world space).
        /// </summary>
        /// <since>2005-12-06</since>
        /// <since>IXLAVIK-VC5.0</since>
        public SoSFMatrix dataSpaceMatrix => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_dataSpaceMatrix;

        private SoSFMatrix m_dataSpaceMatrix;

        /// <seealso cref="IXLAVIK.VolumeViz.Nodes.SoOffscreenVolumeRender.SynchronousExtraction(IXLAVIK.Inventor.SoSceneManager)"/>
        /// <seealso cref="IXLAVIK.VolumeViz.Nodes.SoOffscreenVolumeRender.BoxComputed(IXLAVIK.Inventor.Actions.SoGLRenderAction,IXLAVIK.Inventor.Devices.SoBufferObject,IXLAVIK.Inventor.SbBox3i32)"/>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        protected abstract bool GetNextSubBox(out SbBox3i32 box);

        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected abstract void BoxComputed(SoGLRenderAction action, SoBufferObject data, SbBox3i32 box);

        /// <summary>
        /// Calls the method BoxComputed of this instance.
        /// </summary>
        /// <param name="action">action</param>
        /// <param name="data">data</param>
        /// <param name="box">box</param>
        /// <since>IXLAVIK-V4.0.0</since>
        internal void CallBoxComputed(SoGLRenderAction action, SoBufferObject data, SbBox3i32 box)
        {
            // Bridge used from within the assembly to reach the protected abstract callback; it
            // adds no logic, so derived behaviour is entirely in BoxComputed.
            this.BoxComputed(action, data, box);
        }

        /// <summary>
        /// Calls the method GetNextSubBox of this instance.
        /// </summary>
        /// <param name="box">box</param>
        /// <since>IXLAVIK-V4.0.0</since>
        [return: MarshalAs(UnmanagedType.U1)]
        internal bool CallGetNextSubBox(out SbBox3i32 box)
        {
            // Forwards to the derived class; the out box is only meaningful as the derived
            // implementation defines it, and a false result is passed back unchanged.
            bool _ret = this.GetNextSubBox(out box);
            return _ret;
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.mkr();
        }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>2002-11-26</since>
        /// <since>IXLAVIK-V2.0</since>
        protected internal unsafe SoOffscreenVolumeRender(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CppSkip)
        {
            bool initSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // Adopts the native renderer object; done before InitializeManagedFields because
                // the field wrappers read from this handle.
                SetUnmanagedHandle(new IntPtr((global::SoOffscreenVolumeRender*)(obj)), true);
                // Populates volumerenderSceneGraph, boxSize, trigger and the other field wrappers
                // from the native node.
                InitializeManagedFields();
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    // Frees the partly constructed wrapper so a failed construction leaves no
                    // native reference behind.
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>2002-11-26</since>
        /// <since>IXLAVIK-V2.0</since>
        protected internal SoOffscreenVolumeRender(ConstructorCommand c)
            : base(c)
        {
            bool initSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static initialization
        /// </summary>
        static SoOffscreenVolumeRender()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Returns the maximum supported box size.
        /// </summary>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        public SbVec3i32 GetMaxBoxSize()
        {
            // Passes a null state, so the native side works without a render-state context; the
            // result is the same cap that boxSize is limited by.
            SbVec3i32 _ret = GetMaxBoxSize((SoState)null);
            return _ret;
        }

        /// <summary>
        /// Returns the maximum supported box size in this render state (null: without one).
        /// </summary>
        public unsafe SbVec3i32 GetMaxBoxSize(SoState state)
        {
            SbVec3i32 _ret;
            global::Module1.SoOffscreenVolumeRender_getMaxBoxSize(this.UnmanagedHandle.ToPointer(), SoNetBase.GetUnmanagedHandle(state).ToPointer(), &_ret);
            GC.KeepAlive(this);
            return _ret;
        }

        /// <summary>
        /// Renders the volume object with priority.
        /// </summary>
        ///
        /// <remarks>
        /// 
        /// This method is 
        /// 
        /// asynchronous
        /// so you need to check with #isSyncDone or #setBarrierCallback
        /// 
        /// when the rendering is completed.
        /// 
        /// Priority is given to this node extraction compared to others.
        /// 
        /// Once all the extraction are completed, the sceneManager->render()
        /// renders a full frame immediately.
        /// 
        /// This ensures atomicity between frames.
        /// 
        /// 
        /// </remarks>
        /// <since>2004-08-09</since>
        /// <since>IXLAVIK-VC4.0</since>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool SynchronousExtraction(SoSceneManager sceneManager)
        {
            bool _ret;
            // A null sceneManager gives a null handle here, which is passed to the native call as
            // is.
            IntPtr _manager = SoNetBase.GetUnmanagedHandle(sceneManager);
            IntPtr _self = this.UnmanagedHandle;
            int tmp0;
            // Maps the native boolean onto 0 or 1 before converting to bool, so any nonzero native
            // result reads as true.
            if (!Module1.rep((global::SoOffscreenVolumeRender*)(_self.ToPointer()), (global::SoSceneManager*)(_manager.ToPointer())))
            {
                tmp0 = 0;
            }
            else
            {
                tmp0 = 1;
            }
            _ret = tmp0 != 0;
            // Keeps the scene manager reachable while the native call holds its raw pointer.
            GC.KeepAlive(sceneManager);
            // Keeps this node alive for the duration of the native extraction call.
            GC.KeepAlive(this);
            return _ret;
        }

    }

}

namespace IXLAVIK.VolumeViz.Nodes
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Details;
    #region Enums

    /// <summary>
    /// Slice node that intersects by three axis-aligned planes.
    /// </summary>
    /// <remarks>
    /// 
    /// This node defines an orthogonal slice and renders the intersection
    /// 
    /// of the specified slice and the VolumeData dataset.
    /// 
    /// Traditionally, the X axis refers to a slice in the YZ plane, the Y to a slice in XZ,
    /// 
    /// and the Z to a slice in XY.
    /// 
    /// Two polygons are actually rendered in each of the front and back of
    /// 
    /// the input rectangle (for a total of four rectangles rendered).
    /// 
    /// 
    /// </remarks>
    /// <since>2002-05-01</since>
    /// <since>IXLAVIK-V1.6</since>
    public partial class SoOrthoSlice : SoSlice
    {
        /// <summary>
        /// The axis along which the classic orthoslice is computed.
        /// </summary>
        /// <remarks>
        /// 
        /// Indicates in which plane you want to extract the slice, assuming a regular axis:
        /// 
        /// SoOrthoSlice::AxisType::X belongs to the YZ plane and so on.
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V1.6</since>
        public enum AxisType : int
        {
            /// <summary>
            /// <para>The slice plane is defined by Y and Z axis</para>
            /// </summary>
            X = 0,
            /// <summary>
            /// <para>The slice plane is defined by X and Z axis</para>
            /// </summary>
            Y = 1,
            /// <summary>
            /// <para>The slice plane is defined by X and Y axis</para>
            /// </summary>
            Z = 2,
        }

        /// <summary>
        /// Specifies the sides to be clipped out. Only the specified side will be rendered.
        /// </summary>
        /// <remarks>
        /// 
        /// Specifies the sides to be clipped out. Only the specified side will be rendered.
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V1.6</since>
        public enum ClippingSides : int
        {
            /// <summary>
            /// <para>Only the side indicated be the clipping axis will be rendered</para>
            /// </summary>
            FRONT = 0,
            /// <summary>
            /// <para>Only the side opposite the indication of the clipping axis will be rendered. F.i. if X is chosen for clipping axis, the yz-plane with the smallest x values will be visible</para>
            /// </summary>
            BACK = 1,
        }

        #endregion

        private static bool classInitialized = false;

        /// <summary>
        /// Pinned handle that keeps a managed object alive while native code may still call back
        /// into it; it is released in DisposeInternal.
        /// </summary>
        private GCHandle m_setRenderProgress_ps_StrongReference;

        /// <summary>
        /// The Data Set ID.
        /// </summary>
        /// <remarks>
        /// 
        /// A SoVolumeData node can be read automatically when the SoVolumeRendering node is initialized.
        /// 
        /// To to do that you need to specify the ID of the SoVolumeData node you want to create (set the
        /// 
        /// dataSetId field to the Id of the SoVolumeData node).
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V1.6</since>
        public SoSFInt32 dataSetId => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_dataSetId;

        private SoSFInt32 m_dataSetId;

        /// <summary>
        /// Index of the slice to be computed.
        /// </summary>
        /// <remarks>
        /// 
        /// Index of the slice to be computed. Valid values are from 0 to the dimension of the data volume -1 for the corresponding axis.
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V1.6</since>
        public SoSFUInt32 sliceNumber => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_sliceNumber;

        private SoSFUInt32 m_sliceNumber;

        /// <summary>
        /// The type of axis along which the orthoslice has to be computed.
        /// </summary>
        /// <since>IXLAVIK-V1.6</since>
        public SoSFEnum<AxisType> axis => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_axis;

        private SoSFEnum<AxisType> m_axis;

        /// <summary>
        /// The side of the orthogonal slice that gets clipped out and will not be rendered.
        /// </summary>
        /// <since>IXLAVIK-V5.1.5</since>
        public SoSFEnum<ClippingSides> clippingSide => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_clippingSide;

        private SoSFEnum<ClippingSides> m_clippingSide;

        /// <summary>
        /// Enables/disables the clipping.
        /// </summary>
        /// <remarks>
        /// 
        /// Enables/disables the clipping. When TRUE, only the specified side of the orthogonal slice will be rendered.
        /// 
        /// 
        /// </remarks>
        /// <seealso cref="IXLAVIK.VolumeViz.Nodes.SoOrthoSlice.clippingSide"/>
        /// <since>2003-10-20</since>
        /// <since>IXLAVIK-V2.2</since>
        /// <since>IXLAVIK-V5.1.5</since>
        public SoSFBool clipping => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_clipping;

        private SoSFBool m_clipping;

        /// <summary>
        /// Indicates if the border of the slice is drawn with borderColor and borderWidth.
        /// </summary>
        /// <since>2008-03-27</since>
        /// <since>IXLAVIK-V3.4.0</since>
        public SoSFBool enableBorder => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_enableBorder;

        private SoSFBool m_enableBorder;

        /// <summary>
        /// Color of the slice border.
        /// </summary>
        /// <since>2008-03-27</since>
        /// <since>IXLAVIK-V3.4.0</since>
        public SoSFColor borderColor => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_borderColor;

        private SoSFColor m_borderColor;
        
        /// <summary>
        /// Indicates the thickness of the slice border in pixel.
        /// </summary>
        /// <remarks>
        /// 
        /// Default value is 0.0f (it means one pixel thickness).
        /// 
        /// </remarks>
        /// <since>2008-03-27</since>
        /// <since>IXLAVIK-V3.4.0</since>
        public SoSFFloat borderWidth => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_borderWidth;

        private SoSFFloat m_borderWidth;

        /// <summary>
        /// Enables or disables the displaying of the content of the slice.
        /// </summary>
        /// <remarks>
        /// 
        /// Default behavior refers to TRUE is such a way the SoOrthoSlice will be displayed. When this option equals FALSE, nothing are rendered on screen.
        /// 
        /// </remarks>
        /// <since>2008-05-09</since>
        /// <since>IXLAVIK-V3.5.0</since>
        public SoSFBool enableImage => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_enableImage;

        private SoSFBool m_enableImage;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.mnf();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Only an explicit Dispose checks IsDisposable; the finalizer path skips this check so
            // it never throws during collection.
            if (disposingManaged)
            {
                if (!IsDisposable)
                {
                    // Disposing while the node is still referenced is refused, leaving the native
                    // node and its fields intact.
                    throw new IllegalObjectStateException("Object still referenced.");
                }
            }

            // The handle is freed once, before the base marks the object disposed; IsAllocated
            // guards against freeing a handle that was never set or was already freed.
            if (!HasDispose && m_setRenderProgress_ps_StrongReference.IsAllocated)
            {
                m_setRenderProgress_ps_StrongReference.Free();
            }

            // Base cleanup runs last, after the strong reference is released, so native teardown
            // cannot call back through a freed handle.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>2002-05-01</since>
        /// <since>IXLAVIK-V1.6</since>
        protected internal unsafe SoOrthoSlice(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CppSkip)
        {
            bool initSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // Adopts the native slice; must precede InitializeManagedFields, which wraps
                // fields such as sliceNumber and axis.
                SetUnmanagedHandle(new IntPtr((global::SoOrthoSlice*)(obj)), true);
                InitializeManagedFields();
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_dataSetId = new SoSFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "dataSetId")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_sliceNumber = new SoSFUInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "sliceNumber")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_axis = new SoSFEnum<AxisType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axis")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_clippingSide = new SoSFEnum<ClippingSides>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "clippingSide")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_clipping = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "clipping")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_enableBorder = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableBorder")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_borderColor = new SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "borderColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_borderWidth = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "borderWidth")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_enableImage = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableImage")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoOrthoSlice() : this(new IntPtr(global::Module1.NewNativeObject("SoOrthoSlice")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>2002-05-01</since>
        /// <since>IXLAVIK-V1.6</since>
        protected internal SoOrthoSlice(ConstructorCommand c)
            : base(c)
        {
            bool initSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Static initialization
        /// </summary>
        static SoOrthoSlice()
        {
            // Set before the calls below, which throw while the flag is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }

}

namespace IXLAVIK.VolumeViz.Details
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Details;
    #region Enums

    #endregion

    /// <summary>
    /// Detail for SoSlice and derived classes.
    /// </summary>
    /// <remarks>
    /// The voxel value is computed using linear interpolation.
    /// </remarks>
    /// <since>2002-05-01</since>
    /// <since>IXLAVIK-V1.6</since>
    public class SoOrthoSliceDetail : SoSliceDetail
    {
        private static bool classInitialized = false;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.mow();
        }

        /// <summary>
        /// This constructor is used by derived classes to specify
        /// 
        /// a derived type to instantiate.
        /// 
        /// 
        /// </summary>
        /// <since>2008-06-13</since>
        /// <since>IXLAVIK-V3.5.0</since>
        protected internal SoOrthoSliceDetail(ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <summary>
        /// This constructor is used by derived classes to specify
        /// 
        /// a derived type to instantiate.
        /// 
        /// 
        /// </summary>
        /// <since>2008-06-13</since>
        /// <since>IXLAVIK-V3.5.0</since>
        protected internal unsafe SoOrthoSliceDetail(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CppSkip)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Adopts the native ortho-slice detail pointer; field setup below depends on it.
            SetUnmanagedHandle(new IntPtr((global::SoOrthoSliceDetail*)(obj)));
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Static initialization
        /// </summary>
        static SoOrthoSliceDetail()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
    }

}

namespace IXLAVIK.VolumeViz.Draggers
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Details;
    using IXLAVIK.VolumeViz.Nodes;
    #region Enums

    #endregion

    /// <summary>
    /// Dragger to position a slice inside its data set.
    /// </summary>
    /// <remarks>
    /// 
    /// Set the @ref SoOrthoSliceDragger::orthoSlicePath by calling procedure setOrthoSlicePath and specify the
    /// 
    /// path to a SoOrthoSlice. The SoOrthoSlice must be part of the scene graph.
    /// Having @f$ b @f$ and @f$ t @f$ two points in 3D, we will say that
    /// @f$ b \leqslant t @f$ iff:
    /// 
    /// @f$ b.x \leqslant t.x and b.y \leqslant t.y and b.z \leqslant t.z @f$
    /// 
    /// In practice two bounding boxes will be involved:
    /// 
    /// The dragger bounding box defined by @f$ b_1 @f$ and @f$ t_1 @f$ where at least @f$ b_1 \leqslant t_1 @f$:
    /// 
    /// The SoOrthoSlice bounding box defined by
    /// 
    /// @f$ b_2 @f$ and @f$ t_2 @f$ where @f$ b_1 \leqslant b_2 @f$ and
    /// 
    /// @f$ t_2 \leqslant t_1 \leqslant t_2 @f$ .
    /// 
    /// 
    /// </remarks>
    /// <since>IXLAVIK-VC3.1</since>
    public partial class SoOrthoSliceDragger : SoTranslate1Dragger
    {
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Runs the shared base's static setup before touching the native module, since this
            // static method can be the first use of the type.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            global::SoNodekitCatalog* tmp = Module1.rfq();
            // A null native catalog becomes a null result rather than a wrapper around a null
            // pointer.
            if (tmp == null)
            {
                return null;
            }
            IntPtr tmp_1 = new IntPtr(tmp);
            // Returns the managed wrapper registered for this native catalog pointer.
            return SoNetBase.GetInstance<SoNodekitCatalog>(tmp_1);
        }

        /// <summary>
        /// Access to the path to the slice.
        /// </summary>
        /// <remarks>
        /// 
        /// The field is a C++ SoPath but it is defined as owned by C# code.
        /// 
        /// 
        /// </remarks>
        public SoSFPath orthoSlicePath => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_orthoSlicePath;

        private SoSFPath m_orthoSlicePath;

        /// <summary>
        /// Ignored.
        /// </summary>
        /// <remarks>
        /// 
        /// The dimension is fetched automatically from the SoDataSet specified by the field dataSetId of the SoOrthoSlice handled by this dragger.
        /// 
        /// 
        /// </remarks>
        [Obsolete("Obsolete since Open Inventor 101.1.0.0. This field is ignored. The dimension is fetched automatically from the SoDataSet specified by the field dataSetId of the SoOrthoSlice handled by this dragger.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoSFVec3i32 volumeDimension => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_volumeDimension;

        [Obsolete("See documentation for more details.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private SoSFVec3i32 m_volumeDimension;
        
        /// <summary>
        /// Ignored.
        /// </summary>
        /// <remarks>
        /// 
        /// The extent is fetched automatically from the SoDataSet specified by the field dataSetId of the SoOrthoSlice handled by this dragger.
        /// 
        /// 
        /// </remarks>
        [Obsolete("Obsolete since Open Inventor 101.1.0.0. This field is ignored. The extent is fetched automatically from the SoDataSet specified by the field dataSetId of the SoOrthoSlice handled by this dragger.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoSFBox3f volumeExtent => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_volumeExtent;

        [Obsolete("See documentation for more details.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private SoSFBox3f m_volumeExtent;

        /// <since>IXLAVIK-VC4.0</since>
        public SoSFColor highlightColor => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_highlightColor;

        private SoSFColor m_highlightColor;

        /// <since>IXLAVIK-VC4.0</since>
        public SoSFBool enableHighlight => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_enableHighlight;

        private SoSFBool m_enableHighlight;

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>IXLAVIK-VC3.1</since>
        protected internal unsafe SoOrthoSliceDragger(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CppSkip)
        {
            bool initSuccess = false;
            try
            {
                // This constructor does not check classInitialized, unlike the node wrappers
                // above; it goes straight to adopting the native dragger.
                SetUnmanagedHandle(new IntPtr((global::SoOrthoSliceDragger*)(obj)), true);
                // Marks the wrapper as one that may be held by a strong reference, so it can
                // outlive its last managed reference while native code still uses it.
                this.CandidateForStrongReference = true;
                // Builds orthoSlicePath, highlight and the ignored dimension and extent field
                // wrappers from the native dragger.
                InitializeManagedFields();
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_orthoSlicePath = new SoSFPath(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "orthoSlicePath")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_volumeDimension = new SoSFVec3i32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "volumeDimension")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_volumeExtent = new SoSFBox3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "volumeExtent")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_highlightColor = new SoSFColor(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "highlightColor")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_enableHighlight = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "enableHighlight")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoOrthoSliceDragger() : this(new IntPtr(global::Module1.NewNativeObject("SoOrthoSliceDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>IXLAVIK-VC3.1</since>
        protected internal SoOrthoSliceDragger(ConstructorCommand c)
            : base(c)
        {
        }

    }

}

namespace IXLAVIK.VolumeViz.Nodes
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.Details;
    using IXLAVIK.Inventor.Draggers;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.Misc;
    using IXLAVIK.Inventor.Nodekits;
    using IXLAVIK.Inventor.Nodes;
    using IXLAVIK.VolumeViz.Details;
    #region Enums

    #endregion

    /// <summary>
    /// Node that allows you to clip your image (2D image recovered thanks to a SoOrthoSlice node) thanks to an offscreen rendering.
    /// </summary>
    /// <remarks>
    /// 
    /// As a SoTexture2 node, calls to SoTextureCoordinatePlane3 to have a correct offscreen rendering is highly recommended, specially if this SoTextureCoordinatePlane3 is used to recover a data from a SoTextureInstanceExtData node.
    /// 
    /// 
    /// </remarks>
    /// <since>IXLAVIK-V8.0</since>
    public partial class SoUniformGridClipping : SoTexture2
    {
        /// <summary>
        /// Indicates the axis along which you want to apply the Uniform Grid to cut your top texture.
        /// </summary>
        /// <remarks>
        /// 
        /// This defines along which axis (X, Y or Z) you want to apply the uniform grid.
        /// 
        /// 
        /// </remarks>
        /// <seealso cref="IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping.axis"/>
        /// <since>IXLAVIK-V8.0</since>
        public enum AxisType : int
        {
            /// <summary>
            /// <para>Choose X axis to apply SoUniformGridClipping</para>
            /// </summary>
            X = 0,
            /// <summary>
            /// <para>Choose Y axis to apply SoUniformGridClipping</para>
            /// </summary>
            Y = 1,
            /// <summary>
            /// <para>Choose Z axis to apply SoUniformGridClipping</para>
            /// </summary>
            Z = 2,
            XAxis = X, YAxis = Y, ZAxis = Z,
        }

        private static bool classInitialized = false;

        /// <summary>
        /// Size of the clipping area.
        /// </summary>
        /// <remarks>
        /// 
        /// Size of the clipping area which is an Uniform Grid. Value has to be in world space.
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V8.0</since>
        public SoSFBox3f extent => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_extent;

        private SoSFBox3f m_extent;

        /// <summary>
        /// The axis along which the Uniform Grid is computed.
        /// </summary>
        /// <remarks>
        /// 
        /// Indicates along which axis, X, Y or Z you want to apply the Uniform Grid.
        /// 
        /// By default, X axis is the chosen one.
        /// 
        /// 
        /// </remarks>
        /// <seealso cref="SoUniformGridClipping.AxisType"/>
        /// <seealso cref="SoUniformGridClipping.thickness"/>
        /// <since>IXLAVIK-V8.0</since>
        public SoSFEnum<AxisType> axis => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_axis;

        private SoSFEnum<AxisType> m_axis;

        /// <summary>
        /// Thickness of each single grid in the Uniform Grid.
        /// </summary>
        /// <remarks>
        /// 
        /// Specify the thickness of each single grid in the Uniform Grid.
        /// 
        /// Thickness is measured in world space.
        /// 
        /// 
        /// </remarks>
        /// <seealso cref="SoUniformGridClipping.axis"/>
        /// <since>IXLAVIK-V8.0</since>
        public SoSFFloat thickness => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_thickness;

        private SoSFFloat m_thickness;

        /// <summary>
        /// Enable the rendering of the clipping
        /// below values computed thanks to thickness field.
        /// </summary>
        /// <remarks>
        /// 
        /// Enable the rendering of the clipping
        /// 
        /// below values computed thanks to thickness field.
        /// 
        /// If clipAbove is FALSE and clipBelow is TRUE, nothing will be drawn.
        /// 
        /// By the way, if both are FALSE, you won't be able to see anything.
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V8.0</since>
        public SoSFBool clipBelow => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_clipBelow;

        private SoSFBool m_clipBelow;

        /// <summary>
        /// Enable the rendering of the clipping
        /// above values computed thanks to thickness field.
        /// </summary>
        /// <remarks>
        /// 
        /// Enable the rendering of the clipping
        /// 
        /// above values computed thanks to thickness field.
        /// 
        /// If clipAbove is TRUE and ClipBelow is FALSE, nothing will be drawn.
        /// 
        /// By the way, if both are TRUE you won't be able to see anything.
        /// 
        /// 
        /// </remarks>
        /// <since>IXLAVIK-V8.0</since>
        public SoSFBool clipAbove => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_clipAbove;

        private SoSFBool m_clipAbove;

        /// <summary>
        /// Value redefinition for generic undefined value.
        /// </summary>
        /// <since>IXLAVIK-V8.0</since>
        public SoSFFloat undefinedValue => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_undefinedValue;

        private SoSFFloat m_undefinedValue;

        /// <summary>
        /// Size of the clipping area.
        /// </summary>
        /// <remarks>
        /// 
        /// Size of the clipping area which is an Uniform Grid.
        /// 
        /// At the first render, size is computed for each axis (X, Y and Z) thanks to the smallest Uniform Grid's size of each axis.
        /// 
        /// 
        /// </remarks>
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use #SoUniformGridClipping::extent instead.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public SoSFBox3f size => base.HasDispose ? throw new ObjectDisposedException("Object already disposed.") : this.m_size;

        [Obsolete("See documentation for more details.")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private SoSFBox3f m_size;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.muo();
        }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>IXLAVIK-V8.0</since>
        protected internal SoUniformGridClipping(ConstructorCommand c)
            : base(c)
        {
            bool initSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// This constructor should be normally used by derived classes.
        /// </summary>
        /// <since>IXLAVIK-V8.0</since>
        protected internal unsafe SoUniformGridClipping(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.CppSkip)
        {
            bool initSuccess = false;
            try
            {
                if (!classInitialized)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                // Adopts the native clipping node before fields are wrapped.
                SetUnmanagedHandle(new IntPtr((global::SoUniformGridClipping*)(obj)), true);
                // Allows a strong reference to keep this texture node alive while the native scene
                // graph still uses it.
                this.CandidateForStrongReference = true;
                InitializeManagedFields();
                initSuccess = true;
            }
            finally
            {
                if (!initSuccess)
                {
                    Dispose(true);
                }
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_extent = new SoSFBox3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "extent")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_axis = new SoSFEnum<AxisType>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "axis")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_thickness = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "thickness")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_clipBelow = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "clipBelow")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_clipAbove = new SoSFBool(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "clipAbove")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_undefinedValue = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "undefinedValue")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_size = new SoSFBox3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "size")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoUniformGridClipping() : this(new IntPtr(global::Module1.NewNativeObject("SoUniformGridClipping")), SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Test whether the extension (EXT_framebuffer_object for GL2 and WGL/GLX_EXT_framebuffer_object for GL extension in GL1) is supported.
        /// </summary>
        /// <returns>True if supported, else false.</returns>
        /// <remarks>You may use FrameBuffer without UniformGridClipping.</remarks>
        /// <seealso cref="IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping.IsSupported(IXLAVIK.Inventor.Misc.SoState)"/>
        /// <since>IXLAVIK-V8.0</since>
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsSupported()
        {
            // Static methods bypass instance constructors, so the same initialization check is
            // repeated here.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // A null state asks the native side to test support without a current render context.
            bool _ret = SoUniformGridClipping.IsSupported((SoState)null);
            return _ret;
        }

        /// <summary>
        /// Test whether the extension (EXT_framebuffer_object for GL2 and WGL/GLX_EXT_framebuffer_object for GL extension in GL1) is supported.
        /// </summary>
        /// <param name="state">from the current context.</param>
        /// <returns>True if supported, else false.</returns>
        /// <remarks>You may use FrameBuffer without UniformGridClipping.</remarks>
        /// <seealso cref="IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping.IsSupported()"/>
        /// <since>IXLAVIK-V8.0</since>
        [return: MarshalAs(UnmanagedType.U1)]
        public static unsafe bool IsSupported(SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            bool _ret;
            int tmp;
            // The native result is treated as an integer; zero means unsupported and any other
            // value means supported.
            if (Module1.rgn((global::SoState*)(SoNetBase.GetUnmanagedHandle(state).ToPointer())) == 0)
            {
                tmp = 0;
            }
            else
            {
                tmp = 1;
            }
            _ret = tmp != 0;
            // Keeps the state wrapper alive while its native pointer is in use; a null state is
            // allowed and passes a null pointer.
            GC.KeepAlive(state);
            return _ret;
        }

        /// <summary>
        /// Test the maximum number of uniformGridClipping objects to make.
        /// </summary>
        /// <returns>the maximum number of UniformGridClipping which can be created and used.</returns>
        /// <remarks>This value depends on GPU Memory and the output color format defined by \b SoState::getOutputColorFormat.</remarks>
        /// <seealso cref="IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping.GetMaxNumberOfUniformGrids(IXLAVIK.Inventor.Misc.SoState)"/>
        /// <since>IXLAVIK-V8.0</since>
        public static int GetMaxNumberOfUniformGrids()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Passing a null state queries the limit without a render context.
            int _ret = SoUniformGridClipping.GetMaxNumberOfUniformGrids((SoState)null);
            return _ret;
        }

        /// <summary>
        /// Test the maximum number of #SoUniformGridClipping objects to make.
        /// </summary>
        /// <param name="state">from the current context.</param>
        /// <returns>the maximum number of #SoUniformGridClipping which can be created and used.</returns>
        /// <remarks>This value depends on GPU Memory and the output color format defined by \b SoState::getOutputColorFormat.</remarks>
        /// <seealso cref="IXLAVIK.VolumeViz.Nodes.SoUniformGridClipping.GetMaxNumberOfUniformGrids()"/>
        /// <since>IXLAVIK-V8.0</since>
        public static unsafe int GetMaxNumberOfUniformGrids(SoState state)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // The limit depends on GPU memory and the output color format, so calls with different
            // states may return different counts.
            int _ret = Module1.rgo((global::SoState*)(SoNetBase.GetUnmanagedHandle(state).ToPointer()));
            // Keeps the state reachable until the native query has returned.
            GC.KeepAlive(state);
            return _ret;
        }

        /// <summary>
        /// Static initialization
        /// </summary>
        static SoUniformGridClipping()
        {
            // Must be set before NativeDerivedClassInit and the static queries, all of which throw
            // while it is false.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

    }

}
