/*
 * Declares opaque value types for the action, collision and detail types, each of which is only a
 * block of bytes. The block's length is fixed by the Size in StructLayout, and its one private
 * long covers just the first eight bytes. No struct exposes a member, so managed code can only
 * allocate, embed or point at these blocks and never reads or writes their contents. Every struct
 * here is marked NativeCppClass, and those that also carry UnsafeValueType are flagged as holding
 * an unmanaged buffer.
 */
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Interop;

#pragma warning disable 1591

namespace IXLAVIK.Inventor.Actions
{
  #region Naked Structures

  /// <summary>
  /// Size = 248 makes every instance exactly 248 bytes, whatever the field declares, so sizeof and
  /// any array or embedding of this struct use that length.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 248)]
  unsafe struct CustomSoAction
  {
    /// <summary>
    /// The long takes bytes 0 to 7, and the remaining 240 bytes up to Size are unnamed padding.
    /// </summary>
    private long dummy;
  }

  /// <summary>
  /// Here the long covers 8 of 776 bytes, leaving 768 bytes of padding that no managed code can
  /// name.
  /// </summary>
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 776)]
  unsafe struct CustomSoBevelAction
  {
    private long dummy;
  }


  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 496)]
  unsafe struct CustomSoCallbackAction
  {
    private long dummy;
  }

  /// <summary>
  /// This is the first struct in the file to add UnsafeValueType, which the runtime treats as a
  /// value type holding an unmanaged array that could overflow.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 720)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoColorHighlightRenderAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 280)]
  [NativeCppClass]
  unsafe internal struct CustomSoDistributeAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 680)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoGLRenderAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 504)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoGetBoundingBoxAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 568)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoGetMatrixAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 288)]
  [NativeCppClass]
  unsafe internal struct CustomSoGetPrimitiveCountAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 496)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoGlobalSimplifyAction
  {
    private long dummy;
  }

  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 704)]
  unsafe struct CustomSoHaloHighlightRenderAction
  {
    private long dummy;
  }

  /// <summary>
  /// Having no access modifier makes this struct internal, the same access the explicitly internal
  /// structs get.
  /// </summary>
  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 368)]
  unsafe struct CustomSoHandleEventAction
  {
    private long dummy;
  }

  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 696)]
  unsafe struct CustomSoHighlightRenderAction
  {
    private long dummy;
  }

  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 792)]
  unsafe struct CustomSoLineHighlightRenderAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 344)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoNurbsBREPAction
  {
    private long dummy;
  }

  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 320)]
  unsafe struct CustomSoPickAction
  {
    private long dummy;
  }

  /// <summary>
  /// At 1344 bytes this is the largest block in the file, so copying an instance by value moves all
  /// 1344 bytes, of which only the first 8 have a name.
  /// </summary>
  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 1344)]
  unsafe struct CustomSoRayPickAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 488)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoReorganizeAction
  {
    private long dummy;
  }

  /// <summary>
  /// This struct is marked NativeCppClass only, without UnsafeValueType, unlike the pick actions
  /// around it.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 360)]
  [NativeCppClass]
  unsafe struct CustomSoSearchAction
  {
    private long dummy;
  }

  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 528)]
  unsafe struct CustomSoSearchPathAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 384)]
  [NativeCppClass]
  unsafe internal struct CustomSoSearchStepAction
  {
    private long dummy;
  }

  [UnsafeValueType]
  [StructLayout(LayoutKind.Sequential, Size = 672)]
  [NativeCppClass]
  unsafe struct CustomSoShapeSimplifyAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 456)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoSimplifyAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 320)]
  [NativeCppClass]
  unsafe internal struct CustomSoSplitGeometryAction
  {
    private long dummy;
  }

  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 624)]
  unsafe struct CustomSoToHTMLAction
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 304)]
  [NativeCppClass]
  unsafe internal struct CustomSoWriteAction
  {
    private long dummy;
  }

  #endregion
}

namespace IXLAVIK.Inventor.Collision
{
  #region Naked Structures

  /// <summary>
  /// The collision types follow the same pattern: one long at the start and padding to 312 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 312)]
  [NativeCppClass]
  unsafe internal struct CustomSoDualSceneCollider
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 448)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoIntersectionDetectionAction
  {
    private long dummy;
  }

  #endregion
}

namespace IXLAVIK.Inventor.Details
{
  #region Naked Structures

  /// <summary>
  /// Each detail block is small, so these 40 bytes hold the long plus 32 bytes of padding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 40)]
  [NativeCppClass]
  unsafe internal struct CustomSoConeDetail
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 40)]
  [NativeCppClass]
  unsafe internal struct CustomSoCubeDetail
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 40)]
  [NativeCppClass]
  unsafe internal struct CustomSoCylinderDetail
  {
    private long dummy;
  }

  /// <summary>
  /// At 24 bytes this is the smallest detail block: the long takes 8 bytes and 16 bytes are
  /// padding.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 24)]
  [NativeCppClass]
  unsafe internal struct CustomSoDetail
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 40)]
  [NativeCppClass]
  unsafe internal struct CustomSoFaceDetail
  {
    private long dummy;
  }

  /// <summary>
  /// This is the only detail struct with UnsafeValueType, and it reserves 88 bytes.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  [UnsafeValueType]
  unsafe internal struct CustomSoLineDetail
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 56)]
  [NativeCppClass]
  unsafe internal struct CustomSoNodeKitDetail
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 48)]
  [NativeCppClass]
  unsafe internal struct CustomSoPointDetail
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 48)]
  [NativeCppClass]
  unsafe internal struct CustomSoTextDetail
  {
    /// <summary>
    /// Bytes 8 to 47 of the 48-byte text detail stay padding behind this field.
    /// </summary>
    private long dummy;
  }

  #endregion
}
