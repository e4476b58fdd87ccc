/*
 * Wraps a native multi-value field of two-element string vectors in a managed class. Each method
 * reads the raw native address, calls an exported native routine with it, and then keeps the
 * wrapper reachable until that call returns. Equality, copying and the end of an edit are all
 * handled by native code. The == and != operators only add null handling on top of Equals.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using UnmanagedHandle = System.IntPtr;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.SbLinear;

    public class SoMFVec2String : SoMField
    {
        /// <summary>
        /// GC handle owned by this wrapper; DisposeInternal frees it when it is allocated.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        //Field stub impl
        [ EditorBrowsable( EditorBrowsableState.Never ) ]
        protected override void DisposeInternal(bool disposingManaged)
        {
            // The handle is freed only when HasDispose is false; the base disposal runs in both
            // cases, after this check.
            if ( !HasDispose )
            {
                if ( m_setValuesPointer_userData_StrongReference.IsAllocated )
                {
                    // The IsAllocated test matters because Free on a handle that was never
                    // allocated throws InvalidOperationException.
                    m_setValuesPointer_userData_StrongReference.Free();
                }                
            }            
            
            base.DisposeInternal(disposingManaged);
        }
        
        #region Constructors
        protected internal SoMFVec2String(ConstructorCommand c): base(c)
		{
        }
        
        // Construct instance wrapper over existing unmanaged object specified with obj pointer
        protected internal unsafe SoMFVec2String( IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Get)
        {
            // The c argument is not used: the base always receives ConstructorCommand.Get, and the
            // wrapper is then attached to the existing native object at obj.
            global::SoMFVec2String * p_unmngObj = (global::SoMFVec2String *)obj; // derived/declared type (e.g. vector pointer)
            UnmanagedHandle h_unmngObj = (System.IntPtr)p_unmngObj; // lvalue (allocates IntPtr)
            SetUnmanagedHandle(h_unmngObj);
            InitializeManagedFields();
        }
        #endregion       

        public unsafe void FinishEditing()
        {	           
            UnmanagedHandle __r = UnmanagedHandle;
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2String_finishEditing((global::SoMFVec2String *)__r.ToPointer());
            // Keeps this wrapper reachable until after the native call, so it cannot be collected
            // while its raw address is in use.
            GC.KeepAlive(this);
        }

        #region operator overloads        

        public unsafe void CopyFrom(SoMFVec2String f)
        {
            if ( f == null )
            {
                throw new System.ArgumentNullException();
            }

            UnmanagedHandle __r = SoNetBase.GetUnmanagedHandle(f);
            UnmanagedHandle __in = UnmanagedHandle;
            IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2String_copyFrom((global::SoMFVec2String *)__in.ToPointer(), (global::SoMFVec2String *)__r.ToPointer());
            GC.KeepAlive(this);
        }                

        public override unsafe bool Equals(object obj)
        {
            // Only an object of exactly the same runtime type can compare equal, so a
            // SoMFVec2FilePathString never equals a plain SoMFVec2String holding the same data.
            // The native routine returns nonzero when the fields match.
            if ( obj != null && obj.GetType().Equals(GetType()) )
            {                
                UnmanagedHandle __r = ((SoNetBase)obj).UnmanagedHandle;
                UnmanagedHandle __in = UnmanagedHandle;
                bool ___ret = IXLAVIK_Base._IXLAVIK_Inventor_Fields_SoMFVec2String_isEquals((global::SoMFVec2String *)__in.ToPointer(), (global::SoMFVec2String *)__r.ToPointer()) != 0;
                GC.KeepAlive(this);

                return ___ret;
            }
            else
            {                                
				GC.KeepAlive(this);
                return false;
            }
        }

        public static bool operator != (SoMFVec2String o1, SoMFVec2String o2)
        {            
            return !( o1 == o2 );
        }

        public static bool operator == (SoMFVec2String o1, SoMFVec2String o2)
        {
            // ReferenceEquals is used instead of == so this operator does not call itself. Two
            // nulls are equal, null and non-null are not, and x == null reaches Equals(null),
            // which returns false.
            if ( object.ReferenceEquals( o1, null) )
            {
                return object.ReferenceEquals(o2, null);
            }
            else
            {
                return o1.Equals(o2);
            }
        }
        #endregion
    }
}
