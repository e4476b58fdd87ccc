// Stand-in for native getters that return the address of a value the native object holds (the callers copy
// the value out with SbUtils.Marshall). The generated stand-in reads a pointer out of the slot (null, so the
// copy throws); these return the slot itself, where the setters of the same value write.
internal unsafe partial class Module1
{
    /// <summary>SoGetBoundingBoxAction.GetBoundingBox: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr SoGetBoundingBoxAction_getBoundingBox(global::SoGetBoundingBoxAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "BoundingBox")); }

    /// <summary>SoModelMatrixElement.PushMatrixElt: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr SoModelMatrixElement_pushMatrixElt(global::SoModelMatrixElement* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "SoModelMatrixElement_pushMatrixElt")); }

    /// <summary>SoTextureCoordinate3Element.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr SoTextureCoordinate3Element_get(global::SoTextureCoordinate3Element* p0, global::SbVec3f* p1, global::SbVec3f* p2, int p3) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "SoTextureCoordinate3Element_get")); }

    /// <summary>SoTextureCoordinateElement.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr SoTextureCoordinateElement_get(global::SoTextureCoordinateElement* p0, global::SbVec3f* p1, global::SbVec3f* p2, int p3) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "SoTextureCoordinateElement_get")); }

    /// <summary>SoTextureMatrixElement.GetElt: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr SoTextureMatrixElement_getElt(global::SoTextureMatrixElement* p0, int p1) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Elt")); }

    /// <summary>SbCylinderProjector.GetCylinder: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cuet(global::SbCylinderProjector* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Cylinder")); }

    /// <summary>SbLineProjector.GetLine: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cufi(global::SbLineProjector* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Line")); }

    /// <summary>SbPlaneProjector.GetPlane: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cufm(global::SbPlaneProjector* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Plane")); }

    /// <summary>SbProjector.GetViewVolume: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cuhd(global::SbProjector* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "ViewVolume")); }

    /// <summary>SbProjector.GetWorkingSpace: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cuhe(global::SbProjector* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "WorkingSpace")); }

    /// <summary>SbSphereProjector.GetSphere: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cuhu(global::SbSphereProjector* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Sphere")); }

    /// <summary>SoClipPlaneElement.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cvka(global::SoClipPlaneElement* p0, int p1, int p2) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "cvka")); }

    /// <summary>SoComputeBoundingBox.GetViewportRegion: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* cvqy(global::SoComputeBoundingBox* p0) { return NativeStandIn.Slot(p0, "ViewportRegion"); }

    /// <summary>SoControllerButtonEvent.GetPosition3: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* cvsn(global::SoControllerButtonEvent* p0) { return NativeStandIn.Slot(p0, "Position3"); }

    /// <summary>SoControllerButtonEvent.GetOrientation: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* cvsp(global::SoControllerButtonEvent* p0) { return NativeStandIn.Slot(p0, "Orientation"); }

    /// <summary>SoGetBoundingBoxAction.GetViewportRegion: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cxhb(global::SoGetBoundingBoxAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "ViewportRegion")); }

    /// <summary>SoGetBoundingBoxAction.GetXfBoundingBox: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cxhd(global::SoGetBoundingBoxAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "XfBoundingBox")); }

    /// <summary>SoGetBoundingBoxAction.GetCenter: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cxhe(global::SoGetBoundingBoxAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Center")); }

    /// <summary>SoGetMatrixAction.GetViewportRegion: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cxhu(global::SoGetMatrixAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "ViewportRegion")); }

    /// <summary>SoGetMatrixAction.GetMatrix: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cxhv(global::SoGetMatrixAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Matrix")); }

    /// <summary>SoGetMatrixAction.GetInverse: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cxhw(global::SoGetMatrixAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Inverse")); }

    /// <summary>SoGetMatrixAction.GetTextureMatrix: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cxhx(global::SoGetMatrixAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "TextureMatrix")); }

    /// <summary>SoGetMatrixAction.GetTextureInverse: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cxhy(global::SoGetMatrixAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "TextureInverse")); }

