namespace IXLAVIK.Inventor.Gestures.Recognizers
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Security;
    using System.Security.Permissions;
    
    
    /// <summary>
    /// Wrapper over the native scale recognizer; it adds no members beyond what the base provides.
    /// </summary>
    public class SoScaleGestureRecognizer : SoGestureRecognizer
    {

        /// <summary>
        /// Adopts an existing native pointer; the command argument is ignored.
        /// </summary>
        /// <summary>
        /// Creates a new recognizer, to be added to a touch manager.
        /// </summary>
        public unsafe SoScaleGestureRecognizer() : this(new System.IntPtr(global::Module1.NewNativeObject("SoScaleGestureRecognizer")), SoNetBase.ConstructorCommand.CreateInstance)
        {
        }

        protected internal unsafe SoScaleGestureRecognizer(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoScaleGestureRecognizer* native = ((global::SoScaleGestureRecognizer*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }

        protected internal SoScaleGestureRecognizer(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
    }
}
