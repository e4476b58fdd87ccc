namespace IXLAVIK.Inventor.Wpf
{
using System;
using System.Collections.Generic;
using System.Windows.Interop;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.ViewerComponents;

    /// <summary>
    ///     The render core of a WPF render area: a scene manager drawn into a D3DImage through the
    ///     GL to Direct3D bridge.
    /// </summary>
    /// <remarks>
    ///     When the scene manager needs a redraw, StartRender is raised; Render raises PreRender,
    ///     draws the scene with the clear policy and color, then raises PostRender.
    /// </remarks>
    public class SoWpfRenderAreaCore : IDisposable, SiRenderArea, SiRenderAreaInteractive, SiRenderAreaAntialiasing, SiRenderAreaStillSuperSampling
    {
        private readonly D3DImage _image;
        private readonly IxlavikToWpf _ixlavikToWpf;
        private readonly SoSceneManager _sceneManager;
        private SiRenderArea.ClearPolicies _clearPolicy = SiRenderArea.ClearPolicies.COLORBUFFER_AND_DEPTHBUFFER;
        private SbVec2i32 _size = new SbVec2i32(1, 1);
        private SoInteractiveComplexity.InteractiveModes _interactiveMode = SoInteractiveComplexity.InteractiveModes.AUTO;
        private bool _disposed;

        /// <summary>
        ///     Constructs the scene manager that renders into <paramref name="image"/>.
        /// </summary>
        public SoWpfRenderAreaCore(D3DImage image)
        {
            _image = image;
            _ixlavikToWpf = new IxlavikToWpf();
            _sceneManager = new SoSceneManager();
            _sceneManager.RenderCallback = mgr => StartRender?.Invoke(this, new SiRenderArea.RenderEventArg());
            _sceneManager.Activate();
        }

        /// <summary>Raised when the scene needs to be drawn again.</summary>
        public event EventHandler<SiRenderArea.RenderEventArg> StartRender;

        /// <summary>Raised by Render before the scene is drawn.</summary>
        public event EventHandler<SiRenderArea.RenderEventArg> PreRender;

        /// <summary>Raised by Render after the scene is drawn.</summary>
        public event EventHandler<SiRenderArea.RenderEventArg> PostRender;

        public void Dispose()
        {
            if (_disposed)
                return;
            _sceneManager.RenderCallback = null;
            _sceneManager.Deactivate();
            _ixlavikToWpf.Dispose();
            _disposed = true;
        }

        public SoSceneManager GetSceneManager()
        {
            return _sceneManager;
        }

        public void SetSceneGraph(SoNode newScene)
        {
            _sceneManager.SetSceneGraph(newScene);
        }

        public SoNode GetSceneGraph()
        {
            return _sceneManager.GetSceneGraph();
        }

        public bool ProcessEvent(SoEvent @event)
        {
            return @event != null && _sceneManager.ProcessEvent(@event);
        }

        /// <summary>
        ///     Every event of the list is processed; true if one at least was consumed.
        /// </summary>
        public bool ProcessEvents(IList<SoEvent> eventList)
        {
            bool consumed = false;
            foreach (SoEvent @event in eventList)
                consumed |= ProcessEvent(@event);
            return consumed;
        }

        /// <summary>
        ///     Draws the scene: the color and depth buffers are cleared as the clear policy says.
        ///     ABORTED when the image had no surface to draw into.
        /// </summary>
        public SiRenderArea.RenderStatus Render()
        {
            PreRender?.Invoke(this, new SiRenderArea.RenderEventArg());
            bool clearColor = _clearPolicy == SiRenderArea.ClearPolicies.COLORBUFFER || _clearPolicy == SiRenderArea.ClearPolicies.COLORBUFFER_AND_DEPTHBUFFER;
            bool clearDepth = _clearPolicy == SiRenderArea.ClearPolicies.DEPTHBUFFER || _clearPolicy == SiRenderArea.ClearPolicies.COLORBUFFER_AND_DEPTHBUFFER;
            bool drawn = _ixlavikToWpf.Render(_sceneManager, _image, clearColor, clearDepth, false);
            PostRender?.Invoke(this, new SiRenderArea.RenderEventArg());
            if (!drawn)
                return SiRenderArea.RenderStatus.ABORTED;
            return _interactiveMode == SoInteractiveComplexity.InteractiveModes.FORCE_INTERACTION ? SiRenderArea.RenderStatus.INTERACTIVE : SiRenderArea.RenderStatus.STILL;
        }

        public void SetSize(SbVec2i32 size)
        {
            _size = size;
            _sceneManager.SetWindowSize(new SbVec2s((short)size[0], (short)size[1]));
            _ixlavikToWpf.Resize(_image, size[0], size[1]);
        }

        public SbVec2i32 GetSize()
        {
            return _size;
        }

        public void SetClearColor(SbColorRGBA color)
        {
            _ixlavikToWpf.SetClearColor(color);
        }

        public SbColorRGBA GetClearColor()
        {
            return _ixlavikToWpf.GetClearColor();
        }

        public void SetClearPolicy(SiRenderArea.ClearPolicies policy)
        {
            _clearPolicy = policy;
        }

        public SiRenderArea.ClearPolicies GetClearPolicy()
        {
            return _clearPolicy;
        }

        public void SetClearDepth(float depth)
        {
            _sceneManager.SetClearDepth(depth);
        }

        public float GetClearDepth()
        {
            return _sceneManager.GetClearDepth();
        }

        public void SetGLRenderAction(SoGLRenderAction glAction)
        {
            _sceneManager.SetGLRenderAction(glAction);
        }

        public SoGLRenderAction GetGLRenderAction()
        {
            return _sceneManager.GetGLRenderAction();
        }

        public void SetAntialiasingMode(SoSceneManager.AntialiasingModes mode)
        {
            _sceneManager.SetAntialiasing(_sceneManager.GetAntialiasingQuality(), mode);
        }

        public SoSceneManager.AntialiasingModes GetAntialiasingMode()
        {
            return _sceneManager.GetAntialiasingMode();
        }

        public void SetAntialiasingQuality(float quality)
        {
            _sceneManager.SetAntialiasing(quality, _sceneManager.GetAntialiasingMode());
        }

        public float GetAntialiasingQuality()
        {
            return _sceneManager.GetAntialiasingQuality();
        }

        public void SetStillSuperSamplingDelay(uint delay)
        {
            _sceneManager.SetStillSuperSampling(_sceneManager.GetStillSuperSamplingQuality(), delay);
        }

        public uint GetStillSuperSamplingDelay()
        {
            return (uint)_sceneManager.GetStillSuperSamplingDelay();
        }

        public void SetStillSuperSamplingQuality(float quality)
        {
            _sceneManager.SetStillSuperSampling(quality, _sceneManager.GetStillSuperSamplingDelay());
        }

        public float GetStillSuperSamplingQuality()
        {
            return _sceneManager.GetStillSuperSamplingQuality();
        }

        /// <summary>
        ///     AUTO lets the scene manager switch to interactive rendering while the user interacts;
        ///     FORCE_INTERACTION and FORCE_STILL hold it interactive or still.
        /// </summary>
        [Obsolete("Obsolete since Open Inventor 101.0.0.0. Use SoInteractiveComplexity node instead.")]
        public void SetInteractiveMode(SoInteractiveComplexity.InteractiveModes mode)
        {
            _interactiveMode = mode;
            _sceneManager.SetAutoInteractiveMode(mode == SoInteractiveComplexity.InteractiveModes.AUTO);
            if (mode != SoInteractiveComplexity.InteractiveModes.AUTO)
                _sceneManager.SetInteractive(mode == SoInteractiveComplexity.InteractiveModes.FORCE_INTERACTION);
        }

        [Obsolete("Obsolete since Open Inventor 101.0.0.0. Use SoInteractiveComplexity node instead.")]
        public SoInteractiveComplexity.InteractiveModes GetInteractiveMode()
        {
            return _interactiveMode;
        }
    }
}
