/*
 * Managed wrapper for a native position interpolator node whose keyValue holds 3D vectors and
 * whose key holds floats; both getters throw after disposal. The pointer constructor ignores its
 * command, passes Disable to the base, sets obj as the unmanaged handle and then initializes
 * managed fields, disposing the object if either step throws.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;


using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// This is the VRML97 SoVRMLPositionInterpolator node class.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoVRMLPositionInterpolator : SoVRMLInterpolator
    {
        #region fields

        private SoMFVec3f m_keyValue;
        private SoMFFloat m_key;     
        #endregion

		#region properties

        /// <summary>
        /// The key field.
        /// </summary>
        public SoMFFloat key
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_key;
            }
        }

        /// <summary>
        /// The keyValue field.
        /// </summary>
        public SoMFVec3f keyValue
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_keyValue;
            }
        }
        #endregion

		#region Constructor & Destructor

		protected internal SoVRMLPositionInterpolator(ConstructorCommand c) : base (c)
        {
		}

		protected internal SoVRMLPositionInterpolator(IntPtr obj, ConstructorCommand  c)
		:base(ConstructorCommand.Disable)
		{
			bool fini = false;
			try
			{
				unsafe
				{
					// Converts obj to a raw pointer and back; the new IntPtr carries the same
					// address.
					void* tmp_ptr = obj.ToPointer();
					IntPtr this_tmp = new IntPtr(tmp_ptr);
					SetUnmanagedHandle( this_tmp, true);
				}
				// Comes after SetUnmanagedHandle; if that call throws, this line is skipped and
				// the object is disposed.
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
		#endregion

		
	}
}
