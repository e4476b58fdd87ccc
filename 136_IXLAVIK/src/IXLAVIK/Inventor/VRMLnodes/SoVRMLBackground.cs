namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using IXLAVIK.Inventor.Collections;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.Collections.Mfields;
using System.ComponentModel;

	/// <remarks /> 
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoVRMLBackground : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLBackground. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLBackground()
		{
			// This must come before NativeDerivedClassInit, which throws while the flag is false.
			classInitialized = true;
			// Ensures that base class static constructor is called first.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new Exception("Unexpected behavior of static constructors.");

            Module1.dscu();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is public for .NET objects, but is never called by the native code.
		/// </remarks>
		public SoVRMLBackground()
			: this(SoNetBase.ConstructorCommand.Default)
		{
		}

		/// <summary>
		/// Constructor that wraps existing native object.
		/// </summary>
		/// <example>
		/// This constructor is for private use only. Don't use it. Instead obtain .NET instances for a native
		/// object by calling the static Wrap/CloseWrapper methods on this class.
		/// </example>
		protected internal SoVRMLBackground(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// If attaching the handle or setting up the fields throws, the finally block disposes
			// the wrapper so it does not keep the native reference.
			bool nativeC = false;
			try
			{
				if (classInitialized == false)
					throw new Exception("Unexpected behavior of static constructors.");

                SetUnmanagedHandle(new System.IntPtr(obj.ToPointer()), true);
				InitializeManagedFields();
				nativeC = true;
			}
			finally
			{
				if (nativeC == false)
					Dispose(true);
			}
		}

		/// <summary>
		/// Another internal constructor called by the derived classes.
		/// </summary>
		protected internal SoVRMLBackground(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// Only the static-initialization check can fail here, and that failure disposes the
			// wrapper.
			bool nativeC = false;
			try
			{
				if (classInitialized == false)
					throw new Exception("Unexpected behavior of static constructors.");
				nativeC = true;
			}
			finally
			{
				if (nativeC == false)
					Dispose(true);
			}
		}

		SoMFColor m_groundColor;
		/// <summary>
		/// This field contains a reference to the 'groundColor' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFColor groundColor
		{
			get
			{
				// Every getter in this class throws after disposal, so stale native fields are
				// never returned.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_groundColor;
			}
		}
		SoMFFloat m_groundAngle;
		/// <summary>
		/// This field contains a reference to the 'groundAngle' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFFloat groundAngle
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_groundAngle;
			}
		}
		SoMFColor m_skyColor;
		/// <summary>
		/// This field contains a reference to the 'skyColor' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFColor skyColor
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_skyColor;
			}
		}
		SoMFFloat m_skyAngle;
		/// <summary>
		/// This field contains a reference to the 'skyAngle' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFFloat skyAngle
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_skyAngle;
			}
		}
		SoMFFilePathString m_backUrl;
		/// <summary>
		/// This field contains a reference to the 'backUrl' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFFilePathString backUrl
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_backUrl;
			}
		}
		SoMFFilePathString m_bottomUrl;
		/// <summary>
		/// This field contains a reference to the 'bottomUrl' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFFilePathString bottomUrl
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_bottomUrl;
			}
		}
		SoMFFilePathString m_frontUrl;
		/// <summary>
		/// This field contains a reference to the 'frontUrl' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFFilePathString frontUrl
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_frontUrl;
			}
		}
		SoMFFilePathString m_leftUrl;
		/// <summary>
		/// This field contains a reference to the 'leftUrl' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFFilePathString leftUrl
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_leftUrl;
			}
		}
		SoMFFilePathString m_rightUrl;
		/// <summary>
		/// This field contains a reference to the 'rightUrl' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFFilePathString rightUrl
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_rightUrl;
			}
		}
		SoMFFilePathString m_topUrl;
		/// <summary>
		/// This field contains a reference to the 'topUrl' of this 'SoVRMLBackground'.
		/// </summary>
		public SoMFFilePathString topUrl
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_topUrl;
			}
		}
	}
}
