/*
 * Holds one generated vertex as a value type. Position, normal, material index and texture
 * coordinates are plain fields behind get/set properties. The detail and point detail are native
 * pointers, turned into managed detail objects each time they are read. The hidden Get methods
 * return the same values as the matching properties.
 */
using System;
using System.ComponentModel;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor;

namespace IXLAVIK.Inventor;

/// <summary>
/// Because this is a struct, copies are independent: setting Point on a copy leaves the vertex it
/// came from unchanged.
/// </summary>
public struct SoPrimitiveVertex
{
    private SbVec3f point;

    private SbVec3f normal;

    private int materialIndex;

    /// <summary>
    /// Raw native pointer; it is converted to a managed object only on read, by Detail.
    /// </summary>
    private unsafe global::SoDetail* detail;

    private unsafe global::SoPointDetail* pointDetail;

    private unsafe global::SoTextureCoordinateBundle* tcb;

    private int currCoord;

    private SbVec4f texCoords;

    [Obsolete("Obsolete since Open Inventor 8000. Use Point property instead.")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public SbVec3f GetPoint()
    {
        return point;
    }

    public SbVec3f Point
    {
        get
        {
            return point;
        }

        set
        {
            point = value;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Obsolete since Open Inventor 8000. Use Normal property instead.")]
    public SbVec3f GetNormal()
    {
        return normal;
    }

    public SbVec3f Normal
    {
        get
        {
            return normal;
        }

        set
        {
            normal = value;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Obsolete since Open Inventor 8000. Use TextureCoords property instead.")]
    public SbVec4f GetTextureCoords()
    {
        return texCoords;
    }

    public SbVec4f TextureCoords
    {
        get
        {
            return texCoords;
        }

        set
        {
            texCoords = value;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Obsolete since Open Inventor 8000. Use MaterialIndex property instead.")]
    public int GetMaterialIndex()
    {
        return materialIndex;
    }

    public int MaterialIndex
    {
        get
        {
            return materialIndex;
        }

        set
        {
            materialIndex = value;
        }
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [Obsolete("Obsolete since Open Inventor 8000. Use Detail property instead.")]
    public IXLAVIK.Inventor.Details.SoDetail GetDetail()
    {
        return Detail;
    }

    /// <summary>
    /// Nothing is cached: each read calls Module1.bogq again with the stored native pointer and the
    /// wanted managed type, then casts the result.
    /// </summary>
    public unsafe IXLAVIK.Inventor.Details.SoDetail Detail => (IXLAVIK.Inventor.Details.SoDetail)Module1.bogq(detail, typeof(IXLAVIK.Inventor.Details.SoDetail));

    /// <summary>
    /// Passes the point-detail pointer as a plain detail pointer, together with the SoPointDetail
    /// type, and casts the result to that type.
    /// </summary>
    public unsafe IXLAVIK.Inventor.Details.SoPointDetail PointDetail => (IXLAVIK.Inventor.Details.SoPointDetail)Module1.bogq((global::SoDetail*)pointDetail, typeof(IXLAVIK.Inventor.Details.SoPointDetail));
}
