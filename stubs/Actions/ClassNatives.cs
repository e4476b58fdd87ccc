// Stand-in for the toolkit's native core: the native functions that the core classes (actions, elements,
// events, ...) call on themselves, whose import declarations are not in the sources (written from their
// call sites, as the generated stand-in is). Values set through a wrapper are kept per native object by
// NativeStandIn, so that the wrapper reads back what it set; what the engine computes returns nothing.
#pragma warning disable
namespace IXLAVIK.Inventor.Actions {
unsafe partial class SoGLRenderAction {
  unsafe partial class __Internal {
    // SoGLRenderAction.AbortNow
    internal static int AbortNow(global::SoGLRenderAction* p0) { return default(int); }
    // SoGLRenderAction.GetCache
    internal static global::IXLAVIK.Inventor.Caches.SoCache CreateManagedObject(global::SoCache* p0, global::System.Type p1) { return (global::IXLAVIK.Inventor.Caches.SoCache)NativeStandIn.Wrap(p0, p1); }
    // SoGLRenderAction.EnableDepthPeeling3D
    internal static void EnableDepthPeeling3D(global::SoGLRenderAction* p0, bool p1) { }
    // SoGLRenderAction.GenerateCacheContext
    internal static uint GenerateCacheContext() { return default(uint); }
    // SoGLRenderAction.GetCache
    internal static global::SoCache* GetCache(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "Cache");
      return (global::SoCache*)*(void**)s;
    }
    // SoGLRenderAction.GetCacheContext
    internal static uint GetCacheContext(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "CacheContext");
      return *(uint*)s;
    }
    // SoGLRenderAction.GetCurPass
    internal static int GetCurPass(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "CurPass");
      return *(int*)s;
    }
    // SoGLRenderAction.GetDecimationPercentage
    internal static float GetDecimationPercentage(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "DecimationPercentage");
      return *(float*)s;
    }
    // SoGLRenderAction.GetDecimationType
    internal static global::IXLAVIK.Inventor.Elements.SoDecimationTypeElement.Types GetDecimationType(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "DecimationType");
      return *(global::IXLAVIK.Inventor.Elements.SoDecimationTypeElement.Types*)s;
    }
    // SoGLRenderAction.GetDelayedObjDepthWrite
    internal static int GetDelayedObjDepthWrite(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "DelayedObjDepthWrite");
      return *(int*)s;
    }
    // SoGLRenderAction.GetDepthPeelingPass
    internal static int GetDepthPeelingPass(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "DepthPeelingPass");
      return *(int*)s;
    }
    // SoGLRenderAction.GetFastEditSavePolicy
    internal static global::IXLAVIK.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies GetFastEditSavePolicy(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "FastEditSavePolicy");
      return *(global::IXLAVIK.Inventor.Actions.SoGLRenderAction.FastEditSavePolicies*)s;
    }
    // SoGLRenderAction.GetFrameCounter
    internal static uint GetFrameCounter(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "FrameCounter");
      return *(uint*)s;
    }
    // SoGLRenderAction.GetInvalidateCacheMode
    internal static global::IXLAVIK.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes GetInvalidateCacheMode(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "InvalidateCacheMode");
      return *(global::IXLAVIK.Inventor.Actions.SoGLRenderAction.InvalidateCacheModes*)s;
    }
    // SoGLRenderAction.GetLogicalViewportRegion
    internal static void* GetLogicalViewportRegion(global::SoGLRenderAction* p0) { return NativeStandIn.Slot(p0, "LogicalViewportRegion"); }
    // SoGLRenderAction.GetNumPasses
    internal static int GetNumPasses(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "NumPasses");
      return *(int*)s;
    }
    // SoGLRenderAction.GetRenderingIsRemote
    internal static int GetRenderingIsRemote(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "RenderingIsRemote");
      return *(int*)s;
    }
    // SoGLRenderAction.GetSortedLayersNumPasses
    internal static int GetSortedLayersNumPasses(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "SortedLayersNumPasses");
      return *(int*)s;
    }
    // SoGLRenderAction.GetTransparencyType
    internal static global::IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes GetTransparencyType(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "TransparencyType");
      return *(global::IXLAVIK.Inventor.Actions.SoGLRenderAction.TransparencyTypes*)s;
    }
    // SoGLRenderAction.GetViewportRegion
    internal static void* GetViewportRegion(global::SoGLRenderAction* p0) { return NativeStandIn.Slot(p0, "ViewportRegion"); }
    // SoGLRenderAction.HandleTransparency
    internal static int HandleTransparency(global::SoGLRenderAction* p0, int p1, int p2) { return default(int); }
    // SoGLRenderAction.IsAlphaTest
    internal static int IsAlphaTest(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "AlphaTest");
      return *(int*)s;
    }
    // SoGLRenderAction.IsDoingDepthPeeling
    internal static bool IsDoingDepthPeeling(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "DoingDepthPeeling");
      return *(bool*)s;
    }
    // SoGLRenderAction.IsPassUpdate
    internal static int IsPassUpdate(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "PassUpdate");
      return *(int*)s;
    }
    // SoGLRenderAction.IsSmoothing
    internal static int IsSmoothing(global::SoGLRenderAction* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "Smoothing");
      return *(int*)s;
    }
    // SoGLRenderAction.IsSortedLayersSupported
    internal static int IsSortedLayersSupported(global::SoState* p0) {
      var s = (byte*)NativeStandIn.Slot(p0, "SortedLayersSupported");
      return *(int*)s;
    }
    // SoGLRenderAction.IsUsedCacheContext
    internal static bool IsUsedCacheContext(uint p0) { return default(bool); }
    // SoGLRenderAction.NativeDerivedClassInit
    internal static void NativeDerivedClassInit() { }
    // SoGLRenderAction.ResetFrameCounter
    internal static void ResetFrameCounter(global::SoGLRenderAction* p0, uint p1) { }
    // SoGLRenderAction.SetAlphaTest
    internal static void SetAlphaTest(global::SoGLRenderAction* p0, int p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "AlphaTest");
      *(int*)s = p1; s += sizeof(int);
    }
    // SoGLRenderAction.SetCache
    internal static void SetCache(global::SoGLRenderAction* p0, global::SoCache* p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "Cache");
      *(void**)s = p1; s += sizeof(void*);
    }
    // SoGLRenderAction.SetCacheContext
    internal static void SetCacheContext(global::SoGLRenderAction* p0, uint p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "CacheContext");
      *(uint*)s = p1; s += sizeof(uint);
    }
    // SoGLRenderAction.SetDecimationValue
    internal static void SetDecimationValue(global::SoGLRenderAction* p0, global::SoDecimationTypeElement.Type p1, float p2) {
      var s = (byte*)NativeStandIn.Slot(p0, "DecimationValue");
      *(int*)s = (int)p1; s += sizeof(int);
      *(float*)s = p2; s += sizeof(float);
    }
    // SoGLRenderAction.SetDelayedObjDepthWrite
    internal static void SetDelayedObjDepthWrite(global::SoGLRenderAction* p0, int p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "DelayedObjDepthWrite");
      *(int*)s = p1; s += sizeof(int);
    }
    // SoGLRenderAction.SetFastEditSavePolicy
    internal static void SetFastEditSavePolicy(global::SoGLRenderAction* p0, global::SoGLRenderAction.FastEditSavePolicy p1, int p2) {
      var s = (byte*)NativeStandIn.Slot(p0, "FastEditSavePolicy");
      *(int*)s = (int)p1; s += sizeof(int);
      *(int*)s = p2; s += sizeof(int);
    }
    // SoGLRenderAction.SetInvalidateCacheMode
    internal static void SetInvalidateCacheMode(global::SoGLRenderAction* p0, global::SoGLRenderAction.InvalidateCacheMode p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "InvalidateCacheMode");
      *(int*)s = (int)p1; s += sizeof(int);
    }
    // SoGLRenderAction.SetNumPasses
    internal static void SetNumPasses(global::SoGLRenderAction* p0, int p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "NumPasses");
      *(int*)s = p1; s += sizeof(int);
    }
    // SoGLRenderAction.SetPassUpdate
    internal static void SetPassUpdate(global::SoGLRenderAction* p0, int p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "PassUpdate");
      *(int*)s = p1; s += sizeof(int);
    }
    // SoGLRenderAction.SetRenderingIsRemote
    internal static void SetRenderingIsRemote(global::SoGLRenderAction* p0, int p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "RenderingIsRemote");
      *(int*)s = p1; s += sizeof(int);
    }
    // SoGLRenderAction.SetSmoothing
    internal static void SetSmoothing(global::SoGLRenderAction* p0, int p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "Smoothing");
      *(int*)s = p1; s += sizeof(int);
    }
    // SoGLRenderAction.SetSortedLayersNumPasses
    internal static void SetSortedLayersNumPasses(global::SoGLRenderAction* p0, int p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "SortedLayersNumPasses");
      *(int*)s = p1; s += sizeof(int);
    }
    // SoGLRenderAction.SetTransparencyType
    internal static void SetTransparencyType(global::SoGLRenderAction* p0, global::SoGLRenderAction.TransparencyType p1) {
      var s = (byte*)NativeStandIn.Slot(p0, "TransparencyType");
      *(int*)s = (int)p1; s += sizeof(int);
    }
    // SoGLRenderAction.ShouldAutoCache
    internal static void ShouldAutoCache(global::SoGLRenderAction* p0, global::SoGLRenderAction.AutoCacheMode p1) { }
  }
}
}
namespace IXLAVIK.Inventor.Actions {
unsafe partial class SoGlobalSimplifyAction {
  // SoGlobalSimplifyAction.AddShapeHintsNode
  internal static void NativeAddShapeHintsNode(global::SoGlobalSimplifyAction* p0, int p1) { }
  // SoGlobalSimplifyAction.AreAllShapesCatched
  internal static int NativeAreAllShapesCatched(global::SoGlobalSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "AllShapesCatched");
    return *(int*)s;
  }
  // SoGlobalSimplifyAction.AreNormalGenerated
  internal static int NativeAreNormalGenerated(global::SoGlobalSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "NormalGenerated");
    return *(int*)s;
  }
  // SoGlobalSimplifyAction.GenerateNormals
  internal static void NativeGenerateNormals(global::SoGlobalSimplifyAction* p0, int p1) { }
  // SoGlobalSimplifyAction.GetSimplificationStrategy
  internal static global::SoGlobalSimplifyAction.Strategy NativeGetSimplificationStrategy(global::SoGlobalSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "SimplificationStrategy");
    return (global::SoGlobalSimplifyAction.Strategy)(*(int*)s);
  }
  // SoGlobalSimplifyAction.GetSimplifiedSceneGraph
  internal static global::SoSeparator* NativeGetSimplifiedSceneGraph(global::SoGlobalSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "SimplifiedSceneGraph");
    return (global::SoSeparator*)*(void**)s;
  }
  // SoGlobalSimplifyAction.NativeDerivedClassInit
  internal static void NativeInitClass() { }
  // SoGlobalSimplifyAction.IsShapeHintAdded
  internal static int NativeIsShapeHintAdded(global::SoGlobalSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "ShapeHintAdded");
    return *(int*)s;
  }
  // SoGlobalSimplifyAction.SetCatchAllShapesFlag
  internal static void NativeSetCatchAllShapesFlag(global::SoGlobalSimplifyAction* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "CatchAllShapesFlag");
    *(int*)s = p1; s += sizeof(int);
  }
  // SoGlobalSimplifyAction.SetSimplificationStrategy
  internal static void NativeSetSimplificationStrategy(global::SoGlobalSimplifyAction* p0, global::SoGlobalSimplifyAction.Strategy p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "SimplificationStrategy");
    *(int*)s = (int)p1; s += sizeof(int);
  }
}
}
namespace IXLAVIK.Inventor.Actions {
unsafe partial class SoReorganizeAction {
  // SoReorganizeAction.AreIndexArraysMatched
  internal static int NativeAreIndexArraysMatched(global::SoReorganizeAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "IndexArraysMatched");
    return *(int*)s;
  }
  // SoReorganizeAction.AreNormalGenerated
  internal static int NativeAreNormalGenerated(global::SoReorganizeAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "NormalGenerated");
    return *(int*)s;
  }
  // SoReorganizeAction.AreTexCoordsGenerated
  internal static int NativeAreTexCoordsGenerated(global::SoReorganizeAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "TexCoordsGenerated");
    return *(int*)s;
  }
  // SoReorganizeAction.AreTriangleStripGenerated
  internal static int NativeAreTriangleStripGenerated(global::SoReorganizeAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "TriangleStripGenerated");
    return *(int*)s;
  }
  // SoReorganizeAction.AreVPNodesGenerated
  internal static int NativeAreVPNodesGenerated(global::SoReorganizeAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "VPNodesGenerated");
    return *(int*)s;
  }
  // SoReorganizeAction.FinishReport
  internal static void NativeFinishReport() { }
  // SoReorganizeAction.GenerateNormals
  internal static void NativeGenerateNormals(global::SoReorganizeAction* p0, int p1) { }
  // SoReorganizeAction.GenerateTexCoords
  internal static void NativeGenerateTexCoords(global::SoReorganizeAction* p0, int p1) { }
  // SoReorganizeAction.GenerateTriangleStrips
  internal static void NativeGenerateTriangleStrips(global::SoReorganizeAction* p0, int p1) { }
  // SoReorganizeAction.GenerateVPNodes
  internal static void NativeGenerateVPNodes(global::SoReorganizeAction* p0, int p1) { }
  // SoReorganizeAction.GetSimplifiedSceneGraph
  internal static global::SoSeparator* NativeGetSimplifiedSceneGraph(global::SoReorganizeAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "SimplifiedSceneGraph");
    return (global::SoSeparator*)*(void**)s;
  }
  // SoReorganizeAction.GetSimplifier
  internal static global::SoSimplifier* NativeGetSimplifier(global::SoReorganizeAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Simplifier");
    return (global::SoSimplifier*)*(void**)s;
  }
  // SoReorganizeAction.NativeDerivedClassInit
  internal static void NativeInitClass() { }
  // SoReorganizeAction.MatchIndexArrays
  internal static void NativeMatchIndexArrays(global::SoReorganizeAction* p0, int p1) { }
}
}
namespace IXLAVIK.Inventor.Actions {
unsafe partial class SoSearchPathAction {
  // SoSearchPathAction.GetDerivedIsOK
  internal static int NativeGetDerivedIsOK(global::SoSearchPathAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "DerivedIsOK");
    return *(int*)s;
  }
  // SoSearchPathAction.GetNumItemsFound
  internal static int NativeGetNumItemsFound(global::SoSearchPathAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "NumItemsFound");
    return *(int*)s;
  }
  // SoSearchPathAction.GetSearchString
  internal static void* NativeGetSearchString(global::SoSearchPathAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "SearchString");
    return (void*)*(void**)s;
  }
  // SoSearchPathAction.GetSeparatorChar
  internal static sbyte NativeGetSeparatorChar(global::SoSearchPathAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "SeparatorChar");
    return *(sbyte*)s;
  }
  // SoSearchPathAction.NativeDerivedClassInit
  internal static void NativeInitClass() { }
  // SoSearchPathAction.SetDerivedIsOK
  internal static void NativeSetDerivedIsOK(global::SoSearchPathAction* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "DerivedIsOK");
    *(int*)s = p1; s += sizeof(int);
  }
  // SoSearchPathAction.SetSearchString
  internal static void NativeSetSearchString(global::SoSearchPathAction* p0, sbyte* p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "SearchString");
    if (p1 != null) *(sbyte*)s = *p1; s += sizeof(sbyte);
  }
  // SoSearchPathAction.SetSeparatorChar
  internal static void NativeSetSeparatorChar(global::SoSearchPathAction* p0, sbyte p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "SeparatorChar");
    *(sbyte*)s = p1; s += sizeof(sbyte);
  }
}
}
namespace IXLAVIK.Inventor.Actions {
unsafe partial class SoSearchStepAction {
  // SoSearchStepAction.NativeDerivedClassInit
  internal static void SoSearchStepAction_registerManagedDerivedClass() { }
}
}
namespace IXLAVIK.Inventor.Actions {
unsafe partial class SoShapeSimplifyAction {
  // SoShapeSimplifyAction.NativeDerivedClassInit
  internal static void NativeInitClass() { }
}
}
namespace IXLAVIK.Inventor.Actions {
unsafe partial class SoSimplifyAction {
  // SoSimplifyAction.GetMinTriangles
  internal static int NativeGetMinTriangles(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "MinTriangles");
    return *(int*)s;
  }
  // SoSimplifyAction.GetNumRanges
  internal static int NativeGetNumRanges(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "NumRanges");
    return *(int*)s;
  }
  // SoSimplifyAction.GetNumSimplificationLevels
  internal static int NativeGetNumSimplificationLevels(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "NumSimplificationLevels");
    return *(int*)s;
  }
  // SoSimplifyAction.GetRanges
  internal static global::System.IntPtr NativeGetRanges(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Ranges");
    return *(global::System.IntPtr*)s;
  }
  // SoSimplifyAction.GetSimplificationLevels
  internal static global::System.IntPtr NativeGetSimplificationLevels(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "SimplificationLevels");
    return *(global::System.IntPtr*)s;
  }
  // SoSimplifyAction.GetSizeFactor
  internal static float NativeGetSizeFactor(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "SizeFactor");
    return *(float*)s;
  }
  // SoSimplifyAction.NativeDerivedClassInit
  internal static void NativeInitClass() { }
  // SoSimplifyAction.IsInlineLOD
  internal static int NativeIsInlineLOD(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "InlineLOD");
    return *(int*)s;
  }
  // SoSimplifyAction.IsRenderCulling
  internal static int NativeIsRenderCulling(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "RenderCulling");
    return *(int*)s;
  }
  // SoSimplifyAction.IsVerbose
  internal static int NativeIsVerbose(global::SoSimplifyAction* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Verbose");
    return *(int*)s;
  }
  // SoSimplifyAction.SetInlineLOD
  internal static void NativeSetInlineLOD(global::SoSimplifyAction* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "InlineLOD");
    *(int*)s = p1; s += sizeof(int);
  }
  // SoSimplifyAction.SetMinTriangles
  internal static void NativeSetMinTriangles(global::SoSimplifyAction* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "MinTriangles");
    *(int*)s = p1; s += sizeof(int);
  }
  // SoSimplifyAction.SetRenderCulling
  internal static void NativeSetRenderCulling(global::SoSimplifyAction* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "RenderCulling");
    *(int*)s = p1; s += sizeof(int);
  }
  // SoSimplifyAction.SetSizeFactor
  internal static void NativeSetSizeFactor(global::SoSimplifyAction* p0, float p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "SizeFactor");
    *(float*)s = p1; s += sizeof(float);
  }
  // SoSimplifyAction.SetVerbosity
  internal static void NativeSetVerbosity(global::SoSimplifyAction* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "Verbosity");
    *(int*)s = p1; s += sizeof(int);
  }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoBevelPropertyElement {
  // SoBevelPropertyElement.GetAngle
  internal static float SoBevelPropertyElement_GetAngle_SoBevelPropertyElement_31640(global::SoBevelPropertyElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Angle");
    return *(float*)s;
  }
  // SoBevelPropertyElement.GetInstance
  internal static global::SoBevelPropertyElement* SoBevelPropertyElement_GetInstance_SoState_11_8017(global::SoState* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Instance");
    return (global::SoBevelPropertyElement*)*(void**)s;
  }
  // SoBevelPropertyElement.GetRadius
  internal static float SoBevelPropertyElement_GetRadius_SoBevelPropertyElement_31641(global::SoBevelPropertyElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Radius");
    return *(float*)s;
  }
  // SoBevelPropertyElement.GetClassStackIndex
  internal static int SoBevelPropertyElement_GetSoBevelPropertyElement_11_8022() { return default(int); }
  // SoBevelPropertyElement.GetTestsToDoBeforeBevel
  internal static int SoBevelPropertyElement_GetTestsToDoBeforeBevel_SoBevelPropertyElement_31634(global::SoBevelPropertyElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "TestsToDoBeforeBevel");
    return *(int*)s;
  }
  // SoBevelPropertyElement.NativeDerivedClassInit
  internal static void SoBevelPropertyElement_InitSoBevelPropertyElement() { }
  // SoBevelPropertyElement.IsAbsoluteRadius
  internal static int SoBevelPropertyElement_IsAbsoluteRadius_SoBevelPropertyElement_31635(global::SoBevelPropertyElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "AbsoluteRadius");
    return *(int*)s;
  }
  // SoBevelPropertyElement.IsCoplanarTestEnabled
  internal static int SoBevelPropertyElement_IsCoplanarTestEnabled_SoBevelPropertyElement_31628(global::SoBevelPropertyElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "CoplanarTestEnabled");
    return *(int*)s;
  }
  // SoBevelPropertyElement.IsDuplicateTestEnabled
  internal static int SoBevelPropertyElement_IsDuplicateTestEnabled_SoBevelPropertyElement_31627(global::SoBevelPropertyElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "DuplicateTestEnabled");
    return *(int*)s;
  }
  // SoBevelPropertyElement.IsEnabled
  internal static int SoBevelPropertyElement_IsEnabled_SoBevelPropertyElement_31629(global::SoBevelPropertyElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Enabled");
    return *(int*)s;
  }
  // SoBevelPropertyElement.IsOrderingTestEnabled
  internal static int SoBevelPropertyElement_IsOrderingTestEnabled_SoBevelPropertyElement_31632(global::SoBevelPropertyElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "OrderingTestEnabled");
    return *(int*)s;
  }
  // SoBevelPropertyElement.SetAbsoluteRadius
  internal static void SoBevelPropertyElement_SetAbsoluteRadius_14305_13(global::SoState* p0, global::SoNode* p1, float p2) {
    var s = (byte*)NativeStandIn.Slot(p0, "AbsoluteRadius");
    *(void**)s = p1; s += sizeof(void*);
    *(float*)s = p2; s += sizeof(float);
  }
  // SoBevelPropertyElement.SetTests
  internal static void SoBevelPropertyElement_SetSoState_14305_14(global::SoState* p0, global::SoNode* p1, int p2) {
    var s = (byte*)NativeStandIn.Slot(p0, "Tests");
    *(void**)s = p1; s += sizeof(void*);
    *(int*)s = p2; s += sizeof(int);
  }
  // SoBevelPropertyElement.SetAngle
  internal static void SoBevelPropertyElement_SetSoState_14305_15(global::SoState* p0, global::SoNode* p1, float p2) {
    var s = (byte*)NativeStandIn.Slot(p0, "Angle");
    *(void**)s = p1; s += sizeof(void*);
    *(float*)s = p2; s += sizeof(float);
  }
  // SoBevelPropertyElement.SetRadius
  internal static void SoBevelPropertyElement_SetSoState_14305_2(global::SoState* p0, global::SoNode* p1, float p2) {
    var s = (byte*)NativeStandIn.Slot(p0, "Radius");
    *(void**)s = p1; s += sizeof(void*);
    *(float*)s = p2; s += sizeof(float);
  }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoBumpMappingPropertyElement {
  // SoBumpMappingPropertyElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoBumpMappingPropertyElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
  // SoBumpMappingPropertyElement.Set
  internal static void SetNative(global::SoState* p0, global::SoNode* p1, global::SoBumpMappingPropertyElement.NormalMapSpace p2, int p3, int p4, int p5, global::SoBumpMappingPropertyElement.TextureFormat p6) { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoColorMapElement {
  // SoColorMapElement.Get
  internal static global::SoColorMap* SoColorMapElement_GetConstSoColorMaps_12_7812(global::SoState* p0) { return null; }
  // SoColorMapElement.GetDefault
  internal static global::SoColorMap* SoColorMapElement_GetDefault_12_7814() { return null; }
  // SoColorMapElement.GetClassStackIndex
  internal static int SoColorMapElement_GetSoColorMapElement_12_7819() { return default(int); }
  // SoColorMapElement.NativeDerivedClassInit
  internal static void SoColorMapElement_InitSoColorMapElement() { }
  // SoColorMapElement.Set
  internal static void SoColorMapElement_SetSoState_SoNode_SoColorMap_12_7821(global::SoState* p0, global::SoNode* p1, global::SoColorMap* p2) { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoCoordinateElement {
  // SoCoordinateElement.GetInstance
  internal static global::SoCoordinateElement* SoCoordinateElement_GetInstance_SoState_11_8161(global::SoState* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Instance");
    return (global::SoCoordinateElement*)*(void**)s;
  }
  // SoCoordinateElement.GetNum
  internal static int SoCoordinateElement_GetNum_SoCoordinateElement_16069(global::SoCoordinateElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Num");
    return *(int*)s;
  }
  // SoCoordinateElement.GetClassStackIndex
  internal static int SoCoordinateElement_GetSoCoordinateElement_11_8166() { return default(int); }
  // SoCoordinateElement.NativeDerivedClassInit
  internal static void SoCoordinateElement_InitSoCoordinateElement() { }
  // SoCoordinateElement.Is3D
  internal static int SoCoordinateElement_Is3D_SoCoordinateElement_16065(global::SoCoordinateElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "3D");
    return *(int*)s;
  }
  // SoCoordinateElement.Get3
  internal static void* SoCoordinateElement_SbVec3f__Get3_int_16063(global::SoCoordinateElement* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "3");
    return (void*)*(void**)s;
  }
  // SoCoordinateElement.Get4
  internal static void* SoCoordinateElement_SbVec4f__Get4_int_16061(global::SoCoordinateElement* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "4");
    return (void*)*(void**)s;
  }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoDirectVizCameraShaderElement {
  // SoDirectVizCameraShaderElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoDirectVizCameraShaderElement.Get
  internal static global::SoDirectVizCameraShader* GetNative(global::SoState* p0) { return null; }
  // SoDirectVizCameraShaderElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
  // SoDirectVizCameraShaderElement.Set
  internal static void SetNative(global::SoState* p0, global::SoNode* p1) { }
  // SoDirectVizCameraShaderElement.SetShader
  internal static void SetShaderNative(global::SoDirectVizCameraShaderElement* p0, global::SoDirectVizCameraShader* p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "Shader");
    *(void**)s = p1; s += sizeof(void*);
  }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoDirectVizEnvironmentShaderElement {
  // SoDirectVizEnvironmentShaderElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoDirectVizEnvironmentShaderElement.Get
  internal static global::SoDirectVizEnvironmentShader* GetNative(global::SoState* p0) { return null; }
  // SoDirectVizEnvironmentShaderElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
  // SoDirectVizEnvironmentShaderElement.Set
  internal static void SetNative(global::SoState* p0, global::SoNode* p1) { }
  // SoDirectVizEnvironmentShaderElement.SetShader
  internal static void SetShaderNative(global::SoDirectVizEnvironmentShaderElement* p0, global::SoDirectVizEnvironmentShader* p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "Shader");
    *(void**)s = p1; s += sizeof(void*);
  }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoDirectVizShaderElement {
  // SoDirectVizShaderElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoDirectVizShaderElement.Get
  internal static global::SoDirectVizShader* GetNative(global::SoState* p0) { return null; }
  // SoDirectVizShaderElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
  // SoDirectVizShaderElement.Set
  internal static void SetNative(global::SoState* p0, global::SoNode* p1, global::SoDirectVizShader* p2) { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoEdgeFlagElement {
  // SoEdgeFlagElement.GetDefault
  internal static int SoEdgeFlagElement_GetDefault_24260() { return default(int); }
  // SoEdgeFlagElement.GetInstance
  internal static global::SoEdgeFlagElement* SoEdgeFlagElement_GetInstance_SoState_11_24263(global::SoState* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Instance");
    return (global::SoEdgeFlagElement*)*(void**)s;
  }
  // SoEdgeFlagElement.GetNumMarked
  internal static int SoEdgeFlagElement_GetNumMarked_SoEdgeFlagElement_24264(global::SoEdgeFlagElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "NumMarked");
    return *(int*)s;
  }
  // SoEdgeFlagElement.GetNumUnmarked
  internal static int SoEdgeFlagElement_GetNumUnmarked_SoEdgeFlagElement_24255(global::SoEdgeFlagElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "NumUnmarked");
    return *(int*)s;
  }
  // SoEdgeFlagElement.GetClassStackIndex
  internal static int SoEdgeFlagElement_GetSoEdgeFlagElement_24268() { return default(int); }
  // SoEdgeFlagElement.GetMarked
  internal static global::System.IntPtr SoEdgeFlagElement_INT__GetMarked_SoEdgeFlagElement_24251(global::SoEdgeFlagElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Marked");
    return *(global::System.IntPtr*)s;
  }
  // SoEdgeFlagElement.GetUnmarked
  internal static global::System.IntPtr SoEdgeFlagElement_INT__GetUnmarked_SoEdgeFlagElement_24256(global::SoEdgeFlagElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "Unmarked");
    return *(global::System.IntPtr*)s;
  }
  // SoEdgeFlagElement.NativeDerivedClassInit
  internal static void SoEdgeFlagElement_InitSoEdgeFlagElement() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoEnvironmentElement {
  // SoEnvironmentElement.GetAmbientColor
  internal static void* SoEnvironmentElement_GetAmbientColor_SoState_13937(global::SoState* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "AmbientColor");
    return (void*)*(void**)s;
  }
  // SoEnvironmentElement.GetAmbientIntensity
  internal static float SoEnvironmentElement_GetAmbientIntensity_SoState_13943(global::SoState* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "AmbientIntensity");
    return *(float*)s;
  }
  // SoEnvironmentElement.GetLightAttenuation
  internal static void* SoEnvironmentElement_GetLightAttenuation_SoState_13940(global::SoState* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "LightAttenuation");
    return (void*)*(void**)s;
  }
  // SoEnvironmentElement.GetClassStackIndex
  internal static int SoEnvironmentElement_GetSoEnvironmentElement_13932() { return default(int); }
  // SoEnvironmentElement.NativeDerivedClassInit
  internal static void SoEnvironmentElement_InitSoEnvironmentElement() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoFontNameElement {
  // SoFontNameElement.GetClassStackIndex
  internal static int SoFontNameElement_GetSoFontNameElement_11_13945() { return default(int); }
  // SoFontNameElement.NativeDerivedClassInit
  internal static void SoFontNameElement_InitSoFontNameElement() { }
  // SoFontNameElement.GetDefault
  internal static void* SoFontNameElement_SbString__GetDefault_13943() { return null; }
  // SoFontNameElement.Get
  internal static void* SoFontNameElement_SbString__Get_SoState_13941(global::SoState* p0) { return null; }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoGLColorMapElement {
  // SoGLColorMapElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoGLCoordinateElement {
  // SoGLCoordinateElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoGLCoordinateElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
  // SoGLCoordinateElement.Send
  internal static void SendNative(global::SoGLCoordinateElement* p0, int p1) { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoGLLightIdElement {
  // SoGLLightIdElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoGLLightIdElement.GetDefault
  internal static int GetDefaultNative() { return default(int); }
  // SoGLLightIdElement.GetMaxGLSources
  internal static int GetMaxGLSourcesNative() { return default(int); }
  // SoGLLightIdElement.Get
  internal static int GetNative(global::SoState* p0) { return default(int); }
  // SoGLLightIdElement.Increment
  internal static int IncrementNative(global::SoState* p0) { return default(int); }
  // SoGLLightIdElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoGLShadowStyleElement {
  // SoGLShadowStyleElement.EnableCheckLighting
  internal static bool EnableCheckLightingNative(global::SoGLShadowStyleElement* p0) { return default(bool); }
  // SoGLShadowStyleElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoGLShadowStyleElement.GetPassNumber
  internal static int GetPassNumberNative(global::SoGLShadowStyleElement* p0) {
    var s = (byte*)NativeStandIn.Slot(p0, "PassNumber");
    return *(int*)s;
  }
  // SoGLShadowStyleElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
  // SoGLShadowStyleElement.SetCheckLightingEnabled
  internal static void SetCheckLightingEnabledNative(global::SoState* p0, bool p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "CheckLightingEnabled");
    *(bool*)s = p1; s += sizeof(bool);
  }
  // SoGLShadowStyleElement.Set
  internal static void SetNative(global::SoState* p0, global::SoShadowStyle* p1, global::SoGLShadowStyleElement.ShadowStyle p2) { }
  // SoGLShadowStyleElement.SetPassNumber
  internal static void SetPassNumberNative(global::SoState* p0, int p1) {
    var s = (byte*)NativeStandIn.Slot(p0, "PassNumber");
    *(int*)s = p1; s += sizeof(int);
  }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoGLTransparencyTypeElement {
  // SoGLTransparencyTypeElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoGLTransparencyTypeElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoGeoOriginElement {
  // SoGeoOriginElement.GetClassStackIndex
  internal static int SoGeoOriginElement_GetSoGeoOriginElement_29021() { return default(int); }
  // SoGeoOriginElement.NativeDerivedClassInit
  internal static void SoGeoOriginElement_InitSoGeoOriginElement() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoInt32ListElement {
  // SoInt32ListElement.NativeDerivedClassInit
  internal static void SoInt32ListElement_classinit() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoLightAttenuationElement {
  // SoLightAttenuationElement.Get
  internal static void* SoLightAttenuationElement_GetLightAttenuation_SoState_19953(global::SoState* p0) { return null; }
  // SoLightAttenuationElement.GetClassStackIndex
  internal static int SoLightAttenuationElement_GetSoLightAttenuationElement_19954() { return default(int); }
  // SoLightAttenuationElement.NativeDerivedClassInit
  internal static void SoLightAttenuationElement_InitSoLightAttenuationElement() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoMultiSwitchElement {
  // SoMultiSwitchElement.NativeDerivedClassInit
  internal static void SoMultiSwitchElement_classinit() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoPickRayElement {
  // SoPickRayElement.GetClassStackIndex
  internal static int SoPickRayElement_GetSoPickRayElement_16053() { return default(int); }
  // SoPickRayElement.Get
  internal static void* SoPickRayElement_GetSoPickRayElement_SoState_16052(global::SoState* p0) { return null; }
  // SoPickRayElement.NativeDerivedClassInit
  internal static void SoPickRayElement_InitSoPickRayElement() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoReplacedElement {
  // SoReplacedElement.NativeDerivedClassInit
  internal static void SoReplacedElement__initClass() { }
  // SoReplacedElement.GetClassStackIndex
  internal static int SoReplacedElement_getClassStackIndex() { return default(int); }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoReplacedTextureElement {
  // SoReplacedTextureElement.NativeDerivedClassInit
  internal static void SoReplacedTextureElement__initClass() { }
  // SoReplacedTextureElement.GetClassStackIndex
  internal static int SoReplacedTextureElement_getClassStackIndex() { return default(int); }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoTextAlignmentVElement {
  // SoTextAlignmentVElement.NativeDerivedClassInit
  internal static void SoTextAlignmentVElement_classinit() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoTextKerningElement {
  // SoTextKerningElement.NativeDerivedClassInit
  internal static void SoTextKerningElement_classinit() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoTextOrientationElement {
  // SoTextOrientationElement.NativeDerivedClassInit
  internal static void SoTextOrientationElement_classinit() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoTextOutlineEnabledElement {
  // SoTextOutlineEnabledElement.NativeDerivedClassInit
  internal static void SoTextOutlineEnabledElement_classinit() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoTextStyleElement {
  // SoTextStyleElement.NativeDerivedClassInit
  internal static void SoTextStyleElement_classinit() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoTextureSendingEnabledElement {
  // SoTextureSendingEnabledElement.NativeDerivedClassInit
  internal static void SoTextureSendingEnabledElement_classinit() { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoTransparencyTypeElement {
  // SoTransparencyTypeElement.GetClassStackIndex
  internal static int GetClassStackIndexNative() { return default(int); }
  // SoTransparencyTypeElement.GetDefault
  internal static global::IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes GetDefaultNative() {
    return default(global::IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes);
  }
  // SoTransparencyTypeElement.Get
  internal static global::IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes GetNative(global::SoState* p0) {
    return default(global::IXLAVIK.Inventor.Elements.SoTransparencyTypeElement.TransparencyTypes);
  }
  // SoTransparencyTypeElement.NativeDerivedClassInit
  internal static void InitClassNative() { }
  // SoTransparencyTypeElement.Set
  internal static void SetNative(global::SoState* p0, global::SoTransparencyTypeElement.TransparencyType p1) { }
}
}
namespace IXLAVIK.Inventor.Elements {
unsafe partial class SoUnitsElement {
  // SoUnitsElement.NativeDerivedClassInit
  internal static void SoUnitsElement_classinit() { }
}
}
