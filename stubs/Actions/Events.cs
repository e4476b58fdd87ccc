// Stand-in for the toolkit's native core: events. An event keeps what is set on it (position, time,
// modifier keys, button state, key, button) and answers the questions asked of it from those values.
using System;

namespace IXLAVIK.Inventor.Events
{
    unsafe partial class SoEvent
    {
        static void* Ev(IntPtr e) { return e.ToPointer(); }

        static void SoEvent__delete(IntPtr e) { NativeStandIn.Delete(Ev(e)); }

        static IntPtr SoEvent_getTrackerInfo(IntPtr e) { return IntPtr.Zero; }

        static int SoEvent_wasButton1Down(IntPtr e) { return *(int*)NativeStandIn.Slot(Ev(e), "Button1Down"); }

        static void SoEvent_setButton1Down(IntPtr e, int isDown) { *(int*)NativeStandIn.Slot(Ev(e), "Button1Down") = isDown; }

        static int SoEvent_wasCtrlDown(IntPtr e) { return *(int*)NativeStandIn.Slot(Ev(e), "CtrlDown"); }

        static void SoEvent_setCtrlDown(IntPtr e, int isDown) { *(int*)NativeStandIn.Slot(Ev(e), "CtrlDown") = isDown; }

        static int SoEvent_wasAltDown(IntPtr e) { return *(int*)NativeStandIn.Slot(Ev(e), "AltDown"); }

        static void SoEvent_setAltDown(IntPtr e, int isDown) { *(int*)NativeStandIn.Slot(Ev(e), "AltDown") = isDown; }

        static int SoEvent_wasShiftDown(IntPtr e) { return *(int*)NativeStandIn.Slot(Ev(e), "ShiftDown"); }

        static void SoEvent_setShiftDown(IntPtr e, int isDown) { *(int*)NativeStandIn.Slot(Ev(e), "ShiftDown") = isDown; }

        /// <summary>SoEvent::getPosition: the position in whole pixels.</summary>
        static IntPtr SoEvent_getPosition(IntPtr e) { return new IntPtr(NativeStandIn.Slot(Ev(e), "Position")); }

        static IntPtr SoEvent_getPositionFloat(IntPtr e) { return new IntPtr(NativeStandIn.Slot(Ev(e), "PositionFloat")); }
        /// <summary>Normalizing to the viewport is the engine's: the stand-in gives zeros.</summary>
        static IntPtr SoEvent_getNormalizedPosition(IntPtr e, IntPtr vpRgn) { return new IntPtr(NativeStandIn.Slot(Ev(e), "NormalizedPosition")); }

        /// <summary>SoEvent::setPosition: the position is kept in whole and in floating point pixels.</summary>
        static void SoEvent_setPosition(IntPtr e, IntPtr position)
        {
            var p = *(IXLAVIK.Inventor.SbVec2s*)position.ToPointer();
            *(IXLAVIK.Inventor.SbVec2s*)NativeStandIn.Slot(Ev(e), "Position") = p;
            *(IXLAVIK.Inventor.SbVec2f*)NativeStandIn.Slot(Ev(e), "PositionFloat") = new IXLAVIK.Inventor.SbVec2f(p[0], p[1]);
        }

        static void SoEvent_setPositionFloat(IntPtr e, IntPtr position)
        {
            var p = *(IXLAVIK.Inventor.SbVec2f*)position.ToPointer();
            *(IXLAVIK.Inventor.SbVec2f*)NativeStandIn.Slot(Ev(e), "PositionFloat") = p;
            *(IXLAVIK.Inventor.SbVec2s*)NativeStandIn.Slot(Ev(e), "Position") = new IXLAVIK.Inventor.SbVec2s((short)Math.Round(p[0]), (short)Math.Round(p[1]));
        }

        static void SoEvent_setTime(IntPtr e, IntPtr time) { *(IXLAVIK.Inventor.SbTime*)NativeStandIn.Slot(Ev(e), "Time") = *(IXLAVIK.Inventor.SbTime*)time.ToPointer(); }

        static IntPtr SoEvent_getTime(IntPtr e) { return new IntPtr(NativeStandIn.Slot(Ev(e), "Time")); }
    }
}

internal unsafe partial class Module1
{
    const int ButtonUp = 0, ButtonDown = 1;

    static bool IsEventOf(void* e, string className) { return e != null && NativeStandIn.ClassName(e) == className; }

    static int State(void* e) { return *(int*)NativeStandIn.Slot(e, "State"); }

    /// <summary>SoButtonEvent::setState</summary>
    internal static void cvav(global::SoButtonEvent* e, global::SoButtonEvent.State state) { *(int*)NativeStandIn.Slot(e, "State") = (int)state; }

    /// <summary>SoButtonEvent::getState</summary>
    internal static int cvaw(global::SoButtonEvent* e) { return State(e); }

    /// <summary>SoKeyboardEvent::setKey</summary>
    internal static void cxzy(global::SoKeyboardEvent* e, global::SoKeyboardEvent.Key key) { *(int*)NativeStandIn.Slot(e, "Key") = (int)key; }

    /// <summary>SoKeyboardEvent::getKey</summary>
    internal static int cxzz(global::SoKeyboardEvent* e) { return *(int*)NativeStandIn.Slot(e, "Key"); }

    static bool IsKey(void* e, int key, int state)
    {
        return IsEventOf(e, "SoKeyboardEvent") && State(e) == state && (key == 0 || *(int*)NativeStandIn.Slot(e, "Key") == key);
    }

    /// <summary>SoKeyboardEvent::isKeyPressEvent (ANY, 0, matches every key)</summary>
    internal static int cyaa(global::SoEvent* e, global::SoKeyboardEvent.Key key) { return IsKey(e, (int)key, ButtonDown) ? 1 : 0; }

    /// <summary>SoKeyboardEvent::isKeyReleaseEvent</summary>
    internal static int cyab(global::SoEvent* e, global::SoKeyboardEvent.Key key) { return IsKey(e, (int)key, ButtonUp) ? 1 : 0; }

    /// <summary>SoMouseButtonEvent::setButton</summary>
    internal static void czmn(global::SoMouseButtonEvent* e, global::SoMouseButtonEvent.Button button) { *(int*)NativeStandIn.Slot(e, "Button") = (int)button; }

    /// <summary>SoMouseButtonEvent::getButton</summary>
    internal static int czmo(global::SoMouseButtonEvent* e) { return *(int*)NativeStandIn.Slot(e, "Button"); }

    static bool IsButton(void* e, int button, int state)
    {
        return IsEventOf(e, "SoMouseButtonEvent") && State(e) == state && (button == 0 || *(int*)NativeStandIn.Slot(e, "Button") == button);
    }

    /// <summary>SoMouseButtonEvent::isButtonPressEvent</summary>
    internal static int czmq(global::SoEvent* e, global::SoMouseButtonEvent.Button button) { return IsButton(e, (int)button, ButtonDown) ? 1 : 0; }

    /// <summary>SoMouseButtonEvent::isButtonReleaseEvent</summary>
    internal static int czms(global::SoEvent* e, global::SoMouseButtonEvent.Button button) { return IsButton(e, (int)button, ButtonUp) ? 1 : 0; }

    /// <summary>SoMouseButtonEvent::isButtonDoubleClickEvent: double clicks are not told apart here.</summary>
    internal static int czmr(global::SoEvent* e, global::SoMouseButtonEvent.Button button) { return 0; }
}
