/*
 * Wraps a native normal node whose one field, vector, is bound to its native counterpart during
 * construction. The public constructor creates the native object by type name and hands it to the
 * handle-taking constructor, which attaches it and binds the field.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;

	#region Classes

	/// <summary>
	/// Defines surface normals.
	/// </summary>
	public class SoNormal : SoNode
	{
		#region Fields
		static bool classInitialized;

		SoMFVec3f m_vector;

		#endregion

		#region Properties
		/// <summary>Vector or vectors.</summary>
		public IXLAVIK.Inventor.Fields.SoMFVec3f vector { get { if (HasDispose) throw new System.ObjectDisposedException("Object already disposed."); return m_vector; } }
		#endregion

		#region Constructors

		static SoNormal() {
			classInitialized = true;

            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);

			NativeDerivedClassInit();
		}

		protected internal SoNormal(SoNetBase.ConstructorCommand c)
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

		protected internal SoNormal(IntPtr obj, SoNetBase.ConstructorCommand c)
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
		/// Hides the inherited method with new, so the SoNormal constructor binds its own field. It
		/// asks addField on the current handle for the native field named "vector" and wraps the
		/// result with CreateFromInstance, then lets the base bind its fields. The handle must
		/// already be attached when this runs.
		/// </summary>
		protected new unsafe void InitializeManagedFields()
		{
			m_vector = new SoMFVec3f(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "vector")), SoNetBase.ConstructorCommand.CreateFromInstance);
			base.InitializeManagedFields();
		}

		/// <summary>
		/// Allocates the native object first, then chains to the handle constructor, which attaches
		/// it and binds the vector field.
		/// </summary>
		public unsafe SoNormal() : this(new IntPtr(global::Module1.NewNativeObject("SoNormal")), SoNetBase.ConstructorCommand.CreateInstance) { }

		#endregion

		#region Methods

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");

			NativeMethods.OIVR7_SoNormal_NativeDerivedClassInit();
		}

		#endregion
	}
	#endregion
}
