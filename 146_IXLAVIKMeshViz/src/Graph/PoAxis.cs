/*
 * Wraps the native axis node that PoAngularAxis and PoCartesianAxis derive from, and through
 * PoCartesianAxis also PoGenAxis and PoLinearAxis. It holds wrappers for the graduation, margin,
 * title, grid, arrow, tick and reverse settings, and defines the enums those settings use.
 * Construction attaches the native handle, then InitializeManagedFields wraps each named field and
 * passes on to PoBaseAxis; subclasses call it after wrapping their own fields. SetMiscTextAttr
 * keeps a GCHandle on the attribute object it hands to the native node, and DisposeInternal frees
 * that handle before base disposal runs.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

    public unsafe partial class PoAxis : PoBaseAxis
    {
        #region Fields
        /// <summary>
        /// One wrapper per native field, all null until InitializeManagedFields fills them. The
        /// names passed there match the property names, not these m_ names.
        /// </summary>
        private SoSFEnum<Visibilities> m_gradVisibility;
        private SoSFEnum<GradPositions> m_gradPosition;
        private SoSFEnum<TextPaths> m_gradPath;
        private SoSFString m_gradFontName;
        private SoSFFloat m_gradFontSize;
        private SoSFFloat m_gradDistAxis;
        private SoSFBool m_gradAddStringVisibility;
        private SoSFString m_gradAddString;
        private SoSFEnum<MarginTypes> m_marginType;
        private SoSFFloat m_marginStart;
        private SoSFFloat m_marginEnd;
        private SoSFEnum<Visibilities> m_titleVisibility;
        private SoSFEnum<TitlePositions> m_titlePosition;
        private SoSFEnum<TextPaths> m_titlePath;
        private SoSFString m_titleFontName;
        private SoSFFloat m_titleFontSize;
        private SoSFFloat m_titleDistAxis;
        private SoSFString m_titleString;
        private SoSFEnum<Visibilities> m_gridVisibility;
        private SoSFFloat m_gridLengthGradSide;
        private SoSFFloat m_gridLengthGradOtherSide;
        private SoSFEnum<Visibilities> m_arrowVisibility;
        private SoSFFloat m_arrowHeight;
        private SoSFFloat m_arrowLength;
        private SoSFEnum<Visibilities> m_tickVisibility;
        private SoSFEnum<TickPositions> m_tickPosition;
        private SoSFFloat m_tickMainLength;
        private SoSFFloat m_tickSubLength;
        private SoSFEnum<TickSubDefs> m_tickSubDef;
        private SoSFUShort m_tickNumOrPeriod;
        private SoSFUShort m_tickFirstGrad;
        private SoSFUShort m_tickLastGrad;
        /// <summary>
        /// GCHandle to the last non-null PbMiscTextAttr given to SetMiscTextAttr. While allocated
        /// it roots that wrapper, and it is freed on replacement or in DisposeInternal. A default
        /// GCHandle is unallocated, so nothing is freed before the first call.
        /// </summary>
        private GCHandle m_setMiscTextAttr_textAttr_StrongReference;
        /// <summary>
        /// Wraps the native reverseFlag field, while GetReverseFlag reads the flag through a
        /// separate native call.
        /// </summary>
        private SoSFEnum<AxisReverses> m_reverseFlag;

        #endregion // Fields


        #region Fields Proxies

        /// <summary>
        /// Getters return the wrapper built at construction, the same instance each time, and
        /// callers read and write the native value through it.
        /// </summary>
        public SoSFEnum<Visibilities> gradVisibility
        {
            get
            {
                // Throws once the object is disposed, as every getter in this class does, instead
                // of returning a wrapper of a disposed node.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradVisibility;
            }
        }

        public SoSFEnum<GradPositions> gradPosition
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradPosition;
            }
        }

        public SoSFEnum<TextPaths> gradPath
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradPath;
            }
        }

        public SoSFString gradFontName
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradFontName;
            }
        }

        public SoSFFloat gradFontSize
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradFontSize;
            }
        }

        public SoSFFloat gradDistAxis
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradDistAxis;
            }
        }

        /// <summary>
        /// The other visibility settings take Visibilities, which has a DEPEND value, but this one
        /// is a plain SoSFBool with only on and off.
        /// </summary>
        public SoSFBool gradAddStringVisibility
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradAddStringVisibility;
            }
        }

        public SoSFString gradAddString
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradAddString;
            }
        }

        /// <summary>
        /// The margin type is an enum with two values, REL_MARGIN and FIXED_MARGIN, and the two
        /// margin amounts are separate float fields beside it.
        /// </summary>
        public SoSFEnum<MarginTypes> marginType
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_marginType;
            }
        }

        public SoSFFloat marginStart
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_marginStart;
            }
        }

        public SoSFFloat marginEnd
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_marginEnd;
            }
        }

        public SoSFEnum<Visibilities> titleVisibility
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_titleVisibility;
            }
        }

        public SoSFEnum<TitlePositions> titlePosition
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_titlePosition;
            }
        }

        /// <summary>
        /// Uses the same TextPaths enum as gradPath, so both text paths offer the same five values.
        /// </summary>
        public SoSFEnum<TextPaths> titlePath
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_titlePath;
            }
        }

        public SoSFString titleFontName
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_titleFontName;
            }
        }

        public SoSFFloat titleFontSize
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_titleFontSize;
            }
        }

        public SoSFFloat titleDistAxis
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_titleDistAxis;
            }
        }

        public SoSFString titleString
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_titleString;
            }
        }

        /// <summary>
        /// One of five fields typed SoSFEnum&lt;Visibilities&gt;; the others are gradVisibility,
        /// titleVisibility, arrowVisibility and tickVisibility.
        /// </summary>
        public SoSFEnum<Visibilities> gridVisibility
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gridVisibility;
            }
        }

        public SoSFFloat gridLengthGradSide
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gridLengthGradSide;
            }
        }

        public SoSFFloat gridLengthGradOtherSide
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gridLengthGradOtherSide;
            }
        }

        public SoSFEnum<Visibilities> arrowVisibility
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_arrowVisibility;
            }
        }

        public SoSFFloat arrowHeight
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_arrowHeight;
            }
        }

        public SoSFFloat arrowLength
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_arrowLength;
            }
        }

        public SoSFEnum<Visibilities> tickVisibility
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_tickVisibility;
            }
        }

        public SoSFEnum<TickPositions> tickPosition
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_tickPosition;
            }
        }

        public SoSFFloat tickMainLength
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_tickMainLength;
            }
        }

        public SoSFFloat tickSubLength
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_tickSubLength;
            }
        }

        public SoSFEnum<TickSubDefs> tickSubDef
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_tickSubDef;
            }
        }

        /// <summary>
        /// tickNumOrPeriod, tickFirstGrad and tickLastGrad are the three SoSFUShort fields of this
        /// class.
        /// </summary>
        public SoSFUShort tickNumOrPeriod
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_tickNumOrPeriod;
            }
        }

        public SoSFUShort tickFirstGrad
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_tickFirstGrad;
            }
        }

        public SoSFUShort tickLastGrad
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_tickLastGrad;
            }
        }

        /// <summary>
        /// This proxy exposes the field for reading and writing, while GetReverseFlag returns a
        /// value the native node gives through a direct call.
        /// </summary>
        public SoSFEnum<AxisReverses> reverseFlag
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_reverseFlag;
            }
        }

        #endregion // Fields Proxies

        #region Methods

        /// <summary>
        /// Override of the base disposal hook, hidden from editor completion by the attribute. It
        /// frees the GCHandle held for the text attribute before handing on.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(
            [MarshalAs(UnmanagedType.U1)] 
            Boolean disposingManaged)
        {
            // Managed disposal of an object that is not disposable throws
            // IllegalObjectStateException and releases nothing. With disposingManaged false this
            // check is skipped and disposal continues.
            if (disposingManaged && !IsDisposable)
                throw new IllegalObjectStateException("Object still referenced.");
            else
            {
                // Only on the first pass: once HasDispose is set, the handle is not touched again.
                if(!HasDispose)
                {
                    // IsAllocated guards Free, which throws on an unallocated handle, so an axis
                    // that never received a text attribute disposes without error.
                    if(this.m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
                        this.m_setMiscTextAttr_textAttr_StrongReference.Free();
                }

                // Base disposal runs after the handle is freed, whatever the value of
                // disposingManaged.
                base.DisposeInternal(disposingManaged);
            }
        }

        // Constructor access to inheirted class to avoid ghost object creation
        protected internal PoAxis(SoNetBase.ConstructorCommand c) 
        : 
        base(
        c) 
        { }



        // Native constructor for internal usage only, not included in public documentation
        // Constructor access to inheirted class to avoid ghost object creation
        protected internal PoAxis(System.IntPtr obj, SoNetBase.ConstructorCommand c) 
        : 
        base(
        SoNetBase.ConstructorCommand.DISABLE_NOTIFY) 
        {
            // Pointer constructor that wraps an existing native PoAxis. Base constructors get
            // DISABLE_NOTIFY, this body attaches the handle and wraps the fields, and success
            // stays false until all of it has run.
            Boolean success = false;
            try
            {
                global::PoAxis* casted_obj = (global::PoAxis*)obj;

                // The handle comes first because InitializeManagedFields builds every wrapper from
                // UnmanagedHandle.
                SetUnmanagedHandle(new System.IntPtr(casted_obj), true);
                // SetMiscTextAttr clears this flag when it frees a held attribute and sets it
                // again when it holds a new one.
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // On any exception above, the partly built wrapper is disposed and the exception
                // continues to the caller.
                if(!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Declared new, so the constructor here calls this version and subclasses call theirs. It
        /// wraps the 33 fields of PoAxis by name on the current handle, then calls PoBaseAxis's
        /// version.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            // Each name string must match a field of the native node, and the pointer returned for
            // it is wrapped with CreateFromInstance.
            m_gradVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradPosition = new SoSFEnum<GradPositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradPath = new SoSFEnum<TextPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradPath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradDistAxis = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradDistAxis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradAddStringVisibility = new SoSFBool(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradAddStringVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradAddString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradAddString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_marginType = new SoSFEnum<MarginTypes>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "marginType")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_marginStart = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "marginStart")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_marginEnd = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "marginEnd")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_titleVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_titlePosition = new SoSFEnum<TitlePositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titlePosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_titlePath = new SoSFEnum<TextPaths>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titlePath")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_titleFontName = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleFontName")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_titleFontSize = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleFontSize")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_titleDistAxis = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleDistAxis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_titleString = new SoSFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "titleString")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gridVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gridVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gridLengthGradSide = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gridLengthGradSide")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gridLengthGradOtherSide = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gridLengthGradOtherSide")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_arrowVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arrowVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_arrowHeight = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arrowHeight")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_arrowLength = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "arrowLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tickVisibility = new SoSFEnum<Visibilities>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tickVisibility")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tickPosition = new SoSFEnum<TickPositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tickPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tickMainLength = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tickMainLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tickSubLength = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tickSubLength")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tickSubDef = new SoSFEnum<TickSubDefs>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tickSubDef")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tickNumOrPeriod = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tickNumOrPeriod")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tickFirstGrad = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tickFirstGrad")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_tickLastGrad = new SoSFUShort(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "tickLastGrad")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_reverseFlag = new SoSFEnum<AxisReverses>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "reverseFlag")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Base fields are wrapped last, after this class's fields.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Static and declared new, hiding the catalog accessor of PoBaseAxis; it asks PoAxisNative
        /// for the catalog.
        /// </summary>
        public static new SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Ensures SoNetBase's static constructor has run before any native call, since this
            // may be the first use of the library.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            global::SoNodekitCatalog* tmpRet = PoAxisNative.GetClassNodekitCatalog();
            // A null catalog pointer gives null; otherwise GetInstance supplies the
            // SoNodekitCatalog wrapper for it.
            if (tmpRet == null)
                return null;

            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(tmpRet));
        }

        // Retrieves the value of reverse flag field.
        public AxisReverses GetReverseFlag()
        {
            // Reads the handle once into a local and passes it to the native getter.
            IntPtr thisHandle = UnmanagedHandle;
            // The native getter returns the native AxisReverse enum, not the managed one.
            global::PoAxis.AxisReverse tmpRet = PoAxisNative.GetReverseFlag((global::PoAxis*)thisHandle);
            // Keeps the wrapper alive until the native call has finished with its handle.
            GC.KeepAlive(this);
            // The cast keeps the numeric value, so AxisReverses must keep the native enum's
            // numbering: a native 2 becomes AXIS_REVERSE_DEPEND.
            return (AxisReverses)tmpRet;
        }

        // Retrieves the value of MiscTextAttr field.
        public PbMiscTextAttr GetMiscTextAttr()
        {
            global::PbMiscTextAttr* tmpRet = PoAxisNative.GetMiscTextAttr((global::PoAxis*)UnmanagedHandle);
            // A null pointer maps to null, and KeepAlive still runs on this early return.
            if (tmpRet == null) { GC.KeepAlive(this); return null; }
            Type tmpType = typeof(PbMiscTextAttr);
            // GetTypeSafeInstance is given the expected type PbMiscTextAttr for the wrapper it
            // supplies, and the result is cast to that type.
            SoNetBase tmpRetObject = SoNetBase.GetTypeSafeInstance(tmpRet, tmpType);
            GC.KeepAlive(this); // make sure "this" isn't garbage collected during function call
            return (PbMiscTextAttr)tmpRetObject;
        }

        /// <summary>
        /// Hands an attribute object to the native node and roots its managed wrapper with a Normal
        /// GCHandle while the axis holds it. Example: set A, then B, and A's handle is freed and a
        /// new one is taken on B; set null after that, and B's handle is freed and none is taken.
        /// </summary>
        public void SetMiscTextAttr(PbMiscTextAttr textAttr)
        {
            // A held attribute is released first, so this axis never holds more than one GCHandle.
            if(this.m_setMiscTextAttr_textAttr_StrongReference.IsAllocated)
            {
                this.m_setMiscTextAttr_textAttr_StrongReference.Free();
                CandidateForStrongReference = false; // This instance can now be garbage collected if all Strong are removed
            }

            // textAttr may be null here, and the handle obtained for it is passed to the native
            // setter either way.
            IntPtr textAttrHandle = SoNetBase.GetUnmanagedHandle(textAttr);
            // The native setter runs before the new handle is taken, so if it throws, no new
            // attribute is rooted and the old one is already released.
            PoAxisNative.SetMiscTextAttr((global::PoAxis*)UnmanagedHandle, (global::PbMiscTextAttr*)textAttrHandle);

            // Only a non-null attribute is rooted, so passing null leaves the handle unallocated.
            if(textAttr != null)
            {
                // A Normal GCHandle keeps textAttr from being collected until Free is called here
                // or in DisposeInternal.
                this.m_setMiscTextAttr_textAttr_StrongReference = GCHandle.Alloc(textAttr, GCHandleType.Normal);
                // Hold a strong, this instance can only now be garbage collected if the strongly referenced instances
                // relase this instance from the InverseStrongReferenceTable
                CandidateForStrongReference = true;
            }
        }

        #endregion // Methods

        #region Enums

        /// <summary>
        /// Values of the reverseFlag field and of the result of GetReverseFlag.
        /// </summary>
        public enum AxisReverses // Reverse flags
        {
            AXIS_NO_REVERSE = 0,
            AXIS_REVERSE = 1,
            AXIS_REVERSE_DEPEND = 2,
        }

        /// <summary>
        /// Type of the gradPosition field.
        /// </summary>
        public enum GradPositions // Graduation position relative to axis (X if axis is along Y, or Y if axis is along X)
        {
            GRAD_ABOVE = 0,
            GRAD_BELOW = 1,
            GRAD_DEPEND = 2,
        }

        /// <summary>
        /// Type of the marginType field.
        /// </summary>
        public enum MarginTypes // Margin mode
        {
            REL_MARGIN = 0,
            FIXED_MARGIN = 1,
        }

        /// <summary>
        /// Shared by gradPath and titlePath, with five values numbered 0 to 4.
        /// </summary>
        public enum TextPaths // Text Path flags
        {
            PATH_RIGHT = 0,
            PATH_LEFT = 1,
            PATH_UP = 2,
            PATH_DOWN = 3,
            PATH_DEPEND = 4,
        }

        /// <summary>
        /// Type of the tickPosition field.
        /// </summary>
        public enum TickPositions // Ticks position relative to axis
        {
            TICK_GRAD_SIDE = 0,
            TICK_GRAD_OTHER_SIDE = 1,
            TICK_ACROSS_AXIS = 2,
        }

        /// <summary>
        /// Type of the tickSubDef field.
        /// </summary>
        public enum TickSubDefs // Sub ticks definitions
        {
            NUM_SUB_TICK = 0,
            PERIOD_MAIN_TICK = 1,
        }

        /// <summary>
        /// Type of the titlePosition field.
        /// </summary>
        public enum TitlePositions // Title position relative to the axis
        {
            TITLE_MIDDLE = 0,
            TITLE_END = 1,
            TITLE_DEPEND = 2,
        }

        /// <summary>
        /// Shared by the five visibility fields; gradAddStringVisibility is a SoSFBool and has no
        /// counterpart to VISIBILITY_DEPEND.
        /// </summary>
        public enum Visibilities // Visibility flags
        {
            VISIBILITY_OFF = 0,
            VISIBILITY_ON = 1,
            VISIBILITY_DEPEND = 2,
        }

        #endregion // Enums
    }
}


#region Native C Declarations

internal unsafe partial class PoAxisNative
{
}

#endregion // Native C Declarations
