/*
 * Wraps a native single-value field whose value is an SoLDMDataTransform. Reading Value asks koi
 * for the native transform and, when one exists, gets the managed wrapper from hrp; writing goes
 * through the base container field. Disposing with managed cleanup captures the field's current
 * managed value, clears the field, then disposes that value if it allows it, before base disposal
 * runs. CopyFrom copies another field of the same type through lms.
 */
namespace IXLAVIK.LDM.Fields
{
using IXLAVIK.Inventor.Fields;
#pragma warning disable 109
  public class SoSFLDMDataTransform : SoSFFieldContainer, ISoSField<IXLAVIK.LDM.Nodes.SoLDMDataTransform>
  {
    public unsafe virtual IXLAVIK.LDM.Nodes.SoLDMDataTransform Value
    {
      get
      {
        IXLAVIK.LDM.Nodes.SoLDMDataTransform result;
        global::SoLDMDataTransform* nativeTransform = null;
        IXLAVIK.LDM.Nodes.SoLDMDataTransform managedObjectSoLDMDataTransform = null;
        // A null transform pointer is returned as null without calling hrp. In both branches this
        // wrapper is kept alive past the koi call.
        nativeTransform = Module1.koi((global::SoSFLDMDataTransform*)UnmanagedHandle.ToPointer());
        if (nativeTransform == null)
        {
          System.GC.KeepAlive(this);
          result = null;
        }
        else
        {
          managedObjectSoLDMDataTransform = Module1.hrp(nativeTransform, typeof(IXLAVIK.LDM.Nodes.SoLDMDataTransform));
          System.GC.KeepAlive(this);
          result = managedObjectSoLDMDataTransform;
        }
        return result;
      }

      set
      {
        // Setting is handled by base.Value, while the getter above reads the native pointer from
        // koi rather than base.Value.
        base.Value = value;
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    protected override unsafe void DisposeInternal([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] System.Boolean disposingManaged)
    {
      // The current value is looked up before Value is set to null, so the wrapper disposed below
      // is the one the field held before it was cleared.
      IXLAVIK.Inventor.Fields.SoFieldContainer backValue = null;
      if (!HasDispose && disposingManaged)
      {
        System.IntPtr nativeValue;
        nativeValue = new System.IntPtr((void*)Module1.koi((global::SoSFLDMDataTransform*)UnmanagedHandle.ToPointer()));
        // If no managed wrapper comes back for the native pointer, backValue stays null and the
        // dispose step below is skipped.
        backValue = (IXLAVIK.Inventor.Fields.SoFieldContainer)IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(nativeValue, typeof(IXLAVIK.Inventor.Fields.SoFieldContainer), false);
        Value = null;
        // The old value is disposed only when it is non-null and its IsDisposable is true.
        if (null != ((System.Object)backValue) && ((IXLAVIK.Inventor.SoDisposable)backValue).IsDisposable)
        {
          ((System.IDisposable)backValue).Dispose();
        }
      }
      base.DisposeInternal(disposingManaged);
    }

    protected internal unsafe SoSFLDMDataTransform(System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(IXLAVIK.Inventor.SoNetBase.ConstructorCommand.NoCreation)
    {
      System.IntPtr unmanagedObject;
      global::SoSFLDMDataTransform* native = (global::SoSFLDMDataTransform*)obj.ToPointer();
      unmanagedObject = new System.IntPtr((void*)native);
      SetUnmanagedHandle(unmanagedObject);
      InitializeManagedFields();
    }

    protected internal SoSFLDMDataTransform(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) : base(c)
    {
    }

    public unsafe void CopyFrom(SoSFLDMDataTransform f)
    {
      // A null source throws ArgumentNullException before any native handle is read.
      if (f == (IXLAVIK.Inventor.Fields.SoSFFieldContainer)null)
      {
        throw new System.ArgumentNullException();
      }
      System.IntPtr nativeF = IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(f);
      // lms takes this field's pointer first and the source field's pointer second.
      Module1.lms((global::SoSFLDMDataTransform*)UnmanagedHandle.ToPointer(), (global::SoSFLDMDataTransform*)nativeF.ToPointer());
      System.GC.KeepAlive(this);
    }

    [System.Obsolete("Obsolete since Open Inventor 10520. Use Value property instead.")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public unsafe IXLAVIK.LDM.Nodes.SoLDMDataTransform ValueAsDataTransform
    {
      get
      {
        IXLAVIK.LDM.Nodes.SoLDMDataTransform result;
        global::SoLDMDataTransform* nativeTransform = null;
        IXLAVIK.LDM.Nodes.SoLDMDataTransform managedObjectSoLDMDataTransform = null;
        // This getter follows the same steps as Value: null from koi gives null, otherwise hrp
        // supplies the wrapper.
        nativeTransform = Module1.koi((global::SoSFLDMDataTransform*)UnmanagedHandle.ToPointer());
        if (nativeTransform == null)
        {
          System.GC.KeepAlive(this);
          result = null;
        }
        else
        {
          managedObjectSoLDMDataTransform = Module1.hrp(nativeTransform, typeof(IXLAVIK.LDM.Nodes.SoLDMDataTransform));
          System.GC.KeepAlive(this);
          result = managedObjectSoLDMDataTransform;
        }
        return result;
      }
    }
  }

}
