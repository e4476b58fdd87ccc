/*
 * Wraps a native packed color node whose orderedRGBA field holds its colors as 32-bit values. It
 * adds one query, IsTransparent, which the native side answers. Setup runs in the same order as in
 * the other nodes: static flag, SoNetBase initialization, then native registration.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.Collections.Generic;
using System.ComponentModel;

	#region Classes

	/// <summary>
	/// Defines RGBA colors for geometry.
	/// </summary>
	public class SoPackedColor : SoNode
	{
		#region Fields
		static bool classInitialized;
		/// <summary>
		/// Backing store for orderedRGBA; the property throws ObjectDisposedException after
		/// disposal instead of returning it.
		/// </summary>
		SoMFUInt32 m_orderedRGBA;
		#endregion

		#region Properties
		/// <summary>List of colors, specifying colors as <c>RGBA</c>.</summary>
		public IXLAVIK.Inventor.Fields.SoMFUInt32 orderedRGBA { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_orderedRGBA; } }


		#endregion

		#region Constructors

		static SoPackedColor() {
			classInitialized = true;

            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		protected internal SoPackedColor(SoNetBase.ConstructorCommand c)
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

		/// <summary>
		/// Attaches an existing native object to a base built with NoAlloc and disposes the wrapper
		/// if any step fails.
		/// </summary>
		protected internal SoPackedColor(IntPtr obj, SoNetBase.ConstructorCommand c)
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

			NativeMethods.OIVR7_SoPackedColor_NativeDerivedClassInit();
		}

		/// <summary>
		/// Returns whether any of the colors is transparent.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool IsTransparent()
		{
			bool __result;
			// The native call returns an integer; any nonzero value becomes true and zero becomes
			// false.
			__result = (0 != NativeMethods.OIVR7_SoPackedColor_IsTransparent(this.UnmanagedHandle)) ? true : false;

			// Keeps this wrapper reachable until the native call has returned, so the garbage
			// collector cannot reclaim it while its handle is still in use.
			GC.KeepAlive(this);

			return __result;
		}

		#endregion
	}
	#endregion
}
