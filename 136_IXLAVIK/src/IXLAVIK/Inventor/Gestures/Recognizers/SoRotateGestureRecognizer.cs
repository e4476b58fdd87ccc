namespace IXLAVIK.Inventor.Gestures.Recognizers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Wrapper over the native rotate recognizer; it adds no members beyond what the base provides.
    /// </summary>
    public class SoRotateGestureRecognizer : SoGestureRecognizer
    {

        /// <summary>
        /// Adopts an existing native pointer; the command argument is ignored.
        /// </summary>
        /// <summary>
        /// Creates a new recognizer, to be added to a touch manager.
        /// </summary>
        public unsafe SoRotateGestureRecognizer() : this(new System.IntPtr(global::Module1.NewNativeObject("SoRotateGestureRecognizer")), SoNetBase.ConstructorCommand.CreateInstance)
        {
        }

        protected internal unsafe SoRotateGestureRecognizer(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoRotateGestureRecognizer* native = ((global::SoRotateGestureRecognizer*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }

        protected internal SoRotateGestureRecognizer(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
    }
}
