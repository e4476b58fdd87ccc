/*
 * Wraps a native data access object for reading LDM data, together with the result types it fills.
 * These are the DataInfoPolyLine class, itself a native wrapper, and the DataInfo, DataInfoBox,
 * DataInfoLine, DataInfoPlane and DataInfoTrace structs, each holding an ErrorValues flag and a
 * buffer size. Each GetData overload shown forwards to a matching overload that takes an
 * SoBufferObject, passing null. The data set being read is read and replaced through GetDataSet
 * and SetDataSet, and the retrieval mode through SetGetDataMode and GetGetDataMode. Native calls
 * made directly in SoLDMDataAccess are followed by GC.KeepAlive on this wrapper and on any wrapper
 * argument passed by pointer.
 */
using IXLAVIK.Inventor.Fields;
#pragma warning disable 109
namespace IXLAVIK.LDM
{
  public partial class SoLDMDataAccess : IXLAVIK.Inventor.SoNetBase
  {
    private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

    private System.Runtime.InteropServices.GCHandle m_requestData_buffer_StrongReference;

    private System.Runtime.InteropServices.GCHandle m_getData_buffer_StrongReference;

    public partial class DataInfoPolyLine : IXLAVIK.Inventor.SoNetBase
    {
      private static IXLAVIK.Inventor.SoNetBase.DeleteDelegate deleteDelegate;

      protected internal unsafe DataInfoPolyLine(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoCreation)
      {
        System.IntPtr unmanagedObject;
        // The base was given NoCreation, so the native DataInfoPolyLine at obj is only adopted as
        // this wrapper's handle, and c is not used.
        global::SoLDMDataAccess.DataInfoPolyLine* native = (global::SoLDMDataAccess.DataInfoPolyLine*)obj.ToPointer();
        unmanagedObject = new System.IntPtr((void*)native);
        base.SetUnmanagedHandle(unmanagedObject);
        base.InitializeManagedFields();
      }

      protected internal DataInfoPolyLine(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
      {
      }

      public unsafe void CopyFrom(SoLDMDataAccess.DataInfoPolyLine A)
      {
        // A null source throws before ldw receives this object's pointer followed by the source's
        // pointer.
        if (A == null)
        {
          throw new System.ArgumentNullException();
        }
        System.IntPtr nativeA = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(A);
        Module1.ldw((global::SoLDMDataAccess.DataInfoPolyLine*)UnmanagedHandle.ToPointer(), (global::SoLDMDataAccess.DataInfoPolyLine*)nativeA.ToPointer());
        System.GC.KeepAlive(this);
      }

      /// <summary>
      /// IndexerName gives this indexer the CLR property name SegmentCoord, which other .NET
      /// languages see. Each read passes segmentIndex on to _get_SegmentCoord.
      /// </summary>
      [System.Runtime.CompilerServices.IndexerName("SegmentCoord")]
      public IXLAVIK.Inventor.SbVec3i32[] this[int segmentIndex]
      {
        get
        {
          IXLAVIK.Inventor.SbVec3i32[] result = _get_SegmentCoord(segmentIndex);
          return result;
        }
      }
    }

    public partial struct DataInfo
    {
      private IXLAVIK.LDM.SoLDMDataAccess.ErrorValues errorFlag;

      private IXLAVIK.LDM.SoLDMTileID tileID;

      private IXLAVIK.Inventor.SbVec3i32 tileDimension;

      private IXLAVIK.Inventor.SbBox3i32 tilePosition;

      private System.Int64 bufferSize;

      /// <summary>
      /// tileData holds only an address. The TileData property below reads from it using BufferSize
      /// as the element count.
      /// </summary>
      private unsafe void* tileData;

      public unsafe IXLAVIK.Inventor.Generic.SbNativeArray<System.Byte> TileData
      {
        get
        {
          // A new SbNativeArray<byte> is built on every read from the current tileData pointer and
          // BufferSize, so two reads give two separate wrapper instances.
          IXLAVIK.Inventor.Generic.SbNativeArray<System.Byte> tileDataArray = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<System.Byte>.CreateInstance((System.Byte*)tileData, BufferSize, false);
          return tileDataArray;
        }
      }
    }

