namespace IXLAVIK.Inventor.VRMLnodes
{
using System;
using IXLAVIK.Inventor.Collections;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.SbLinear;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Collections.Mfields;
using System.ComponentModel;

	/// <remarks /> 
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract unsafe partial class SoVRMLVertexShape : IXLAVIK.Inventor.VRMLnodes.SoVRMLGeometry
	{
		/// <summary>
		/// Set to true as the first step of the static constructor. Every constructor and static
		/// method checks it, so it throws if the type is used before its static initialization has
		/// run.
		/// </summary>
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLVertexShape. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLVertexShape()
		{
			// This must come before NativeDerivedClassInit, because that method throws while this
			// flag is still false.
			classInitialized = true;
			// Ensures that base class static constructor is called first.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof(SoNetBase).TypeHandle);
			// This runs only after the SoNetBase static constructor has finished, so the base
			// wrapper state exists before this class's native registration.
			NativeDerivedClassInit();
		}

		/// <summary>
		/// This is called only from the static constructor. The flag check catches any call that
		/// happens before the static constructor has set it.
		/// </summary>
		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new Exception("Unexpected behavior of static constructors.");

            Module1.ebbe();
		}

		/// <summary>
		/// This constructor is not supported since this class cannot be instantiated.
		/// </summary>
		[Obsolete("Cannot instantiate this class.")]
		public SoVRMLVertexShape()
			: base(SoNetBase.ConstructorCommand.NoNativeConstruction)
		{
			// This always throws, because the class is abstract and has no native counterpart of
			// its own. Passing NoNativeInstanciation to the base means no native object is created
			// before the throw.
			throw new InvalidOperationException("Boolean c cannot be false here.");
		}

