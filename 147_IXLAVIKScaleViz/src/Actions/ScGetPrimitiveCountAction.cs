/*
 * Wraps a primitive-count action with the same guarded static setup used by the other actions. The
 * static constructor marks the class ready, runs SoNetBase's static constructor, then calls
 * ScGetPrimitiveCountAction_InitClass. Constructors either defer to the base constructor or adopt
 * an existing native pointer as the handle.
 */
using System;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Actions
{
	public class ScGetPrimitiveCountAction : IXLAVIK.Inventor.Actions.SoGetPrimitiveCountAction
	{
		static bool classInitialized = false;
		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			IVScaleVizPINVOKE.ScGetPrimitiveCountAction_InitClass();
		}
		/// <summary>
		/// Passes the command straight to the base; only the guard flag is checked here.
		/// </summary>
		protected internal ScGetPrimitiveCountAction(SoNetBase.ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		/// <summary>
		/// The c argument is not forwarded; the base always gets NO_CONSTRUCTOR, so no new native
		/// object is made and the given pointer is adopted instead.
		/// </summary>
		protected internal ScGetPrimitiveCountAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			unsafe
			{
				global::ScGetPrimitiveCountAction* self = (global::ScGetPrimitiveCountAction*) obj.ToPointer();
				IntPtr swigOwnObj = new IntPtr(self);
				SetUnmanagedHandle(swigOwnObj);
				InitializeManagedFields();
			}
		}

		static ScGetPrimitiveCountAction()
		{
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
