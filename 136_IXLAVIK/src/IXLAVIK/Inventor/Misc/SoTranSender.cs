/*
 * Wraps a native sender object. Insert, Remove, Replace and Modify pass node handles and an index
 * to Module1 entry points, GetOutput wraps the native output pointer as an SoOutput, and
 * PrepareToSend forwards only this handle. Unlike the action wrappers, there is no static
 * initialization guard. On disposal, the native object is scheduled for deletion through
 * PanObjectManager with the shared deleteDelegate, but only when the base reports no dispose of
 * its own and deletion is allowed.
 */
namespace IXLAVIK.Inventor.Misc
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using IXLAVIK.Inventor.Nodes;

#pragma warning disable 1591

    public class SoTranSender : SoNetBase
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged)
        {
            // Scheduling happens only when HasDispose is false and DeleteUnmanagedWhenDisposing is
            // true; base.DisposeInternal runs afterwards in every case.
            if (!this.HasDispose && this.DeleteUnmanagedWhenDisposing)
            {
                if (UnmanagedHandleNoThrow != IntPtr.Zero)
                {
                    IntPtr unmanaged_handle = UnmanagedHandleNoThrow;
                    PanObjectManager.ScheduleDelete(deleteDelegate, unmanaged_handle, GetType(), disposingManaged);
                }
                else
                {
                    // A zero handle means this wrapper never received a native object, so nothing
                    // is scheduled and Trace.Fail reports the full type name instead.
                    System.Diagnostics.Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", GetType().FullName));
                }
            }
            base.DisposeInternal(disposingManaged);
        }

        protected internal SoTranSender(SoNetBase.ConstructorCommand c)
            : base(c)
        {
        }

        /// <summary>
        /// c is ignored; the base always receives CC_FORCE_NATLINKAGE, and obj becomes the
        /// unmanaged handle.
        /// </summary>
        protected internal unsafe SoTranSender(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(SoNetBase.ConstructorCommand.CC_FORCE_NATLINKAGE)
        {
            global::SoTranSender* tmp_handle = (global::SoTranSender*)obj.ToPointer();
            SetUnmanagedHandle(new IntPtr(tmp_handle));
            InitializeManagedFields();
        }
        public unsafe void Modify(SoNode node)
        {
            IntPtr nodeUnmanagedHandle = SoNetBase.GetUnmanagedHandle(node);
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.ddhh((global::SoTranSender*)myunmanagedhandle.ToPointer(), (global::SoNode*)nodeUnmanagedHandle.ToPointer());

            // The node is kept alive as well, because only its raw handle was passed to native
            // code.
            GC.KeepAlive(node);
            GC.KeepAlive(this);
        }

        public unsafe SoOutput GetOutput()
        {
            global::SoOutput* tmp_retval_3;
            tmp_retval_3 = global::Module1.ddhc((global::SoTranSender*)this.UnmanagedHandle.ToPointer());
            if (tmp_retval_3 == null) { GC.KeepAlive(this); return null; }
            SoNetBase tmp_SbretVal_1 = SoNetBase.InterpretUnmanaged(tmp_retval_3, typeof(SoOutput));
            GC.KeepAlive(this);
            return (IXLAVIK.Inventor.SoOutput)tmp_SbretVal_1;
        }

        public unsafe void PrepareToSend()
        {
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.ddhi((global::SoTranSender*)myunmanagedhandle.ToPointer());

            GC.KeepAlive(this);
        }

        public unsafe void Replace(SoNode parent, int n, SoNode newNode)
        {
            IntPtr parentUnmanagedHandle = SoNetBase.GetUnmanagedHandle(parent);
            IntPtr newNodeUnmanagedHandle = SoNetBase.GetUnmanagedHandle(newNode);
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            // n is passed through unchanged, with no range check on the managed side.
            global::Module1.ddhg((global::SoTranSender*)myunmanagedhandle.ToPointer(), (global::SoNode*)parentUnmanagedHandle.ToPointer(), n, (global::SoNode*)newNodeUnmanagedHandle.ToPointer());

            GC.KeepAlive(parent);
            GC.KeepAlive(newNode);
            GC.KeepAlive(this);
        }

        public unsafe void Remove(SoNode parent, int n)
        {
            IntPtr parentUnmanagedHandle = SoNetBase.GetUnmanagedHandle(parent);
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.ddhf((global::SoTranSender*)myunmanagedhandle.ToPointer(), (global::SoNode*)parentUnmanagedHandle.ToPointer(), n);

            GC.KeepAlive(parent);
            GC.KeepAlive(this);
        }

        public unsafe void Insert(SoNode node, SoNode parent, int n)
        {
            IntPtr nodeUnmanagedHandle = SoNetBase.GetUnmanagedHandle(node);
            IntPtr parentUnmanagedHandle = SoNetBase.GetUnmanagedHandle(parent);
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            global::Module1.ddhe((global::SoTranSender*)myunmanagedhandle.ToPointer(), (global::SoNode*)nodeUnmanagedHandle.ToPointer(), (global::SoNode*)parentUnmanagedHandle.ToPointer(), n);

            GC.KeepAlive(node);
            GC.KeepAlive(parent);
            GC.KeepAlive(this);
        }

        public unsafe void Insert(SoNode node)
        {
            IntPtr nodeUnmanagedHandle = SoNetBase.GetUnmanagedHandle(node);
            IntPtr myunmanagedhandle = this.UnmanagedHandle;
            // Uses the same Module1.ddhe entry point as the three-argument Insert, but passes only
            // this handle and the node.
            global::Module1.ddhe((global::SoTranSender*)myunmanagedhandle.ToPointer(), (global::SoNode*)nodeUnmanagedHandle.ToPointer());

            GC.KeepAlive(node);
            GC.KeepAlive(this);
        }

        /// <summary>
        /// Created once from Module1.ddhgg and shared by every instance; DisposeInternal passes it,
        /// together with the handle, to PanObjectManager.ScheduleDelete.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate = new SoNetBase.DeleteDelegate(global::Module1.ddhgg);
    }
}


#pragma warning restore 1591
