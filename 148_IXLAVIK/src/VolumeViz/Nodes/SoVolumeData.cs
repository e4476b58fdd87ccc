namespace IXLAVIK.VolumeViz.Nodes
{
  using IXLAVIK.Inventor;
  using IXLAVIK.Inventor.Fields;
  using IXLAVIK.LDM.Nodes;
  using global::System;
  using global::System.ComponentModel;
  using global::System.Runtime.InteropServices;

  /// <summary>
  /// Volume data node: the data set that the volume shapes render, read from fileName, from a reader, or
  /// handed over in memory through the data field.
  /// </summary>
  public partial class SoVolumeData : SoDataSet
  {
    /// <summary>
    /// How the volume is stored for rendering.
    /// </summary>
    public enum StorageHints
    {
      /// <summary>
      /// Chosen by the engine.
      /// </summary>
      AUTO,
      /// <summary>
      /// Several 2D texture stacks.
      /// </summary>
      TEX2D_MULTI,
      /// <summary>
      /// One 3D texture.
      /// </summary>
      TEX3D,
    }

    private static bool classInitialized;

    private SoSFEnum<SoVolumeData.StorageHints> m_storageHint;

    private SoSFArray3D m_data;

    /// <summary>
    /// Storage hint of the volume.
    /// </summary>
    public SoSFEnum<SoVolumeData.StorageHints> storageHint
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_storageHint;
      }
    }

    /// <summary>
    /// The volume handed over in memory: its dimensions, data type and values.
    /// </summary>
    public SoSFArray3D data
    {
      get
      {
        if (this.HasDispose)
        {
          throw new global::System.ObjectDisposedException("Object already disposed.");
        }
        return m_data;
      }
    }

    private static void NativeDerivedClassInit()
    {
      if (!classInitialized)
      {
        throw new global::System.Exception("Unexpected behavior of static constructors.");
      }
      global::Module1.SoVolumeData_initClass();
    }

    protected internal unsafe SoVolumeData(global::System.IntPtr obj, SoNetBase.ConstructorCommand c)
      : base(SoNetBase.ConstructorCommand.FROM_INTERNAL_STATIC_C_TOR)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        base.SetUnmanagedHandle(new global::System.IntPtr(obj.ToPointer()), true);
        base.CandidateForStrongReference = true;
        this.InitializeManagedFields();
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }

    public unsafe SoVolumeData() : this(new IntPtr(global::Module1.NewNativeObject("SoVolumeData")), SoNetBase.ConstructorCommand.CreateInstance) { }

    protected new unsafe void InitializeManagedFields()
    {
      m_storageHint = new SoSFEnum<SoVolumeData.StorageHints>(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "storageHint")), SoNetBase.ConstructorCommand.CreateFromInstance);
      m_data = new SoSFArray3D(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "data")), SoNetBase.ConstructorCommand.CreateFromInstance);
      base.InitializeManagedFields();
    }

    protected internal SoVolumeData(SoNetBase.ConstructorCommand c)
      : base(c)
    {
      bool ok = false;
      try
      {
        if (!classInitialized)
        {
          throw new global::System.Exception("Unexpected behavior of static constructors.");
        }
        ok = true;
      }
      finally
      {
        if (!ok)
        {
          base.Dispose(true);
        }
      }
    }

    static SoVolumeData()
    {
      classInitialized = true;
      global::System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
      NativeDerivedClassInit();
    }

    /// <summary>
    /// Converts a box in voxel coordinates to a box in the geometric coordinates of extent: the extent is
    /// cut in data.GetSize() voxels along each axis, and voxel coordinate v lies at extent.min + v * voxelSize.
    /// </summary>
    public virtual SbBox3f VoxelToXYZ(SbBox3f box)
    {
      SbBox3f ext = extent.Value;
      SbVec3i32 dim = data.GetSize();
      return new SbBox3f(VoxelPointToXYZ(ext.Min, ext.Max, dim, box.Min), VoxelPointToXYZ(ext.Min, ext.Max, dim, box.Max));
    }

    /// <summary>
    /// Converts a point in voxel coordinates to the geometric coordinates of extent.
    /// </summary>
    public virtual SbVec3f VoxelToXYZ(SbVec3f dataPosition)
    {
      SbBox3f ext = extent.Value;
      return VoxelPointToXYZ(ext.Min, ext.Max, data.GetSize(), dataPosition);
    }

    /// <summary>
    /// The conversion both VoxelToXYZ overloads share (not virtual, so an override of one overload
    /// does not change the other): the extent min..max is cut in dim voxels along each axis.
    /// </summary>
    private static SbVec3f VoxelPointToXYZ(SbVec3f min, SbVec3f max, SbVec3i32 dim, SbVec3f point)
    {
      var v = new float[3];
      for (int i = 0; i < 3; i++)
        v[i] = min[i] + (dim[i] > 0 ? point[i] * (max[i] - min[i]) / dim[i] : 0f);
      return new SbVec3f(v[0], v[1], v[2]);
    }

    /// <summary>
    /// Converts a point in the geometric coordinates of extent to voxel coordinates (the inverse of
    /// VoxelToXYZ).
    /// </summary>
    public virtual SbVec3f XYZToVoxel(SbVec3f dataPosition)
    {
      SbBox3f ext = extent.Value;
      SbVec3i32 dim = data.GetSize();
      SbVec3f min = ext.Min, max = ext.Max;
      var v = new float[3];
      for (int i = 0; i < 3; i++)
      {
        float size = max[i] - min[i];
        v[i] = size != 0f ? (dataPosition[i] - min[i]) * dim[i] / size : 0f;
      }
      return new SbVec3f(v[0], v[1], v[2]);
    }

    /// <summary>
    /// Converts a box in the geometric coordinates of extent to voxel coordinates.
    /// </summary>
    public virtual SbBox3f XYZToVoxel(SbBox3f box)
    {
      return new SbBox3f(XYZToVoxel(box.Min), XYZToVoxel(box.Max));
    }

    /// <summary>
    /// The volume's box as xmin, ymin, zmin, xmax, ymax, zmax.
    /// </summary>
    public float[] GetVolumeBox()
    {
      SbBox3f ext = extent.Value;
      return new float[] { ext.Min[0], ext.Min[1], ext.Min[2], ext.Max[0], ext.Max[1], ext.Max[2] };
    }
  } // End class SoVolumeData

} // End namespace IXLAVIK.VolumeViz.Nodes
