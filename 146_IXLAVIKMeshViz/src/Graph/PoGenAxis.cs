/*
 * Wraps the native PoGenAxis node, which adds one multi-valued string field, gradList, to the
 * PoCartesianAxis fields. Only the pointer constructor and the protected command constructor
 * exist, so instances are made by wrapping an existing native node. The handle is attached before
 * the fields are wrapped, and gradList is wrapped before the inherited fields.
 */
namespace IXLAVIK.MeshViz.Graph
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodekits;

    public unsafe partial class PoGenAxis : PoCartesianAxis
    {
        #region Fields
        /// <summary>
        /// Multi-valued string field, wrapped in InitializeManagedFields and null before that.
        /// </summary>
        private SoMFString m_gradList;

        #endregion // Fields


        #region Fields Proxies

        public SoMFString gradList
        {
            get
            {
                if(HasDispose)
                    throw new ObjectDisposedException("Object already disposed.");

                return this.m_gradList;
            }
        }

        #endregion // Fields Proxies

        #region Methods

        // Native constructor for internal usage only, not included in public documentation
        protected internal PoGenAxis(System.IntPtr obj, SoNetBase.ConstructorCommand c) 
        : 
        base(
        SoNetBase.ConstructorCommand.DISABLE_NOTIFY) 
        {
            Boolean success = false;
            try
            {
                global::PoGenAxis* casted_obj = (global::PoGenAxis*)obj;

                // Attaches the native pointer first so InitializeManagedFields can build the
                // gradList wrapper from it; any exception disposes the object in the finally
                // block.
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

        protected new unsafe void InitializeManagedFields()
        {
            m_gradList = new SoMFString(new System.IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "gradList")), IXLAVIK.Inventor.SoNetBase.ConstructorCommand.CreateFromInstance);
            // Hands on to PoCartesianAxis, which wraps its own fields and then those of PoAxis.
            base.InitializeManagedFields();
        }

        // Constructor access to inheirted class to avoid ghost object creation
        protected internal PoGenAxis(SoNetBase.ConstructorCommand c) 
        : 
        base(
        c) 
        { }



        /// <summary>
        /// Static accessor hiding the one in PoCartesianAxis, and a null native result maps to
        /// null.
        /// </summary>
        public static new SoNodekitCatalog GetClassNodekitCatalog()
        {
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

            global::SoNodekitCatalog* tmpRet = PoGenAxisNative.GetClassNodekitCatalog();
            if (tmpRet == null)
                return null;

            return SoNetBase.GetInstance<SoNodekitCatalog>(new System.IntPtr(tmpRet));
        }

        #endregion // Methods
    }
}


#region Native C Declarations

internal unsafe partial class PoGenAxisNative
{
}

#endregion // Native C Declarations
