/*
 * Represents a tile identifier as a single 64-bit value, m_id. All six comparison operators
 * compare that value directly, an implicit conversion turns a long into a tile id, and the ID
 * property reads or replaces it. Both constructors store the id through CommonConstructor, and the
 * obsolete two-argument constructor ignores its second value. TimeStep always reads 0 and discards
 * writes, and SetCurrentTimeStep has an empty body.
 */
#pragma warning disable 109
namespace IXLAVIK.LDM
{
  public struct SoLDMTileID
  {
    /// <summary>
    /// m_id is the struct's only state. A default SoLDMTileID therefore has id 0, and two ids
    /// compare equal exactly when their m_id values are equal.
    /// </summary>
    private System.Int64 m_id;

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static System.Boolean operator ==(SoLDMTileID o1, SoLDMTileID o2)
    {
      System.Boolean result;
      int native;
      // The result passes through an int set to 1 or 0 and is then compared with 0, which yields
      // the comparison's own truth value. The other five operators use the same pattern.
      if (o1.m_id == o2.m_id)
      {
        native = 1;
      }
      else
      {
        native = 0;
      }
      result = native != 0;
      return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static System.Boolean operator !=(SoLDMTileID o1, SoLDMTileID o2)
    {
      System.Boolean result;
      int native;
      if (o1.m_id != o2.m_id)
      {
        native = 1;
      }
      else
      {
        native = 0;
      }
      result = native != 0;
      return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static System.Boolean operator <=(SoLDMTileID o1, SoLDMTileID o2)
    {
      System.Boolean result;
      int native;
      // Ordering is a plain signed comparison of m_id. For example, id -1 is less than id 0, and 5
      // <= 5 is true.
      if (o1.m_id <= o2.m_id)
      {
        native = 1;
      }
      else
      {
        native = 0;
      }
      result = native != 0;
      return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static System.Boolean operator >=(SoLDMTileID o1, SoLDMTileID o2)
    {
      System.Boolean result;
      int native;
      if (o1.m_id >= o2.m_id)
      {
        native = 1;
      }
      else
      {
        native = 0;
      }
      result = native != 0;
      return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static System.Boolean operator <(SoLDMTileID o1, SoLDMTileID o2)
    {
      System.Boolean result;
      int native;
      if (o1.m_id < o2.m_id)
      {
        native = 1;
      }
      else
      {
        native = 0;
      }
      result = native != 0;
      return result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    public static System.Boolean operator >(SoLDMTileID o1, SoLDMTileID o2)
    {
      System.Boolean result;
      int native;
      if (o1.m_id > o2.m_id)
      {
        native = 1;
      }
      else
      {
        native = 0;
      }
      result = native != 0;
      return result;
    }

    /// <summary>
    /// Lets a long stand wherever a tile id is expected. For example, SoLDMTileID t = 42; gives
    /// t.ID equal to 42.
    /// </summary>
    public static implicit operator SoLDMTileID(System.Int64 id)
    {
      SoLDMTileID result;
      IXLAVIK.LDM.SoLDMTileID tileId = new SoLDMTileID(id);
      result = tileId;
      return result;
    }

    [System.Obsolete("Obsolete since Open Inventor 9000. No longer supported.")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public SoLDMTileID(System.Int64 id, System.UInt16 __unnamed001)
    {
      // Only id is stored; the second argument does not affect the result.
      CommonConstructor(id);
    }

    public SoLDMTileID(System.Int64 id)
    {
      CommonConstructor(id);
    }

    public System.Int64 ID
    {
      get
      {
        System.Int64 result = m_id;
        return result;
      }
      set
      {
        // Setting ID replaces the whole identity, so every comparison afterwards uses the new
        // value.
        m_id = value;
      }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [System.Obsolete("Obsolete since Open Inventor 9000. No longer supported.")]
    public System.UInt16 TimeStep
    {
      get
      {
        // Always returns 0, whatever was set before, because the setter stores nothing.
        System.UInt16 result = 0;
        return result;
      }
      set
      {
      }
    }

    [System.Obsolete("Obsolete since Open Inventor 9000. No longer supported.")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public static void SetCurrentTimeStep(System.UInt16 A_0)
    {
    }

    private void CommonConstructor(System.Int64 id)
    {
      m_id = id;
    }
  }

}
