namespace IXLAVIK.LDM
{
  /// <summary>
  /// The data requests of SoLDMDataAccess (the forms with a buffer, which the shorter ones forward to) and the
  /// accessors of the info they return: the engine reads the data on the native side.
  /// </summary>
  public partial class SoLDMDataAccess
  {
    public partial class DataInfoPolyLine
    {
      private unsafe IXLAVIK.Inventor.SbVec3i32[] _get_SegmentCoord(int segmentIndex)
      {
        IXLAVIK.Inventor.SbVec3i32* coords;
        int count = global::Module1.SoLDMDataAccess_DataInfoPolyLine_getSegmentCoord(UnmanagedHandle.ToPointer(), segmentIndex, &coords);
        System.GC.KeepAlive(this);
        var result = new IXLAVIK.Inventor.SbVec3i32[count];
        for (int i = 0; i < count; i++) result[i] = coords[i];
        return result;
      }
    }

    public partial struct DataInfo
    {
      /// <summary>
      /// Size in bytes of the tile data.
      /// </summary>
      public System.Int64 BufferSize { get { return bufferSize; } }
    }

    public partial struct DataInfoBox
    {
      /// <summary>
      /// Whether the request succeeded.
      /// </summary>
      public IXLAVIK.LDM.SoLDMDataAccess.ErrorValues ErrorFlag { get { return errorFlag; } }

      /// <summary>
      /// Size in bytes the data of the box need (the buffer to hand over).
      /// </summary>
      public System.Int64 BufferSize { get { return bufferSize; } }

      /// <summary>
      /// Dimensions of the box data in voxels.
      /// </summary>
      public IXLAVIK.Inventor.SbVec3i32 BufferDimension { get { return bufferDimension; } }
    }

    /// <summary>
    /// The data of subVolume at resolution into buffer; with a null buffer only the info (size needed) is given.
    /// </summary>
    public unsafe SoLDMDataAccess.DataInfoBox GetData(System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume0, IXLAVIK.Inventor.Devices.SoBufferObject bufferObj)
    {
      SoLDMDataAccess.DataInfoBox info;
      global::Module1.SoLDMDataAccess_getDataBox(UnmanagedHandle.ToPointer(), resolution, &subVolume0, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(bufferObj).ToPointer(), &info);
      System.GC.KeepAlive(bufferObj);
      System.GC.KeepAlive(this);
      return info;
    }

    /// <summary>
    /// The data along polyline in subVolume at resolution, into infoPolyline and buffer.
    /// </summary>
    public unsafe void GetData(SoLDMDataAccess.DataInfoPolyLine infoPolyline, System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume, IXLAVIK.Inventor.SbVec3i32[] polyline, IXLAVIK.Inventor.Devices.SoBufferObject bufferObj)
    {
      if (infoPolyline == null)
      {
        throw new System.ArgumentNullException();
      }
      fixed (IXLAVIK.Inventor.SbVec3i32* points = polyline)
      {
        global::Module1.SoLDMDataAccess_getDataPolyLine(UnmanagedHandle.ToPointer(), IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(infoPolyline).ToPointer(), resolution, &subVolume, points, polyline == null ? 0 : polyline.Length, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(bufferObj).ToPointer());
      }
      System.GC.KeepAlive(infoPolyline);
      System.GC.KeepAlive(bufferObj);
      System.GC.KeepAlive(this);
    }

    /// <summary>
    /// The trace at coord in subVolume at resolution, into buffer.
    /// </summary>
    public unsafe SoLDMDataAccess.DataInfoTrace GetData(System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume, IXLAVIK.Inventor.SbVec2i32 coord, IXLAVIK.Inventor.Devices.SoBufferObject bufferObj)
    {
      SoLDMDataAccess.DataInfoTrace info;
      global::Module1.SoLDMDataAccess_getDataTrace(UnmanagedHandle.ToPointer(), resolution, &subVolume, &coord, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(bufferObj).ToPointer(), &info);
      System.GC.KeepAlive(bufferObj);
      System.GC.KeepAlive(this);
      return info;
    }

    /// <summary>
    /// The data on plane in subVolume at resolution, into buffer.
    /// </summary>
    public unsafe SoLDMDataAccess.DataInfoPlane GetData(System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume0, IXLAVIK.Inventor.SbPlane plane, IXLAVIK.Inventor.Devices.SoBufferObject bufferObj)
    {
      SoLDMDataAccess.DataInfoPlane info;
      global::Module1.SoLDMDataAccess_getDataPlane(UnmanagedHandle.ToPointer(), resolution, &subVolume0, &plane, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(bufferObj).ToPointer(), &info);
      System.GC.KeepAlive(bufferObj);
      System.GC.KeepAlive(this);
      return info;
    }

    /// <summary>
    /// The data along line in subVolume at resolution, into buffer.
    /// </summary>
    public unsafe SoLDMDataAccess.DataInfoLine GetData(System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume0, IXLAVIK.Inventor.SbLine line, IXLAVIK.Inventor.Devices.SoBufferObject bufferObj)
    {
      SoLDMDataAccess.DataInfoLine info;
      global::Module1.SoLDMDataAccess_getDataLine(UnmanagedHandle.ToPointer(), resolution, &subVolume0, &line, IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(bufferObj).ToPointer(), &info);
      System.GC.KeepAlive(bufferObj);
      System.GC.KeepAlive(this);
      return info;
    }
  }
}

namespace IXLAVIK.Inventor
{
  /// <summary>
  /// Two SbVec3i32 held inline (24 bytes), as in the native line info.
  /// </summary>
  public struct IntVec3Block24
  {
    private SbVec3i32 v0, v1;
  }

  /// <summary>
  /// Four SbVec3i32 held inline (48 bytes), as in the native plane info.
  /// </summary>
  public struct IntVec3Block48
  {
    private SbVec3i32 v0, v1, v2, v3;
  }

  /// <summary>
  /// Six SbVec3i32 held inline (72 bytes), as in the native plane info.
  /// </summary>
  public struct IntVec3Block72
  {
    private SbVec3i32 v0, v1, v2, v3, v4, v5;
  }
}
