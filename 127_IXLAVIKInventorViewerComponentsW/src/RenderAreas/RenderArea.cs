/*
 * A WPF Image control that plays a render area by handing every interface call to the
 * RenderAreaSource it shows as its image. The constructor makes that source and makes the control
 * focusable. ArrangeOverride passes each arranged size to the source, so the rendering size
 * follows layout. The Source property narrows the base image source to RenderAreaSource. Most
 * members use the null-forgiving operator, so they throw NullReferenceException when Source is
 * null. GetSceneGraph and ArrangeOverride use the null-conditional operator and skip the call
 * instead.
 */
namespace IXLAVIK.Inventor.ViewerComponents.Wpf.RenderAreas
{
using System;
using System.Windows;
using System.Windows.Controls;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Nodes;
using static IXLAVIK.Inventor.SoSceneManager;
using IXLAVIK.Inventor;


    public class RenderArea : Image, SiRenderArea, SiRenderAreaAntialiasing, SiRenderAreaStillSuperSampling
    {
        public RenderArea()
        {
            // Keyboard.Focus, which RenderAreaInteractive calls on mouse down, only succeeds on a
            // focusable element.
            Focusable = true;
            // The render area draws what its own source renders.
            Source = new RenderAreaSource();
        }


        protected override Size ArrangeOverride(Size arrangeSize)
        {
            // RenderAreaSource.Resize truncates each dimension to a short and raises it to at
            // least 1. For example, an arrange of 640.6 by 0 becomes 640 by 1. Nothing happens if
            // that equals the core's current size.
            Source?.Resize(arrangeSize);
            return base.ArrangeOverride(arrangeSize);
        }


        public RenderAreaSource? Source
        {
            // The as cast gives null when the base source is unset or is some other ImageSource
            // type.
            get => base.Source as RenderAreaSource;
            set => base.Source = value;
        }


        ///<inheritdoc />
        public virtual void SetSceneGraph(SoNode? newScene)
        {
            // This is virtual because RenderAreaInteractive overrides it to put its interactor at
            // the root and the given scene beneath it.
            Source!.SetSceneGraph(newScene);
        }


        ///<inheritdoc />
        public SoNode? GetSceneGraph()
        {
            // This is the only getter that tolerates a missing source; it returns null rather than
            // throwing.
            return Source?.GetSceneGraph();
        }


        ///<inheritdoc />
        public SbColorRGBA GetClearColor()
        {
            return Source!.GetClearColor();
        }


        ///<inheritdoc />
        public float GetClearDepth()
        {
            return Source!.GetClearDepth();
        }


        ///<inheritdoc />
        public SiRenderArea.ClearPolicies GetClearPolicy()
        {
            return Source!.GetClearPolicy();
        }


        ///<inheritdoc />
        public SbVec2i32 GetSize()
        {
            return Source!.GetSize();
        }


        ///<inheritdoc />
        public SoGLRenderAction GetGLRenderAction()
        {
            return Source!.GetGLRenderAction();
        }


        ///<inheritdoc />
        public float GetAntialiasingQuality()
        {
            return Source!.GetAntialiasingQuality();
        }

        ///<inheritdoc />
        public AntialiasingModes GetAntialiasingMode()
        {
            return Source!.GetAntialiasingMode();
        }


        ///<inheritdoc />
        public uint GetStillSuperSamplingDelay()
        {
            return Source!.GetStillSuperSamplingDelay();
        }


        ///<inheritdoc />
        public float GetStillSuperSamplingQuality()
        {
            return Source!.GetStillSuperSamplingQuality();
        }


        ///<inheritdoc />
        public SiRenderArea.RenderStatus Render()
        {
            return Source!.Render();
        }


        ///<inheritdoc />
        public void SetClearColor(SbColorRGBA color)
        {
            Source!.SetClearColor(color);
        }


        ///<inheritdoc />
        public void SetClearDepth(float depth)
        {
            Source!.SetClearDepth(depth);
        }


        ///<inheritdoc />
        public void SetClearPolicy(SiRenderArea.ClearPolicies policy)
        {
            Source!.SetClearPolicy(policy);
        }


        ///<inheritdoc />
        public void SetSize(SbVec2i32 size)
        {
            Source!.SetSize(size);
        }


        ///<inheritdoc />
        public void SetGLRenderAction(SoGLRenderAction glAction)
        {
            Source!.SetGLRenderAction(glAction);
        }


        ///<inheritdoc />
        public  void SetAntialiasingQuality(float quality)
        {
            Source!.SetAntialiasingQuality(quality);
        }

        ///<inheritdoc />
        public  void SetAntialiasingMode(AntialiasingModes mode)
        {
            Source!.SetAntialiasingMode(mode);
        }


        ///<inheritdoc />
        public  void SetStillSuperSamplingDelay(uint delay)
        {
            Source!.SetStillSuperSamplingDelay(delay);
        }


        ///<inheritdoc />
        public  void SetStillSuperSamplingQuality(float quality)
        {
            Source!.SetStillSuperSamplingQuality(quality);
        }


        ///<inheritdoc />
        public event EventHandler<SiRenderArea.RenderEventArg> StartRender
        {
            // Handlers are stored on the current source's event, which in turn passes them to its
            // render core. A source assigned later does not carry over handlers added before.
            add => Source!.StartRender += value;
            remove => Source!.StartRender -= value;
        }
    }
}
