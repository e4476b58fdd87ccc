namespace IXLAVIK.MeshViz.Data
{
using System;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.SoDBP;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.EXTENSIONS.Quarter;
using IXLAVIK.Inventor.EXTENSIONS.Winforms;
using IXLAVIK.Inventor.Exceptions;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.FieldsEngines;
using IXLAVIK.Inventor.InventorXT;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Engines;
using static IXLAVIK.Inventor.Nodes.SoNode; // to avoid the two SoNode.CONTEXT_CATEGORY (Inventor and IXLAVIK.Inventor) types name. 
using IXLAVIK.MeshViz.Graph;

/// <summary>  
/// <para> 2D mesh display as isocontours. </para> 
/// This class displays a 2D mesh based on isocontours displayed within its projection plane (XY plane); legends are assigned to all or some isocontours.  
/// You can manage legends with the annotIsVisible field.  
/// </summary>
    public class
        PoMeshContouring: PoMesh2D
    {
        /// <summary>
        /// Backing fields for the contouring settings. The two GCHandle fields keep the format and
        /// text attribute objects the caller passed in from being collected while the native node
        /// uses them.
        /// </summary>
        SoSFUShort m_majorPeriod;
        SoSFUShort m_firstMajor;
        SoSFBool m_annotIsVisible;
        SoSFFloat m_annotFontSize;
        SoMFVec2f m_annotClippingPolygon;
        SoSFFloat m_annotGap;
        SoSFEnum<AnnotPaths> m_annotPath; // with templated type reference to enum type nested to current wrapper class 
        /// <summary>
        /// Holds a Normal handle on the text attribute last set. It is allocated only when the
        /// argument is non-null and is freed when it is replaced or the wrapper is disposed.
        /// </summary>
        GCHandle m_setMiscTextAttr_textAttr_StrongReference;
        SoSFEnum<AnnotCrossStatusType> m_annotCrossStatus; // with templated type reference to enum type nested to current wrapper class 
        SoSFBool m_annotIsBackground;
        /// <summary>
        /// Holds a Normal handle on the numeric format last set, with the same rules as the text
        /// attribute handle.
        /// </summary>
        GCHandle m_setFormat_format_StrongReference;
        SoSFFloat m_annotFontFactor;
        SoSFBool m_annotIsContourClip;


        /// <summary>
        /// Each accessor throws ObjectDisposedException once the wrapper is disposed.
        /// </summary>
        public SoSFUShort majorPeriod
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_majorPeriod; }
        }
        public SoSFUShort firstMajor
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_firstMajor; }
        }
        public SoSFBool annotIsVisible
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotIsVisible; }
        }
        public SoSFEnum<AnnotPaths> annotPath
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotPath; }
        }
        public SoSFEnum<AnnotCrossStatusType> annotCrossStatus
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotCrossStatus; }
        }
        public SoSFBool annotIsBackground
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotIsBackground; }
        }
        public SoSFBool annotIsContourClip
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotIsContourClip; }
        }
        public SoSFFloat annotGap
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotGap; }
        }
        public SoMFVec2f annotClippingPolygon
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotClippingPolygon; }
        }
        public SoSFFloat annotFontSize
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotFontSize; }
        }
        public SoSFFloat annotFontFactor
        {
            get { if (HasDispose) throw new ObjectDisposedException("Object already disposed."); return m_annotFontFactor; }
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged) {
            // Explicit disposal is refused while the object is still referenced. A finalizer run,
            // where disposingManaged is false, skips this check.
            if (disposingManaged == true && IsDisposable == false)
                throw new IllegalObjectStateException("Object still referenced.");

            // The handles are freed only on the first disposal, so a second call never frees a
            // handle twice. The base class then releases the native side.
            if (HasDispose == false) {
                if (m_setFormat_format_StrongReference.IsAllocated) {
                    m_setFormat_format_StrongReference.Free(); // to no longer reference the format
                }
                if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated) {
                    m_setMiscTextAttr_textAttr_StrongReference.Free(); // to no longer reference the textAttr
                }
            }
            base.DisposeInternal(disposingManaged);
        }


        /// The C++ constructor was converted in this C# constructor from the stack or the managed heap.
        protected internal PoMeshContouring(SoNetBase.ConstructorCommand c)
            : base(c) {
        }


        /// The C++ constructor was converted in this C# constructor from the unmanaged heap.
        protected internal unsafe PoMeshContouring(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE) {
            // If any step fails, the finally block disposes the half-initialized wrapper so no
            // native binding is left behind.
            bool success = false;
            try {
                // Setting native and native counterpart management fields
                {
                    global::PoMeshContouring* unmanagedPtrCasted;
                    IntPtr unmanagedHandle;


                    unmanagedPtrCasted = (global::PoMeshContouring*)obj;
                    unmanagedHandle = new IntPtr(unmanagedPtrCasted);
                    SetUnmanagedHandle(unmanagedHandle, true);
                    CandidateForStrongReference = true;
                }
                InitializeManagedFields();
                success = true;
            }
            finally {
                if (success == false)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            m_majorPeriod = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "majorPeriod")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_firstMajor = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "firstMajor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotIsVisible = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotIsVisible")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotClippingPolygon = new SoMFVec2f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotClippingPolygon")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotGap = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotGap")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotPath = new SoSFEnum<AnnotPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotPath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotCrossStatus = new SoSFEnum<AnnotCrossStatusType>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotCrossStatus")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotIsBackground = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotIsBackground")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotFontFactor = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotFontFactor")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_annotIsContourClip = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "annotIsContourClip")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe PoMeshContouring() : this(new System.IntPtr(global::Module1.NewNativeObject("PoMeshContouring")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }


        /// Static method to get node kit class catalog defined for this class.
        public static unsafe SoNodekitCatalog GetClassNodekitCatalog()
        {
            // To ensure the static constructor has been called to initializes IxlavikWrapper class before calling this method from the native side.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);

            global::SoNodekitCatalog* resultPtr;


            // A null native catalog is returned as null.
            resultPtr = Module1.rue();
            if (resultPtr == null)
                return null;
            else {
                IntPtr unmanagedResult;


                unmanagedResult = new IntPtr(resultPtr);
                return SoNetBase.GetInstance<SoNodekitCatalog>(unmanagedResult);
            }
        }

        
        /// <summary>  
        /// <para> Gets the label attributes. </para> 
        /// </summary>
        /// 
        /// <returns>
        /// a pointer to the label attributes.
        /// </returns>
        /// 
        /// <seealso cref="PoMeshContouring.GetFormat"/>
        public unsafe PbMiscTextAttr GetMiscTextAttr() {
            global::PbMiscTextAttr* resultPtr;
            Type resultType;
            IntPtr unmanagedThis;


            unmanagedThis = UnmanagedHandle;
            // The native side owns the returned attributes. A null result is returned as null.
            resultPtr = Module1.ruj((global::PoMeshContouring*)unmanagedThis);
            if (resultPtr == null) {
                // Kept on both exit paths, because an early return would otherwise leave this
                // wrapper open to collection during the native call.
                GC.KeepAlive(this); // To ensure the C# <this> wrapper instance is not collected before the call to the native method has returned because the method uses the this-pointer.

                return null;
            }
            resultType = typeof(PbMiscTextAttr);
            // Gives back the managed wrapper for the native pointer, typed as PbMiscTextAttr.
            var unmanagedResult = SoNetBase.Internal_DownCastSoNetInstance(resultPtr, resultType); // return PbMiscTextAttr(int)
            GC.KeepAlive(this); // To ensure the C# <this> wrapper instance is not collected before the call to the native method has returned because the method uses the this-pointer.

            return (PbMiscTextAttr)unmanagedResult;
        }

        /// <summary>  
        /// <para> Sets the label attributes. </para> 
        /// </summary>
        /// 
        /// <param name="textAttr">
        /// pointer to the local attributes.
        /// </param>
        /// 
        /// <seealso cref="PoMeshContouring.GetMiscTextAttr"/>
        public unsafe void SetMiscTextAttr(PbMiscTextAttr textAttr) {
            // Any earlier attribute is released first, so only one handle is ever held. Passing
            // null therefore clears the reference.
            if (m_setMiscTextAttr_textAttr_StrongReference.IsAllocated) { 
                m_setMiscTextAttr_textAttr_StrongReference.Free(); // to no longer reference the textAttr
                CandidateForStrongReference = false;
            }
            GCHandle gCHandle;
            IntPtr unmanagedThis;
            IntPtr unmanagedHandle;


            unmanagedHandle = SoNetBase.GetUnmanagedHandle(textAttr);
            unmanagedThis = UnmanagedHandle;
            // The native side gets the new pointer before the managed handle is taken, and a null
            // argument reaches native code as a null handle.
            Module1.rui((global::PoMeshContouring*)unmanagedThis, (global::PbMiscTextAttr*)unmanagedHandle);
            if (textAttr != null) { 
                // Keeps the managed attribute alive for as long as the native node points at it.
                gCHandle = GCHandle.Alloc(textAttr, GCHandleType.Normal);
                m_setMiscTextAttr_textAttr_StrongReference = gCHandle;
                CandidateForStrongReference = true; // To ensure the C# <this> wrapper instance is not explicitly disposed if no more managed references.
            }
        }

        /// <summary>  
        /// <para> Sets the label format. </para>
        /// </summary>
        /// 
        /// <param name="format">
        /// pointer to the local format.
        /// </param>
        /// 
        /// <seealso cref="PoMeshContouring.GetFormat"/>
        public unsafe void SetFormat(PbNumericDisplayFormat format) {
            // Works like SetMiscTextAttr: the previous format handle is freed before the new one
            // is set, and null leaves no handle held.
            if (m_setFormat_format_StrongReference.IsAllocated) { 
                m_setFormat_format_StrongReference.Free(); // to no longer reference the format
                CandidateForStrongReference = false;
            }
            GCHandle gCHandle;
            IntPtr unmanagedThis;
            IntPtr unmanagedHandle;


            unmanagedHandle = SoNetBase.GetUnmanagedHandle(format);
            unmanagedThis = UnmanagedHandle;
            Module1.rug((global::PoMeshContouring*)unmanagedThis, (global::PbNumericDisplayFormat*)unmanagedHandle);
            if (format != null) { 
                // The format is pinned in the sense of being kept alive, not fixed in memory. A
                // Normal handle only stops collection.
                gCHandle = GCHandle.Alloc(format, GCHandleType.Normal);
                m_setFormat_format_StrongReference = gCHandle;
                CandidateForStrongReference = true; // To ensure the C# <this> wrapper instance is not explicitly disposed if no more managed references.
            }
        }

        /// <summary>  
        /// <para> Gets the label format. </para>
        /// </summary>
        /// 
        /// <returns>
        /// a pointer to the label format.
        /// </returns>
        /// 
        /// <seealso cref="PoMeshContouring.SetFormat"/>
        public unsafe PbNumericDisplayFormat GetFormat() {
            global::PbNumericDisplayFormat* resultPtr;
            Type resultType;
            IntPtr unmanagedThis;


            unmanagedThis = UnmanagedHandle;
            // The native side returns the format in use. Null is passed through as null.
            resultPtr = Module1.ruh((global::PoMeshContouring*)unmanagedThis);
            if (resultPtr == null) {
                GC.KeepAlive(this); // To ensure the C# <this> wrapper instance is not collected before the call to the native method has returned because the method uses the this-pointer.

                return null;
            }
            resultType = typeof(PbNumericDisplayFormat);
            var unmanagedResult = SoNetBase.Internal_DownCastSoNetInstance(resultPtr, resultType); // return PbNumericDisplayFormat(int)
            GC.KeepAlive(this); // To ensure the C# <this> wrapper instance is not collected before the call to the native method has returned because the method uses the this-pointer.

            return (PbNumericDisplayFormat)unmanagedResult;
        }

        
        /// The list of possible components (nested enum):
        public enum AnnotCrossStatusType : int {
            /// Isocontour line always crosses the text.
            CROSS_CONTOUR = 0,
            /// Isocontour line crosses minor isocontour, if visible.
            CROSS_MINOR_CONTOUR = 1,
            /// Isocontour line never crosses the text.
            DONT_CROSS_CONTOUR = 2
        }
        
        /// The list of possible components (nested enum):
        public enum AnnotPaths : int {
            /// Tangential to the isocontour.
            TANGENTIAL_PATH = 0,
            /// Horizontal text.
            HORIZONTAL_PATH = 1,
            /// Vertical text.
            VERTICAL_PATH = 2
        }

    }
}
