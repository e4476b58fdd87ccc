using System;

namespace IXLAVIK.Inventor.Fields
{
    /// <summary>
    /// Single-value field; it adds only the constructors that bind a native SoSField.
    /// </summary>
    public class SoSField : SoField
    {
        protected internal SoSField(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        /// <summary>
        /// The command argument is ignored; the handle is cast to the single-value field type and
        /// bound.
        /// </summary>
        protected unsafe internal SoSField(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.NOINIT)
        {
            IntPtr handle;
            global::SoSField* ptr = (global::SoSField*)obj.ToPointer();
            handle = (IntPtr)ptr;
            SetUnmanagedHandle(handle);
            InitializeManagedFields();
        }
    }
}
