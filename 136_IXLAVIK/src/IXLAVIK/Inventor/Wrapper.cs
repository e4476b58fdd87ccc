using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using IXLAVIK;
using IXLAVIK.Interop;

#pragma warning disable 1591

namespace IXLAVIK.Inventor
{
  #region Extensions


  #endregion

  #region Enumerations

  /// <summary>
  /// Denotes the principal axes, such as X, Y, and Z.
  /// </summary>
  public enum Axis
  {
    /// <summary>
    /// The X Axis.
    /// </summary>
    X = 0,
    /// <summary>
    /// The Y Axis.
    /// </summary>
    Y = 1,
    /// <summary>
    /// The Z Axis.
    /// </summary>
    Z = 2,
  }


  #endregion

  #region Naked Structures

  [UnsafeValueType]
  [NativeCppClass]
  [StructLayout(LayoutKind.Sequential, Size = 384)]
  unsafe struct CustomSoInput
  {
    /// <summary>
    /// The single long only gives the struct a member; StructLayout Size pads it out to the full
    /// declared size, so this field does not describe the native contents.
    /// </summary>
    private long dummy;
  }

  /// <summary>
  /// Size is the whole native footprint in bytes; the lone field below covers only the first 8 of
  /// them, and changing it does not change the struct size.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 280)]
  [NativeCppClass]
  unsafe internal struct CustomSoPath
  {
    private long dummy;
  }

  #endregion
  #region Value Types

  /// <summary>
  /// Use the SbGLShareContext structure to share an OpenGL rendering context with multiple Coin rendering contexts. You can use the SoGLRenderAction#SoGLRenderAction(const SbViewportRegion&,SbBool,const SbGLShareContext&) constructor to pass this share information to an SoGLRenderAction instance. Each time a render apply method is invoked on such a render action, the specified share context will shared with. If you use multiple OpenGL render actions within the same Coin rendering context and each use the same share context, the OpenGL resources will only need to be loaded to the actual graphics card memory once.

  /// </summary>
  public struct SbGLShareContext
  {
    /// <summary>
    /// The pointer to the OpenGL rendering context to share with. The pointer can be any platform's rendering context.
    /// </summary>
    private unsafe void* shareContext;
    /// <summary>
    /// The integer ID to register this window's context under. See comments in SoGLCacheContextElement.h for allowed starting and max values.
    /// </summary>
    private int shareContextID;
  }

  #endregion

  #region Reference Types

  /// <summary>
  /// This is the internal interface which enables SoRayPickAction to support viewport region handling correctly.
  /// </summary>
  public interface SoGetView
  {
    /// <summary>
    /// This method returns the state of the enabled flag of the viewport being used to get the scene data from.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    bool GetViewportIsEnabled();
    /// <summary>
    /// This method returns the viewport normalized (i.e. in the range 0 to 1) origin of the viewport being used to get the scene data from.
    /// </summary>
    SbVec2f GetViewportOrigin();
    /// <summary>
    /// This method returns the mappable pixels of the viewport being used to get the scene data from.
    /// </summary>
    SbVec2f GetViewportSize();
  }



  #endregion

}

namespace IXLAVIK.Inventor.Actions
{
  #region Delegates

  /// <summary>
  /// Users of SoCallbackAction should use a callback function of this type.
  /// </summary>
  /// <param name="action">Action</param>
  /// <param name="node">Node</param>
  public delegate void PerformAction(SoAction action, Nodes.SoNode node);

  #endregion
  #region Naked Structures

  /// <summary>
  /// Opaque block sized to the native object. Unlike the others in this namespace it is declared in
  /// this file, so sizes for one namespace are split across both files and must be kept consistent
  /// together.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 728)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoBoxHighlightRenderAction
  {
    private long dummy;
  }

  #endregion
}

namespace IXLAVIK.Inventor.Devices
{
  #region Naked Structures

  /// <summary>
  /// Without UnsafeValueType this struct gets no buffer-overrun checking on its fixed region,
  /// unlike its neighbours that carry the attribute; the size alone defines its memory.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 120)]
  [NativeCppClass]
  unsafe internal struct CustomSoGpuBufferObject
  {
    private long dummy;
  }

