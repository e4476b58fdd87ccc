/*
 * Wraps a native shape-simplify action and adds only construction, native class setup and a
 * one-argument Apply; its simplification settings come from SoSimplifyAction. The static
 * constructor sets classInitialized, forces SoNetBase's initialisation and then runs native class
 * setup, and each constructor throws if it finds that flag unset.
 */
namespace IXLAVIK.Inventor.Actions
{
    using System;
    using System.Linq;
    using System.Xml.Serialization;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Generic;
    using IXLAVIK.Inventor.Actions;
    using IXLAVIK.Inventor.SbLinear;
    using IXLAVIK.Inventor.Nodes;


#pragma warning disable 1591

	public partial class SoShapeSimplifyAction : IXLAVIK.Inventor.Actions.SoSimplifyAction
	{
#pragma warning restore 1591

		#region Imports
		private static bool classInitialized;
		#endregion
		#region Methods
		private static void NativeDerivedClassInit()
		{
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			SoShapeSimplifyAction.NativeInitClass();
		}
		#endregion

		/// <summary>
		/// Adopts an existing native pointer as the handle; Skip stops the base from creating a
		/// native object.
		/// </summary>
		protected internal unsafe SoShapeSimplifyAction(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Skip)
		{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			
			System.IntPtr newUnmanaged = (global::System.IntPtr)((global::SoShapeSimplifyAction*)obj.ToPointer());
			SetUnmanagedHandle(newUnmanaged);
			
			InitializeManagedFields();
		}

		protected internal SoShapeSimplifyAction(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
			: base(c)
			{
			
			if (!classInitialized)
			{
				throw new Exception("Unexpected behavior of static constructors.");
			}
			}
		
		#region Apply
		
#pragma warning disable 1591
		public void Apply(SoPathList path_list)
		{
			// Forwards with false as the second argument.
			Apply(path_list, false);
		} 
		#endregion
		static SoShapeSimplifyAction()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(
			typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();

		}
#pragma warning restore 1591
	
	}

}