    /// <summary>SoLightElement.GetMatrix: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cyes(global::SoState* p0, int p1) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Matrix")); }

    /// <summary>SoLocalBBoxMatrixElement.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cyiq(global::SoState* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "cyiq")); }

    /// <summary>SoLogicalViewportElement.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr cyjw(global::SoState* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "cyjw")); }

    /// <summary>SoModelMatrixElement.GetCombinedCullMatrix: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr czkm(global::SoState* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "CombinedCullMatrix")); }

    /// <summary>SoModelMatrixElement.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr czkn(global::SoState* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "czkn")); }

    /// <summary>SoModifyLogicalViewportElement.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr czlj(global::SoState* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "czlj")); }

    /// <summary>SoModifyViewVolumeElement.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr czlx(global::SoState* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "czlx")); }

    /// <summary>SoModifyViewVolumeElement.GetBox: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr czly(global::SoState* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Box")); }

    /// <summary>SoMotion3Event.GetTranslation: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* czmj(global::SoMotion3Event* p0) { return NativeStandIn.Slot(p0, "Translation"); }

    /// <summary>SoMotion3Event.GetRotation: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* czml(global::SoMotion3Event* p0) { return NativeStandIn.Slot(p0, "Rotation"); }

    /// <summary>SoRayPickAction.GetPoint: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr davq(global::SoRayPickAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Point")); }

    /// <summary>SoRayPickAction.GetPointFloat: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr davr(global::SoRayPickAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "PointFloat")); }

    /// <summary>SoRayPickAction.GetViewVolume: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr dawb(global::SoRayPickAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "ViewVolume")); }

    /// <summary>SoRayPickAction.GetLine: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr dawc(global::SoRayPickAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Line")); }

    /// <summary>SoTextureMatrixElement.Get: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr dczg(global::SoState* p0, int p1) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "dczg")); }

    /// <summary>SoTimerQueueSensor.GetTriggerTime: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* ddcz(global::SoTimerQueueSensor* p0) { return NativeStandIn.Slot(p0, "TriggerTime"); }

    /// <summary>SoTimerSensor.GetBaseTime: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* dddd(global::SoTimerSensor* p0) { return NativeStandIn.Slot(p0, "BaseTime"); }

    /// <summary>SoTimerSensor.GetInterval: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* ddde(global::SoTimerSensor* p0) { return NativeStandIn.Slot(p0, "Interval"); }

    /// <summary>SoToHTMLAction.GetImageBackgroundColor: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr dddr(global::SoToHTMLAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "ImageBackgroundColor")); }

    /// <summary>SoToHTMLAction.GetViewportRegion: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr dddz(global::SoToHTMLAction* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "ViewportRegion")); }

    /// <summary>SoTrackerEvent.GetPosition3: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* ddgt(global::SoTrackerEvent* p0) { return NativeStandIn.Slot(p0, "Position3"); }

    /// <summary>SoTrackerEvent.GetOrientation: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* ddgv(global::SoTrackerEvent* p0) { return NativeStandIn.Slot(p0, "Orientation"); }

    /// <summary>SoOffscreenRenderer.GetBackgroundColorRGBA: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* ekvs(global::SoOffscreenRenderer* p0) { return NativeStandIn.Slot(p0, "BackgroundColorRGBA"); }

    /// <summary>SoOffscreenRenderer.GetBackgroundColor: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* ekvt(global::SoOffscreenRenderer* p0) { return NativeStandIn.Slot(p0, "BackgroundColor"); }

    /// <summary>SoOffscreenRenderer.GetViewportRegion: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static void* ekwf(global::SoOffscreenRenderer* p0) { return NativeStandIn.Slot(p0, "ViewportRegion"); }

    /// <summary>SoAlarmSensor.GetTime: the native returns the address of the value it holds; the stand-in gives the
    /// slot the setters write (zeros until set).</summary>
    internal static global::System.IntPtr getAlarmSensorTime(global::SoAlarmSensor* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Time")); }
}
