/*
 * Wraps a native double-tap gesture event that adds no members of its own; its two constructors
 * only attach it to the SoGestureEvent base, and the pointer constructor sets the handle before
 * initializing managed fields.
 */
namespace IXLAVIK.Inventor.Gestures.Events
{
using IXLAVIK;
using System;
using System.Runtime.CompilerServices;

    public class SoDoubleTapGestureEvent : SoGestureEvent
    {
        protected internal SoDoubleTapGestureEvent(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoDoubleTapGestureEvent(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoDoubleTapGestureEvent*)(void*)obj));
            }
            this.InitializeManagedFields();
        }
    }
}
