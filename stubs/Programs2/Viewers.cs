// Stand-in for the native examiner viewer's key and mouse bindings (107): each binding is kept with the viewer.
// Which viewing function the mouse drives, and what it does to the camera, is the engine's: nothing is computed.
using System.Collections.Generic;

namespace IXLAVIK.Inventor
{
internal unsafe partial class Module1
{
    internal static void SoWinExaminerViewer_addFunctionKeyBinding(global::SoWinExaminerViewer* viewer, global::SoKeyboardEvent.Key key, global::SoWinExaminerViewer.SoViewingFunction* viewingFunction)
    {
        Bindings(viewer).Add(new object[] { new[] { (int)key }, new int[0], new System.IntPtr(viewingFunction) });
    }

    internal static void SoWinExaminerViewer_addViewingMouseBinding(global::SoWinExaminerViewer* viewer, global::SoKeyboardEvent.Key* keys, int numKeys,
        global::SoMouseButtonEvent.Button* buttons, int numButtons, global::SoWinExaminerViewer.SoViewingFunction* viewingFunction)
    {
        var k = new int[numKeys];
        for (int i = 0; i < numKeys; i++) k[i] = (int)keys[i];
        var b = new int[numButtons];
        for (int i = 0; i < numButtons; i++) b[i] = (int)buttons[i];
        Bindings(viewer).Add(new object[] { k, b, new System.IntPtr(viewingFunction) });
    }

    static List<object[]> Bindings(void* viewer)
    {
        lock (NativeStandIn.Gate)
        {
            var list = NativeStandIn.GetObject<List<object[]>>(viewer, "ViewingBindings");
            if (list == null) NativeStandIn.SetObject(viewer, "ViewingBindings", list = new List<object[]>());
            return list;
        }
    }
}
}
