/*
 * Wraps a native VRML directional light, adding a direction vector field to the SoVRMLLight base.
 * The static constructor sets classInitialized, forces SoNetBase's static constructor to run, and
 * then calls the native class setup. Both instance constructors check the flag first and throw if
 * it is still false.
 */
using System;
using System.ComponentModel;


using IXLAVIK.Inventor.Fields;

namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// This is the VRML97 SoVRMLDirectionalLight node class.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoVRMLDirectionalLight : SoVRMLLight
    {
        #region fields

		/// <summary>
		/// Set only by the static constructor; the checks below treat false as a
		/// type-initialization ordering error.
		/// </summary>
		private static bool classInitialized = false;
        private SoSFVec3f m_direction;     
        #endregion

		#region properties

        /// <summary>
        /// The direction field.
        /// </summary>
        public SoSFVec3f direction
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_direction;
            }
        }
        #endregion

		#region Constructor and field life contol


		private static void NativeDerivedClassInit()
		{
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
		
			unsafe
			{
			
				global::Module1.dtgw();
			
			}
		
		}

		protected internal SoVRMLDirectionalLight(IntPtr obj, ConstructorCommand  c)
		:base(ConstructorCommand.Disable)
		{
			bool fini = false;
			try
			{
				unsafe
				{
					// The runtime runs the static constructor before any instance constructor, so
					// this throws only if initialization order has been disturbed. Because the
					// throw happens inside the try, the object still disposes itself.
					if(classInitialized == false) 
						throw new Exception("Unexpected behavior of static constructors.");
				
					void* tmp_ptr = obj.ToPointer();
					IntPtr this_tmp = new IntPtr(tmp_ptr);
					SetUnmanagedHandle( this_tmp, true);
				}
				InitializeManagedFields();

				fini = true;

			}
			finally
			{
				if (!fini)
				{
					this.Dispose(true);
				}
			}

		}

		protected internal SoVRMLDirectionalLight(ConstructorCommand c) : base (c)
        {
			bool fini = false;
			try
			{
				if(classInitialized == false) 
					throw new Exception("Unexpected behavior of static constructors.");					
				fini = true;
			}
			finally
			{
				if (!fini)
				{
					this.Dispose(true);
				}
			}
		}

		static SoVRMLDirectionalLight()
		{
			// Set before NativeDerivedClassInit is called, because that method's own check would
			// otherwise throw.
			classInitialized = true;
		
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
		#endregion

		
	}
}
