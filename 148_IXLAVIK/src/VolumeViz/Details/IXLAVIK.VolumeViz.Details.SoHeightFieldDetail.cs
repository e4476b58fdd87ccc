/*
 * Exposes a native height-field detail to managed code as typed read-only queries. Class setup
 * runs once in the static constructor, and the pointer constructor binds an existing native object
 * as the handle. Every getter then reads UnmanagedHandle, passes it as a native pointer to one
 * Module1 function and returns the result, so all of them need a bound handle. Vector results come
 * back as a pointer that SbUtils.Marshall turns into a managed value.
 */
using System;
using System.Runtime.CompilerServices;

namespace IXLAVIK.VolumeViz.Details
{
    public class SoHeightFieldDetail : IXLAVIK.Inventor.Details.SoDetail
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            Module1.lpa();
        }

        protected internal SoHeightFieldDetail(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }

        protected internal unsafe SoHeightFieldDetail(IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.UNTYPED_OBJECT)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
            // Casting to the native type and back to an IntPtr leaves the address unchanged.
            global::SoHeightFieldDetail* to = (global::SoHeightFieldDetail*)obj.ToPointer();
            System.IntPtr from1 = new System.IntPtr(to);
            this.SetUnmanagedHandle(from1);
            this.InitializeManagedFields();
        }

        static SoHeightFieldDetail()
        {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public unsafe double GetValue(ulong propertyNumber)
        {
            double retValue;
            IntPtr arg0_1 = this.UnmanagedHandle;
            // propertyNumber goes to native code as given; nothing on the managed side checks it
            // against GetNumProperties.
            retValue = Module1.rbv((global::SoHeightFieldDetail*)arg0_1.ToPointer(), propertyNumber);
            // Keeps this wrapper reachable until the native call has returned, so the garbage
            // collector cannot collect it while its handle is in use.
            GC.KeepAlive(this);
            return retValue;
        }
        public unsafe ulong GetNumProperties()
        {
            ulong retValue;
            IntPtr arg0_1 = this.UnmanagedHandle;
            retValue = Module1.rbl((global::SoHeightFieldDetail*)arg0_1.ToPointer());
            GC.KeepAlive(this);
            return retValue;
        }
        public unsafe IXLAVIK.Inventor.SbVec4i32 GetColor()
        {
            IXLAVIK.Inventor.SbVec4i32 retValue;
            IntPtr arg0_1 = this.UnmanagedHandle;
            IntPtr ptr1 = (IntPtr)(void*)Module1.rbn((global::SoHeightFieldDetail*)arg0_1.ToPointer());
            // Marshall builds the SbVec4i32 from the returned pointer with a size argument of 16,
            // while GetIjkPos passes 12 for its three-component vector; the size goes with the
            // vector type being built.
            retValue = Inventor.SbUtils.Marshall<Inventor.SbVec4i32>(ptr1, 16);
            GC.KeepAlive(this);
            return retValue;
        }
        public unsafe IXLAVIK.Inventor.SbVec3i32 GetIjkPos()
        {
            IXLAVIK.Inventor.SbVec3i32 retValue;
            IntPtr arg0_1 = this.UnmanagedHandle;
            IntPtr ptr1 = (IntPtr)(void*)Module1.rbx((global::SoHeightFieldDetail*)arg0_1.ToPointer());
            retValue = Inventor.SbUtils.Marshall<Inventor.SbVec3i32>(ptr1, 12);
            GC.KeepAlive(this);
            return retValue;
        }
        public unsafe float GetHeight()
        {
            float retValue;
            IntPtr arg0_1 = this.UnmanagedHandle;
            retValue = Module1.rbm((global::SoHeightFieldDetail*)arg0_1.ToPointer());
            GC.KeepAlive(this);
            return retValue;
        }
    }
}
