// Stand-in for the native side of the WPF bridge (143's IxlavikToWpf): the GL-to-Direct3D renderer that the WPF
// library draws through. It keeps its size and sample count; it draws nothing and gives no Direct3D surface.
// The WPF library (IXLAVIK.Inventor.ViewerComponents.Wpf) is the managed half of that bridge and calls the native
// side as the toolkit's own wrappers do, so it sees the toolkit's native placeholders.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("IXLAVIK.Inventor.ViewerComponents.Wpf")]

internal unsafe partial struct IxlavikDirect3D9Renderer { }

namespace IXLAVIK.Inventor
{
    // IxlavikToWpf (namespace IXLAVIK.Inventor.Wpf) calls getMultiSampleCount as Module1.x, which names this class.
    internal unsafe partial class Module1
    {
        /// <summary>The renderer's multisample count (0 before a renderer exists).</summary>
        internal static int getMultiSampleCount(global::IxlavikDirect3D9Renderer* renderer)
        {
            return renderer == null ? 0 : *(int*)NativeStandIn.Slot(renderer, "MultiSampleCount");
        }
    }
}

internal unsafe partial class Module1
{

    /// <summary>A renderer of that size, with its own GL context.</summary>
    internal static IxlavikDirect3D9Renderer* IxlavikDirect3D9Renderer_new(int width, int height)
    {
        var renderer = NativeStandIn.New("IxlavikDirect3D9Renderer");
        *(void**)NativeStandIn.Slot(renderer, "Context") = NativeStandIn.New("SoGLContext");
        IxlavikDirect3D9Renderer_resize((IxlavikDirect3D9Renderer*)renderer, width, height);
        return (IxlavikDirect3D9Renderer*)renderer;
    }

    internal static global::SoGLContext* IxlavikDirect3D9Renderer_getContext(IxlavikDirect3D9Renderer* renderer)
    {
        return (global::SoGLContext*)*(void**)NativeStandIn.Slot(renderer, "Context");
    }

    internal static void IxlavikDirect3D9Renderer_resize(IxlavikDirect3D9Renderer* renderer, int width, int height)
    {
        var size = (int*)NativeStandIn.Slot(renderer, "Size");
        size[0] = width;
        size[1] = height;
    }

    /// <summary>Binds the renderer's GL context and clears with that color; the stand-in draws nothing.</summary>
    internal static void IxlavikDirect3D9Renderer_beginFrame(IxlavikDirect3D9Renderer* renderer, IXLAVIK.Inventor.SbColorRGBA* clearColor, int transparencyType) { }

    /// <summary>The Direct3D surface holding the frame: the stand-in has none.</summary>
    internal static System.IntPtr IxlavikDirect3D9Renderer_endFrame(IxlavikDirect3D9Renderer* renderer)
    {
        return System.IntPtr.Zero;
    }

    internal static void IxlavikDirect3D9Renderer_delete(IxlavikDirect3D9Renderer* renderer)
    {
        NativeStandIn.Delete(IxlavikDirect3D9Renderer_getContext(renderer));
        NativeStandIn.Delete(renderer);
    }
}

internal unsafe partial class Module1
{
    /// <summary>new SoTouchManager(sceneManager): the manager keeps the scene manager it serves.</summary>
    internal static global::SoTouchManager* SoTouchManager_new(global::SoSceneManager* sceneManager)
    {
        var manager = NativeStandIn.New("SoTouchManager");
        *(void**)NativeStandIn.Slot(manager, "SceneManager") = sceneManager;
        return (global::SoTouchManager*)manager;
    }
}
