/*
 * Sealed wrapper whose static methods read text from the native library and return it as managed
 * strings. Each method first forces the SoNetBase static constructor to run.
 */
namespace IXLAVIK.MeshViz
{
using System;
using System.ComponentModel;
using IXLAVIK.Inventor;

	public sealed class PoMeshViz : IXLAVIK.Inventor.SoNetBase
	{
		protected internal PoMeshViz(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base((IXLAVIK.Inventor.SoNetBase.ConstructorCommand)1)
		{
			unsafe
			{
				_PoMeshViz* ptr = (_PoMeshViz*)(void*)obj;
				System.IntPtr unmanagedHandle = new System.IntPtr((void*)ptr);
				// The pointer is adopted without the deleteWrapper flag that the node wrappers
				// pass.
				SetUnmanagedHandle(unmanagedHandle);
			}
			InitializeManagedFields();
		}

		protected internal PoMeshViz(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}

		public unsafe static string GetProductName()
		{
			// Ensures SoNetBase's static setup has completed before the native call.
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			// new string over a native character pointer copies the null-terminated text into a
			// new managed string.
			return new string(Module1.rwb());
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[Obsolete("Obsolete since Open Inventor 2023.2. This method should no longer be used. Use SoLicensesInfo::getVersion() method instead.")]
		public unsafe static string GetVersion()
		{
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
			// Same two steps as GetProductName; callers get a compiler warning because of the
			// Obsolete attribute.
			return new string(Module1.rwc());
		}
	}
}
