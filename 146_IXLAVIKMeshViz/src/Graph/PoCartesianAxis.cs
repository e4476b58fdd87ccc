/*
 * Wraps the native PoCartesianAxis node, adding start, end, graduation range and type fields to
 * those of PoAxis; PoGenAxis and PoLinearAxis derive from it. It has no public constructor, so
 * instances come from subclasses or from the pointer constructor. That constructor attaches the
 * native handle and wraps this class's fields before those of PoAxis. The Types enum lists the six
 * values the type field accepts.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

    public unsafe partial class PoCartesianAxis : PoAxis
    {
        #region Fields
        /// <summary>
        /// start is an SoSFVec3f, while end, gradStart and gradEnd are single floats.
        /// </summary>
        private SoSFFloat m_gradEnd;
        private SoSFEnum<Types> m_type;
        private SoSFFloat m_gradStart;
        private SoSFVec3f m_start;
        private SoSFFloat m_end;

        #endregion // Fields


        #region Fields Proxies

        public SoSFVec3f start
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_start;
            }
        }

        public SoSFFloat end
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_end;
            }
        }

        public SoSFFloat gradStart
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradStart;
            }
        }

        public SoSFFloat gradEnd
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradEnd;
            }
        }

        public SoSFEnum<Types> type
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_type;
            }
        }

        #endregion // Fields Proxies

        #region Methods

        // Native constructor for internal usage only, not included in public documentation
        protected internal PoCartesianAxis(System.IntPtr obj, SoNetBase.ConstructorCommand c) 
        : 
        base(
        SoNetBase.ConstructorCommand.DISABLE_NOTIFY) 
        {
            // Pointer constructor: base constructors get DISABLE_NOTIFY, then the handle is
            // attached and the fields are wrapped. The finally block disposes the object if any of
            // that threw.
            Boolean success = false;
            try
            {
                global::PoCartesianAxis* casted_obj = (global::PoCartesianAxis*)obj;

                // Must come before InitializeManagedFields, which reads UnmanagedHandle for every
                // wrapper.
                SetUnmanagedHandle(new System.IntPtr(casted_obj), true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Disposes the half-built wrapper, and the exception still reaches the caller.
                if(!success)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Wraps gradEnd, type, gradStart, start and end on the current handle, then hands on to
        /// PoAxis's version. Subclasses call this after wrapping their own fields.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_gradEnd = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradEnd")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_type = new SoSFEnum<Types>(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "type")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_gradStart = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradStart")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_start = new SoSFVec3f(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "start")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            m_end = new SoSFFloat(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "end")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        // Constructor access to inheirted class to avoid ghost object creation
        protected internal PoCartesianAxis(SoNetBase.ConstructorCommand c) 
        : 
        base(
        c) 
        { }



        /// <summary>
        /// Follows the pattern of the other axis classes: it runs SoNetBase's static constructor,
        /// asks PoCartesianAxisNative for the catalog and maps a null pointer to null.
        /// </summary>
        public static new SoNodekitCatalog GetClassNodekitCatalog()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            global::SoNodekitCatalog* tmpRet = PoCartesianAxisNative.GetClassNodekitCatalog();
            if (tmpRet == null)
                return null;

            // Otherwise it wraps the catalog pointer through GetInstance.
            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(tmpRet));
        }

        #endregion // Methods

        #region Enums

        /// <summary>
        /// Values of the type field; the PoLinearAxis constructors take one and store it there.
        /// </summary>
        public enum Types // Axis types.
        {
            XY = 0,
            XZ = 1,
            YX = 2,
            YZ = 3,
            ZX = 4,
            ZY = 5,
        }

        #endregion // Enums
    }
}


#region Native C Declarations

internal unsafe partial class PoCartesianAxisNative
{
}

#endregion // Native C Declarations
