/*
 * A managed field of enum bit-mask values over a native field object, taking its enum handling
 * from SoMFEnum. An instance is built in one of two ways: around an existing native handle, or
 * through CommonConstructor for a named field of a container. The obsolete overload also checks
 * that its Type argument matches EnumType. CopyFrom copies another field's contents on the native
 * side. DisposeInternal frees the GC handle field before handing over to the base class.
 */
namespace IXLAVIK.Inventor.Fields
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

    public class SoMFBitMask<EnumType> : SoMFEnum<EnumType>
      where EnumType : Enum 
    {
        /// <summary>
        /// GC handle that DisposeInternal frees; the IsAllocated check there covers a handle that
        /// was never set.
        /// </summary>
        private GCHandle m_setValuesPointer_userData_StrongReference;

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal(Boolean disposingManaged)
        {
            // Frees only when HasDispose is false and the handle is allocated; calling Free on an
            // unallocated GCHandle throws InvalidOperationException.
            if (!HasDispose && m_setValuesPointer_userData_StrongReference.IsAllocated) {
                m_setValuesPointer_userData_StrongReference.Free();
            }
            base.DisposeInternal(disposingManaged);
        }
        
        /// <summary>
        /// Adopts an existing native object: the handle is stored before InitializeManagedFields is
        /// called, and the command argument c is not used.
        /// </summary>
        protected internal unsafe SoMFBitMask(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.ForwardedCall) {
            void* nativeObject = obj.ToPointer();
            base.SetUnmanagedHandle(new IntPtr(nativeObject));
            base.InitializeManagedFields();
        }

        protected internal SoMFBitMask(SoNetBase.ConstructorCommand c) : base(c) {}

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9000. Use the constructor without Type argument.")]
        public SoMFBitMask(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType, Type enumType) : base(SoNetBase.ConstructorCommand.ForwardedCall) {
            // Example: a SoMFBitMask<MyFlags> given typeof(OtherEnum) throws here, before
            // CommonConstructor is reached.
            if (!enumType.Equals(typeof(EnumType))) {
                throw new ArgumentException("Inconsistent enum types (type parameter differs from type argument).");
            } 
            
            CommonConstructor(fieldContainer, fieldName, fieldType);
        }

        public SoMFBitMask(SoFieldContainer fieldContainer, string fieldName, SoField.FieldTypes fieldType) : base(SoNetBase.ConstructorCommand.ForwardedCall) {
            CommonConstructor(fieldContainer, fieldName, fieldType);
        }


        public unsafe void CopyFrom(SoMFBitMask<EnumType> f)
        {
            // A null source throws before any handle is read or any native call is made.
            if (f == null) throw new ArgumentNullException();
           IntPtr other = SoNetBase.GetUnmanagedHandle(f);
           IntPtr itself = this.UnmanagedHandle;
            // The copy happens between the two native objects; f's managed wrapper only supplies
            // its handle.
            NativeApi.SoMFBitMask_Copy(itself.ToPointer(), other.ToPointer());
            GC.KeepAlive(this);
        }
    }
}
