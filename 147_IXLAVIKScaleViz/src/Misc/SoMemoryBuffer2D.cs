using System;
using IXLAVIK.Inventor;
using IXLAVIK.ScaleViz.PInvoke;
namespace IXLAVIK.ScaleViz.Misc
{
	/// <summary>
	/// Provide a 2D aligned buffer without memory copy.
	/// </summary>
	public class SoMemoryBuffer2D : SoMemoryBuffer
	{
	
		/// <summary>
		/// Adopts an existing native 2D buffer. There is no classInitialized check here; the class
		/// relies on the checks in SoMemoryBuffer.
		/// </summary>
		protected internal SoMemoryBuffer2D(IntPtr obj, ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NO_CONSTRUCTOR)
		{
			unsafe
			{
				global::SoMemoryBuffer2D* self = (global::SoMemoryBuffer2D*) obj.ToPointer();
				IntPtr swigOwnObj = new IntPtr(self);
				SetUnmanagedHandle(swigOwnObj);
				InitializeManagedFields();
			}
		}

		protected internal SoMemoryBuffer2D(ConstructorCommand c) : base(c)
		{
		}

		/// <summary>
		/// Use to get width of the buffer.
		/// </summary>
		/// <returns>width value. </returns>
		public UInt16 GetWidth()
		{
			UInt16 rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoMemoryBuffer2D_GetWidth(cPtr);
			return rh;
		}

		/// <summary>
		/// Use to get height of the buffer.
		/// </summary>
		/// <returns>height value. </returns>
		public UInt16 GetHeight()
		{
			UInt16 rh;

			IntPtr cPtr = UnmanagedHandle;
			rh = IVScaleVizPINVOKE.SoMemoryBuffer2D_GetHeight(cPtr);
			return rh;
		}

		/// <summary>
		/// Set the buffer size.
		/// </summary>
		public void SetSize(UInt16 width, UInt16 height, ulong nbElement)
		{
			IntPtr cPtr = UnmanagedHandle;
			// Width and height are limited to 16 bits each, for example at most 65535 by 65535 per
			// element.
			IVScaleVizPINVOKE.SoMemoryBuffer2D_SetSize(cPtr, width, height, nbElement);
		}
	}
} // END NAMESPACE IXLAVIK.ScaleViz.Misc
