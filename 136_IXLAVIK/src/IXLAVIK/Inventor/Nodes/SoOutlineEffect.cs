/*
 * Wraps a native outline effect node with three fields, color, thickness and sensitivity, each
 * read through a property that refuses access after disposal. Native registration happens once in
 * the static constructor, which must set classInitialized before it calls NativeDerivedClassInit.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Nodes;
using System;

	#region Classes

	/// <summary>
	/// The outline effect allows to display an outline over shapes.
	/// </summary>
	public class SoOutlineEffect : SoNode
	{
		#region Fields
		/// <summary>
		/// Field wrappers reached only through the properties above, which check HasDispose before
		/// returning them.
		/// </summary>
		SoSFColor m_color;
		SoSFFloat m_thickness;
		SoSFFloat m_sensitivity;

		static bool classInitialized;		
		#endregion

		#region Properties
		/// <summary>Color of the outline.</summary>
		public IXLAVIK.Inventor.Fields.SoSFColor color { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_color; } }

		/// <summary>Thickness of the outline.</summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat thickness { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_thickness; } }

		/// <summary>Sensitivity that decides where the outline is drawn.</summary>
		public IXLAVIK.Inventor.Fields.SoSFFloat sensitivity { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_sensitivity; } }
		#endregion

		#region Constructors

		static SoOutlineEffect() {
			classInitialized = true;

            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		/// <summary>
		/// Wraps a native object that already exists: NoAlloc keeps the base from allocating,
		/// SetUnmanagedHandle attaches obj, and the disposal in finally cleans up a failed
		/// construction.
		/// </summary>
		protected internal SoOutlineEffect(IntPtr obj, SoNetBase.ConstructorCommand c)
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

		/// <summary>
		/// Leaves allocation to the base according to c and only checks that static initialization
		/// has run.
		/// </summary>
		protected internal SoOutlineEffect(SoNetBase.ConstructorCommand c)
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

		/// <summary>
		/// Throws if the static constructor has not yet set the flag; otherwise registers the class
		/// with the native side.
		/// </summary>
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			NativeMethods.OIVR7_SoOutlineEffect_NativeDerivedClassInit();
		}

		#endregion
	}
	#endregion
}
