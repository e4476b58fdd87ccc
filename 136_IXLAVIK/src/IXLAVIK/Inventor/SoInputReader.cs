namespace IXLAVIK.Inventor
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// SoInputReader : to read data from a memory array
    /// </summary>
    public class SoInputReader : IXLAVIK.Inventor.SoDisposable
    {

        /// <summary>
        /// 
        /// </summary>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal SoInputReader(SoNetBase.ConstructorCommand c) :
                base(c)
        {
        }

        /// <summary>
        /// Constructor. This function only called by native code. Managed code should use following ctor:
        /// SoInputReader(type, writeFunction, closeFunction, readerForUser)
        /// </summary>
        /// <param name="obj">Native object to encapsulate.</param>
        /// <param name="c">General parameter to distinquish between different ctors of wrapped type</param>
        protected internal unsafe SoInputReader(System.IntPtr obj, SoNetBase.ConstructorCommand c) :
                base(SoNetBase.ConstructorCommand.Default)
        {
            // The wrapper is disposed if the handle setup throws partway through.
            bool constructorCalledSuccessfully = false;
            try
            {
                global::System.IntPtr localunmanagedHandle;
                global::SoInputReader* tmpobj = ((global::SoInputReader*)(obj.ToPointer()));
                localunmanagedHandle = new global::System.IntPtr(tmpobj);
                // The wrapper takes ownership of the native reader.
                this.SetUnmanagedHandle(localunmanagedHandle, true);
                this.InitializeManagedFields();
                constructorCalledSuccessfully = true;
            }
            finally
            {
                if ((constructorCalledSuccessfully == false))
                {
                    this.Dispose(true);
                }
            }
        }
    }
}
