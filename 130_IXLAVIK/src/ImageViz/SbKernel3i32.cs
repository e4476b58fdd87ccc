/*
 * Managed wrapper for a native three-dimensional integer kernel addressed by column, row and
 * slice. Its constructors are protected internal, so it has no public way to be created directly.
 * The size and each cell are set and read through native calls. Disposal queues the native object
 * for deletion when this wrapper owns it.
 */
namespace IXLAVIK.ImageViz {
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;

public class SbKernel3i32 : SoNetBase {
    private static SoNetBase.DeleteDelegate deleteDelegate;
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
      // The native delete is queued once for an owned, attached handle. A zero handle is reported
      // through Trace.Fail, and base disposal always runs.
      if (!this.HasDispose && this.DeleteUnmanagedWhenDisposing) {
        if (this.UnmanagedHandleNoThrow != IntPtr.Zero) {
          IntPtr handle = this.UnmanagedHandleNoThrow;
          PanObjectManager.ScheduleDelete(deleteDelegate, handle, this.GetType(), disposingManaged);
        } else {
          Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", (object) this.GetType().FullName));
        }
      }
      base.DisposeInternal(disposingManaged);
    }

    protected internal unsafe SbKernel3i32(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      global::SbKernel3i32* _resval;
      _resval = (global::SbKernel3i32*)obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(_resval));
      InitializeManagedFields();
    }

    protected internal SbKernel3i32(ConstructorCommand c) : base(c) { }

    /// <summary>
    /// Arguments go in column, row, slice order, whereas SbKernel2i32 takes the row first. Swapping
    /// them addresses a different cell.
    /// </summary>
    public unsafe int GetValue(int indexCol, int indexRow, int indexSlice) {
      int _res;
      int _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bauf((global::SbKernel3i32*)_this.ToPointer(), indexCol, indexRow, indexSlice);
      _res = _tmp;
      return _res;
    }

    public unsafe ulong GetNumSlices() {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.baud((global::SbKernel3i32*)_this.ToPointer());
      _res = _tmp;
      return _res;
    }

    public unsafe void SetValue(int indexCol, int indexRow, int indexSlice, int value) {
      IntPtr _this = this.UnmanagedHandle;
      Module1.baug((global::SbKernel3i32*)_this.ToPointer(), indexCol, indexRow, indexSlice, value);
    }

    public unsafe ulong GetNumCols() {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bauc((global::SbKernel3i32*)_this.ToPointer());
      _res = _tmp;
      return _res;
    }

    /// <summary>
    /// Sets all three dimensions in one native call, in the same column, row, slice order as
    /// GetValue and SetValue.
    /// </summary>
    public unsafe void SetSize(ulong numCols, ulong numRows, ulong numSlices) {
      ulong _in_numSlices;
      ulong _in_numRows;
      ulong _in_numCols = numCols;
      _in_numRows = numRows;
      _in_numSlices = numSlices;
      IntPtr _this = this.UnmanagedHandle;
      Module1.baue((global::SbKernel3i32*)_this.ToPointer(), _in_numCols, _in_numRows, _in_numSlices);
    }

    public unsafe ulong GetNumRows() {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.baub((global::SbKernel3i32*)_this.ToPointer());
      _res = _tmp;
      return _res;
    }
  }
}
