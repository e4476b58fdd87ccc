/*
 * Wraps a 36-byte block of SbVec3f values that starts at offset 0 and reads them by index.
 * op_Subscript forwards to the same indexer.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Interop;

#pragma warning disable 1591

namespace IXLAVIK.Inventor
{
  [UnsafeValueType]
  [StructLayout(LayoutKind.Explicit, Size = 36, Pack = 16)]
  unsafe public struct auo
  {
    [FieldOffset(0)]
    private IXLAVIK.Inventor.SbVec3f fixedElementField;


      /// <summary>
      /// The vector at index (0 to 2) of the three kept here.
      /// </summary>
      public SbVec3f this[int index]
      {
        get
        {
          fixed (IXLAVIK.Inventor.SbVec3f* vertices = &fixedElementField)
          {
            // Index i reads the vector i × sizeof(SbVec3f) bytes past the pinned field and returns
            // a copy.
            return vertices[index];
          }
        }
      }

      public SbVec3f op_Subscript(int index)
      {
        return this[index];
      }
  }
}
