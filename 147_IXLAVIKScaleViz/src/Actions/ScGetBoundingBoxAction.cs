/*
 * Exposes a bounding-box action type whose instances either wrap an existing native object or are
 * built through the base constructor. Its static constructor prepares native class support before
 * any instance exists: it sets classInitialized, forces SoNetBase's static constructor, then
 * registers the native class. Every constructor checks the flag and throws if that order was
 * skipped.
 */
using System;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Actions
{
	public class ScGetBoundingBoxAction : IXLAVIK.Inventor.Actions.SoGetBoundingBoxAction
	{
		/// <summary>
		/// Set only by the static constructor; instance constructors and NativeDerivedClassInit
		/// throw while it is false.
		/// </summary>
		static bool classInitialized = false;
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			IVScaleVizPINVOKE.ScGetBoundingBoxAction_InitClass();
		}
		protected internal ScGetBoundingBoxAction(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		/// <summary>
		/// Wraps a native object already at obj; NO_CONSTRUCTOR keeps the base from creating a
		/// second native instance, and the pointer becomes this wrapper's handle before managed
		/// fields are set up.
		/// </summary>
		protected internal ScGetBoundingBoxAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			unsafe
			{
				global::ScGetBoundingBoxAction* self = (global::ScGetBoundingBoxAction*) obj.ToPointer();
				IntPtr swigOwnObj = new IntPtr(self);
				SetUnmanagedHandle(swigOwnObj);
				InitializeManagedFields();
			}
		}

		static ScGetBoundingBoxAction()
		{
			// Must be set before NativeDerivedClassInit runs, because that method throws while the
			// flag is false.
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public override void EnableElements()
		{
		}
	}
}  // END OF NAMESPACE IXLAVIK.ScaleViz.Actions
