/*
 * Wraps the native object created under the class name SoDragPointDragger. It exposes the
 * translation field and pass-through calls that choose which dragger set is shown and that get or
 * set a jump limit. Construction attaches a native handle and wraps fields from this class down to
 * its bases. Each instance call then hands the native handle to a native function and keeps the
 * wrapper alive until that call returns.
 */
using System;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;

namespace IXLAVIK.Inventor.Draggers
{
    public partial class SoDragPointDragger : SoDragger
    {
        /// <summary>
        /// Members are cast to int for the native call, so X_AXIS, Y_AXIS and Z_AXIS travel as 0, 1
        /// and 2. Reordering them changes what the native side receives.
        /// </summary>
        public enum DraggerSets
        {
            X_AXIS, 
            Y_AXIS, 
            Z_AXIS
        }

        private SoSFVec3f m_translation;

        public SoSFVec3f translation
        { 
            get 
            { 
                if (HasDispose) 
                    throw new ObjectDisposedException("Object already disposed."); 
                return m_translation; 
            } 
        }
        protected internal unsafe SoDragPointDragger(System.IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Disabled)
        {
            // Handle setup and field wrapping run under try/finally, so a failure disposes the
            // wrapper instead of leaving it half built.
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
            base.InitializeManagedFields();
        }

        public unsafe SoDragPointDragger() : this(new IntPtr(global::Module1.NewNativeObject("SoDragPointDragger")), SoNetBase.ConstructorCommand.CreateInstance) { }
        protected internal SoDragPointDragger(ConstructorCommand c) : base(c)
        {}

		/// <summary>
		/// Shows the next dragger set 
		/// </summary>
		/// <remarks>
		/// Allows for selection of the dragger set that is shown.
		/// </remarks>
		
		public unsafe void ShowNextDraggerSet()
		{
			NativeMethods.SoDragPointDragger_showNextDraggerSet_1(UnmanagedHandle.ToPointer());
			// Keeps the wrapper reachable until the native call has returned, so the collector
			// cannot finalize it while its handle is still in use.
			GC.KeepAlive(this);
		}

		public unsafe void ShowDraggerSet(DraggerSets set)
		{
			NativeMethods.SoDragPointDragger_showDraggerSet_1(UnmanagedHandle.ToPointer(), (int)set);
			GC.KeepAlive(this);
		}

		public static unsafe IXLAVIK.Inventor.Nodekits.SoNodekitCatalog GetClassNodekitCatalog()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle) ;
			void* ret = NativeMethods.SoDragPointDragger_getClassNodekitCatalog_1();
			if (ret == null)
				return null;
			System.IntPtr ptrRet = new System.IntPtr(ret);return SoNetBase.GetInstance<IXLAVIK.Inventor.Nodekits.SoNodekitCatalog>(ptrRet);
		}

		public unsafe float GetJumpLimit()
		{
			float ret = NativeMethods.SoDragPointDragger_getJumpLimit_1(UnmanagedHandle.ToPointer());
			GC.KeepAlive(this);
			return ret;
		}

		public unsafe void SetJumpLimit(float limit)
		{
			// The limit is passed through unchanged, with no range check made here.
			NativeMethods.SoDragPointDragger_setJumpLimit_1(UnmanagedHandle.ToPointer(), limit);
			GC.KeepAlive(this);
		}

    }
}
