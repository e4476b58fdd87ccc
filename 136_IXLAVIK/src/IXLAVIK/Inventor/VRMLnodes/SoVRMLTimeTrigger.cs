/*
 * Wraps a native VRML time trigger node that declares no fields of its own. One constructor
 * forwards its command to the base class; the other adopts a native pointer as the unmanaged
 * handle, initializes managed fields and disposes the object if either step throws.
 */
using System;
using System.ComponentModel;


using IXLAVIK.Inventor.Fields;

namespace IXLAVIK.Inventor.VRMLnodes
{
    /// <summary>
    /// This is the VRML97 SoVRMLTimeTrigger node class.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoVRMLTimeTrigger : SoVRMLInterpolator
    {
        #region Constructor & Destructor

		protected internal SoVRMLTimeTrigger(IntPtr obj, ConstructorCommand  c)
		:base(ConstructorCommand.Disable)
		{
			bool fini = false;
			try
			{
				unsafe
				{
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

		protected internal SoVRMLTimeTrigger(ConstructorCommand c) : base (c)
        {
		}
		#endregion

		
	}
}
