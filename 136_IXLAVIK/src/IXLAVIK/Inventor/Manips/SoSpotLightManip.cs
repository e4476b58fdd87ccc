namespace IXLAVIK.Inventor.Manips
{
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Nodes;
using System;
using System.ComponentModel;

	#region Classes

	/// <summary>
	/// SoSpotLightManip is used to manipulate a spot light through an attached dragger.
	/// </summary>
	public class SoSpotLightManip : SoSpotLight
	{
		#region Fields

		/// <summary>
		/// Set as the first step of the static constructor; every constructor and static helper
		/// below throws while it is still false.
		/// </summary>
		static bool classInitialized;

		#endregion

		#region Constructors

		static SoSpotLightManip()
		{
			classInitialized = true;

			// Forces the SoNetBase static constructor to run before the native class is
			// registered, so the shared native setup is done first.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			// Registers the native counterpart of this class; it runs once per process, together
			// with this static constructor.
			NativeDerivedClassInit();
		}

		/// <summary>
		/// Wraps an existing native object: the base is built with NoAlloc so nothing new is
		/// allocated, and the given handle is attached afterwards.
		/// </summary>
		protected internal SoSpotLightManip(IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.NoAlloc)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				SetUnmanagedHandle(obj, true);
				InitializeManagedFields();
				succeeded = true;
			}
			finally
			{
				// On any throw above, disposing releases the handle that may already be attached,
				// so a half-built wrapper never keeps the native object.
				if (!succeeded)
					Dispose(true);
			}
		}

		/// <summary>
		/// Used by subclasses and factories that pass their own allocation command straight to the
		/// base; no handle is attached here.
		/// </summary>
		protected internal SoSpotLightManip(SoNetBase.ConstructorCommand c)
			: base(c)
		{
			bool succeeded = false;
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");

				succeeded = true;
			}
			finally
			{
				if (!succeeded)
					Dispose(true);
			}
		}

		#endregion

		#region Methods

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			NativeMethods.OIVR7_SoSpotLightManip_NativeDerivedClassInit();
		}

		/// <summary>
		/// Copies the field values of one spot light to another.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		protected static void TransferFieldValues(SoSpotLight from, SoSpotLight to)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			NativeMethods.OIVR7_SoSpotLightManip_TransferFieldValues(SoNetBase.GetUnmanagedHandle(from), SoNetBase.GetUnmanagedHandle(to));

			// Both the source and the target are kept alive past the native call.
			GC.KeepAlive(from);
			GC.KeepAlive(to);
		}

		internal bool CallReadChildren(SoInput @in)
		{
			return ReadChildren(@in);
		}

		[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
		protected virtual unsafe bool ReadChildren(SoInput @in)
		{
			bool result = global::Module1.SoSpotLightManip_readChildren((global::SoSpotLightManip*)UnmanagedHandle.ToPointer(), (global::SoInput*)SoNetBase.GetUnmanagedHandle(@in).ToPointer()) != 0;
			GC.KeepAlive(@in);
			GC.KeepAlive(this);
			return result;
		}

		/// <summary>
		/// Replaces the node at the tail of path <b>p</b> with this manip.
		/// </summary>
		public bool ReplaceNode(SoPath p)
		{
			bool result;

			// The native call returns an integer flag; any non-zero value means the node was
			// replaced.
			result = (0 != NativeMethods.OIVR7_SoSpotLightManip_ReplaceNode_SoPath(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle(p))) ? true : false;

			GC.KeepAlive(p);
			GC.KeepAlive(this);

			return result;
		}

		/// <summary>
		/// Returns the dragger that is associated with the manip.
		/// </summary>
		public IXLAVIK.Inventor.Draggers.SoDragger GetDragger()
		{
			IntPtr handle = NativeMethods.OIVR7_SoSpotLightManip_GetDragger(this.UnmanagedHandle);
			// A zero handle means no dragger is attached, so null is returned instead of a
			// wrapper.
			if (handle == IntPtr.Zero)
			{
				GC.KeepAlive(this);
				return null;
			}

			// Instantiate builds the managed wrapper for the native dragger handle.
			var node = SoNetBase.Instantiate<SoDragger>(handle);

			GC.KeepAlive(this);

			return (SoDragger)node;
		}

		/// <summary>
		/// Replaces this manip at the tail of path <b>p</b> with <b>newOne</b>.
		/// </summary>
		public bool ReplaceManip(SoPath p, SoSpotLight newOne)
		{
			bool result;

			// The result is true only when the native call returns non-zero.
			result = (0 != NativeMethods.OIVR7_SoSpotLightManip_ReplaceManip(this.UnmanagedHandle, SoNetBase.GetUnmanagedHandle(p), SoNetBase.GetUnmanagedHandle(newOne))) ? true : false;

			GC.KeepAlive(p);
			GC.KeepAlive(newOne);
			GC.KeepAlive(this);

			return result;
		}

		#endregion
	}
	#endregion
}