		/// <summary>
		/// Constructor that wraps existing native object.
		/// </summary>
		/// <example>
		/// This constructor is for private use only. Don't use it. Instead obtain .NET instances for a native
		/// object by calling the static Wrap/CloseWrapper methods on this class.
		/// </example>
		protected internal SoVRMLVertexShape(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// This stays false until the handle is attached and the fields are set up. If any step
			// throws first, the finally block disposes the partly built wrapper so it is not left
			// holding a native reference.
			bool nativeC = false;
			try
			{
				if (classInitialized == false)
					throw new Exception("Unexpected behavior of static constructors.");

                // The wrapper takes the native object passed in rather than creating one, which is
                // why the base is given ReUse. InitializeManagedFields must run after this so that
                // the fields can bind to this handle.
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
		protected internal SoVRMLVertexShape(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// This uses the same cleanup pattern as the wrapping constructor. Here the only step
			// that can fail is the static-initialization check.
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
		/// This handle is freed in DisposeInternal, but only while the object is not yet marked as
		/// disposed.
		/// </summary>
		GCHandle m_setNormalCache_state_StrongReference;
		/// <summary>
		/// Destructs C# instance and releases all references to native object. If this method is called, you must not try to use the class.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
		{
			// Explicit disposal is refused while the object is still referenced. Finalizer-driven
			// disposal, where disposingManaged is false, skips this check.
			if (disposingManaged && IsDisposable == false)
				throw new IllegalObjectStateException("Object still referenced.");

			// Checking HasDispose keeps a second disposal from freeing the handle again.
			// IsAllocated covers the case where the handle was never allocated.
			if (HasDispose == false)
			{
				if (m_setNormalCache_state_StrongReference.IsAllocated)
					m_setNormalCache_state_StrongReference.Free();
			}
			// The base is called last, so this class releases its own handle before the base tears
			// down the native link.
			base.DisposeInternal(disposingManaged);
		}
		SoSFNode m_coord;
		/// <summary>
		/// This field contains a reference to the 'coord' of this 'SoVRMLVertexShape'.
		/// </summary>
		public SoSFNode coord
		{
			get
			{
				// Every field getter throws once the wrapper is disposed, so it never returns a
				// field bound to a released native object.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_coord;
			}
		}
		SoSFNode m_texCoord;
		/// <summary>
		/// This field contains a reference to the 'texCoord' of this 'SoVRMLVertexShape'.
		/// </summary>
		public SoSFNode texCoord
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_texCoord;
			}
		}
		SoSFNode m_normal;
		/// <summary>
		/// This field contains a reference to the 'normal' of this 'SoVRMLVertexShape'.
		/// </summary>
		public SoSFNode normal
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_normal;
			}
		}
		SoSFNode m_color;
		/// <summary>
		/// This field contains a reference to the 'color' of this 'SoVRMLVertexShape'.
		/// </summary>
		public SoSFNode color
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_color;
			}
		}
		SoSFBool m_colorPerVertex;
		/// <summary>
		/// This field contains a reference to the 'colorPerVertex' of this 'SoVRMLVertexShape'.
		/// </summary>
		public SoSFBool colorPerVertex
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_colorPerVertex;
			}
		}
		SoSFBool m_normalPerVertex;
		/// <summary>
		/// This field contains a reference to the 'normalPerVertex' of this 'SoVRMLVertexShape'.
		/// </summary>
		public SoSFBool normalPerVertex
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_normalPerVertex;
			}
		}
	}

	/// <remarks /> 
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public abstract unsafe partial class SoVRMLIndexedShape : IXLAVIK.Inventor.VRMLnodes.SoVRMLVertexShape
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLIndexedShape. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLIndexedShape()
		{
			// This must come before NativeDerivedClassInit, which throws while the flag is false.
			// Each class keeps its own flag because static constructors run separately for each
			// type.
			classInitialized = true;
			// Ensures that base class static constructor is called first.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor (typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		private static void NativeDerivedClassInit ()
		{
			if (classInitialized == false)
				throw new Exception("Unexpected behavior of static constructors.");

            Module1.dvoo();
		}

		/// <summary>
		/// This constructor is not supported since this class cannot be instantiated.
		/// </summary>
		[Obsolete("Cannot instantiate this class.")]
		public SoVRMLIndexedShape()
			: base(SoNetBase.ConstructorCommand.NoNativeConstruction)
		{
			// This always throws, because this abstract class cannot be instantiated directly.
			// Derived classes use the ConstructorCommand overload instead.
			throw new InvalidOperationException("Boolean c cannot be false here.");
		}

		/// <summary>
		/// Constructor that wraps existing native object.
		/// </summary>
		/// <example>
		/// This constructor is for private use only. Don't use it. Instead obtain .NET instances for a native
		/// object by calling the static Wrap/CloseWrapper methods on this class.
		/// </example>
		protected internal SoVRMLIndexedShape(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// If any step throws before this becomes true, the finally block disposes the wrapper.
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
		protected internal SoVRMLIndexedShape(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			// This uses the same cleanup-on-failure pattern as the wrapping constructor.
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
		/// Any nonzero native result maps to true.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[return: MarshalAs(UnmanagedType.U1)]
		protected static bool AreTexCoordsIndexed(SoAction action)
		{
			if (classInitialized == false)
				throw new Exception("Unexpected behavior of static constructors.");

// The native pointer is read from the action's wrapper before the call.
System.IntPtr nativeReturn = SoNetBase.GetUnmanagedHandle(action);
bool ret = Module1.eoyn ((global::SoAction*) nativeReturn.ToPointer()) != 0;
			// This keeps the action wrapper reachable until the native call has returned.
			// Otherwise it could be finalized and release the native action while the call still
			// uses its pointer.
			GC.KeepAlive(action);
			return ret;
		}
		SoMFInt32 m_coordIndex;
		/// <summary>
		/// This field contains a reference to the 'coordIndex' of this 'SoVRMLIndexedShape'.
		/// </summary>
		public SoMFInt32 coordIndex
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_coordIndex;
			}
		}
		SoMFInt32 m_colorIndex;
		/// <summary>
		/// This field contains a reference to the 'colorIndex' of this 'SoVRMLIndexedShape'.
		/// </summary>
		public SoMFInt32 colorIndex
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_colorIndex;
			}
		}
		SoMFInt32 m_normalIndex;
		/// <summary>
		/// This field contains a reference to the 'normalIndex' of this 'SoVRMLIndexedShape'.
		/// </summary>
		public SoMFInt32 normalIndex
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_normalIndex;
			}
		}
		SoMFInt32 m_texCoordIndex;
		/// <summary>
		/// This field contains a reference to the 'texCoordIndex' of this 'SoVRMLIndexedShape'.
		/// </summary>
		public SoMFInt32 texCoordIndex
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_texCoordIndex;
			}
		}
	}

	/// <remarks /> 
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoVRMLIndexedFaceSet : IXLAVIK.Inventor.VRMLnodes.SoVRMLIndexedShape
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLIndexedFaceSet. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLIndexedFaceSet()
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

            Module1.dvej();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is public for .NET objects, but is never called by the native code.
		/// </remarks>
		public SoVRMLIndexedFaceSet()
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
		protected internal SoVRMLIndexedFaceSet(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// If attaching the handle or setting up the fields throws, the finally block disposes
			// the wrapper so no half-initialized object keeps the native reference.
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
		protected internal SoVRMLIndexedFaceSet(SoNetBase.ConstructorCommand c)
			: base(c)
		{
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

		SoSFBool m_ccw;
		/// <summary>
		/// This field contains a reference to the 'ccw' of this 'SoVRMLIndexedFaceSet'.
		/// </summary>
		public SoSFBool ccw
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_ccw;
			}
		}
		SoSFBool m_solid;
		/// <summary>
		/// This field contains a reference to the 'solid' of this 'SoVRMLIndexedFaceSet'.
		/// </summary>
		public SoSFBool solid
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_solid;
			}
		}
		SoSFBool m_convex;
		/// <summary>
		/// This field contains a reference to the 'convex' of this 'SoVRMLIndexedFaceSet'.
		/// </summary>
		public SoSFBool convex
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_convex;
			}
		}
		SoSFFloat m_creaseAngle;
		/// <summary>
		/// This field contains a reference to the 'creaseAngle' of this 'SoVRMLIndexedFaceSet'.
		/// </summary>
		public SoSFFloat creaseAngle
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_creaseAngle;
			}
		}
	}

	/// <remarks /> 
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoVRMLTriangleFanSet : IXLAVIK.Inventor.VRMLnodes.SoVRMLVertexShape
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLTriangleFanSet. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLTriangleFanSet()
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

            Module1.eahe();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is public for .NET objects, but is never called by the native code.
		/// </remarks>
		public SoVRMLTriangleFanSet()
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
		protected internal SoVRMLTriangleFanSet(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// This uses the same cleanup-on-failure pattern as the other wrapping constructors.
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
		protected internal SoVRMLTriangleFanSet(SoNetBase.ConstructorCommand c)
			: base(c)
		{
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

		SoSFBool m_ccw;
		/// <summary>
		/// This field contains a reference to the 'ccw' of this 'SoVRMLTriangleFanSet'.
		/// </summary>
		public SoSFBool ccw
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_ccw;
			}
		}
		SoSFBool m_solid;
		/// <summary>
		/// This field contains a reference to the 'solid' of this 'SoVRMLTriangleFanSet'.
		/// </summary>
		public SoSFBool solid
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_solid;
			}
		}
		SoMFInt32 m_fanCount;
		/// <summary>
		/// This field contains a reference to the 'fanCount' of this 'SoVRMLTriangleFanSet'.
		/// </summary>
		public SoMFInt32 fanCount
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_fanCount;
			}
		}
	}

	/// <remarks /> 
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoVRMLTriangleSet : IXLAVIK.Inventor.VRMLnodes.SoVRMLVertexShape
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLTriangleSet. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLTriangleSet()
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

            Module1.eakn();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is public for .NET objects, but is never called by the native code.
		/// </remarks>
		public SoVRMLTriangleSet()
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
		protected internal SoVRMLTriangleSet(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// This uses the same cleanup-on-failure pattern as the other wrapping constructors.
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
		protected internal SoVRMLTriangleSet(SoNetBase.ConstructorCommand c)
			: base(c)
		{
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

		SoSFBool m_ccw;
		/// <summary>
		/// This field contains a reference to the 'ccw' of this 'SoVRMLTriangleSet'.
		/// </summary>
		public SoSFBool ccw
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_ccw;
			}
		}
		SoSFBool m_solid;
		/// <summary>
		/// This field contains a reference to the 'solid' of this 'SoVRMLTriangleSet'.
		/// </summary>
		public SoSFBool solid
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_solid;
			}
		}
	}

	/// <remarks /> 
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoVRMLTriangleStripSet : IXLAVIK.Inventor.VRMLnodes.SoVRMLVertexShape
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLTriangleStripSet. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLTriangleStripSet()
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

            Module1.eare();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is public for .NET objects, but is never called by the native code.
		/// </remarks>
		public SoVRMLTriangleStripSet()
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
		protected internal SoVRMLTriangleStripSet(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// This uses the same cleanup-on-failure pattern as the other wrapping constructors.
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
		protected internal SoVRMLTriangleStripSet(SoNetBase.ConstructorCommand c)
			: base(c)
		{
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

		SoSFBool m_ccw;
		/// <summary>
		/// This field contains a reference to the 'ccw' of this 'SoVRMLTriangleStripSet'.
		/// </summary>
		public SoSFBool ccw
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_ccw;
			}
		}
		SoSFBool m_solid;
		/// <summary>
		/// This field contains a reference to the 'solid' of this 'SoVRMLTriangleStripSet'.
		/// </summary>
		public SoSFBool solid
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_solid;
			}
		}
		SoMFInt32 m_stripCount;
		/// <summary>
		/// This field contains a reference to the 'stripCount' of this 'SoVRMLTriangleStripSet'.
		/// </summary>
		public SoMFInt32 stripCount
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_stripCount;
			}
		}
	}

	/// <remarks /> 
	[Obsolete("See documentation for more details")]
	[EditorBrowsable(EditorBrowsableState.Never)]
	public unsafe partial class SoVRMLAppearance : IXLAVIK.Inventor.VRMLnodes.SoVRMLNode
	{
		static bool classInitialized = false;

		/// <summary>
		/// Static constructor for SoVRMLAppearance. It is a version of the constructor described section 2.6.3.1 in the Open Inventor Programmer's guide used by .NET since it must be possible to construct
		/// new native objects inside a wrapper constructor.
		/// </summary>
		static SoVRMLAppearance()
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

            Module1.drse();
		}

		/// <summary>
		/// Default constructor.
		/// </summary>
		/// <remarks>
		/// This constructor is public for .NET objects, but is never called by the native code.
		/// </remarks>
		public SoVRMLAppearance()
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
		protected internal SoVRMLAppearance(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.ReUse)
		{
			// If attaching the handle or setting up the fields throws, the finally block disposes
			// the wrapper.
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
		protected internal SoVRMLAppearance(SoNetBase.ConstructorCommand c)
			: base(c)
		{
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

		SoSFNode m_material;
		/// <summary>
		/// This field contains a reference to the 'material' of this 'SoVRMLAppearance'.
		/// </summary>
		public SoSFNode material
		{
			get
			{
				// Like the other getters, this throws after disposal instead of returning a field
				// tied to a released native object.
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_material;
			}
		}
		SoSFNode m_texture;
		/// <summary>
		/// This field contains a reference to the 'texture' of this 'SoVRMLAppearance'.
		/// </summary>
		public SoSFNode texture
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_texture;
			}
		}
		SoSFNode m_textureTransform;
		/// <summary>
		/// This field contains a reference to the 'textureTransform' of this 'SoVRMLAppearance'.
		/// </summary>
		public SoSFNode textureTransform
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_textureTransform;
			}
		}
		SoSFNode m_fillProperties;
		/// <summary>
		/// This field contains a reference to the 'fillProperties' of this 'SoVRMLAppearance'.
		/// </summary>
		public SoSFNode fillProperties
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_fillProperties;
			}
		}
		SoSFNode m_lineProperties;
		/// <summary>
		/// This field contains a reference to the 'lineProperties' of this 'SoVRMLAppearance'.
		/// </summary>
		public SoSFNode lineProperties
		{
			get
			{
				if (HasDispose)
					throw new System.ObjectDisposedException("Object already disposed.");

				return m_lineProperties;
			}
		}
	}
}
