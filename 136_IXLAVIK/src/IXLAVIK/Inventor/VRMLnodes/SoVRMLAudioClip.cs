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
	public unsafe partial class SoVRMLAudioClip : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLAudioClip. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLAudioClip()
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

            Module1.dsaw();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is public for .NET objects, but is never called by the native code.
		/// </remarks>
		public SoVRMLAudioClip()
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
		protected internal SoVRMLAudioClip(System.IntPtr obj, SoNetBase.ConstructorCommand c)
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
		protected internal SoVRMLAudioClip(SoNetBase.ConstructorCommand c)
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

		SoMFFilePathString m_url;
		/// <summary>
		/// This field contains a reference to the 'url' of this 'SoVRMLAudioClip'.
		/// </summary>
		public SoMFFilePathString url
		{
			get
			{
				// Every getter in this class throws after disposal, so stale native fields are
				// never returned.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_url;
			}
		}
		SoSFString m_description;
		/// <summary>
		/// This field contains a reference to the 'description' of this 'SoVRMLAudioClip'.
		/// </summary>
		public SoSFString description
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_description;
			}
		}
		SoSFBool m_loop;
		/// <summary>
		/// This field contains a reference to the 'loop' of this 'SoVRMLAudioClip'.
		/// </summary>
		public SoSFBool loop
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_loop;
			}
		}
		SoSFFloat m_pitch;
		/// <summary>
		/// This field contains a reference to the 'pitch' of this 'SoVRMLAudioClip'.
		/// </summary>
		public SoSFFloat pitch
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_pitch;
			}
		}
		SoSFTime m_startTime;
		/// <summary>
		/// This field contains a reference to the 'startTime' of this 'SoVRMLAudioClip'.
		/// </summary>
		public SoSFTime startTime
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_startTime;
			}
		}
		SoSFTime m_stopTime;
		/// <summary>
		/// This field contains a reference to the 'stopTime' of this 'SoVRMLAudioClip'.
		/// </summary>
		public SoSFTime stopTime
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_stopTime;
			}
		}
		SoSFTime m_pauseTime;
		/// <summary>
		/// This field contains a reference to the 'pauseTime' of this 'SoVRMLAudioClip'.
		/// </summary>
		public SoSFTime pauseTime
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_pauseTime;
			}
		}
		SoSFTime m_resumeTime;
		/// <summary>
		/// This field contains a reference to the 'resumeTime' of this 'SoVRMLAudioClip'.
		/// </summary>
		public SoSFTime resumeTime
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_resumeTime;
			}
		}
	}
}
