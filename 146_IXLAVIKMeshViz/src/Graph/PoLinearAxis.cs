/*
 * Wraps the native PoLinearAxis node, adding step, graduation fit and multiplication factor
 * settings to the PoCartesianAxis fields. Two public constructors create the node through
 * CommonConstructor and store start, end, type and, optionally, the graduation range, always with
 * step 0. The constructor with no arguments creates the node through the pointer constructor and
 * writes no values. SetFormat hands a display format object to the native node and roots its
 * wrapper with a GCHandle, which DisposeInternal frees; GetStep and GetFormat read back from the
 * node.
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

    public unsafe partial class PoLinearAxis : PoCartesianAxis
    {
        #region Fields
        private SoSFFloat m_multFactorDistAxis;
        /// <summary>
        /// GCHandle to the last non-null format passed to SetFormat. It is unallocated until then
        /// and is freed on replacement or disposal.
        /// </summary>
        private GCHandle m_setFormat_format_StrongReference;
        private SoSFEnum<MultFactorPositions> m_multFactorPosition;
        private SoSFFloat m_step;
        /// <summary>
        /// Typed with this class's GradFits, which is a separate enum from PoAngularAxis.GradFits
        /// even though the members match.
        /// </summary>
        private SoSFEnum<GradFits> m_gradFit;

        #endregion // Fields


        #region Fields Proxies

        public SoSFFloat step
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_step;
            }
        }

        public SoSFEnum<GradFits> gradFit
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradFit;
            }
        }

        public SoSFEnum<MultFactorPositions> multFactorPosition
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_multFactorPosition;
            }
        }

        public SoSFFloat multFactorDistAxis
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_multFactorDistAxis;
            }
        }

        #endregion // Fields Proxies

        #region Methods

        /// <summary>
        /// Frees the format handle once, on the first disposal, before base disposal. Managed
        /// disposal of an object that is not disposable throws and releases nothing.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(
            [MarshalAs(UnmanagedType.U1)] 
            Boolean disposingManaged)
        {
            if (disposingManaged && !IsDisposable)
                throw new IllegalObjectStateException("Object still referenced.");
            else
            {
                if(!HasDispose)
                {
                    if(this.m_setFormat_format_StrongReference.IsAllocated)
                        this.m_setFormat_format_StrongReference.Free();
                }

                base.DisposeInternal(disposingManaged);
            }
        }

        /// <summary>
        /// Base constructors get DISABLE_NOTIFY, and CommonConstructor then creates the native node
        /// and writes the arguments. Example: new PoLinearAxis(s, 10f, PoCartesianAxis.Types.XY)
        /// stores start s, end 10, type XY and step 0, and does not write gradStart or gradEnd.
        /// </summary>
        public PoLinearAxis(SbVec3f _start, float _end, PoCartesianAxis.Types _type)
        : 
        base(
        SoNetBase.ConstructorCommand.DISABLE_NOTIFY) 
        {
            Boolean success = false;
            try
            {
                CommonConstructor(_start, _end, _type, (float)0);

                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // If creating the node or setting a field threw, the object is disposed and the
                // exception propagates.
                if(!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Works like the three-argument form but also stores the graduation range: new
        /// PoLinearAxis(s, 10f, XY, 0f, 100f) writes gradStart 0 and gradEnd 100, again with step
        /// 0.
        /// </summary>
        public PoLinearAxis(SbVec3f _start, float _end, PoCartesianAxis.Types _type, float _gradStart, float _gradEnd)
        : 
        base(
        SoNetBase.ConstructorCommand.DISABLE_NOTIFY) 
        {
            Boolean success = false;
            try
            {
                CommonConstructor(_start, _end, _type, _gradStart, _gradEnd, (float)0);

                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if(!success)
                    Dispose(true);
            }
        }

        // Constructor access to inheirted class to avoid ghost object creation
        protected internal PoLinearAxis(SoNetBase.ConstructorCommand c) 
        : 
        base(
        c) 
        { }



        // Native constructor for internal usage only, not included in public documentation
        // Constructor access to inheirted class to avoid ghost object creation
        protected internal PoLinearAxis(System.IntPtr obj, SoNetBase.ConstructorCommand c) 
        : 
        base(
        SoNetBase.ConstructorCommand.DISABLE_NOTIFY) 
        {
            // Wraps an existing native node by attaching the handle first and then wrapping the
            // fields; the constructor with no arguments also ends up here.
            Boolean success = false;
            try
            {
                global::PoLinearAxis* casted_obj = (global::PoLinearAxis*)obj;

                SetUnmanagedHandle(new System.IntPtr(casted_obj), true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                if(!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Makes the native node and gives its fields the values the constructor received.
        /// </summary>
        private unsafe void CommonConstructor(SbVec3f _start, float _end, PoCartesianAxis.Types _type, float _step)
        {
            // The handle must be set before InitializeManagedFields, and the wrappers must exist
            // before the Value assignments below use them.
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoLinearAxis")), true);
            InitializeManagedFields();
            start.Value = _start;
            end.Value = _end;
            type.Value = _type;
            // Step is always written, and both public callers pass 0.
            step.Value = _step;
        }

        /// <summary>
        /// Six-argument variant used by the five-argument public constructor; it adds gradStart and
        /// gradEnd between type and step.
        /// </summary>
        private unsafe void CommonConstructor(SbVec3f _start, float _end, PoCartesianAxis.Types _type, float _gradStart, float _gradEnd, float _step)
        {
            SetUnmanagedHandle(new System.IntPtr(global::Module1.NewNativeObject("PoLinearAxis")), true);
            InitializeManagedFields();
            start.Value = _start;
            end.Value = _end;
            type.Value = _type;
            gradStart.Value = _gradStart;
            gradEnd.Value = _gradEnd;
            step.Value = _step;
        }

        /// <summary>
        /// Wraps multFactorDistAxis, multFactorPosition, step and gradFit by name, then calls
        /// PoCartesianAxis's version so the inherited fields follow.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_multFactorDistAxis = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "multFactorDistAxis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_multFactorPosition = new SoSFEnum<MultFactorPositions>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "multFactorPosition")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_step = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "step")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradFit = new SoSFEnum<GradFits>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradFit")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node and goes through the pointer constructor with CreateInstance,
        /// writing no field values.
        /// </summary>
        public unsafe PoLinearAxis() : this(new System.IntPtr(global::Module1.NewNativeObject("PoLinearAxis")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateInstance) { }

        /// <summary>
        /// Static accessor hiding the one in PoCartesianAxis: it runs SoNetBase's static
        /// constructor, then returns null or the catalog wrapper.
        /// </summary>
        public static new SoNodekitCatalog GetClassNodekitCatalog()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            global::SoNodekitCatalog* tmpRet = PoLinearAxisNative.GetClassNodekitCatalog();
            if (tmpRet == null)
                return null;

            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(tmpRet));
        }

        // Sets numeric display format.
        public void SetFormat(PbNumericDisplayFormat format)
        {
            // Frees any format wrapper held from an earlier call, so no more than one is rooted at
            // a time.
            if(this.m_setFormat_format_StrongReference.IsAllocated)
            {
                this.m_setFormat_format_StrongReference.Free();
                CandidateForStrongReference = false; // This instance can now be garbage collected if all Strong are removed
            }

            IntPtr formatHandle = SoNetBase.GetUnmanagedHandle(format);
            // The native setter runs before a new handle is taken, and a null format reaches it
            // too.
            PoLinearAxisNative.SetFormat((global::PoLinearAxis*)UnmanagedHandle, (global::PbNumericDisplayFormat*)formatHandle);

            // Only a non-null format is rooted. Example: SetFormat(f1) then SetFormat(f2) frees
            // the handle on f1 and roots f2, and SetFormat(null) then frees the handle on f2 and
            // roots nothing.
            if(format != null)
            {
                this.m_setFormat_format_StrongReference = GCHandle.Alloc(format, GCHandleType.Normal);
                // Hold a strong, this instance can only now be garbage collected if the strongly referenced instances
                // relase this instance from the InverseStrongReferenceTable
                CandidateForStrongReference = true;
            }
        }

        // Gets step value.
        public float GetStep()
        {
            float tmpRet = PoLinearAxisNative.GetStep((global::PoLinearAxis*)UnmanagedHandle);
            // Keeps the wrapper alive until the native read has returned.
            GC.KeepAlive(this);
            return tmpRet;
        }

        // Gets numeric display format.
        public PbNumericDisplayFormat GetFormat()
        {
            global::PbNumericDisplayFormat* tmpRet = PoLinearAxisNative.GetFormat((global::PoLinearAxis*)UnmanagedHandle);
            // A null native pointer gives null, and KeepAlive still runs on that path.
            if (tmpRet == null) { GC.KeepAlive(this); return null; }
            Type tmpType = typeof(PbNumericDisplayFormat);
            // GetTypeSafeInstance supplies a wrapper for the pointer, given the expected type
            // PbNumericDisplayFormat.
            SoNetBase tmpRetObject = SoNetBase.GetTypeSafeInstance(tmpRet, tmpType);
            GC.KeepAlive(this); // make sure "this" isn't garbage collected during function call
            return (PbNumericDisplayFormat)tmpRetObject;
        }

        #endregion // Methods

        #region Enums

        public enum GradFits // Graduations fit : should the labels on the graduations be fit or not.
        {
            GRAD_FIT = 0,
            GRAD_UNFIT = 1,
        }

        /// <summary>
        /// Values of the multFactorPosition field, numbered 0 to 3.
        /// </summary>
        public enum MultFactorPositions // Multiplication factor position
        {
            MULT_FACTOR_START = 0,
            MULT_FACTOR_END = 1,
            MULT_FACTOR_EXTR = 2,
            MULT_FACTOR_GRAD = 3,
        }

        #endregion // Enums
    }
}


#region Native C Declarations

internal unsafe partial class PoLinearAxisNative
{
}

#endregion // Native C Declarations
