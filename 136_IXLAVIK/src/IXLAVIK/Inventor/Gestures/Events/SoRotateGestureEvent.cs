/*
 * Exposes the rotation and delta rotation of a native rotate gesture event as floats, each read
 * from its own Module1 entry while GC.KeepAlive holds the object. The gesture phase comes from
 * SoGestureEvent, and both values are returned exactly as native code gives them.
 */
namespace IXLAVIK.Inventor.Gestures.Events
{
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public class SoRotateGestureEvent : SoGestureEvent
    {
        /// <summary>
        /// The c argument is unused; the base starts Deferred, and the pointer becomes the handle
        /// before managed fields are initialized.
        /// </summary>
        protected internal unsafe SoRotateGestureEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoRotateGestureEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        protected internal SoRotateGestureEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        public unsafe float GetRotation()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                float _1 = Module1.dbbh((global::SoRotateGestureEvent*)(void*)_);
                GC.KeepAlive(this);
                return _1;
            }
        }
        public unsafe float GetDeltaRotation()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                float _1 = Module1.dbbi((global::SoRotateGestureEvent*)(void*)_);
                GC.KeepAlive(this);
                return _1;
            }
        }
    }
}
