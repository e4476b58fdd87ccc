/*
 * Managed base for async buffer notifiers, built in one of three ways. The protected parameterless
 * constructor runs InitializeManagedFields with no handle, the pointer constructor adopts an
 * existing native object first, and the command constructor only passes through to SoDisposable.
 */
namespace IXLAVIK.LDM.Tiles
{
using System;
using System.Security;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Registry;
using IXLAVIK.LDM.Nodes;
using IXLAVIK.LDM.Tiles;

    public class SoBufferAsyncNotifierInterface : SoDisposable
    {
        protected SoBufferAsyncNotifierInterface()
            : base(SoNetBase.ConstructorCommand.None)
        {
            var flag = false;
            try
            {
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }

        /// <summary>
        /// Unlike the other two constructors, this one does no setup and no cleanup of its own.
        /// </summary>
        protected internal SoBufferAsyncNotifierInterface(SoNetBase.ConstructorCommand c)
            : base(c) { }

        protected internal unsafe SoBufferAsyncNotifierInterface(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.None)
        {
            var flag = false;
            try
            {
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                flag = true;
            }
            finally
            {
                // Disposes only when handle adoption or field setup threw; the exception then
                // continues.
                if (!flag)
                {
                    Dispose(true);
                }
            }
        }
    }
}
