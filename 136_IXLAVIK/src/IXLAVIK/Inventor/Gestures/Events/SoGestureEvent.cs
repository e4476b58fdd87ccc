/*
 * Base for the native gesture events, reporting which phase a gesture is in. GetGestureState reads
 * the native state as an integer and casts it to GestureStates, with BEGIN = 0, DELTA = 1 and END
 * = 2. A value outside that range comes back as an unnamed enum value and does not raise an error.
 */
namespace IXLAVIK.Inventor.Gestures.Events
{
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    public class SoGestureEvent : IXLAVIK.Inventor.Events.SoEvent
    {
        public enum GestureStates
        {
            BEGIN = 0,
            DELTA = (BEGIN + 1),
            END = (DELTA + 1),
        }
        protected internal unsafe SoGestureEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoGestureEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
        protected internal SoGestureEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        public unsafe GestureStates GetGestureState()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                int _1 = (int)Module1.cxgw((global::SoGestureEvent*)(void*)_);
                GC.KeepAlive(this);
                return unchecked((IXLAVIK.Inventor.Gestures.Events.SoGestureEvent.GestureStates)_1);
            }
        }
    }
}
