/*
 * Wraps the native object created under the class name SoDirectionalLightDragger and exposes its
 * translation and rotation fields through managed wrappers. An instance is built either by
 * creating a native object by class name or by adopting a handle. Either way the handle is
 * attached, this class's fields are wrapped, and then the inherited ones through the base
 * InitializeManagedFields chain. Disposed instances throw on field access, and
 * GetClassNodekitCatalog works without any instance.
 */
namespace IXLAVIK.Inventor.Draggers
{
using System;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;

    public partial class SoDirectionalLightDragger : SoDragger
    {
        private SoSFVec3f m_translation;

        private SoSFRotation m_rotation;

        public SoSFRotation rotation
        { 
            get 
            { 
                // Throws ObjectDisposedException after disposal instead of handing out the field
                // wrapper.
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_rotation; 
            } 
        }

        public SoSFVec3f translation
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_translation; 
            } 
        }
        protected internal SoDirectionalLightDragger(ConstructorCommand c) : base(c)
        {}
        protected internal unsafe SoDirectionalLightDragger(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            // If SetUnmanagedHandle or InitializeManagedFields throws, this stays false and
            // Dispose(true) releases the partly built wrapper.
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
            m_translation = new SoSFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "translation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_rotation = new SoSFRotation(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "rotation")), SoNetBase.ConstructorCommand.CreateFromInstance);
            base.InitializeManagedFields();
        }

        public unsafe SoDirectionalLightDragger() : this(new IntPtr(global::Module1.NewNativeObject("SoDirectionalLightDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			// A static call builds no instance that would trigger SoNetBase's static constructor,
			// so it is forced to run before the native call. A null native catalog comes back as
			// null.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			void* ret = NativeMethods.SoDirectionalLightDragger_getClassNodekitCatalog_1();
			if (ret == null)
				return null;
			System.IntPtr ptrRet = new System.IntPtr(ret);return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptrRet);
		}
    }
}
