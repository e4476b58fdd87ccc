/*
 * Exposes the scale factor and delta scale factor of a native scale gesture event as floats, each
 * read from its own Module1 entry while GC.KeepAlive keeps the object reachable. The gesture phase
 * comes from SoGestureEvent, and both values are returned exactly as native code gives them.
 */
namespace IXLAVIK.Inventor.Gestures.Events
{
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public class SoScaleGestureEvent : SoGestureEvent
    {
        /// <summary>
        /// The c argument is unused; the base starts Deferred, and the pointer becomes the handle
        /// before managed fields are initialized.
        /// </summary>
        protected internal unsafe SoScaleGestureEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoScaleGestureEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        protected internal SoScaleGestureEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        public unsafe float GetScaleFactor()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                float _1 = Module1.dbmv((global::SoScaleGestureEvent*)(void*)_);
                GC.KeepAlive(this);
                return _1;
            }
        }
        public unsafe float GetDeltaScaleFactor()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                float _1 = Module1.dbmw((global::SoScaleGestureEvent*)(void*)_);
                GC.KeepAlive(this);
                return _1;
            }
        }
    }
}
