namespace IXLAVIK.Inventor.Caches
{
  using System;
  using global::System.Runtime.InteropServices;
  using IXLAVIK.Inventor.Devices;

  /// <summary>
  /// The <c>SoBaseContextCache</c> class is the base class for cached forms of
  /// context-dependent information.
  /// </summary>
  public class SoBaseContextCache : SoDisposable
  {
    #region Constructors and Finalizer

    protected SoBaseContextCache()
      :
        base(ConstructorCommand.DontCreateInstance)
    {
    }

    protected internal SoBaseContextCache(ConstructorCommand c)
      :
        base(c)
    {
    }


    /// <summary>
    ///   Internal constructor, used by object factory. Do not instantiate an object explicitly.
    /// </summary>
    protected internal unsafe SoBaseContextCache(IntPtr obj, ConstructorCommand c)
      :
        base(ConstructorCommand.DontCreateInstance)
    {
      var callSucceeded = false;
      try
      {
        // The wrapper owns the native cache only when it was created or cloned for it.
        SetUnmanagedHandle(new IntPtr((global::SoBaseContextCache*)obj.ToPointer())
            , isFullyWrittenInCS: false
            , isOwner: c == ConstructorCommand.CallConstructor || c == ConstructorCommand.Clone);
        callSucceeded = true;
      }
      finally
      {
        if (!callSucceeded)
        {
          base.Dispose(true);
        }
      } // end of try-finally
    }

    #endregion
    #region Public/protected/internal/private Properties, indexers, methods and events

    /// <summary>
    /// Tells whether the cache depends on the graphics context it was computed in.
    /// </summary>
    /// <returns>True if the cache is context-dependent.</returns>
    [return: MarshalAs(UnmanagedType.U1)]
    public unsafe bool IsContextDependent()
    {
      bool __retValue;
      global::SoBaseContextCache* handle = (global::SoBaseContextCache*)(UnmanagedHandle.ToPointer());
      bool __unmanagedReturnValue = handle->isContextDependent();
      // The native result is normalized to a plain managed bool.
      __retValue = (bool)(__unmanagedReturnValue) != false;
      return __retValue;
    }

    /// <summary>
    /// Called by sub-classes to indicate whether they are dependent on the graphics context that they were computed in.
    /// </summary>
    /// <param name="flag">The flag.</param>
    /// <remarks>
    /// This method should only be called by subclasses. By default, SoBaseContextCache subclasses
    /// are not context-dependent. Context-dependent subclasses of SoBaseContextCache should establish
    /// themselves as dependent on the current context at time of construction.
    /// </remarks>
    public unsafe void SetContextDependent([MarshalAs(UnmanagedType.U1)] bool flag)
    {
      global::SoBaseContextCache* handle = (global::SoBaseContextCache*)(UnmanagedHandle.ToPointer());
      // Subclasses call this at construction to mark themselves as bound to the current graphics
      // context; caches are not context-dependent by default.
      handle->setContextDependent(flag ? true : false);
    }

    /// <summary>
    /// Called by sub-classes to indicate that they are dependent on the graphics
    /// context that they were computed in.
    /// </summary>
    public unsafe void SetContextDependent()
    {
      global::SoBaseContextCache* handle = (global::SoBaseContextCache*)(UnmanagedHandle.ToPointer());
      handle->setContextDependent(true);
    }

    #endregion

  }
}
