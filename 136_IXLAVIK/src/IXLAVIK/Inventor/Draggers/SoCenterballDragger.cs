/*
 * Wraps the native object created under the class name SoCenterballDragger and exposes its center
 * and rotation fields as managed wrappers. The public constructor creates that native object by
 * name, and the handle constructor adopts a given handle. Both attach the handle and wrap this
 * class's fields, then chain to the base InitializeManagedFields so inherited fields are wrapped
 * too. The field getters throw once the object is disposed, and the static catalog lookup needs no
 * instance.
 */
namespace IXLAVIK.Inventor.Draggers
{
using System;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;

    public partial class SoCenterballDragger : SoDragger
    {
        private SoSFVec3f m_center;

        private SoSFRotation m_rotation;

        public SoSFRotation rotation
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_rotation; 
            } 
        }

        public SoSFVec3f center
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_center; 
            } 
        }
        protected internal unsafe SoCenterballDragger(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            // Stays false until every step succeeds, so the finally block disposes a wrapper left
            // half-built by an exception from handle setup or field wrapping.
            bool isComplete = false;
            try
            {
				void* objHandle = obj.ToPointer();
            	System.IntPtr unmngdHandle = new System.IntPtr(objHandle);
            	this.SetUnmanagedHandle(unmngdHandle, true);
            	this.CandidateForStrongReference = true;               
                InitializeManagedFields();
                isComplete = true;
            }
            finally
            {
                if (!isComplete)
                    Dispose(true);
            }	
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each wrapper is bound to the native field found by this name on the object. This
            // class's fields are wrapped before base.InitializeManagedFields adds the inherited
            // ones.
            m_center = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "center")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotation = new SoSFRotation(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoCenterballDragger() : this(new IntPtr(global::Module1.NewNativeObject("SoCenterballDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }
        protected internal SoCenterballDragger(ConstructorCommand c) : base(c)
        {}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			void* ret = NativeMethods.SoCenterballDragger_getClassNodekitCatalog_1();
			if (ret == null)
				return null;
			System.IntPtr ptrRet = new System.IntPtr(ret);return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptrRet);
		}

    }
}
