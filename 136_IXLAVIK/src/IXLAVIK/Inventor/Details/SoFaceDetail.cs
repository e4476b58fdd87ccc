/*
 * Wraps a native face-detail object so managed code can read and set its point count, its points,
 * and its face and part indices. Each accessor reads the unmanaged handle, casts it to the native
 * face-detail pointer and passes it to a Module1 call. It then calls GC.KeepAlive(this) so the
 * wrapper stays reachable until the native call has returned. Calls that return a point pointer
 * give null when the native side returns null. Otherwise they turn the pointer into a managed
 * SoPointDetail through Module1.dnvn. The static constructor must finish before any instance is
 * built; both constructors check for this.
 */
using System;
using System.ComponentModel;
using IXLAVIK;
using IXLAVIK.Inventor;

namespace IXLAVIK.Inventor.Details
{
  /// <summary>
  /// Stores information about a face. Specifically, it stores the number of points on the
  ///  face, as well as a pointer to an instance of a
  ///  <see cref="SoPointDetail"/>
  ///   class for each point.
  /// </summary>
  public class SoFaceDetail : SoDetail
  {
    /// <summary>
    /// Set only by the static constructor. The instance constructors and NativeDerivedClassInit
    /// throw if they run while it is still false.
    /// </summary>
    private static bool classInitialized = false;
    private static void NativeDerivedClassInit()
    {
      if(!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      Module1.bwgi(); 	//	SoFaceDetail : init function
      
    }

    /// <summary>
    /// The order matters here: the flag is set first because NativeDerivedClassInit checks it.
    /// SoNetBase's class constructor is also forced to run before the native init function is
    /// called.
    /// </summary>
    static SoFaceDetail()
    {
      classInitialized = true;
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Adopts an existing native object rather than creating one. The base is told not to allocate,
    /// the given pointer becomes the handle, and only then are the managed fields initialized.
    /// </summary>
    unsafe protected internal SoFaceDetail(IntPtr obj, ConstructorCommand c) : 
      base(ConstructorCommand.DoNotCreateUnmanagedObject)
    {
      if(!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
      IntPtr unmanagedHandle;
      global::SoFaceDetail *pObjTmp;

      pObjTmp = (global::SoFaceDetail *)((obj).ToPointer());
      unmanagedHandle = new IntPtr((void *) pObjTmp);
      SetUnmanagedHandle(unmanagedHandle);
      InitializeManagedFields();
    }
    
    /// <summary>
    /// Leaves creation to the base according to c; no handle is set in this constructor.
    /// </summary>
    protected internal SoFaceDetail(ConstructorCommand c)
      : base(c)
    {
      if(!classInitialized)
        throw new Exception("Unexpected behavior of static constructors.");
    }

    #region SoFaceDetail methods

    [EditorBrowsable(EditorBrowsableState.Advanced)]
    unsafe public IXLAVIK.Inventor.Details.SoPointDetail GetPoints()
    {
      global::SoPointDetail *res;
      IXLAVIK.Inventor.Details.SoPointDetail ret;
      IntPtr handle = UnmanagedHandle;
      // The native call yields either a pointer or null, and the two branches below handle each
      // case.
      res = Module1.cwri((global::SoFaceDetail *)(handle.ToPointer()));
      if (res == null)
      {
        GC.KeepAlive(this);
        return null;
      }
      else
      {
        // Module1.dnvn takes the native pointer and the requested Type, and the result is cast to
        // SoPointDetail.
        ret = (IXLAVIK.Inventor.Details.SoPointDetail)(Module1.dnvn(res, typeof(IXLAVIK.Inventor.Details.SoPointDetail)));
        GC.KeepAlive(this);
        return ret;
      }
    }
    
    /// <summary>
    /// Returns the number of points on the face.
    /// </summary>
    unsafe public int GetNumPoints()
    {
      IntPtr handle = UnmanagedHandle;
      int ret = Module1.cwqz((global::SoFaceDetail *)(handle.ToPointer()));
      GC.KeepAlive(this);
      return ret;
    }
    
    /// <summary>
    /// Follows the same null-or-wrap path as GetPoints, but passes i through to the native call. No
    /// range check is made on this side.
    /// </summary>
    unsafe public IXLAVIK.Inventor.Details.SoPointDetail GetPoint(int i)
    {
      global::SoPointDetail *res;
      IXLAVIK.Inventor.Details.SoPointDetail ret;
      Type type;
      IntPtr handle = UnmanagedHandle;
      res = Module1.cwra((global::SoFaceDetail *)(handle.ToPointer()), i);
      if (res == null)
      {
        GC.KeepAlive(this);
        return null;
      }
      else
      {
        type = typeof(IXLAVIK.Inventor.Details.SoPointDetail);
        ret = (IXLAVIK.Inventor.Details.SoPointDetail)(Module1.dnvn(res, type));
        GC.KeepAlive(this);
        return ret;
      }
    }
    
    /// <summary>
    /// Returns index of face in IndexedFaceSet
    /// </summary>
    unsafe public int GetFaceIndex()
    {
      IntPtr handle = UnmanagedHandle;
      int ret = Module1.cwrb((global::SoFaceDetail *)(handle.ToPointer()));
      GC.KeepAlive(this);
      return ret;
    }
    
    /// <summary>
    /// Returns index of face in Separator
    /// </summary>
    unsafe public int GetPartIndex()
    {
      IntPtr handle = UnmanagedHandle;
      int ret = Module1.cwrc((global::SoFaceDetail *)(handle.ToPointer()));
      GC.KeepAlive(this);
      return ret;
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    unsafe public void SetPoint(int index, IXLAVIK.Inventor.Details.SoPointDetail pd)
    {
      IntPtr intPtrTmp;
      IntPtr handle;

      // The managed point detail is reduced to its native handle before it is passed on with
      // index.
      intPtrTmp = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(pd);
      handle = UnmanagedHandle;
      Module1.cwrf((global::SoFaceDetail *)(handle.ToPointer()), index, (global::SoPointDetail *)((intPtrTmp).ToPointer()));
      GC.KeepAlive(this);
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    unsafe public void SetFaceIndex(int i)
    {
      IntPtr handle = UnmanagedHandle;
      Module1.cwrg((global::SoFaceDetail *)(handle.ToPointer()), i);
      GC.KeepAlive(this);
    }
    
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    unsafe public void SetPartIndex(int i)
    {
      IntPtr handle = UnmanagedHandle;
      Module1.cwrh((global::SoFaceDetail *)(handle.ToPointer()), i);
      GC.KeepAlive(this);
    }
    
    /// <summary>
    /// num is forwarded unchanged to the native call.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    unsafe public void SetNumPoints(int num)
    {
      IntPtr handle = UnmanagedHandle;
      Module1.cwre((global::SoFaceDetail *)(handle.ToPointer()), num);
      GC.KeepAlive(this);
    }
    #endregion
  }
}
