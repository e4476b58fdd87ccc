/*
 * Wraps a native VRML boolean sequencer node in a managed object and exposes its key and keyValue
 * fields through getters that throw once the object is disposed. An instance is built in one of
 * two ways: by forwarding a ConstructorCommand to the base class, or by adopting an existing
 * native pointer. In the second case a failure partway through disposes the object before the
 * exception escapes.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;


using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// This is the VRML97 SoVRMLBooleanSequencer node class.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoVRMLBooleanSequencer : SoVRMLInterpolator
    {
        #region fields

        private SoMFBool m_keyValue;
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
                // This check runs on every read, so a disposed wrapper throws instead of returning
                // its field.
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_key;
            }
        }

        /// <summary>
        /// The keyValue field.
        /// </summary>
        public SoMFBool keyValue
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_keyValue;
            }
        }
        #endregion

		#region Constructor & Destructor

		protected internal SoVRMLBooleanSequencer(ConstructorCommand c) : base (c)
        {
		}

		/// <summary>
		/// The incoming c is ignored; the base always receives ConstructorCommand.Disable.
		/// </summary>
		protected internal SoVRMLBooleanSequencer(IntPtr obj, ConstructorCommand  c)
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
		#endregion

		
	}
}
