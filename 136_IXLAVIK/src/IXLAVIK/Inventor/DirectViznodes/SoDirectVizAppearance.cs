namespace IXLAVIK.Inventor.DirectViznodes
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
	public unsafe partial class SoDirectVizAppearance : IXLAVIK.Inventor.VRMLnodes.SoVRMLAppearance
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoDirectVizAppearance. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoDirectVizAppearance()
		{
			// This must come before NativeDerivedClassInit, which throws while the flag is false.
			// The base class SoVRMLAppearance keeps its own separate flag.
			classInitialized = true;
			// Ensures that base class static constructor is called first.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new Exception("Unexpected behavior of static constructors.");

            Module1.crha();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is public for .NET objects, but is never called by the native code.
		/// </remarks>
		public SoDirectVizAppearance()
			: this(SoNetBase.ConstructorCommand.Default)
		{
		}

		/// <summary>
		/// Another internal constructor called by the derived classes.
		/// </summary>
		protected internal SoDirectVizAppearance(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// Only the static-initialization check can fail here. In that case the wrapper is
			// disposed at once.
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

		/// <summary>
		/// Constructor that wraps existing native object.
		/// </summary>
		/// <example>
		/// This constructor is for private use only. Don't use it. Instead obtain .NET instances for a native
		/// object by calling the static Wrap/CloseWrapper methods on this class.
		/// </example>
		protected internal SoDirectVizAppearance(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// The handle is attached here, and InitializeManagedFields runs only after it. Any
			// failure before the flag is set disposes the wrapper.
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
		SoSFNode m_shader;
		/// <summary>
		/// This field contains a reference to the 'shader' of this 'SoDirectVizAppearance'.
		/// </summary>
		public SoSFNode shader
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_shader;
			}
		}
		SoSFNode m_textureProjection;
		/// <summary>
		/// This field contains a reference to the 'textureProjection' of this 'SoDirectVizAppearance'.
		/// </summary>
		public SoSFNode textureProjection
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_textureProjection;
			}
		}
		SoMFString m_instanceName;
		/// <summary>
		/// This field contains a reference to the 'instanceName' of this 'SoDirectVizAppearance'.
		/// </summary>
		public SoMFString instanceName
		{
			get
			{
				// Like the other getters, this throws once the wrapper is disposed.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_instanceName;
			}
		}
	}
}
