/*
 * Wraps a native mouse wheel event and exposes its integer delta. The public constructor creates
 * the native object by type name. GetDelta and SetDelta pass the value straight to and from
 * Module1 with no range check, so zero and negative deltas go through unchanged.
 */
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace IXLAVIK.Inventor.Events
{
    public class SoMouseWheelEvent : SoEvent
    {
        protected internal unsafe SoMouseWheelEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoMouseWheelEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Creates a new native SoMouseWheelEvent and adopts its pointer through the pointer
        /// constructor, which ignores the CreateInstance command.
        /// </summary>
        public unsafe SoMouseWheelEvent() : this(new IntPtr(global::Module1.NewNativeObject("SoMouseWheelEvent")), SoNetBase.ConstructorCommand.CreateInstance) { }
        protected internal SoMouseWheelEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        public unsafe int GetDelta()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                int _1 = Module1.czmu((global::SoMouseWheelEvent*)(void*)_);
                GC.KeepAlive(this);
                return _1;
            }
        }
        public unsafe void SetDelta(int delta)
        {
            unsafe
            {
                IntPtr _ = this.UnmanagedHandle;
                {
                    Module1.czmt((global::SoMouseWheelEvent*)(void*)_, delta);
                    GC.KeepAlive(this);
                }
            }
        }
    }
}
