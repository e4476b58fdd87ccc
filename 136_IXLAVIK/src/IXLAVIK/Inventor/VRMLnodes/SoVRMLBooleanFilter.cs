/*
 * Managed wrapper for a native boolean filter node, built on the interpolator wrapper: the pointer
 * constructor binds a native object, and the command-only constructor just forwards to the base.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
	using System;
	using System.ComponentModel;
	using IXLAVIK.Inventor;
	using IXLAVIK.Inventor.Fields;

	/// <summary>
	///		Returns TRUE and FALSE events.
	///	</summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
	[ObsoleteAttribute("See documentation for more details")]
	public class SoVRMLBooleanFilter : SoVRMLInterpolator
	{

		protected internal unsafe SoVRMLBooleanFilter(System.IntPtr obj, SoNetBase.ConstructorCommand c)
			: base(SoNetBase.ConstructorCommand.Managed) 
		{
			// Stays false unless both setup calls return, so the finally block disposes a
			// half-built wrapper before the exception leaves.
			bool __dispose = false;
			try
			{
				SetUnmanagedHandle((System.IntPtr)(void*)((global::SoVRMLBooleanFilter*)(obj.ToPointer())),true);
				InitializeManagedFields();
				__dispose = true;
			}finally
			{
				if(!__dispose)
					this.Dispose(true);
			}
		}

		protected internal SoVRMLBooleanFilter(SoNetBase.ConstructorCommand c)
			: base(c)
		{
		}
	}
}
