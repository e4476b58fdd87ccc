/*
 * Wraps a native multi-value field object of the same-named unmanaged type as a subclass of
 * SoMFVec2String and adds a copy method for this type. The wrapper holds only a native address.
 * CopyFrom hands both addresses to the native copy routine, so the element data never passes
 * through managed memory.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.CompilerServices;
using UnmanagedHandle = System.IntPtr;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.SbLinear;

    public class SoMFVec2FilePathString : SoMFVec2String
    {        
        #region Constructors
        // Construct instance wrapper over existing unmanaged object specified with obj pointer
        protected internal unsafe SoMFVec2FilePathString( IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Get)
        {
            global::SoMFVec2FilePathString * p_unmngObj = (global::SoMFVec2FilePathString *)obj; // derived/declared type (e.g. vector pointer)
            UnmanagedHandle h_unmngObj = (System.IntPtr)p_unmngObj; // lvalue (allocates IntPtr)
            SetUnmanagedHandle(h_unmngObj);
            InitializeManagedFields();
        }

        protected internal SoMFVec2FilePathString(ConstructorCommand c): base(c)
		{
        }
        #endregion

        public unsafe void CopyFrom(SoMFVec2FilePathString f)
        {
            // The cast makes this null test use the base class's == operator. That operator is
            // true only when f is a null reference, and in that case it never reaches native
            // equality.
            if ( (SoMFVec2String)f == null )
            {
                throw new System.ArgumentNullException();
            }

            UnmanagedHandle __r = SoNetBase.GetUnmanagedHandle(f);
            UnmanagedHandle __in = UnmanagedHandle;
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2FilePathString_copyFrom((global::SoMFVec2FilePathString *)__in.ToPointer(), (global::SoMFVec2FilePathString *)__r.ToPointer());
            // Keeps this wrapper reachable until the native copy has returned, so it cannot be
            // collected while its raw address is still in use.
            GC.KeepAlive(this);
        }        
    }
}
