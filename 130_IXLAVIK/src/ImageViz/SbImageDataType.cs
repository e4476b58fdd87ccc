namespace IXLAVIK.ImageViz {
using System;
using IXLAVIK.Inventor;

/// <summary>
/// Type of an image's voxels: how many components each voxel has, and the type of one component.
/// </summary>
public struct SbImageDataType {
    private uint m_numComponents;
    private SbDataType m_baseType;

    public SbImageDataType(uint numComponents, SbDataType baseType) {
      m_numComponents = numComponents;
      m_baseType = baseType;
    }

    public uint NumComponents {
      get { return m_numComponents; }
    }

    public SbDataType BaseType {
      get { return m_baseType; }
    }
  }
}
