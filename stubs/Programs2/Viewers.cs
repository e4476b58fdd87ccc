// Stand-in for the native examiner viewer's key and mouse bindings (107): a binding is taken and nothing keeps it.
// Which viewing function the mouse drives, and what it does to the camera, is the engine's: nothing is computed.
namespace IXLAVIK.Inventor
{
internal unsafe partial class Module1
{
    internal static void SoWinExaminerViewer_addFunctionKeyBinding(global::SoWinExaminerViewer* viewer, global::SoKeyboardEvent.Key key, global::SoWinExaminerViewer.SoViewingFunction* viewingFunction) { }

    internal static void SoWinExaminerViewer_addViewingMouseBinding(global::SoWinExaminerViewer* viewer, global::SoKeyboardEvent.Key* keys, int numKeys,
        global::SoMouseButtonEvent.Button* buttons, int numButtons, global::SoWinExaminerViewer.SoViewingFunction* viewingFunction) { }
}
}
