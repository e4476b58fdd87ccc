/*
 * Exposes a sealed wrapper with no public constructor whose public use here is the static
 * GetVersion query. Its static constructor forces SoNetBase setup and calls
 * ScaleVizModuleInitializer.CheckLicense, which makes the module initializer's static constructor
 * run first.
 */
using System;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Multipipe
{
	/// <summary>
	/// Entry point for multi piping application usage.
	/// </summary>
	public sealed class SoMultiPipe : SoNetBase
	{
		static bool classInitialized = false;
	
		protected internal SoMultiPipe(IntPtr obj, ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			unsafe
			{
				global::SoMultiPipe* self = (global::SoMultiPipe*) obj.ToPointer();
				IntPtr swigOwnObj = new IntPtr(self);
				SetUnmanagedHandle(swigOwnObj);
				InitializeManagedFields();
			}
		}

		protected internal SoMultiPipe(ConstructorCommand c) : base(c)
		{
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
		}

		static SoMultiPipe()
		{
			classInitialized = true;
			System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
			// Touching a static member of the initializer is enough to run its static constructor.
			ScaleVizModuleInitializer.CheckLicense();
		}

		/// <summary>
		/// Get the version number.
		/// </summary>
		public static string GetVersion()
		{
			// Calling this static method runs the static constructor first, so the flag is already
			// set when that order holds.
			if (!classInitialized)
				throw new Exception("Unexpected behavior of static constructors.");
			string rh;

			rh = IVScaleVizPINVOKE.new_SoMultiPipe_GetVersion();
			return rh;
		}
	}
} // END NAMESPACE IXLAVIK.ScaleViz.Multipipe
