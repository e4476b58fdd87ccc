/*
 * Wraps a native single-value field holding a SbKernel3i32 and provides native copying and value
 * comparison. Equality requires the exact same runtime type and then defers to the native
 * comparison, with == and != built on Equals.
 */
namespace IXLAVIK.ImageViz.Fields
{
    using IXLAVIK.ImageViz;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.Inventor.SbLinear;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Diagnostics.Contracts;
    using System.Runtime.InteropServices;
    
    public partial class SoSFKernel3i32 : SoSField, ISoSField<SbKernel3i32>
    {
        #region Operators
        /// <summary>
        /// Copies f's kernel into this field natively; a null f throws before the call.
        /// </summary>
        public unsafe void CopyFrom(SoSFKernel3i32 f)
        {
            if (f == null)
                throw new ArgumentNullException();
            NativeMethods.ivWin_SoSFKernel3i32__copyFrom(((global::SoSFKernel3i32*)this.UnmanagedHandle.ToPointer()), (global::SoSFKernel3i32*)SoNetBase.GetUnmanagedHandle(f).ToPointer());
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator !=(SoSFKernel3i32 o1, SoSFKernel3i32 o2)
        {
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return o1 == o2 ? false : true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool operator ==(SoSFKernel3i32 o1, SoSFKernel3i32 o2)
        {
            // SoNetBase's static constructor is forced to run first. Two nulls are equal, one null
            // is not, and otherwise Equals decides.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            return object.ReferenceEquals(o1, null) ? object.ReferenceEquals(o2, null) : o1.Equals(o2);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe override bool Equals(object obj)
        {
            bool result;
            SoSFKernel3i32 other = null;
            // Only an exact type match reaches the native comparison; anything else gives false.
            if (obj == null || !obj.GetType().Equals(this.GetType()))
            {
                result = false;
            }
            else
            {
                other = (SoSFKernel3i32)obj;
                // A non-zero result from the native comparison means equal.
                result = NativeMethods.ivWin_SoSFKernel3i32__equal_equal(((global::SoSFKernel3i32*)this.UnmanagedHandle.ToPointer()), (global::SoSFKernel3i32*)SoNetBase.GetUnmanagedHandle(other).ToPointer()) != 0 ? true : false;
            }
            return result;
        }
        #endregion
        
        #region Constructors and Destructor
        /// <summary>
        /// Adopts the native field at obj: delayed base initialization, then the handle, then the
        /// managed fields.
        /// </summary>
        protected internal unsafe SoSFKernel3i32(IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.delayed_init)
        {
            var _obj = (global::SoSFKernel3i32*)obj.ToPointer();
            var _inst = new IntPtr(_obj);
            this.SetUnmanagedHandle(_inst);
            this.InitializeManagedFields();
        }
        
        protected internal SoSFKernel3i32(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }
        #endregion
    }
}
