// Stand-in for the native functions that the first programs' toolkit mends introduce.
internal unsafe partial class Module1
{
    /// <summary>SoWinGLWidget::getShareContext: the stand-in has no GL context, so nothing is shared (no context, id 0).</summary>
    internal static void SoWinGLWidget_getShareContext(global::SoWinGLWidget* widget, global::SbGLShareContext* shareContext)
    {
        *shareContext = default(global::SbGLShareContext);
    }
}
