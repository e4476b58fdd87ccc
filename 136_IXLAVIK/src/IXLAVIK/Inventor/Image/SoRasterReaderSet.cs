/*
 * Provides static methods that add, count, fetch and delete raster image readers by forwarding to
 * Module1 calls. Each static method forces SoNetBase's static constructor before calling Module1.
 * Managed wrappers are turned into unmanaged handles for those calls, and a returned native reader
 * is wrapped as a SoRasterImageRW.
 */
using IXLAVIK.Inventor.Image;
using System;

namespace IXLAVIK.Inventor.Image
{
  public class SoRasterReaderSet : SoNetBase
  {
    /// <summary>
    /// Always builds the base in COPYFROM_NATIVE mode, binds obj as the handle, then calls the base
    /// InitializeManagedFields.
    /// </summary>
    protected internal unsafe SoRasterReaderSet(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
      : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.COPYFROM_NATIVE)
    {
      IntPtr intPtr;
      global::SoRasterReaderSet* nativeObject = (global::SoRasterReaderSet*)obj.ToPointer();
      intPtr = new IntPtr(nativeObject);
      base.SetUnmanagedHandle(intPtr);
      base.InitializeManagedFields();
    }

    protected internal SoRasterReaderSet(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
      : base(c)
    {
    }

    internal unsafe SoRasterReaderSet(global::SoRasterReaderSet* copyFrom)
      : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.COPYFROM_NATIVE)
    {
      IntPtr intPtr;
      global::SoRasterReaderSet* nativeObject;
      nativeObject = (global::SoRasterReaderSet*)Module1.@new((ulong)1);
      intPtr = new IntPtr(nativeObject);
      base.SetUnmanagedHandle(intPtr);
      base.InitializeManagedFields();
    }

    /// <summary>
    /// A zero native pointer yields null. Otherwise GC.KeepAlive keeps imageIO reachable until
    /// after the native call, and the result is wrapped through CreateCSharpObject as a
    /// SoRasterImageRW.
    /// </summary>
    public static unsafe SoRasterImageRW GetReader(SoRasterImageIO imageIO)
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      global::SoRasterImageRW* nativeReader;
      IntPtr intPtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(imageIO);
      nativeReader = Module1.davk((global::SoRasterImageIO*)intPtr.ToPointer());
      if (nativeReader == (global::SoRasterImageRW*)0)
      {
        return null;
      }

      GC.KeepAlive(imageIO);
      return (SoRasterImageRW)IXLAVIK.Inventor.SoNetBase.CreateCSharpObject(nativeReader, typeof(SoRasterImageRW));
    }

    public static void DeleteReaders(int start, int num)
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      Module1.davm(start, num);
    }

    /// <summary>
    /// Forwards start with -1 as num to the two-argument overload.
    /// </summary>
    public static void DeleteReaders(int start)
    {
      SoRasterReaderSet.DeleteReaders(start, -1);
    }

    public static int GetNumReaders()
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      return Module1.davo();
    }

    /// <summary>
    /// GC.KeepAlive keeps reader reachable until the native call that receives its handle has
    /// returned.
    /// </summary>
    public static unsafe void AddReader(SoRasterImageRW reader)
    {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      IntPtr intPtr = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(reader);
      Module1.davl((global::SoRasterImageRW*)intPtr.ToPointer());
      GC.KeepAlive(reader);
    }
  }
}
