/*
 * Wraps a native 2D location event whose only member of its own is its source: mouse move, enter,
 * leave or other. The public constructor creates a native object by type name and adopts its
 * pointer. Both accessors pass the source across as its integer value.
 */
using IXLAVIK;
using System;

namespace IXLAVIK.Inventor.Events
{
    public class SoLocation2Event : SoEvent
    {
        /// <summary>
        /// MOUSE_MOVE = 0, MOUSE_ENTER = 1, MOUSE_LEAVE = 2, OTHER = 3; these integers are what the
        /// native side receives and returns.
        /// </summary>
        public enum EventSources
        {
            MOUSE_MOVE = 0,
            MOUSE_ENTER = (MOUSE_MOVE + 1),
            MOUSE_LEAVE = (MOUSE_ENTER + 1),
            OTHER = (MOUSE_LEAVE + 1),
        }
        protected internal SoLocation2Event(SoNetBase.ConstructorCommand c) : base(c)
        {
        }
        protected internal unsafe SoLocation2Event(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Deferred)
        {
            {
                this.SetUnmanagedHandle((IntPtr)(void*)((global::SoLocation2Event*)(void*)obj));
            }
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Module1.NewNativeObject is given the type name as a string; the CreateInstance command
        /// is passed on, but the pointer constructor ignores it.
        /// </summary>
        public unsafe SoLocation2Event() : this(new IntPtr(global::Module1.NewNativeObject("SoLocation2Event")), SoNetBase.ConstructorCommand.CreateInstance) { }

        public unsafe void SetEventSource(EventSources source)
        {
            unsafe
            {
                IntPtr _ = this.UnmanagedHandle;
                {
                    Module1.cyjg((global::SoLocation2Event*)(void*)_, unchecked((global::SoLocation2Event.EventSource)((int)source)));
                    GC.KeepAlive(this);
                }
            }
        }

        public unsafe EventSources GetEventSource()
        {
            IntPtr _ = this.UnmanagedHandle;
            {
                int _1 = (int)Module1.cyjf((global::SoLocation2Event*)(void*)_);
                GC.KeepAlive(this);
                return unchecked((IXLAVIK.Inventor.Events.SoLocation2Event.EventSources)_1);
            }
        }
    }
}
