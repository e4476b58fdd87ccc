/*
 * Wraps a native EXTERNPROTO definition as a SoBase subclass with no fields of its own and no
 * static initialization step; one constructor only forwards its command, the other adopts an
 * existing native object.
 */
namespace IXLAVIK.Inventor.VRMLnodes
{
using System;

using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("See documentation for more details")]
    public class
        SoVRMLEXTERNPROTODef
        : SoBase
    {
        protected internal SoVRMLEXTERNPROTODef(ConstructorCommand c)
            : base(c)
        {
        }

        protected internal unsafe SoVRMLEXTERNPROTODef(System.IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.Disable)
        {
            bool success = false;
            try
            {
                global::SoVRMLEXTERNPROTODef* ptr = (global::SoVRMLEXTERNPROTODef*)obj.ToPointer();
                System.IntPtr unmanagedPtr = new IntPtr(ptr);
                SetUnmanagedHandle(unmanagedPtr, true);
                // Calling through base binds to SoBase's version even if a subclass overrides
                // InitializeManagedFields.
                base.InitializeManagedFields();
                success = true;
            }
            finally
            {
                // Runs only when a step above threw.
                if (success == false) this.Dispose(true);
            }
        }
    }
}
