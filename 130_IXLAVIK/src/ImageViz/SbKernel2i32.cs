/*
 * Managed wrapper for a native two-dimensional integer kernel indexed by row and column. The
 * parameterless constructor creates the native object by type name. The sized constructor runs it
 * first and then calls SetSize, so the native object exists before it is resized. Cells are read
 * and written one at a time through native calls. Disposal queues the native object for deletion
 * when this wrapper owns it.
 */
namespace IXLAVIK.ImageViz {
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;

public class SbKernel2i32 : SoNetBase {
    private static SoNetBase.DeleteDelegate deleteDelegate;
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
      // The native delete is queued only once for an owned, attached handle. A zero handle is
      // reported through Trace.Fail, and base disposal always follows.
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

    protected internal unsafe SbKernel2i32(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      global::SbKernel2i32* _resval;
      _resval = (global::SbKernel2i32*)obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(_resval));
      InitializeManagedFields();
    }

    public unsafe SbKernel2i32() : this(new IntPtr(global::Module1.NewNativeObject("SbKernel2i32")), SoNetBase.ConstructorCommand.CreateInstance) { }

    protected internal SbKernel2i32(ConstructorCommand c) : base(c) { }

    /// <summary>
    /// A kernel of numRows rows and numCols columns.
    /// </summary>
    public SbKernel2i32(ulong numRows, ulong numCols) : this() {
      this.SetSize(numRows, numCols);
    }

    /// <summary>
    /// The size as (rows, columns).
    /// </summary>
    public SbVec2i32 GetSize() {
      // Casts each ulong count to int for SbVec2i32, rows first. For example, a kernel with 3 rows
      // and 5 columns gives (3, 5).
      return new SbVec2i32((int)this.GetNumRows(), (int)this.GetNumCols());
    }

    public unsafe ulong GetNumCols() {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.batw((global::SbKernel2i32*)_this.ToPointer());
      _res = _tmp;
      return _res;
    }

    public unsafe int GetValue(int indexRow, int indexCol) {
      int _res;
      int _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.baty((global::SbKernel2i32*)_this.ToPointer(), indexRow, indexCol);
      _res = _tmp;
      return _res;
    }

    /// <summary>
    /// Index order is row then column. This is the reverse of SbKernel3i32, which takes the column
    /// first.
    /// </summary>
    public unsafe void SetValue(int indexRow, int indexCol, int value) {
      IntPtr _this = this.UnmanagedHandle;
      Module1.batz((global::SbKernel2i32*)_this.ToPointer(), indexRow, indexCol, value);
    }

    /// <summary>
    /// Resizes the native kernel, with rows passed before columns.
    /// </summary>
    public unsafe void SetSize(ulong numRows, ulong numCols) {
      ulong _in_numCols;
      ulong _in_numRows = numRows;
      _in_numCols = numCols;
      IntPtr _this = this.UnmanagedHandle;
      Module1.batx((global::SbKernel2i32*)_this.ToPointer(), _in_numRows, _in_numCols);
    }

    public unsafe ulong GetNumRows() {
      ulong _res;
      ulong _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.batv((global::SbKernel2i32*)_this.ToPointer());
      _res = _tmp;
      return _res;
    }
  }
}
