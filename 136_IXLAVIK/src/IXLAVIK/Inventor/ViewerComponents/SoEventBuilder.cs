/*
 * Turns raw input values into managed Inventor event objects by calling a native event builder:
 * keys with modifier flags, mouse positions and buttons, wheel deltas, and touch coordinates with
 * finger ids. Each single-event method casts the handle to the native builder and calls one
 * Module1 entry point. A null result becomes null; otherwise a Module1 helper turns the pointer
 * into a SoNetBase for the requested type, which is then cast. The three touch methods instead
 * read a native sequence by count and index. Disposal schedules deletion of an owned, non-zero
 * handle through PanObjectManager.
 */
namespace IXLAVIK.Inventor.ViewerComponents
{
    using IXLAVIK.Inventor.Events;
    using IXLAVIK.Inventor.Touch;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security;
    using System.Security.Permissions;
    
    
    public class SoEventBuilder : SoNetBase
    {
        /// <summary>
        /// Shared by every SoEventBuilder instance and handed to ScheduleDelete along with the
        /// handle.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate;
        
        /// <summary>
        /// Schedules deletion only when HasDispose is false and this wrapper is set to delete its
        /// native object; the base call at the end always runs.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged)
        {
            if ((this.HasDispose == false) 
                        && (this.DeleteUnmanagedWhenDisposing == true))
            {
                // With a zero handle, for example after the copy constructor got a null
                // allocation, the failure is reported through Trace.Fail instead of being
                // scheduled.
                if ((this.UnmanagedHandleNoThrow != System.IntPtr.Zero))
                {
                    System.IntPtr handle = this.UnmanagedHandleNoThrow;
                    PanObjectManager.ScheduleDelete(SoEventBuilder.deleteDelegate, handle, this.GetType(), disposingManaged);
                }
                else
                {
                    System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        /// <summary>
        /// Forwards the command to the base and sets no handle itself.
        /// </summary>
        protected internal SoEventBuilder(SoNetBase.ConstructorCommand c) : 
                base(c)
        {
        }

        /// <summary>
        /// Ignores c; the handle is taken from obj and the base is told NOTALLOCATE.
        /// </summary>
        protected internal unsafe SoEventBuilder(System.IntPtr obj, SoNetBase.ConstructorCommand c) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoEventBuilder* native = ((global::SoEventBuilder*)(obj.ToPointer()));
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Builds a new native builder from source. Eight bytes are requested from Module1.@new; if
        /// that returns non-null, Module1.cwmp is called on the fresh memory with source, and its
        /// return value becomes the handle.
        /// </summary>
        internal unsafe SoEventBuilder(global::SoEventBuilder* source) : 
                base(SoNetBase.ConstructorCommand.NOTALLOCATE)
        {
            global::SoEventBuilder* o = ((global::SoEventBuilder*)(global::Module1.@new(((ulong)(8)))));
            // Stays false only if cwmp throws. The finally block then returns the eight bytes with
            // Module1.delete, so the allocation is not leaked while the exception propagates.
            bool constructed = false;
            global::SoEventBuilder* native;
            try
            {
                if ((o != null))
                {
                    native = global::Module1.cwmp(o, source);
                    constructed = true;
                }
                else
                {
                    // A null allocation yields a zero handle. Setting constructed here stops the
                    // finally block from deleting a null pointer.
                    native = null;
                    constructed = true;
                }
            }
            finally
            {
                if ( !constructed )                 global::Module1.delete(o, ((ulong)(8)));
            }
            // Example: when o is null, native is null, so IntPtr.Zero is stored and a later
            // deleting dispose reaches Trace.Fail.
            System.IntPtr handle = new System.IntPtr(native);
            this.SetUnmanagedHandle(handle);
            this.InitializeManagedFields();
        }

        /// <summary>
        /// The key is cast directly to the native Key enum, so managed Keys values must match the
        /// native values numerically. The three modifier flags marshal as one-byte booleans.
        /// </summary>
        public unsafe SoKeyboardEvent GetKeyReleaseEvent(SoKeyboardEvent.Keys key, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            global::SoKeyboardEvent* resultPtr = global::Module1.cwna(thisNR, ((global::SoKeyboardEvent.Key)(key)), isAltDown, isCtrlDown, isShiftDown);
            // A null native event gives null rather than a wrapper; KeepAlive still runs before
            // the early return.
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // Module1.bvug returns a SoNetBase for the pointer and the given type. The cast below
            // throws InvalidCastException if a non-null result is of another type.
            SoNetBase result = global::Module1.bvug(resultPtr, typeof(SoKeyboardEvent));
            System.GC.KeepAlive(this);
            return ((SoKeyboardEvent)(result));
        }
        
        /// <summary>
        /// Unlike the key and mouse methods, this returns a list of events, because Module1.cwnc
        /// yields a native sequence rather than one event.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<IXLAVIK.Inventor.Events.SoEvent> GetTouchDownEvent(int x, int y, uint fingerId)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            // The sequence is read only through cwmr for its length and cwmq for element
            // addresses.
            global::std.bes* output = global::Module1.cwnc(thisNR, x, y, fingerId);
            ulong len = global::Module1.cwmr(output);
            // len is narrowed to int only to set the list's starting capacity; the loop itself
            // counts with ulong.
            global::System.Collections.Generic.IList<IXLAVIK.Inventor.Events.SoEvent> result = new System.Collections.Generic.List<IXLAVIK.Inventor.Events.SoEvent>(((int)(len)));
            // Zero len yields an empty list, never null.
            for (ulong i = ((ulong)(0)); (i < len); i = (i + 1))
            {
                // Element i's address from cwmq is read as a 64-bit value and passed to
                // Module1.dnvd with SoEvent as the type. The result is cast to SoEvent, keeping
                // the native order.
                System.Type t = typeof(IXLAVIK.Inventor.Events.SoEvent); IXLAVIK.Inventor.Events.SoEvent tmp = (IXLAVIK.Inventor.Events.SoEvent)global::Module1.dnvd((*((long*)(global::Module1.cwmq(output, i)))), t); result.Add(tmp);
            }
            // Runs after the whole sequence has been read, so the builder stays reachable through
            // every cwmr and cwmq call.
            System.GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Same flow as GetKeyReleaseEvent, but the native call is Module1.cwnb.
        /// </summary>
        public unsafe SoKeyboardEvent GetKeyPressEvent(SoKeyboardEvent.Keys key, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            // Key and modifier flags are forwarded exactly as in the release case, so the two
            // methods differ only in which native function builds the event.
            global::SoKeyboardEvent* resultPtr = global::Module1.cwnb(thisNR, ((global::SoKeyboardEvent.Key)(key)), isAltDown, isCtrlDown, isShiftDown);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase result = global::Module1.bvug(resultPtr, typeof(IXLAVIK.Inventor.Events.SoKeyboardEvent));
            System.GC.KeepAlive(this);
            return ((SoKeyboardEvent)(result));
        }
        
        /// <summary>
        /// Returns the touch manager the native builder reports, or null if cwnf gives none.
        /// </summary>
        public unsafe SoTouchManager GetTouchManager()
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            global::SoTouchManager* resultPtr = global::Module1.cwnf(thisNR);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // Uses bvuh, not the bvug helper used for keyboard events, with SoTouchManager as the
            // requested type.
            SoNetBase result = global::Module1.bvuh(resultPtr, typeof(SoTouchManager));
            System.GC.KeepAlive(this);
            return ((SoTouchManager)(result));
        }
        
        /// <summary>
        /// delta is passed through with its sign unchanged; the managed side applies no scaling.
        /// </summary>
        public unsafe SoMouseWheelEvent GetMouseWheelEvent(int delta, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            global::SoMouseWheelEvent* resultPtr = global::Module1.cwmw(thisNR, delta, isAltDown, isCtrlDown, isShiftDown);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // Wheel events use their own helper, bvui, to build the managed object.
            SoNetBase result = global::Module1.bvui(resultPtr, typeof(SoMouseWheelEvent));
            System.GC.KeepAlive(this);
            return ((SoMouseWheelEvent)(result));
        }
        
        /// <summary>
        /// Same list-building flow as GetTouchDownEvent, but the sequence comes from Module1.cwnd.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<IXLAVIK.Inventor.Events.SoEvent> GetTouchUpEvent(int x, int y, uint fingerId)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            // The same cwmr and cwmq pair reads this result as in the other touch methods, so all
            // three return the same kind of native sequence.
            global::std.bes* output = global::Module1.cwnd(thisNR, x, y, fingerId);
            ulong len = global::Module1.cwmr(output);
            global::System.Collections.Generic.IList<IXLAVIK.Inventor.Events.SoEvent> result = new System.Collections.Generic.List<IXLAVIK.Inventor.Events.SoEvent>(((int)(len)));
            for (ulong i = ((ulong)(0)); (i < len); i = (i + 1))
            {
                System.Type t = typeof(IXLAVIK.Inventor.Events.SoEvent); IXLAVIK.Inventor.Events.SoEvent tmp = (IXLAVIK.Inventor.Events.SoEvent)global::Module1.dnvd((*((long*)(global::Module1.cwmq(output, i)))), t); result.Add(tmp);
            }
            System.GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// Same as the other touch methods, with Module1.cwne producing the sequence; an empty
        /// sequence returns an empty list.
        /// </summary>
        public unsafe global::System.Collections.Generic.IList<IXLAVIK.Inventor.Events.SoEvent> GetTouchMoveEvent(int x, int y, uint fingerId)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            global::std.bes* output = global::Module1.cwne(thisNR, x, y, fingerId);
            ulong len = global::Module1.cwmr(output);
            global::System.Collections.Generic.IList<IXLAVIK.Inventor.Events.SoEvent> result = new System.Collections.Generic.List<IXLAVIK.Inventor.Events.SoEvent>(((int)(len)));
            for (ulong i = ((ulong)(0)); (i < len); i = (i + 1))
            {
                System.Type t = typeof(IXLAVIK.Inventor.Events.SoEvent); IXLAVIK.Inventor.Events.SoEvent tmp = (IXLAVIK.Inventor.Events.SoEvent)global::Module1.dnvd((*((long*)(global::Module1.cwmq(output, i)))), t); result.Add(tmp);
            }
            System.GC.KeepAlive(this);
            return result;
        }
        
        /// <summary>
        /// buttonId is cast directly to the native Button enum, so managed Buttons values must
        /// match the native values.
        /// </summary>
        public unsafe SoMouseButtonEvent GetMouseReleaseEvent(int x, int y, SoMouseButtonEvent.Buttons buttonId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            // Coordinates are passed as given, without any conversion on the managed side.
            global::SoMouseButtonEvent* resultPtr = global::Module1.cwmt(thisNR, x, y, ((global::SoMouseButtonEvent.Button)(buttonId)), isAltDown, isCtrlDown, isShiftDown);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // Release, press and double-click all use bvuj with SoMouseButtonEvent; only the
            // native builder call differs.
            SoNetBase result = global::Module1.bvuj(resultPtr, typeof(IXLAVIK.Inventor.Events.SoMouseButtonEvent));
            System.GC.KeepAlive(this);
            return ((SoMouseButtonEvent)(result));
        }
        
        /// <summary>
        /// Same as GetMouseReleaseEvent except that Module1.cwmu builds the event.
        /// </summary>
        public unsafe SoMouseButtonEvent GetMousePressEvent(int x, int y, SoMouseButtonEvent.Buttons buttonId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            global::SoMouseButtonEvent* resultPtr = global::Module1.cwmu(thisNR, x, y, ((global::SoMouseButtonEvent.Button)(buttonId)), isAltDown, isCtrlDown, isShiftDown);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase result = global::Module1.bvuj(resultPtr, typeof(IXLAVIK.Inventor.Events.SoMouseButtonEvent));
            System.GC.KeepAlive(this);
            return ((SoMouseButtonEvent)(result));
        }
        
        /// <summary>
        /// Enter, leave and move events take no button and all come back as SoLocation2Event.
        /// </summary>
        public unsafe SoLocation2Event GetMouseEnterEvent(int x, int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            // A null pointer from cwmy returns null before any wrapping.
            global::SoLocation2Event* resultPtr = global::Module1.cwmy(thisNR, x, y, isAltDown, isCtrlDown, isShiftDown);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // bvuk is the helper shared by all three location-event methods.
            SoNetBase result = global::Module1.bvuk(resultPtr, typeof(SoLocation2Event));
            System.GC.KeepAlive(this);
            return ((SoLocation2Event)(result));
        }
        
        /// <summary>
        /// Identical to GetMouseEnterEvent apart from the native call, cwmz.
        /// </summary>
        public unsafe SoLocation2Event GetMouseLeaveEvent(int x, int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            global::SoLocation2Event* resultPtr = global::Module1.cwmz(thisNR, x, y, isAltDown, isCtrlDown, isShiftDown);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase result = global::Module1.bvuk(resultPtr, typeof(SoLocation2Event));
            System.GC.KeepAlive(this);
            return ((SoLocation2Event)(result));
        }
        
        /// <summary>
        /// Double clicks return SoMouseButtonEvent, like press and release; the native call is
        /// cwmv.
        /// </summary>
        public unsafe SoMouseButtonEvent GetMouseDoubleClickEvent(int x, int y, SoMouseButtonEvent.Buttons buttonId, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            global::SoMouseButtonEvent* resultPtr = global::Module1.cwmv(thisNR, x, y, ((global::SoMouseButtonEvent.Button)(buttonId)), isAltDown, isCtrlDown, isShiftDown);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            SoNetBase result = global::Module1.bvuj(resultPtr, typeof(IXLAVIK.Inventor.Events.SoMouseButtonEvent));
            System.GC.KeepAlive(this);
            return ((SoMouseButtonEvent)(result));
        }
        
        /// <summary>
        /// Same flow as GetMouseEnterEvent, but the native call is cwmx.
        /// </summary>
        public unsafe SoLocation2Event GetMouseMoveEvent(int x, int y, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isAltDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isCtrlDown, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isShiftDown)
        {
            global::SoEventBuilder* thisNR = ((global::SoEventBuilder*)(this.UnmanagedHandleNoThrow.ToPointer()));
            global::SoLocation2Event* resultPtr = global::Module1.cwmx(thisNR, x, y, isAltDown, isCtrlDown, isShiftDown);
            if ((resultPtr == null))
            {
                System.GC.KeepAlive(this);
                return null;
            }
            // Wraps the pointer through bvuk and casts it; a non-null object of another type would
            // throw here.
            SoNetBase result = global::Module1.bvuk(resultPtr, typeof(SoLocation2Event));
            System.GC.KeepAlive(this);
            return ((SoLocation2Event)(result));
        }
    }
}
