/*
 * Managed base class for image engines. It forwards evaluation control (start, query, abort) to
 * the native engine through its handle and raises begin, end and progress events through internal
 * delegates. It keeps three native callback handles that DisposeInternal releases once before the
 * base dispose runs. The static constructor and both instance constructors use the same class-flag
 * check as the derived engines. It also defines the shared enums and the event payload those
 * engines use.
 */
namespace IXLAVIK.ImageViz.Engines {
    public partial class SoImageVizEngine : IXLAVIK.Inventor.Engines.SoEngine {
        private static bool classInitialized;
        /// <summary>
        /// Native callback handles released in DisposeInternal. A zero value means there is nothing
        /// to release.
        /// </summary>
        private System.IntPtr nativeOnProgressCallback;
        private System.IntPtr nativeOnEndCallback;
        private System.IntPtr nativeOnBeginCallback;
        /// <summary>
        /// Delegates behind OnBegin, OnEnd and OnProgress. They are internal so code in this
        /// assembly can read them directly, as CallOnBegin does.
        /// </summary>
        internal System.EventHandler<SoImageVizEngine.EventArg> onBegin;
        internal System.EventHandler<SoImageVizEngine.EventArg> onEnd;
        internal System.EventHandler<SoImageVizEngine.EventArg> onProgress;
        private static void NativeDerivedClassInit() {
            if ((classInitialized == false)) {
                throw new System.Exception("Unexpected behavior of static constructors.");
            }
            Module1.atxn();
        }

        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        protected override unsafe void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool disposingManaged) {
            // Only the managed path is guarded. A call with disposingManaged false skips this
            // check.
            if ((disposingManaged && this.IsDisposable==false)) {
                throw new IXLAVIK.Inventor.IllegalObjectStateException("Object still referenced.");
            }
            // Once HasDispose is set the handles are not touched again, so a repeated dispose
            // cannot free them twice.
            if ((base.HasDispose == false)) {
                NativeHandle* beginHandle = ((NativeHandle*)(((System.IntPtr)(this.nativeOnBeginCallback)).ToPointer()));
                void* beginResult;
                // A handle that was never set is Zero, which becomes a null pointer, so nothing is
                // deleted for it.
                if ((beginHandle != null)) {
                    beginResult = Module1.DeleteStackBlock(beginHandle, 1);
                }
                else {
                    beginResult = null;
                }
                // Cleared right after deletion so no later code sees a freed address.
                this.nativeOnBeginCallback = System.IntPtr.Zero;
                NativeHandle* endHandle = ((NativeHandle*)(((System.IntPtr)(this.nativeOnEndCallback)).ToPointer()));
                void* endResult;
                if ((endHandle != null)) {
                    endResult = Module1.DeleteStackBlock(endHandle, 1);
                }
                else {
                    endResult = null;
                }
                this.nativeOnEndCallback = System.IntPtr.Zero;
                NativeHandle* progressHandle = ((NativeHandle*)(((System.IntPtr)(this.nativeOnProgressCallback)).ToPointer()));
                void* progressResult;
                if ((progressHandle != null)) {
                    progressResult = Module1.DeleteStackBlock(progressHandle, 1);
                }
                else {
                    progressResult = null;
                }
                this.nativeOnProgressCallback = System.IntPtr.Zero;
            }
            // Runs whether or not the handles were freed in this call.
            base.DisposeInternal(disposingManaged);
        }
        protected internal unsafe SoImageVizEngine(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.Managed) {
            bool succeeded = false;
            try {
                if ((classInitialized == false)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                void* pointer = obj.ToPointer();
                global::SoImageVizEngine* nativeObject = ((global::SoImageVizEngine*)(pointer));
                System.IntPtr handle = new System.IntPtr(((void*)(nativeObject)));
                // Set before InitializeManagedFields, which needs UnmanagedHandle for its field
                // lookups.
                base.SetUnmanagedHandle(handle, true);
                this.CandidateForStrongReference = true;
                this.InitializeManagedFields();
                succeeded = true;
            }
            finally {
                // Reached only when a step above threw. The partial object is disposed and the
                // exception continues.
                if ((succeeded == false)) {
                    this.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Managed-only construction. It checks the class flag but wraps no native object.
        /// </summary>
        protected internal SoImageVizEngine(IXLAVIK.Inventor.SoNetBase.ConstructorCommand command) : 
                base(command) {
            bool succeeded = false;
            try {
                if ((classInitialized == false)) {
                    throw new System.Exception("Unexpected behavior of static constructors.");
                }
                succeeded = true;
            }
            finally {
                if ((succeeded == false)) {
                    this.Dispose(true);
                }
            }
        }

        static SoImageVizEngine() {
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        
        /// <summary>
        /// Raised when an evaluation started by StartEvaluate begins.
        /// </summary>
        public event System.EventHandler<SoImageVizEngine.EventArg> OnBegin {
            // Adds to a multicast delegate, so the same handler added twice runs twice. Removing a
            // handler that was never added changes nothing.
            add { this.onBegin += value; }
            remove { this.onBegin -= value; }
        }

        /// <summary>
        /// Raised when an evaluation started by StartEvaluate ends (done or aborted).
        /// </summary>
        public event System.EventHandler<SoImageVizEngine.EventArg> OnEnd {
            add { this.onEnd += value; }
            remove { this.onEnd -= value; }
        }

        /// <summary>
        /// Raised while an evaluation started by StartEvaluate goes on, with how far it is.
        /// </summary>
        public event System.EventHandler<SoImageVizEngine.EventArg> OnProgress {
            add { this.onProgress += value; }
            remove { this.onProgress -= value; }
        }

        /// <summary>
        /// Starts computing the outputs in the background; the events tell how it goes.
        /// </summary>
        public unsafe void StartEvaluate() {
            // The native call uses this object's handle. KeepAlive keeps the wrapper reachable
            // until that call returns, so the GC cannot collect it mid-call.
            Module1.SoImageVizEngine_startEvaluate(this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }

        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsEvaluating() {
            // The native result is an integer; any nonzero value means true.
            bool result = Module1.SoImageVizEngine_isEvaluating(this.UnmanagedHandle.ToPointer()) != 0;
            System.GC.KeepAlive(this);
            return result;
        }

        /// <summary>
        /// Stops an evaluation started by StartEvaluate; OnEnd is still raised.
        /// </summary>
        public unsafe void AbortEvaluate() {
            Module1.SoImageVizEngine_abortEvaluate(this.UnmanagedHandle.ToPointer());
            System.GC.KeepAlive(this);
        }

        /// <summary>
        /// Called by the native engine when an evaluation begins and when it ends.
        /// </summary>
        internal void CallOnBegin(float progress) {
            // Copying to a local means a handler removed on another thread between the check and
            // the call cannot leave a null delegate to invoke.
            var handler = this.onBegin;
            if (handler != null) handler(this, new EventArg(this.UnmanagedHandle, progress));
        }

        /// <summary>
        /// Same pattern as CallOnBegin, raising the OnEnd subscribers with the native handle and
        /// the given progress.
        /// </summary>
        internal void CallOnEnd(float progress) {
            var handler = this.onEnd;
            if (handler != null) handler(this, new EventArg(this.UnmanagedHandle, progress));
        }

        /// <summary>
        /// Ordinal values 0 to 2. The computeMode fields of the derived engines store them.
        /// </summary>
        public enum ComputeModes {
            
            MODE_2D = 0,
            
            MODE_3D = 1,
            
            MODE_AUTO = 2,
        }

        /// <summary>
        /// The engine is stored as the native handle (UnmanagedHandle), not as the managed object.
        /// Both values are set only by the internal constructor.
        /// </summary>
        public struct EventArg {
            private System.IntPtr m_engine;
            private float m_progress;

            internal EventArg(System.IntPtr engine, float progress) {
                m_engine = engine;
                m_progress = progress;
            }
        }

        /// <summary>
        /// The values are ordinals, not neighbor counts: CONNECTIVITY_26 has the value 2.
        /// </summary>
        public enum Neighborhood3ds {
            
            CONNECTIVITY_6 = 0,
            
            CONNECTIVITY_18 = 1,
            
            CONNECTIVITY_26 = 2,
        }
    }
}