  #endregion
}

namespace IXLAVIK.Inventor.Drawers
{
  #region Naked Structures

  /// <summary>
  /// The screen drawer placeholders range from 408 to 1680 bytes; each Size is independent, so a
  /// change to one native drawer needs only its own value updated.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 1680)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoEllipseScreenDrawer
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 1424)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoLassoScreenDrawer
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 1416)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoPolyLineScreenDrawer
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 1424)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoPolygonScreenDrawer
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 1568)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoRectangleScreenDrawer
  {
    private long dummy;
  }

  /// <summary>
  /// The base screen drawer needs 408 bytes; each derived drawer above is larger, so its Size must
  /// always be at least this value.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 408)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoScreenDrawer
  {
    private long dummy;
  }

  #endregion
}

namespace IXLAVIK.Inventor.Elements
{
  #region Naked Structures

  /// <summary>
  /// Element placeholders start at 72 bytes; many derived elements share 88, so a wrong value is
  /// easy to copy between entries and must be checked one by one.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 112)]
  [NativeCppClass]
  unsafe internal struct CustomSoAccumulatedElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoAnnoText3CharOrientElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoAnnoText3FontSizeHintElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoAnnoText3RenderPrintElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 80)]
  [NativeCppClass]
  unsafe internal struct CustomSoBBoxCacheElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 464)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoBBoxModelMatrixElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoBBoxTypeElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 112)]
  [NativeCppClass]
  unsafe internal struct CustomSoBevelPropertyElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 120)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoBlendElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 144)]
  [NativeCppClass]
  unsafe internal struct CustomSoCacheElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 160)]
  [NativeCppClass]
  unsafe internal struct CustomSoClipPlaneElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 96)]
  [NativeCppClass]
  unsafe internal struct CustomSoColorMapElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoComplexityElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoComplexityTypeElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 144)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoCoordinateElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoCreaseAngleElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoDecimationPercentageElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoDecimationTypeElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 112)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoDepthBufferElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 104)]
  [NativeCppClass]
  unsafe internal struct CustomSoDepthOffsetElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoDrawBufferElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoDrawStyleElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 112)]
  [NativeCppClass]
  unsafe internal struct CustomSoEdgeFlagElement
  {
    private long dummy;
  }

  /// <summary>
  /// Smallest element block at 72 bytes; every element Size in this namespace is at least this
  /// value.
  /// </summary>
  [StructLayout(LayoutKind.Sequential, Size = 72)]
  [NativeCppClass]
  unsafe internal struct CustomSoElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 144)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoEnvironmentElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoFloatElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoFocalDistanceElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 232)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoFontNameElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoFontRenderStyleElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 96)]
  [NativeCppClass]
  unsafe internal struct CustomSoFontSizeElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 104)]
  [NativeCppClass]
  unsafe internal struct CustomSoFullSceneAntialiasingElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 296)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoGLLazyElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 104)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoGeoOriginElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoGeoRenderElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 80)]
  [NativeCppClass]
  unsafe internal struct CustomSoInt32Element
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 104)]
  [NativeCppClass]
  unsafe internal struct CustomSoInt32ListElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 96)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoInteractionElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 152)]
  [NativeCppClass]
  unsafe internal struct CustomSoInteractiveComplexityElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoInteractiveSwitchElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 272)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoLazyElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 104)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoLightAttenuationElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 216)]
  [NativeCppClass]
  unsafe internal struct CustomSoLightElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 80)]
  [NativeCppClass]
  unsafe internal struct CustomSoLightModelElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 96)]
  [NativeCppClass]
  unsafe internal struct CustomSoLinePatternElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 88)]
  [NativeCppClass]
  unsafe internal struct CustomSoLineWidthElement
  {
    private long dummy;
  }

  [StructLayout(LayoutKind.Sequential, Size = 200)]
  [UnsafeValueType]
  [NativeCppClass]
  unsafe internal struct CustomSoLocalBBoxMatrixElement
  {
    private long dummy;
  }

  #endregion
}
