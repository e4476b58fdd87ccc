namespace IXLAVIK.Inventor.Misc
{
  using System;
  using System.ComponentModel;
  using System.Diagnostics;
  using System.Runtime.InteropServices;
  using System.Security;
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Base.Types;
  using IXLAVIK.Inventor.CoreEngines;
  using IXLAVIK.Inventor.Elements;
  using IXLAVIK.Inventor.Fields;
  using IXLAVIK.Inventor.Generic;
  using IXLAVIK.Inventor.GL;
  using IXLAVIK.Inventor.InternalHelpers;
  using IXLAVIK.Inventor.Manips;
  using IXLAVIK.Inventor.Misc;
  using IXLAVIK.Inventor.Navigation;
  using IXLAVIK.Inventor.Nodekits;
  using IXLAVIK.Inventor.Nodes;
  using IXLAVIK.Inventor.Sensors;

  /// <summary>
  /// The <B>SoColorPacker</B> class is a helper class for creating packed
  /// color arrays (100% transparent colors are packed as zero). The
  /// resulting array is stored in the shape as a secret, internal field.
  /// This class is not meant to be used directly; every shape that supports
  /// packed colors has an initPacker() method that creates a new
  /// SoColorPacker instance.
  /// </summary>
  public class SoColorPacker : SoNetBase
  {
#pragma warning disable 0105
    /// <summary>
    /// Each wrapper class keeps its own delete delegate so that the scheduled native delete runs
    /// the routine for this exact native type; the new modifier hides the base field on purpose.
    /// </summary>
    new private static SoNetBase.DeleteDelegate deleteDelegate;
#pragma warning restore 0105

    /// <summary>
    /// This method implements the internal default implementation
    /// of the <see cref="SoBase.Dispose()"/> method.
    /// </summary>
    /// <remarks>
    /// This method is mainly useful when inheriting from a SoNetBase-derived
    /// object in .NET. An overriden {@link SoNetBase#DisposeInternal( )} method
    /// can make a call to the base implementation dynamically, typically after
    /// doing its own clean up of managed or unmanaged resources:
    /// <code>
    /// protected override void DisposeInternal()
    /// {
    ///     // local code for deleting any unmanaged memory allocated within .NET
    ///     // ...
    ///     // always call the parent class
    ///     base.DisposeInternal();
    /// }
    /// </code>
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)]bool disposingManaged)
    {
        // Native deletion is scheduled only when no dispose has run yet and this wrapper owns the
        // native object; otherwise only the base cleanup below runs.
        if (!this.HasDispose && this.DeleteUnmanagedWhenDisposing)
        {
            // The no-throw accessor is read here because an uninitialized wrapper must reach the
            // trace branch instead of raising during disposal.
            IntPtr unmanagedHandle = this.UnmanagedHandleNoThrow;
            if (unmanagedHandle != IntPtr.Zero)
            {
                // The delete is handed to the object manager rather than done inline, with the
                // disposing flag passed so it can tell an explicit dispose from finalization.
                PanObjectManager.ScheduleDelete(
                    SoColorPacker.deleteDelegate,
                    unmanagedHandle, 
                    this.GetType(), 
                    disposingManaged
                );
            }
            else
            {
                // A zero handle here means the wrapper never got a native object, so there is
                // nothing to delete and the state is reported.
                Trace.Fail(String.Format("Attempt to schedule delete of an uninitialized managed object of type {0}",
                    this.GetType().FullName));
            }
        }
        // The base cleanup always runs, whether or not a native delete was scheduled.
        base.DisposeInternal(disposingManaged);
    }

    /// <summary>
    /// Native constructor for C++ casting
    /// </summary>
    protected internal unsafe SoColorPacker(IntPtr obj, SoNetBase.ConstructorCommand c) : base(ConstructorCommand.Internal)
    {
      unsafe
      {
        IntPtr unmanagedPointer;
        // The pointer is cast to the native type and stored as the handle before managed fields
        // are initialized, because that initialization may read the handle.
        unmanagedPointer = new IntPtr((global::SoColorPacker*)obj.ToPointer());
        SetUnmanagedHandle(unmanagedPointer);
        InitializeManagedFields();
      }
    }

    /// <summary>Needed for the factory constructors</summary>
    protected internal SoColorPacker(SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    /// <summary>
    /// Returns {@code true} if node's transparency should be
    /// packed 100% transparent as zero. (Only 100% transparency is
    /// represented exactly in packed format.)
    /// </summary>
    /// <param name="nodeId"></param>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe Boolean TranspMatch(UInt64 nodeId)
    {
      bool returnValue;
      // Reading the handle first makes a disposed or uninitialized wrapper throw here rather than
      // pass a null pointer to native code.
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // The native call returns an integer flag, and any nonzero value counts as true.
        returnValue = Module1.cvnn((global::SoColorPacker*)thisUnmanaged.ToPointer(), nodeId) != 0;
      }
      // Keeps this wrapper reachable until the native call returns, so the finalizer cannot delete
      // the native object mid-call.
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Allocates <B>size</B>
    /// elements in packed color array; pass 0 to free array
    /// </summary>
    /// <param name="size"></param>
    public unsafe void Reallocate(int size)
    {
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // A size of 0 frees the packed array, after which GetSize returns 0 and GetPackedColors
        // wraps an empty range.
        Module1.cvns((global::SoColorPacker*)thisUnmanaged.ToPointer(), size);
      }
      GC.KeepAlive(this);
    }

    /// <summary>
    /// Returns {@code true} if node's transparency and diffuse color
    /// match other node's (ie. currently, both transparency and
    /// diffuse color are packed 100% transparent as zero).
    /// </summary>
    /// <param name="nodeId"></param>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe Boolean DiffuseMatch(UInt64 nodeId)
    {
      bool returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        returnValue = Module1.cvnm((global::SoColorPacker*)thisUnmanaged.ToPointer(), nodeId) != 0;
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Returns pointer to start of packed color array
    /// </summary>
    public unsafe SbNativeArray<UInt32> GetPackedColors()
    {
      SbNativeArray<UInt32> returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // The array length comes from a separate GetSize call, so a Reallocate between the two
        // calls would leave the length out of step with the pointer.
        returnValue = SbNativeArrayFactory<UInt32>.CreateInstance(Module1.cvnl((global::SoColorPacker*)thisUnmanaged.ToPointer()), GetSize(), true);
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Returns size of array
    /// </summary>
    public unsafe int GetSize()
    {
      int returnValue;
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        returnValue = Module1.cvnp((global::SoColorPacker*)thisUnmanaged.ToPointer());
      }
      GC.KeepAlive(this);
      return returnValue;
    }

    /// <summary>
    /// Sets the diffuse and transparency node Ids to match
    /// corresponding shapes; new diffuse and
    /// transparency nodes will be taken from properties in new shape
    /// </summary>
    /// <param name="diffNodeId"></param>
    /// <param name="tNodeId"></param>
    public unsafe void SetNodeIds(UInt64 diffNodeId, UInt64 tNodeId)
    {
      IntPtr thisUnmanaged = UnmanagedHandle; // Ensures correct exception behavior
      unsafe
      {
        // Both ids are replaced in one call, so a later match test compares against this pair.
        Module1.cvno((global::SoColorPacker*)thisUnmanaged.ToPointer(), diffNodeId, tNodeId);
      }
      GC.KeepAlive(this);
    }
  }
}
