/*
 * Wraps a native long-tap gesture event with no members beyond its constructors; the pointer
 * constructor ignores its command, builds the base Deferred and adopts the given native pointer as
 * the handle.
 */
namespace IXLAVIK.Inventor.Gestures.Events
{
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;

    public class SoLongTapGestureEvent : SoGestureEvent
    {
        protected internal SoLongTapGestureEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoLongTapGestureEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoLongTapGestureEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
    }
}
