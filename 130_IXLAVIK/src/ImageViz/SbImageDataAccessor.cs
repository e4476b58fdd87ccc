/*
 * Gives voxel-level read and write access to a native image, addressed by x, y, z, time step t and
 * channel c. Single voxels and buffer-based rows and columns go straight to native entry points.
 * The list-based row and column methods are built in managed code from GetVoxel and SetVoxel and
 * loop over the list's length. Shorter overloads fill the missing z, t and c with 0, so a 2D call
 * works on the first slice, time step and channel. The nested SubVolumeRegion, obtained from
 * CreateFullRegion, reports an extent, size, voxel count and per-index position, and it is
 * disposed the same way as the accessor.
 */
namespace IXLAVIK.ImageViz {
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.ImageViz.Nodes.Images;

public partial class SbImageDataAccessor : SoNetBase {
    /// <summary>
    /// Passed to PanObjectManager.ScheduleDelete together with the native handle when the wrapper
    /// is disposed.
    /// </summary>
    private static SoNetBase.DeleteDelegate deleteDelegate;
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
      // Deletion of the native object is queued only on the first dispose, and only when this
      // wrapper owns the object. A zero handle means nothing was ever attached, so it is reported
      // through Trace.Fail instead of scheduled. The base disposal runs in every case.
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

    protected internal SbImageDataAccessor(ConstructorCommand c) : base(c) { }