    public partial struct DataInfoBox
    {
      private IXLAVIK.LDM.SoLDMDataAccess.ErrorValues errorFlag;

      private System.Int64 bufferSize;

      private IXLAVIK.Inventor.SbVec3i32 bufferDimension;
    }

    public struct DataInfoLine
    {
      private IXLAVIK.LDM.SoLDMDataAccess.ErrorValues errorFlag;

      private System.Int64 bufferSize;

      private System.Int32 bufferDimension;

      private IXLAVIK.Inventor.IntVec3Block24 lineCoord;
    }

    public struct DataInfoPlane
    {
      private IXLAVIK.LDM.SoLDMDataAccess.ErrorValues errorFlag;

      private System.Int64 bufferSize;

      private IXLAVIK.Inventor.SbVec2i32 bufferDimension;

      private System.Int32 numPolygonPoints;

      private IXLAVIK.Inventor.IntVec3Block72 polygonCoord;

      private IXLAVIK.Inventor.IntVec3Block48 quadCoord;

      private System.Int32 uAxis;

      private System.Int32 vAxis;
    }

    public struct DataInfoTrace
    {
      private IXLAVIK.LDM.SoLDMDataAccess.ErrorValues errorFlag;

      private System.Int64 bufferSize;

      private System.Int32 bufferDimension;
    }

    /// <summary>
    /// CORRECT is 0, so a zeroed or default DataInfo, DataInfoBox, DataInfoLine, DataInfoPlane or
    /// DataInfoTrace has its errorFlag reading CORRECT.
    /// </summary>
    public enum ErrorValues : int
    {
      CORRECT = 0,

      INCORRECT_RESOLUTION = 1,

      INCORRECT_SUBVOLUME = 2,

      INCORRECT_LINE = 3,

      INCORRECT_POLYLINE = 4,

      INCORRECT_PLANE = 5,

      INCORRECT_POSITION = 6,

      INCORRECT_COORDINATE = 7,

      MEMORY_FULL = 8,

      REQUEST_NOT_COMPLETED = 9,

      REQUEST_NOT_FOUND = 10,

      INCORRECT_BUFFER = 11,
    }

    /// <summary>
    /// These values are cast by number to and from the native GetDataMode in SetGetDataMode and
    /// GetGetDataMode. CACHE, DIRECT and DIRECT_AND_PREFETCH therefore reach native code as 0, 1
    /// and 2.
    /// </summary>
    public enum GetDataModes : int
    {
      CACHE = 0,

      DIRECT = 1,

      DIRECT_AND_PREFETCH = 2,
    }

    protected internal unsafe SoLDMDataAccess(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoCreation)
    {
      System.IntPtr unmanagedObject;
      // The base was given NoCreation, so the native access object at obj becomes this wrapper's
      // handle without anything new being created.
      global::SoLDMDataAccess* native = (global::SoLDMDataAccess*)obj.ToPointer();
      unmanagedObject = new System.IntPtr((void*)native);
      base.SetUnmanagedHandle(unmanagedObject);
      base.InitializeManagedFields();
    }

