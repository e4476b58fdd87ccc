// Stand-in for the toolkit's native core, MeshViz part: the axis and legend editors' settings. The editor
// keeps its presentation and the node it is attached to (IsAttached reads it back); no dialog is drawn.
internal unsafe partial class Module1
{
    internal static void PoXtAxisEditor_setPresentation(global::PoXtAxisEditor* editor, int presentation)
    {
        *(int*)NativeStandIn.Slot(editor, "Presentation") = presentation;
    }

    internal static void PoXtAxisEditor_attach(global::PoXtAxisEditor* editor, void* axis)
    {
        *(void**)NativeStandIn.Slot(editor, "Attached") = axis;
    }

    internal static void PoXtLegendEditor_setPresentation(global::PoXtLegendEditor* editor, int presentation)
    {
        *(int*)NativeStandIn.Slot(editor, "Presentation") = presentation;
    }

    internal static void PoXtLegendEditor_attach(global::PoXtLegendEditor* editor, void* legend)
    {
        *(void**)NativeStandIn.Slot(editor, "Attached") = legend;
    }
}
