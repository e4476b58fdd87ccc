/*
 * Holds the managed side of a native render area core. It keeps strong GCHandles for a
 * stereo-parameters object and a GL render action, and a native start-render callback bound to
 * this instance. The IntPtr constructor stores the native handle, marks the object as a candidate
 * for a strong reference and calls InitializeManagedFields. That method allocates a 32-byte native
 * context and registers the callback with it. DisposeInternal frees the handles, unregisters and
 * frees the callback once, and then defers to the base class. GetSceneManager maps the native
 * manager pointer to its managed wrapper.
 */
#define TRACE
namespace IXLAVIK.Inventor.ViewerComponents
{
using System;
using System.ComponentModel;
using IXLAVIK.PanBase;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Annex;
using IXLAVIK.Inventor.Antialiasing;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Managers;
using IXLAVIK.Inventor.SensorClasses;
    public partial class SoRenderAreaCore : SoDisposable, SiRenderAreaAntialiasing, SiRenderAreaTransparency, SiRenderAreaStereo, SiRenderAreaInteractive, SiRenderArea, SiRenderAreaStillSuperSampling
    {
        #region Fields
        /// <summary>
        /// Holds the pointer returned by NativeCBInit_StartRenderCallback. It stays Zero when the
        /// context allocation failed.
        /// </summary>
        private System.IntPtr nativeStartRenderCallback;

        /// <summary>
        /// A GCHandle is released in DisposeInternal only when IsAllocated is true, so a default
        /// handle is skipped.
        /// </summary>
        private GCHandle m_setStereoParameters_parameters_StrongReference;
        private GCHandle m_setGLRenderAction_glAction_StrongReference;

        /// <summary>
        /// Null when the callback is registered, and passed as-is to the native init.
        /// </summary>
        internal System.EventHandler<SiRenderArea.RenderEventArg> startRender;
        #endregion Fields

        #region Other
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal(bool disposingManaged)
        {
            // A managed dispose is refused while IsDisposable is false, before any handle or
            // callback is released.
            if (disposingManaged && IsDisposable == false) { throw new IllegalObjectStateException("Object still referenced."); }
            // The HasDispose guard keeps handles and the callback from being freed twice, while
            // the base class is still called on every dispose.
            if (!HasDispose)
            {
                if (m_setGLRenderAction_glAction_StrongReference.IsAllocated) m_setGLRenderAction_glAction_StrongReference.Free();
                if (m_setStereoParameters_parameters_StrongReference.IsAllocated) m_setStereoParameters_parameters_StrongReference.Free();

                if (nativeStartRenderCallback != System.IntPtr.Zero)
                {
                    // The callback is unregistered before its memory is freed. The pointer is then
                    // reset to Zero so a second dispose skips it.
                    IXLAVIK.Callback.Common.NativeCallbackdUnInit_StartRenderCallback((NativeCB_StartRenderCallback*)nativeStartRenderCallback.ToPointer());
                    IXLAVIK.PanBase.PanMemoryHelper.Free(nativeStartRenderCallback);
                }
                nativeStartRenderCallback = System.IntPtr.Zero;
            }

            base.DisposeInternal(disposingManaged);
        }

        protected unsafe void InitializeManagedFields()
        {
            startRender = null;
            // If this returns Zero, no callback is registered and nativeStartRenderCallback stays
            // Zero.
            System.IntPtr contextStartRender = PanMemoryHelper.Alloc(32U);
            try
            {
                System.IntPtr delegateStartRender = System.IntPtr.Zero;
                if (contextStartRender != System.IntPtr.Zero)
                {
                    delegateStartRender = (System.IntPtr)IXLAVIK.Callback.Common.NativeCBInit_StartRenderCallback(
                        (void*)contextStartRender.ToPointer(), this, startRender);
                }
                nativeStartRenderCallback = delegateStartRender;
            }
            catch
            {
                // If registration throws, the 32-byte block is freed and the exception is
                // rethrown, so a failed constructor does not leak it.
                PanMemoryHelper.Free(contextStartRender); throw;
            }
            GC.KeepAlive(this);
        }

        //Initialize managed object when no native object exist.
        protected internal SoRenderAreaCore(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        //Initialize managed object when native object already exist.
        protected internal SoRenderAreaCore(System.IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.NONE)
        {
            bool bInitialized = false;
            try
            {
                // This runs before InitializeManagedFields, which registers the callback against
                // this object.
                SetUnmanagedHandle(obj, true);
                CandidateForStrongReference = true;
                InitializeManagedFields();
                bInitialized = true;
            }
            finally
            {
                // Disposes the object when handle setup or field initialization threw.
                if (!bInitialized) { Dispose(true); }
            }
        }
        #endregion Other

        /// <summary>
        /// Access to the underlying scene manager.
        /// </summary>
        /// <returns>The underlying scene manager.</returns>
        unsafe public SoSceneManager GetSceneManager()
        {
            // A null native result becomes null. Otherwise GetInstance returns the SoSceneManager
            // wrapper for that pointer, with this kept alive on both paths.
            global::SoSceneManager* native_CBRetVal = NativeIvSoRenderAreaCore.getSceneManager((global::SoRenderAreaCore*)this.UnmanagedHandle.ToPointer());
            if (native_CBRetVal == null)
            {
                System.GC.KeepAlive(this);
                return null;
            }

            SoNetBase CILRetVal_returnValue = (SoNetBase)SoNetBase.GetInstance((IntPtr)native_CBRetVal, typeof(SoSceneManager));
            System.GC.KeepAlive(this);
            return (SoSceneManager)CILRetVal_returnValue;
        }
    }
}
