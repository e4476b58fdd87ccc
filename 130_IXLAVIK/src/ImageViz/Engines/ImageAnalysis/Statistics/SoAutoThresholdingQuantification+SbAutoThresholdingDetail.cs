/*
 * Lets managed code read a threshold from a native detail object tied to an analysis result. An
 * instance either borrows the detail at index 0 of a SoImageAnalysisResult or adopts a given
 * native pointer, and GetThreshold reads through that handle. On disposal, when
 * DeleteUnmanagedWhenDisposing is set, a non-zero handle is passed to PanObjectManager for
 * scheduled deletion.
 */
namespace IXLAVIK.ImageViz.Engines.ImageAnalysis.Statistics
{
    using IXLAVIK;
    using IXLAVIK.Inventor;
    using IXLAVIK.Inventor.Fields;
    using IXLAVIK.ImageViz.Fields;
    using IXLAVIK.ImageViz.Nodes.Images;
    using IXLAVIK.ImageViz.Nodes.Analysis;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Security;

    public partial class SoAutoThresholdingQuantification {
        
        public partial class SbAutoThresholdingDetail : SoNetBase {
            
            /// <summary>
            /// Passed to PanObjectManager.ScheduleDelete as the delete routine for the native
            /// object.
            /// </summary>
            private static SoNetBase.DeleteDelegate deleteDelegate;
            
            [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
            protected override void DisposeInternal(bool disposingManaged) {
                // Scheduling happens at most once per object: only when it is not yet disposed and
                // is set to delete its native side.
                if (!HasDispose && DeleteUnmanagedWhenDisposing) {
                    if (UnmanagedHandleNoThrow != IntPtr.Zero) {
                        IXLAVIK.Inventor.PanObjectManager.ScheduleDelete(deleteDelegate, UnmanagedHandleNoThrow, GetType(), disposingManaged);
                    }
                    else {
                        // A zero handle means nothing was attached, so instead of scheduling a
                        // delete this reports a failure through the Trace listeners.
                        Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                    }
                }
                // Runs in every case, whether or not a delete was scheduled.
                base.DisposeInternal(disposingManaged);
            }
            
            /// <summary>
            /// Binds to the first detail, index 0, of analysis through CommonConstructor, then
            /// initialises the base managed fields.
            /// </summary>
            public SbAutoThresholdingDetail(SoImageAnalysisResult analysis) : 
                    base(ConstructorCommand.Disabled) {
                this.CommonConstructor(analysis, 0);
                base.InitializeManagedFields();
            }

            /// <summary>
            /// Binds this detail to the detail of that index of the analysis result.
            /// </summary>
            private void CommonConstructor(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult analysis, int index)
            {
                this.SetUnmanagedHandle(IXLAVIK.ImageViz.Nodes.Analysis.SoImageAnalysisResult.DetailHandle(analysis, index));
            }
            
            protected internal SbAutoThresholdingDetail(ConstructorCommand c) : 
                    base(c) {
            }
            
            /// <summary>
            /// Adopts obj directly; unlike the engine classes, there is no flag check and no
            /// try/finally around these steps.
            /// </summary>
            protected internal unsafe SbAutoThresholdingDetail(IntPtr obj, ConstructorCommand c) : 
                    base(ConstructorCommand.Disabled) {
                // Locals
                System.IntPtr unmanagedHandle;
                
                // Body
                void* native = obj.ToPointer();
                unmanagedHandle = new System.IntPtr(native);
                SetUnmanagedHandle(unmanagedHandle);
                base.InitializeManagedFields();
            }
            
            public unsafe float GetThreshold() {
                // Locals
                float retVal;
                
                // Body
                System.IntPtr unmanagedHandle = UnmanagedHandle;
                // Reads the value from the native detail through its raw pointer, after
                // UnmanagedHandle is read once into a local.
                retVal = NativeMethods.SbAutoThresholdingDetail_getThreshold(unmanagedHandle.ToPointer());
                return retVal;
            }
        }
    }
}
