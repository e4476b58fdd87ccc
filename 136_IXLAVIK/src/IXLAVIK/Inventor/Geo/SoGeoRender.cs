/*
 * Wraps a native node that carries one field, renderProjection, an enum over
 * SbProj4Projection.Projections. Construction from a native pointer first stores the unmanaged
 * handle and then calls InitializeManagedFields. That method looks up the native field by name and
 * wraps it before letting the base class bind its own fields. The getter throws once the node is
 * disposed, and a checked static constructor must run before any instance is built.
 */
namespace IXLAVIK.Inventor.Geo
{
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Projection;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Deprecated;

    #region SoGeoRender class

    /// <summary>
    /// Specifies the projection used to render geographic data.
    /// </summary>
    public partial class SoGeoRender : SoNode
    {
        private static bool classInitialized;
        private SoSFEnum<SbProj4Projection.Projections> m_renderProjection;

        public SoSFEnum<SbProj4Projection.Projections> renderProjection 
        {
            get
            {
                if (HasDispose)
                {
                    throw new System.ObjectDisposedException("Object already disposed.");
                }
                return m_renderProjection;
            }
        }
        
        /// <summary>
        /// Reached only from the static constructor, after the flag is set. It then calls
        /// Module1.bycx.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                // calling initClass for base class is necessary
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.bycx();
        }

        /// <summary>
        /// Only checks the static-initialization flag. This path neither stores a handle nor calls
        /// InitializeManagedFields.
        /// </summary>
        protected internal SoGeoRender(ConstructorCommand c)
            : base(c)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                ctorSuccessful = true;
            }
            finally
            {
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
        }

        protected internal unsafe SoGeoRender(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.PLEASE_FOLLOW_INSTANCIABLE_PATTERN)
        {
            bool ctorSuccessful = false;
            try
            {
                if (!classInitialized)
                {
                    // calling initClass for base class is necessary
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                global::SoGeoRender* native = (global::SoGeoRender*)obj.ToPointer();
                System.IntPtr tmpUnmanagedPtr = new System.IntPtr(native);
                // InitializeManagedFields reads UnmanagedHandle to locate the native field, so the
                // handle has to be stored first. Swapping these two calls would run the field
                // lookup before any handle is set.
                SetUnmanagedHandle(tmpUnmanagedPtr, true);
                this.InitializeManagedFields();
                ctorSuccessful = true;
            }
            finally
            {
                // If anything above threw, the partly built wrapper is disposed before the
                // exception propagates.
                if (ctorSuccessful == false)
                {
                   this.Dispose(true);
                }
            }
            
        }

        /// <summary>
        /// Declared with new, so it hides the base method rather than overriding it. The
        /// constructor's call on this binds to this version. The string "renderProjection" must
        /// match the native field's name, and the base fields are bound only after this class's own
        /// field.
        /// </summary>
        protected new unsafe void InitializeManagedFields()
        {
            m_renderProjection = new SoSFEnum<SbProj4Projection.Projections>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "renderProjection")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        static SoGeoRender()
        {
            // mark as being called for whatever unmanaged class use
            classInitialized = true;
            // Make sure my base initClass has been called somewhere
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // mark class as complete to help safe runtime environement
            NativeDerivedClassInit();
        }

    }
    #endregion
}