    /// <summary>
    /// Wraps an existing native accessor pointer, then sets up the managed fields.
    /// </summary>
    protected internal unsafe SbImageDataAccessor(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
      global::SbImageDataAccessor* _resval;
      _resval = (global::SbImageDataAccessor*)obj.ToPointer();
      SetUnmanagedHandle(new IntPtr(_resval));
      InitializeManagedFields();
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetRow(SoCpuBufferObject values, int y, int z, int t, int c) {
      bool _res;
      bool _tmp;
      IntPtr valuesUnmDest = SoNetBase.GetUnmanagedHandle(values);
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.batg((global::SbImageDataAccessor*)_this.ToPointer(), (SoCpuBufferObject*)valuesUnmDest.ToPointer(), y, z, t, c);
      if (_tmp) {
        _res = true;
      } else {
        _res = false;
      }
      bool _tmpR6p = _res;
      bool _resR6p = _tmpR6p;
      return _resR6p;
    }

    /// <summary>
    /// The buffer overloads with fewer indices forward to the five-index form with the rest set to
    /// 0. For example, SetRow(buf, 7) writes row 7 at z 0, t 0, c 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetRow(SoCpuBufferObject values, int y) {
      return this.SetRow(values, y, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetRow(SoCpuBufferObject values, int y, int z) {
      return this.SetRow(values, y, z, 0, 0);
    }

    /// <summary>
    /// The IList overloads go to the managed loop further down, not to the native row call.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetRow(IList<double> values, int y, int z, int t) {
      return this.SetRow(values, y, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetRow(IList<double> values, int y, int z) {
      return this.SetRow(values, y, z, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetRow(SoCpuBufferObject values, int y, int z, int t) {
      return this.SetRow(values, y, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetRow(IList<double> values, int y) {
      return this.SetRow(values, y, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetColumn(SoCpuBufferObject values, int x, int z, int t, int c) {
      bool _res;
      bool _tmp;
      IntPtr valuesUnmDest = SoNetBase.GetUnmanagedHandle(values);
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bath((global::SbImageDataAccessor*)_this.ToPointer(), (SoCpuBufferObject*)valuesUnmDest.ToPointer(), x, z, t, c);
      if (_tmp) {
        _res = true;
      } else {
        _res = false;
      }
      bool _tmpR6p = _res;
      // Keeps values reachable until the native call has returned, so its wrapper cannot be
      // finalized while the column is copied into the buffer.
      GC.KeepAlive(values);
      bool _resR6p = _tmpR6p;
      return _resR6p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetColumn(IList<double> values, int x, int z, int t) {
      return this.GetColumn(values, x, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetColumn(IList<double> values, int x, int z) {
      return this.GetColumn(values, x, z, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetColumn(SoCpuBufferObject values, int x, int z, int t) {
      return this.GetColumn(values, x, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetColumn(IList<double> values, int x) {
      return this.GetColumn(values, x, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetColumn(SoCpuBufferObject values, int x, int z) {
      return this.GetColumn(values, x, z, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetColumn(SoCpuBufferObject values, int x) {
      return this.GetColumn(values, x, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetRow(SoCpuBufferObject values, int y) {
      return this.GetRow(values, y, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetRow(SoCpuBufferObject values, int y, int z) {
      return this.GetRow(values, y, z, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool GetRow(SoCpuBufferObject values, int y, int z, int t, int c) {
      bool _res;
      bool _tmp;
      IntPtr valuesUnmDest = SoNetBase.GetUnmanagedHandle(values);
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.batf((global::SbImageDataAccessor*)_this.ToPointer(), (SoCpuBufferObject*)valuesUnmDest.ToPointer(), y, z, t, c);
      if (_tmp) {
        _res = true;
      } else {
        _res = false;
      }
      bool _tmpR6p = _res;
      GC.KeepAlive(values);
      bool _resR6p = _tmpR6p;
      return _resR6p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetRow(IList<double> values, int y, int z, int t) {
      return this.GetRow(values, y, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetRow(IList<double> values, int y, int z) {
      return this.GetRow(values, y, z, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetRow(SoCpuBufferObject values, int y, int z, int t) {
      return this.GetRow(values, y, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetRow(IList<double> values, int y) {
      return this.GetRow(values, y, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetColumn(SoCpuBufferObject values, int x, int z, int t, int c) {
      bool _res;
      bool _tmp;
      IntPtr valuesUnmDest = SoNetBase.GetUnmanagedHandle(values);
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bati((global::SbImageDataAccessor*)_this.ToPointer(), (SoCpuBufferObject*)valuesUnmDest.ToPointer(), x, z, t, c);
      if (_tmp) {
        _res = true;
      } else {
        _res = false;
      }
      bool _tmpR6p = _res;
      bool _resR6p = _tmpR6p;
      return _resR6p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetColumn(SoCpuBufferObject values, int x) {
      return this.SetColumn(values, x, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetColumn(SoCpuBufferObject values, int x, int z) {
      return this.SetColumn(values, x, z, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetColumn(IList<double> values, int x, int z, int t) {
      return this.SetColumn(values, x, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetColumn(IList<double> values, int x, int z) {
      return this.SetColumn(values, x, z, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetColumn(SoCpuBufferObject values, int x, int z, int t) {
      return this.SetColumn(values, x, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetColumn(IList<double> values, int x) {
      return this.SetColumn(values, x, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetVoxel(double value, int x, int y, int z, int t) {
      return this.SetVoxel(value, x, y, z, t, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetVoxel(double value, int x, int y) {
      return this.SetVoxel(value, x, y, 0, 0, 0);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool SetVoxel(double value, int x, int y, int z, int t, int c) {
      bool _res;
      bool _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.bate((global::SbImageDataAccessor*)_this.ToPointer(), value, x, y, z, t, c);
      if (_tmp) {
        _res = true;
      } else {
        _res = false;
      }
      bool _tmpR6p = _res;
      bool _resR6p = _tmpR6p;
      return _resR6p;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetVoxel(double value, int x, int y, int z) {
      return this.SetVoxel(value, x, y, z, 0, 0);
    }

    public unsafe SoImageDataAdapter GetImageAdapter() {
      SoImageDataAdapter _resR6p;
      global::SoImageDataAdapter* _res;
      IntPtr _this = this.UnmanagedHandle;
      _res = Module1.basr((global::SbImageDataAccessor*)_this.ToPointer());
      // A null native adapter is returned as null. Otherwise GetManagedWrapper supplies the
      // managed wrapper for the pointer.
      if (_res == null) {
        _resR6p = null;
      } else {
        _resR6p = (SoImageDataAdapter) SoNetBase.GetManagedWrapper(_res, typeof(SoImageDataAdapter));
      }
      SoImageDataAdapter _resR6p1 = _resR6p;
      return _resR6p1;
    }

    public double GetVoxel(int x, int y) {
      return this.GetVoxel(x, y, 0, 0, 0);
    }

    public double GetVoxel(int x, int y, int z) {
      return this.GetVoxel(x, y, z, 0, 0);
    }

    /// <summary>
    /// Reads one voxel as a double. The shorter overloads come here with the missing indices set to
    /// 0.
    /// </summary>
    public unsafe double GetVoxel(int x, int y, int z, int t, int c) {
      double _res;
      double _tmp;
      IntPtr _this = this.UnmanagedHandle;
      _tmp = Module1.batd((global::SbImageDataAccessor*)_this.ToPointer(), x, y, z, t, c);
      _res = _tmp;
      return _res;
    }

    public double GetVoxel(int x, int y, int z, int t) {
      return this.GetVoxel(x, y, z, t, 0);
    }
    /// <summary>
    /// The region covering the whole image (every voxel of every time step and channel).
    /// </summary>
    public static unsafe SubVolumeRegion CreateFullRegion(SoImageDataAdapter image) {
      void* _res = Module1.SbImageDataAccessor_createFullRegion((void*)SoNetBase.GetUnmanagedHandle(image));
      // Keeps image from being finalized until the native call has used its handle.
      GC.KeepAlive(image);
      return (SubVolumeRegion) SoNetBase.GetManagedWrapper(_res, typeof(SubVolumeRegion));
    }

    /// <summary>
    /// Reads the row into values, one voxel per element from x = 0: the list's count is the number of
    /// voxels read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetRow(IList<double> values, int y, int z, int t, int c) {
      // The loop bound is values.Count, so the caller must size the list first. A list of four
      // elements reads x = 0 to 3, and an empty list reads nothing. The result is true either way,
      // because GetVoxel has no failure result.
      for (int x = 0; x < values.Count; x++)
        values[x] = this.GetVoxel(x, y, z, t, c);
      return true;
    }

    /// <summary>
    /// Writes values into the row from x = 0; false if a voxel could not be written.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetRow(IList<double> values, int y, int z, int t, int c) {
      bool _res = true;
      // &= does not short-circuit, so every element is written even after a failure. With three
      // values where the second SetVoxel fails, all three calls still run and the method returns
      // false. An empty list returns true.
      for (int x = 0; x < values.Count; x++)
        _res &= this.SetVoxel(values[x], x, y, z, t, c);
      return _res;
    }

    /// <summary>
    /// Reads the column into values, one voxel per element from y = 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool GetColumn(IList<double> values, int x, int z, int t, int c) {
      // As in GetRow, values.Count decides how many y positions are read, starting at 0.
      for (int y = 0; y < values.Count; y++)
        values[y] = this.GetVoxel(x, y, z, t, c);
      return true;
    }

    /// <summary>
    /// Writes values into the column from y = 0; false if a voxel could not be written.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    public bool SetColumn(IList<double> values, int x, int z, int t, int c) {
      bool _res = true;
      // Like SetRow, it keeps writing past a voxel that failed and reports false at the end. An
      // empty list gives true.
      for (int y = 0; y < values.Count; y++)
        _res &= this.SetVoxel(values[y], x, y, z, t, c);
      return _res;
    }

    // Nested Types

    public partial class SubVolumeRegion : SoNetBase, Region {
      /// <summary>
      /// Passed to ScheduleDelete in DisposeInternal along with the region's own native handle.
      /// </summary>
      private static SoNetBase.DeleteDelegate deleteDelegate;

      [EditorBrowsable(EditorBrowsableState.Never)]
      protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged) {
        // Same rule as the accessor: the native delete is queued once for an owned, attached
        // handle, and then base disposal runs.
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

      protected internal unsafe SubVolumeRegion(IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.DoNotInitialize) {
        global::SbImageDataAccessor.SubVolumeRegion* _resval;
        _resval = (global::SbImageDataAccessor.SubVolumeRegion*)obj.ToPointer();
        this.SetUnmanagedHandle(new IntPtr(_resval));
        InitializeManagedFields();
      }

      protected internal SubVolumeRegion(ConstructorCommand c) : base(c) { }

      public unsafe SbBox4i32 GetExtent() {
        IntPtr _this = this.UnmanagedHandle;
        // Dereferencing the returned pointer copies the native box into a managed value.
        return *(SbBox4i32*)Module1.SbImageDataAccessor_SubVolumeRegion_getExtent(_this.ToPointer());
      }

      public unsafe SbVec4i32 GetPosition(ulong i) {
        IntPtr _this = this.UnmanagedHandle;
        // The 4D position for index i, copied out of the native result in the same way as
        // GetExtent.
        return *(SbVec4i32*)Module1.SbImageDataAccessor_SubVolumeRegion_getPosition(_this.ToPointer(), i);
      }

      public unsafe SbVec4i32 GetSize() {
        IntPtr _this = this.UnmanagedHandle;
        return *(SbVec4i32*)Module1.SbImageDataAccessor_SubVolumeRegion_getSize(_this.ToPointer());
      }

      public unsafe ulong GetNumVoxel() {
        IntPtr _this = this.UnmanagedHandle;
        // The voxel count comes directly from the native region.
        return Module1.SbImageDataAccessor_SubVolumeRegion_getNumVoxel(_this.ToPointer());
      }
    }

    /// <summary>
    /// Lists the queries a region answers. SubVolumeRegion implements each one with a native call.
    /// </summary>
    public interface Region {
      SbBox4i32 GetExtent();

      SbVec4i32 GetPosition(ulong i);

      SbVec4i32 GetSize();

      ulong GetNumVoxel();
    }
  }
}
