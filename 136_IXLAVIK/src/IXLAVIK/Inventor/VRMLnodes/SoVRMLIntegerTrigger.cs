/*
 * Wraps a native integer trigger node with three fields: an integer key, a boolean input and an
 * interpolator output, each read through a getter that throws once the object is disposed. Objects
 * come either from forwarding a command to the base class or from adopting a native pointer. On
 * the pointer path the handle is attached before managed fields are initialized, and a failure in
 * either step disposes the object.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using System.ComponentModel;


using IXLAVIK.Inventor.Fields;

    /// <summary>
    /// This is the VRML97 SoVRMLIntegerTrigger node class.
    /// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("See documentation for more details")]
    public class SoVRMLIntegerTrigger : SoVRMLInterpolator
    {
        #region fields

		/// <summary>
		/// Typed as SoVRMLInterpOutput rather than as a field class, unlike the other two members.
		/// </summary>
		private SoVRMLInterpOutput  m_triggerValue;
        private SoSFBool m_set_boolean;
        private SoSFInt32 m_integerKey;     
        #endregion

		#region properties

        /// <summary>
        /// The integerKey field.
        /// </summary>
        public SoSFInt32 integerKey
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_integerKey;
            }
        }

        /// <summary>
        /// The set_boolean field.
        /// </summary>
        public SoSFBool set_boolean
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_set_boolean;
            }
        }

        /// <summary>
        /// The triggerValue field.
        /// </summary>
        public SoVRMLInterpOutput triggerValue
        {
            get
            {
                if (HasDispose) throw new ObjectDisposedException("Object already disposed.");
                return m_triggerValue;
            }
        }
        #endregion

		#region Constructor & Destructor

		protected internal SoVRMLIntegerTrigger(ConstructorCommand c) : base (c)
        {
		}

		/// <summary>
		/// c is ignored; ConstructorCommand.Disable always goes to the base.
		/// </summary>
		protected internal SoVRMLIntegerTrigger(IntPtr obj, ConstructorCommand  c)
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
				// True only when an exception skipped the fini = true assignment.
				if (!fini)
				{
					this.Dispose(true);
				}
			}

		}
		#endregion

		
	}
}