    protected internal SoLDMDataAccess(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    public SoLDMDataAccess.DataInfoBox GetData(System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume0)
    {
      // Casting null to SoBufferObject makes the call bind to the overload that takes a buffer.
      // The overloads below forward the same way.
      SoLDMDataAccess.DataInfoBox result = this.GetData(resolution, subVolume0, (IXLAVIK.Inventor.Devices.SoBufferObject)null);
      return result;
    }

    public void GetData(SoLDMDataAccess.DataInfoPolyLine infoPolyline, System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume, IXLAVIK.Inventor.SbVec3i32[] polyline)
    {
      // Unlike the other forwarding overloads, this one returns nothing. It passes infoPolyline on
      // with the resolution, sub-volume and polyline points.
      this.GetData(infoPolyline, resolution, subVolume, polyline, (IXLAVIK.Inventor.Devices.SoBufferObject)null);
    }

    public SoLDMDataAccess.DataInfoTrace GetData(System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume, IXLAVIK.Inventor.SbVec2i32 coord)
    {
      SoLDMDataAccess.DataInfoTrace result = this.GetData(resolution, subVolume, coord, (IXLAVIK.Inventor.Devices.SoBufferObject)null);
      return result;
    }

    public SoLDMDataAccess.DataInfoPlane GetData(System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume0, IXLAVIK.Inventor.SbPlane plane)
    {
      SoLDMDataAccess.DataInfoPlane result = this.GetData(resolution, subVolume0, plane, (IXLAVIK.Inventor.Devices.SoBufferObject)null);
      return result;
    }

    public SoLDMDataAccess.DataInfoLine GetData(System.Int32 resolution, IXLAVIK.Inventor.SbBox3i32 subVolume0, IXLAVIK.Inventor.SbLine line)
    {
      SoLDMDataAccess.DataInfoLine result = this.GetData(resolution, subVolume0, line, (IXLAVIK.Inventor.Devices.SoBufferObject)null);
      return result;
    }

    public unsafe void GetRequestedData(System.Int32 requestId, SoLDMDataAccess.DataInfoPolyLine infoPolyline)
    {
      // A null infoPolyline throws ArgumentNullException before ldr is called with the request id
      // and its pointer.
      if (infoPolyline == null)
      {
        throw new System.ArgumentNullException();
      }
      System.IntPtr nativeInfoPolyline = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(infoPolyline);
      Module1.ldr((global::SoLDMDataAccess*)UnmanagedHandle.ToPointer(), requestId, (global::SoLDMDataAccess.DataInfoPolyLine*)nativeInfoPolyline.ToPointer());
      System.GC.KeepAlive(infoPolyline);
      System.GC.KeepAlive(this);
    }

    public unsafe IXLAVIK.LDM.Nodes.SoDataSet GetDataSet()
    {
      IXLAVIK.LDM.Nodes.SoDataSet result;
      global::SoDataSet* nativeDataSet = null;
      IXLAVIK.LDM.Nodes.SoDataSet managedObjectSoDataSet = null;
      // A null native data set is returned as null. Otherwise hpd supplies the managed SoDataSet
      // for the pointer.
      nativeDataSet = Module1.ldj((global::SoLDMDataAccess*)UnmanagedHandle.ToPointer());
      if (nativeDataSet == null)
      {
        System.GC.KeepAlive(this);
        result = null;
      }
      else
      {
        managedObjectSoDataSet = Module1.hpd(nativeDataSet, typeof(IXLAVIK.LDM.Nodes.SoDataSet));
        System.GC.KeepAlive(this);
        result = managedObjectSoDataSet;
      }
      return result;
    }

    public unsafe void SetDataSet(IXLAVIK.LDM.Nodes.SoDataSet v)
    {
      System.IntPtr nativeV = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(v);
      // v's native pointer is handed to ldm, and v stays reachable until ldm returns.
      Module1.ldm((global::SoLDMDataAccess*)UnmanagedHandle.ToPointer(), (global::SoDataSet*)nativeV.ToPointer());
      System.GC.KeepAlive(v);
      System.GC.KeepAlive(this);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public unsafe System.Boolean SetGetDataMode(SoLDMDataAccess.GetDataModes getDataMode)
    {
      System.Boolean result;
      int nativeResult;
      bool modeSet;
      // The managed mode is cast by value to the native enum, so DIRECT goes to ldu as 1. ldu's
      // bool is then passed through nativeResult unchanged.
      if (Module1.ldu((global::SoLDMDataAccess*)UnmanagedHandle.ToPointer(), (global::SoLDMDataAccess.GetDataMode)getDataMode))
      {
        nativeResult = 1;
      }
      else
      {
        nativeResult = 0;
      }
      modeSet = nativeResult != 0;
      System.GC.KeepAlive(this);
      result = modeSet;
      return result;
    }

    public unsafe SoLDMDataAccess.GetDataModes GetGetDataMode()
    {
      SoLDMDataAccess.GetDataModes result;
      global::SoLDMDataAccess.GetDataMode nativeMode;
      // The native value is cast back by number, so a native 2 is returned as DIRECT_AND_PREFETCH.
      nativeMode = (global::SoLDMDataAccess.GetDataMode)Module1.ldk((global::SoLDMDataAccess*)UnmanagedHandle.ToPointer());
      System.GC.KeepAlive(this);
      result = ((IXLAVIK.LDM.SoLDMDataAccess.GetDataModes)nativeMode);
      return result;
    }
  }

}
