namespace IXLAVIK.ImageViz.Nodes.Images {
using System;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Devices;
#pragma warning disable 612
  /// <summary>
  /// Image data source backed by memory. It exposes the underlying buffer object through
  /// GetBufferObject.
  /// </summary>
  public class SoMemoryDataAdapter : SoImageDataAdapter {
    /// <summary>
    /// Returns null when the native buffer pointer is null. Otherwise it returns the managed
    /// wrapper for that native buffer.
    /// </summary>
    public unsafe IXLAVIK.Inventor.Devices.SoBufferObject GetBufferObject() {
      IXLAVIK.Inventor.Devices.SoBufferObject typeRetValue;
      global::SoBufferObject* functionRetVal;
      IXLAVIK.Inventor.Devices.SoBufferObject retValue = null;
      // Unlike the field getters, this method does not check HasDispose before using the handle.
      System.IntPtr thisunmanaged = this.UnmanagedHandle;
      global::SoMemoryDataAdapter* smartUnmanaged = ((global::SoMemoryDataAdapter*)thisunmanaged.ToPointer());
      functionRetVal = global::SoMemoryDataAdapterUnmanagedExtension.GetBufferObject(smartUnmanaged);
      // A null native result maps to null, not to an empty wrapper.
      if ((functionRetVal==null)) {
        typeRetValue = null;
      }
      else {
        // Interop supplies the wrapper for the native pointer instead of this method constructing
        // one.
        retValue = ((IXLAVIK.Inventor.Devices.SoBufferObject)(SoNetBase.GetManagedObject(((IntPtr)functionRetVal), typeof(IXLAVIK.Inventor.Devices.SoBufferObject))));
        typeRetValue = retValue;
      }
      return typeRetValue;
    }
    
    protected internal SoMemoryDataAdapter(ConstructorCommand c) : 
        base(c) {
    }

    /// <summary>
    /// An image of the given size (x, y, z, t) and voxel type over the data of bufferObject, laid out as
    /// layerOrganization says; the image keeps the buffer, it does not copy it.
    /// </summary>
    public static unsafe SoMemoryDataAdapter CreateMemoryDataAdapter(SbVec4i32 size, SbImageDataType type, SoMemoryDataAdapter.LayerOrganizations layerOrganization, IXLAVIK.Inventor.Devices.SoBufferObject bufferObject) {
      System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
      global::SoMemoryDataAdapter* functionRetVal = (global::SoMemoryDataAdapter*)global::Module1.SoMemoryDataAdapter_createMemoryDataAdapter(&size, type.NumComponents, (uint)type.BaseType, (int)layerOrganization, (void*)SoNetBase.GetUnmanagedHandle(bufferObject));
      GC.KeepAlive(bufferObject);
      if ((functionRetVal==null)) {
        return null;
      }
      return ((SoMemoryDataAdapter)(SoNetBase.GetManagedObject(((IntPtr)functionRetVal), typeof(SoMemoryDataAdapter))));
    }
    
    /// <summary>
    /// Adopts a native memory adapter pointer and disposes the wrapper if binding fails.
    /// </summary>
    protected internal unsafe SoMemoryDataAdapter(System.IntPtr obj, ConstructorCommand c) : 
        base(ConstructorCommand.Management) {
      bool succeeded = false;
      try {
        global::SoMemoryDataAdapter* ptr;
        ptr = ((global::SoMemoryDataAdapter*)obj.ToPointer());
        System.IntPtr ptr2;
        ptr2 = ((System.IntPtr)(void*)ptr);
        this.SetUnmanagedHandle(ptr2, true);
        base.InitializeManagedFields();
        succeeded = true;
      }
      finally {
        if ((succeeded==false)) {
          this.Dispose(true);
        }
      }
    }
    
    /// <summary>
    /// Used to specify how writes on multi channel are made. 
    /// enum SoMemoryDataAdapter::LayerOrganizations.
    /// </summary>
    public enum LayerOrganizations {
      /// <summary>
      /// Values are explicit. Keep them stable, since code outside this enum may depend on the
      /// numbers.
      /// </summary>
      CONTIGUOUS_PER_PIXEL = 0,
      CONTIGUOUS_PER_LAYER = 1,
      CONTIGUOUS_PER_PLANE = 2,
      CONTIGUOUS_PER_VOLUME = 3,
    }
  }
}
// Restoring the warnings that were suppressed at the start of the file
#pragma warning restore 612
