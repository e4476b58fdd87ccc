using System;

namespace IXLAVIK.Inventor.Devices
{
	/// <summary>
	/// The pixel format of a GL context, as SoGLContext.GetFormat gives it. The context owns the
	/// native format, so this wrapper never deletes it.
	/// </summary>
	public class SoGLFormat : SoNetBase
	{
		protected internal SoGLFormat(SoNetBase.ConstructorCommand c) : base(c)
		{
		}

		protected internal SoGLFormat(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.DontCreateInstance)
		{
			SetUnmanagedHandle(obj);
		}
	}
}
