/*
 * Derives a depth-compositing node from SoBaseScreen, with its own guard flag and native class
 * registration. The IntPtr constructor passes NO_CONSTRUCTOR to the SoBaseScreen constructor,
 * while the other passes its command on. Either one disposes the object if a step throws.
 * SoDepthComposer_InitClass runs from the static constructor after SoNetBase setup.
 */
using System;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.ScaleViz.Nodes;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Nodes
{
	/// <summary>
	///		Node to compose depth and color image from external screen.
	/// </summary>
	public partial class SoDepthComposer : SoBaseScreen
	{
		/// <summary>
		/// Separate from SoBaseScreen's flag; the base constructor checks that one, and this
		/// class's constructors check this one.
		/// </summary>
		static bool classInitialized = false;

		static void NativeDerivedClassInit()
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			IVScaleVizPINVOKE.SoDepthComposer_InitClass();
		}

		protected internal SoDepthComposer(IntPtr obj, ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
				unsafe
				{
					global::SoDepthComposer* self = (global::SoDepthComposer*) obj.ToPointer();
					IntPtr swigOwnObj = new IntPtr(self);
					SetUnmanagedHandle(swigOwnObj, true);
					InitializeManagedFields();
				}
			}
			catch ( Exception ) 
			{
				Dispose(true);
				throw;
			}
		}

		protected internal SoDepthComposer(ConstructorCommand c) : base(c)
		{
			try
			{
				if (!classInitialized)
					throw new Exception("Unexpected behavior of static constructors.");
			}
			catch ( Exception ) 
			{
				Dispose(true);
				throw;
			}
		}

		static SoDepthComposer()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			NativeDerivedClassInit();
		}
	}
} // END NAMESPACE IXLAVIK.ScaleViz.Nodes
