namespace IXLAVIK.Inventor.Wpf
{
using System;
using System.Windows;
using System.Windows.Interop;
using IXLAVIK.Inventor;

    /// <summary>
    /// The rest of IxlavikToWpf: the native GL to Direct3D9 renderer is made at the first resize, the scene
    /// manager draws into its GL context, and the Direct3D surface it fills becomes the image's back buffer.
    /// </summary>
    internal partial class IxlavikToWpf
    {
        SbColorRGBA m_clearColor = new SbColorRGBA(0f, 0f, 0f, 1f);

        ~IxlavikToWpf()
        {
            Dispose(false);
        }

        internal void SetClearColor(SbColorRGBA color)
        {
            m_clearColor = color;
        }

        internal SbColorRGBA GetClearColor()
        {
            return m_clearColor;
        }

        /// <summary>
        /// Makes the renderer at the first call, then gives it the new size.
        /// </summary>
        internal unsafe void Resize(D3DImage image, int width, int height)
        {
            if (m_glToDx == null)
            {
                m_glToDx = global::Module1.IxlavikDirect3D9Renderer_new(width, height);
                m_glContext = global::Module1.IxlavikDirect3D9Renderer_getContext(m_glToDx);
            }
            else
                global::Module1.IxlavikDirect3D9Renderer_resize(m_glToDx, width, height);
        }

        /// <summary>
        /// Draws the scene into the renderer and hands the Direct3D surface to the image. False when there
        /// is nothing to draw into yet (no size given) or the image has lost its front buffer.
        /// </summary>
        internal unsafe bool Render(SoSceneManager sceneManager, D3DImage image, bool clearWindow, bool clearZBuffer, bool fromRenderCallback)
        {
            if (m_glToDx == null || !image.IsFrontBufferAvailable)
                return false;

            SbColorRGBA clearColor = m_clearColor;
            global::Module1.IxlavikDirect3D9Renderer_beginFrame(m_glToDx, &clearColor, (int)m_transparencyType);
            sceneManager.Render(clearWindow, clearZBuffer);
            IntPtr surface = global::Module1.IxlavikDirect3D9Renderer_endFrame(m_glToDx);
            if (surface != IntPtr.Zero)
            {
                image.Lock();
                image.SetBackBuffer(D3DResourceType.IDirect3DSurface9, surface);
                image.AddDirtyRect(new Int32Rect(0, 0, image.PixelWidth, image.PixelHeight));
                image.Unlock();
            }
            return true;
        }

        unsafe void ReleaseResources()
        {
            if (m_glToDx != null)
                global::Module1.IxlavikDirect3D9Renderer_delete(m_glToDx);
            m_glToDx = null;
            m_glContext = null;
        }
    }
}
