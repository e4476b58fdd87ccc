/*
 * Wraps a native PoAngularAxis node so .NET code can use it. The managed object holds a pointer to
 * the native node and one wrapper per native field. The public constructor creates the native node
 * and chains to the pointer constructor, which attaches the handle and wraps the fields. It then
 * writes the angular settings through those wrappers. InitializeManagedFields passes on to PoAxis,
 * so the inherited fields are wrapped on the same handle, and GetAngleStep and
 * GetClassNodekitCatalog call the native side directly.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

    public unsafe partial class PoAngularAxis : PoAxis
    {
        #region Fields
        /// <summary>
        /// Each wrapper points at one field of the native node, and all six stay null until
        /// InitializeManagedFields runs. gradFit uses this class's own GradFits enum.
        /// </summary>
        private SoSFFloat m_radius;
        private SoSFFloat m_angleStep;
        private SoSFEnum<GradFits> m_gradFit;
        private SoSFFloat m_offset;
        private SoSFFloat m_startAngle;
        private SoSFFloat m_endAngle;

        #endregion // Fields


        #region Fields Proxies

        /// <summary>
        /// Every getter returns the same wrapper instance made at construction, and reading or
        /// writing its Value reaches the native field.
        /// </summary>
        public SoSFFloat offset
        {
            get
            {
                // After disposal the getter throws ObjectDisposedException rather than hand out a
                // wrapper of a disposed node; the same guard opens every getter in these classes.
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_offset;
            }
        }

        public SoSFFloat startAngle
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_startAngle;
            }
        }

        public SoSFFloat endAngle
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_endAngle;
            }
        }

        public SoSFFloat radius
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_radius;
            }
        }

        public SoSFFloat angleStep
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_angleStep;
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

        #endregion // Fields Proxies

        #region Methods

        // Constructor access to inheirted class to avoid ghost object creation
        protected internal PoAngularAxis(SoNetBase.ConstructorCommand c) 
        : 
        base(
        c) 
        { }



        // Native constructor for internal usage only, not included in public documentation
        // Constructor access to inheirted class to avoid ghost object creation
        protected internal PoAngularAxis(System.IntPtr obj, SoNetBase.ConstructorCommand c) 
        : 
        base(
        SoNetBase.ConstructorCommand.DISABLE_NOTIFY) 
        {
            // Stays false until every step has run, so the finally block can tell a completed
            // construction from one that threw.
            Boolean success = false;
            try
            {
                global::PoAngularAxis* casted_obj = (global::PoAngularAxis*)obj;

                // The handle must be attached before InitializeManagedFields, because every field
                // wrapper is built from UnmanagedHandle.
                SetUnmanagedHandle(new System.IntPtr(casted_obj), true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // If attaching the handle or wrapping a field threw, the half-built object is
                // disposed here and the exception still reaches the caller.
                if(!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// An angular axis of the given radius from startAngle to endAngle (radians), its graduations at
        /// angleStep (0: chosen by the axis) and drawn at offset.
        /// </summary>
        public unsafe PoAngularAxis(float _offset, float _startAngle, float _endAngle, float _radius, float _angleStep)
        : 
        this(new System.IntPtr(global::Module1.NewNativeObject("PoAngularAxis")), SoNetBase.ConstructorCommand.CreateInstance) 
        {
            // The chained constructor has already wrapped the fields, so these proxies are
            // non-null. gradFit is not written here and stays as the native node has it.
            offset.Value = _offset;
            startAngle.Value = _startAngle;
            endAngle.Value = _endAngle;
            radius.Value = _radius;
            angleStep.Value = _angleStep;
        }

        /// <summary>
        /// Declared new, not override, so each class's constructor calls its own version. It wraps
        /// this class's fields by name on the current handle, then calls the base version so the
        /// PoAxis fields are wrapped too.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_radius = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "radius")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_angleStep = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "angleStep")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradFit = new SoSFEnum<GradFits>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradFit")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_offset = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "offset")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_startAngle = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "startAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_endAngle = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "endAngle")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public static new SoNodekitCatalog GetClassNodekitCatalog()
        {
            // Forces SoNetBase's static constructor to run before the native call, since this
            // static method may be the first use of the library.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            global::SoNodekitCatalog* tmpRet = PoAngularAxisNative.GetClassNodekitCatalog();
            // A null native pointer yields null instead of a wrapper.
            if (tmpRet == null)
                return null;

            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(tmpRet));
        }

        // Gets knots step
        public float GetAngleStep()
        {
            float tmpRet = PoAngularAxisNative.GetAngleStep((global::PoAngularAxis*)UnmanagedHandle);
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while its handle is in use.
            GC.KeepAlive(this);
            return tmpRet;
        }

        #endregion // Methods

        #region Enums

        /// <summary>
        /// Its values go into the gradFit field as SoSFEnum&lt;GradFits&gt;. PoLinearAxis declares
        /// its own enum with the same name and members, and the two are distinct types.
        /// </summary>
        public enum GradFits // Graduations fit : should the labels on the graduations be fit or not.
        {
            GRAD_FIT = 0,
            GRAD_UNFIT = 1,
        }

        #endregion // Enums
    }
}


#region Native C Declarations

internal unsafe partial class PoAngularAxisNative
{
}

#endregion // Native C Declarations
