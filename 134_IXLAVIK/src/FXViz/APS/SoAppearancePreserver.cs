namespace IXLAVIK.FXViz.APS
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.InteropServices;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Nodes;
    
    
    /// <summary>
    /// SoAppearancePreserver class
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoAppearancePreserver : SoNetBase
    {
        
        /// <summary>
        /// Progress callback of SoAppearancePreserver.
        /// </summary>
        public delegate void SoAppearancePreserverProgressCB(SoAppearancePreserver aps, int percent);
        /// <summary>
        /// Shared by every instance. Passed to PanObjectManager.ScheduleDelete whenever a disposed
        /// wrapper deletes its native object.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate;
        /// <summary>
        /// Only the static constructor sets this flag. Every constructor throws while it is still
        /// false.
        /// </summary>
        private static bool classInitialized = false;
        /// <summary>
        /// Holding the delegate here keeps it and its target reachable for as long as this wrapper
        /// lives.
        /// </summary>
        internal SoAppearancePreserverProgressCB m_progressCallback;

        #region Public Properties

        /// <summary>
        /// SoAppearancePreserver progress callback
        /// </summary>
        public SoAppearancePreserverProgressCB ProgressCallback
        {
            get
            {
                return m_progressCallback;
            }
        }
        #endregion

        #region Internal methods
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {
            // Cleanup runs only while HasDispose is false. A repeated dispose therefore leaves the
            // reference manager and the native object alone.
            if (!HasDispose)
            {
                //This object is registered in global reference manager. It can be used as weak reference.
                PanReferenceManager.RemoveWeakReference(this);
                
                // Clearing the delegate lets its target be collected even if this wrapper is still
                // referenced after dispose.
                if (ProgressCallback != null)
                {
                    m_progressCallback = null;
                }
                    
                // The native object is deleted only when this wrapper owns it. The delete is
                // scheduled rather than done inline, and disposingManaged is passed through
                // unchanged.
                if (DeleteUnmanagedWhenDisposing)
                {
                    if (UnmanagedHandleNoThrow != IntPtr.Zero)
                    {
                        PanObjectManager.ScheduleDelete(deleteDelegate, UnmanagedHandleNoThrow, GetType(), disposingManaged);
                    }
                    else
                    {
                        // A zero handle means no native object was ever attached. Trace.Fail
                        // reports it through the trace listeners instead of throwing during
                        // dispose.
                        Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                    }
                }
            }
            
            // Always reached, on the first dispose and on repeated ones, so the base class
            // finishes its own teardown.
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Sets all managed members to default value. This function is called only from constructor.
        /// </summary>
        protected void InitializeManagedFields()
        {
            m_progressCallback = null;
        }
        #endregion Internal methods
        #region Constructors/Destructors

        /// <summary>
        /// This constructor class should be used only from Net framework.
        /// This constructor class should be used only from internal code.
        /// </summary>
        /// <param name="c">Constructor command.</param>
        protected internal SoAppearancePreserver(SoNetBase.ConstructorCommand c)
             : base(c)
        {
            // Creating an instance runs the static constructor first. Reaching this point with the
            // flag unset means type initialization did not happen as expected.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            
            // Pairs with RemoveWeakReference in DisposeInternal.
            PanReferenceManager.AllocWeakReference(this);
        }

        /// <summary>
        /// This constructor class should be used only from internal code.
        /// SoAppearancePreserver class
        /// </summary>
        /// <param name="obj">Unmanaged object handle.</param>
        /// <param name="c">Constructor command.</param>
        protected internal unsafe SoAppearancePreserver(IntPtr obj, SoNetBase.ConstructorCommand c)
                : base(SoNetBase.ConstructorCommand.DirectConstruct)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            
            // The cast through the native type leaves the address unchanged.
            SetUnmanagedHandle(new IntPtr(((global::SoAppearancePreserver*)obj.ToPointer())));
            // Resets the progress callback for a wrapper attached to an existing native object.
            InitializeManagedFields();
            
            PanReferenceManager.AllocWeakReference(this);
        }
        #endregion Constructors/Destructors

        #region Public methods
        /// <summary>
        /// Create a new SoTexture2 node which encapsulate the displacement map to use while rendering.
        /// <returns>
        /// Texture2.
        /// </returns>
        /// </summary>
        public SoTexture2 GetDisplacementMapTexture()
        {
            // Passes an empty string, which marshals to a non-null pointer to an empty ANSI
            // string. GetNormalMapTexture() passes null instead.
            return GetDisplacementMapTexture("");
        }
        
        /// <summary>
        /// Create a new SoTexture2 node which encapsulate the displacement map to use while rendering.
        /// <returns>
        /// Texture2.
        /// </returns>
        /// </summary>
        public unsafe SoTexture2 GetDisplacementMapTexture(string filename)
        {
            // A null filename becomes a null pointer. Any other string is copied into an unmanaged
            // ANSI buffer, so characters outside the system code page are replaced.
            IntPtr szfilename = (filename != null) ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            global::SoTexture2* texture = _InterpreterUtils.SoAppearancePreserverGetDisplacementMapTexture((global::SoAppearancePreserver*)UnmanagedHandle.ToPointer(), (sbyte*)szfilename.ToPointer());
            // The buffer is freed as soon as the native call returns, so the native side cannot
            // keep the pointer. Freeing a zero pointer does nothing.
            Marshal.FreeHGlobal(szfilename);
            // A null native texture is returned as null, not wrapped.
            if (texture == null)
            {
                return null;
            }
            
            // Wraps the native texture node in its managed SoTexture2 type.
            return _InterpreterUtils.GetObjectInstance(texture, typeof(SoTexture2));
        }
        
        /// <summary>
        /// Create a new SoTexture2 node which encapsulate the normal map to use while rendering.
        /// <returns>
        /// Texture2.
        /// </returns>
        /// </summary>
        public unsafe SoTexture2 GetNormalMapTexture(string filename)
        {
            // Same marshaling and freeing rules as GetDisplacementMapTexture(string).
            IntPtr szfilename = (filename != null) ? Marshal.StringToHGlobalAnsi(filename) : IntPtr.Zero;
            global::SoTexture2* texture = _InterpreterUtils.SoAppearancePreserverGetNormalMapTexture((global::SoAppearancePreserver*)UnmanagedHandle.ToPointer(), (sbyte*)szfilename.ToPointer());
            Marshal.FreeHGlobal(szfilename);
            if (texture == null)
            {
                return null;
            }
            
            return _InterpreterUtils.GetObjectInstance(texture, typeof(SoTexture2));
        }
        /// <summary>
        /// Create a new SoTexture2 node which encapsulate the normal map to use while rendering.
        /// <returns>
        /// Texture2.
        /// </returns>
        /// </summary>
        public SoTexture2 GetNormalMapTexture()
        {
            // Passes null, so the native side receives a null filename pointer.
            return GetNormalMapTexture(null);
        }
        
        /// <summary>
        /// Defines the original scene graph and the simplified scene graph
        /// used by the SoAppearancePreserver.
        /// </summary>
        public unsafe void SetSceneGraphs(IXLAVIK.Inventor.Nodes.SoNode original, IXLAVIK.Inventor.Nodes.SoNode simplified)
        {
            IntPtr _original = SoNetBase.GetUnmanagedHandle(original);
            IntPtr _simplified = SoNetBase.GetUnmanagedHandle(simplified);
            // Both handles are read before the call. The wrappers must stay alive until it
            // returns.
            _InterpreterUtils.SoAppearancePreserverSetSceneGraphs((global::SoAppearancePreserver*)UnmanagedHandle.ToPointer(), (global::SoNode*)_original.ToPointer(), (global::SoNode*)_simplified.ToPointer());
            // Keeps both wrappers reachable past the native call, so a finalizer cannot release
            // either node while it is in use.
            GC.KeepAlive(original);
            GC.KeepAlive(simplified);
        }
        
        /// <summary>
        /// Initialize the size of the displacement texture.
        /// </summary>
        public unsafe void SetTextureSize(int width, int height)
        {
            // Width and height go to the native side as given; nothing checks them here.
            _InterpreterUtils.SoAppearancePreserverSetTextureSize((global::SoAppearancePreserver*)UnmanagedHandle.ToPointer(), width, height);
        }
        
        /// <summary>
        /// Initialize the minimum size of the triangles generated by the uniform tesselation.
        /// </summary>
        public unsafe void SetTriangleMinSize(int size)
        {
            // The size is passed to the native side unchecked.
            _InterpreterUtils.SoAppearancePreserverSetTriangleMinSize((global::SoAppearancePreserver*)UnmanagedHandle.ToPointer(), size);
        }
        
        /// <summary>
        /// Accessor on the bump coordinates used to compute the displacement texture mapping.
        /// </summary>
        public unsafe SoTextureCoordinate2 GetBumpCoords()
        {
            global::SoTextureCoordinate2* coords = _InterpreterUtils.SoAppearancePreserverGetBumpCoords((global::SoAppearancePreserver*)UnmanagedHandle.ToPointer());
            // A null native pointer is returned as null rather than wrapped.
            if (coords == null)
            {
                return null;
            }
            
            return _InterpreterUtils.GetObjectInstance(coords, typeof(SoTextureCoordinate2));
        }

        #endregion Public methods

    }
}
