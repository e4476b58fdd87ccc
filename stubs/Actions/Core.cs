// Stand-in for the toolkit's native core: the native functions that the actions, elements, engines,
// details, sensors and the other core classes call under readable names (the rest is generated).
// Nothing here draws, reads or computes what the engine did.
using System;
internal unsafe partial class Module1
{
    /// <summary>A new native object of the same class holding the same values.</summary>
    static void* CopyOf(void* p)
    {
        if (p == null) return null;
        var copy = NativeStandIn.New(NativeStandIn.ClassName(p));
        NativeStandIn.CopyAll(copy, p);
        return copy;
    }

    internal static global::SoDetail* SoDetail_copy(global::SoDetail* detail) { return (global::SoDetail*)CopyOf(detail); }

    internal static int SoElement_matches(global::SoElement* elt, global::SoElement* other) { return NativeStandIn.Same(elt, other) ? 1 : 0; }

    internal static global::SoElement* SoElement_copyMatchInfo(global::SoElement* elt) { return (global::SoElement*)CopyOf(elt); }
}

internal unsafe partial class Module1
{
    /// <summary>new SoRayPickAction(viewportRegion): the region is kept where SoPickAction::getViewportRegion reads it.</summary>
    internal static global::SoRayPickAction* SoRayPickAction_new(global::SbViewportRegion* viewportRegion) { return (global::SoRayPickAction*)NewWithViewport("SoRayPickAction", viewportRegion); }

    /// <summary>SoPickAction::getViewportRegion</summary>
    internal static global::SbViewportRegion* dair(global::SoPickAction* action) { return (global::SbViewportRegion*)NativeStandIn.Slot(action, "ViewportRegion"); }

    internal static void SoRayPickAction_setPoint(global::SoRayPickAction* action, global::SbVec2s* point) { *(IXLAVIK.Inventor.SbVec2s*)NativeStandIn.Slot(action, "Point") = *(IXLAVIK.Inventor.SbVec2s*)point; }

    internal static void SoRayPickAction_setRay(global::SoRayPickAction* action, global::SbVec3f* start, global::SbVec3f* direction, float nearDistance, float farDistance)
    {
        var ray = (float*)NativeStandIn.Slot(action, "Ray");
        *(IXLAVIK.Inventor.SbVec3f*)ray = *(IXLAVIK.Inventor.SbVec3f*)start;
        *(IXLAVIK.Inventor.SbVec3f*)(ray + 3) = *(IXLAVIK.Inventor.SbVec3f*)direction;
        ray[6] = nearDistance;
        ray[7] = farDistance;
    }

    internal static void SoRayPickAction_setRayFovy(global::SoRayPickAction* action, float fovy, global::SbVec3f* start, global::SbVec3f* direction, float nearDistance, float farDistance)
    {
        SoRayPickAction_setRay(action, start, direction, nearDistance, farDistance);
        ((float*)NativeStandIn.Slot(action, "Ray"))[8] = fovy;
    }

    internal static void SoRayPickAction_setRayCommonProperties(global::SoRayPickAction* action, global::SbVec3f* start, global::SbVec3f* direction, float fovy, float aspectRatio, float nearDistance, float farDistance)
    {
        SoRayPickAction_setRayFovy(action, fovy, start, direction, nearDistance, farDistance);
        ((float*)NativeStandIn.Slot(action, "Ray"))[9] = aspectRatio;
    }

    internal static void SoRayPickAction_initSetRayData(global::SoRayPickAction* action, global::SbVec3f* start, global::SbVec3f* direction, float fovy, float aspectRatio, float nearDistance, float farDistance)
    {
        SoRayPickAction_setRayCommonProperties(action, start, direction, fovy, aspectRatio, nearDistance, farDistance);
    }

    /// <summary>Intersection tests are the engine's: nothing is hit.</summary>
    internal static int SoRayPickAction_intersectXfBox(global::SoRayPickAction* action, global::SbXfBox3f* box, int useFullViewVolume) { return 0; }

    internal static int SoRayPickAction_intersectBox(global::SoRayPickAction* action, global::SbBox3f* box, int useFullViewVolume) { return 0; }
}

internal static unsafe partial class NativeStandIn
{
    /// <summary>The pointers held by a native pointer list (SbPList and the lists built on it), in order.</summary>
    internal static System.Collections.Generic.List<IntPtr> PList(void* list) { return Kept<System.Collections.Generic.List<IntPtr>>(list, "PList"); }
}

internal unsafe partial class Module1
{
    /// <summary>SbPList::getLength</summary>
    internal static int ctav(global::SbPList* list)
    {
        if (list == null) return 0;
        lock (NativeStandIn.Gate) return NativeStandIn.PList(list).Count;
    }

    /// <summary>SoPathList::operator[]</summary>
    internal static void* ctbj(global::SoPathList* list, int index)
    {
        lock (NativeStandIn.Gate)
        {
            var items = NativeStandIn.PList(list);
            return index >= 0 && index < items.Count ? items[index].ToPointer() : null;
        }
    }
}

internal unsafe partial class Module1
{
    static void* NewWithViewport(string className, void* viewportRegion)
    {
        var obj = NativeStandIn.New(className);
        var size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(IXLAVIK.Inventor.SbViewportRegion));
        if (viewportRegion != null) Buffer.MemoryCopy(viewportRegion, NativeStandIn.Slot(obj, "ViewportRegion"), size, size);
        return obj;
    }

    /// <summary>new SoOffscreenRenderer(viewportRegion)</summary>
    internal static global::SoOffscreenRenderer* SoOffscreenRenderer_new(global::SbViewportRegion* viewportRegion) { return (global::SoOffscreenRenderer*)NewWithViewport("SoOffscreenRenderer", viewportRegion); }

    /// <summary>new SoOffscreenRenderer(ra): the action's viewport region.</summary>
    internal static global::SoOffscreenRenderer* SoOffscreenRenderer_newWithAction(global::SoGLRenderAction* ra)
    {
        var r = NewWithViewport("SoOffscreenRenderer", ra == null ? null : NativeStandIn.Slot(ra, "ViewportRegion"));
        *(void**)NativeStandIn.Slot(r, "GLRenderAction") = ra;
        return (global::SoOffscreenRenderer*)r;
    }

    internal static void SoOffscreenRenderer_setViewportRegion(global::SoOffscreenRenderer* r, global::SbViewportRegion* region)
    {
        var size = System.Runtime.InteropServices.Marshal.SizeOf(typeof(IXLAVIK.Inventor.SbViewportRegion));
        Buffer.MemoryCopy(region, NativeStandIn.Slot(r, "ViewportRegion"), size, size);
    }

    /// <summary>new SoGLRenderAction(viewportRegion)</summary>
    internal static global::SoGLRenderAction* SoGLRenderAction_new(global::SbViewportRegion* viewportRegion) { return (global::SoGLRenderAction*)NewWithViewport("SoGLRenderAction", viewportRegion); }

    /// <summary>new SoGetBoundingBoxAction(viewportRegion)</summary>
    internal static global::SoCallbackAction* SoCallbackAction_new(global::SbViewportRegion* viewportRegion) { return (global::SoCallbackAction*)NewWithViewport("SoCallbackAction", viewportRegion); }

    internal static global::SoGetBoundingBoxAction* SoGetBoundingBoxAction_new(global::SbViewportRegion* viewportRegion) { return (global::SoGetBoundingBoxAction*)NewWithViewport("SoGetBoundingBoxAction", viewportRegion); }
}

internal unsafe partial class Module1
{
    /// <summary>The native module's exit handler (registered by InventorModuleInitializer): nothing to release here.</summary>
    internal static void boaj(object sender, EventArgs e) { }
}

internal unsafe partial class Module1
{
    static readonly System.Collections.Generic.Dictionary<string, int> elementStackIndices = new System.Collections.Generic.Dictionary<string, int>();

    /// <summary>The state stack index of the native element class of that name: one per class, in the order asked.</summary>
    internal static int SoElement_getClassStackIndexOf(sbyte* className)
    {
        var name = new string(className);
        lock (elementStackIndices)
        {
            int index;
            if (!elementStackIndices.TryGetValue(name, out index)) elementStackIndices[name] = index = elementStackIndices.Count;
            return index;
        }
    }
}

internal unsafe partial class SoUnmanagedObject
{
    /// <summary>The wrapper of a native object, as the managed type given.</summary>
    internal static IXLAVIK.Inventor.SoNetBase SoGetWrapper(IntPtr obj, Type managedType) { return (IXLAVIK.Inventor.SoNetBase)NativeStandIn.Wrap(obj, managedType); }
}

namespace IXLAVIK.Inventor.Elements
{
    unsafe partial class SoBevelPropertyElement
    {
        /// <summary>The native library's default bevel radius (a native global: zero here).</summary>
        static readonly float* SoBevelPropertyElement_DefaultRadius = (float*)NativeStandIn.New();
    }
}

internal unsafe partial class Module1
{
    // new SbXxxProjector(shape, [edgeTol,] orientToEye): projecting points is the engine's; the object keeps nothing.
    internal static void* SbCylinderPlaneProjector_new(global::SbCylinder* shape, float edgeTol, int orientToEye) { return NativeStandIn.New("SbCylinderPlaneProjector"); }

    internal static void* SbCylinderSectionProjector_new(global::SbCylinder* shape, float edgeTol, int orientToEye) { return NativeStandIn.New("SbCylinderSectionProjector"); }

    internal static void* SbCylinderSheetProjector_new(global::SbCylinder* shape, int orientToEye) { return NativeStandIn.New("SbCylinderSheetProjector"); }

    internal static void* SbPlaneProjector_new(global::SbPlane* shape, int orientToEye) { return NativeStandIn.New("SbPlaneProjector"); }

    internal static void* SbSpherePlaneProjector_new(global::SbSphere* shape, float edgeTol, int orientToEye) { return NativeStandIn.New("SbSpherePlaneProjector"); }

    internal static void* SbSphereSectionProjector_new(global::SbSphere* shape, float edgeTol, int orientToEye) { return NativeStandIn.New("SbSphereSectionProjector"); }

    internal static void* SbSphereSheetProjector_new(global::SbSphere* shape, int orientToEye) { return NativeStandIn.New("SbSphereSheetProjector"); }
}

internal unsafe partial class Module1
{
    internal static void* SoGLObjectCache_new(int type, int sharable, int numToAllocate) { return NativeStandIn.New("SoGLObjectCache"); }

    internal static void* SoFullSceneAntialiasingParameters_new(int numSamples, int useHQ, int filterMask)
    {
        var p = NativeStandIn.New("SoFullSceneAntialiasingParameters");
        // What the getters read back: the samples, the quality flag and the filter mask.
        *(int*)NativeStandIn.Slot(p, "NumSamples") = numSamples;
        *(int*)NativeStandIn.Slot(p, "UseHQ") = useHQ;
        *(int*)NativeStandIn.Slot(p, "FilterMask") = filterMask;
        return p;
    }
}

internal unsafe partial class Module1
{
    /// <summary>new SbRasterImage(size, components, bytes, copyPolicy): the size is kept where getSize_i32 reads it.</summary>
    internal static void* SbRasterImage_new(global::SbVec2i32* size, int components, byte* bytes, int copyPolicy)
    {
        var image = NativeStandIn.New("SbRasterImage");
        *(IXLAVIK.Inventor.SbVec2i32*)NativeStandIn.Slot(image, "Size_i32") = *(IXLAVIK.Inventor.SbVec2i32*)size;
        *(int*)NativeStandIn.Slot(image, "Components") = components;
        return image;
    }

    internal static global::SbVec2i32* SbRasterImage_getSize_i32(global::SbRasterImage* image) { return (global::SbVec2i32*)NativeStandIn.Slot(image, "Size_i32"); }
}

internal unsafe partial class Module1
{
    /// <summary>SoTranSender's native delete routine.</summary>
    internal static void ddhgg(IntPtr handle) { NativeStandIn.Delete(handle.ToPointer()); }

    internal static void* SoGLDisplayList_new(global::SoState* state, int type, int num) { return NativeStandIn.New("SoGLDisplayList"); }

    internal static void* SoGpuBufferObject_new(int accessFrequency, int accessNature) { return NativeStandIn.New("SoGpuBufferObject"); }

    internal static void* SoReorganizeAction_new(global::SoSimplifier* simplifier) { return NativeStandIn.New("SoReorganizeAction"); }
}

internal unsafe partial class Module1
{
    // The highlight colors: kept where the getters read them (SbUtils.Marshall copies from the address returned).
    internal static void SoHaloHighlightRenderAction_setHaloColor(global::SoHaloHighlightRenderAction* action, global::SbColor* color) { *(IXLAVIK.Inventor.SbColor*)NativeStandIn.Slot(action, "HaloColor") = *(IXLAVIK.Inventor.SbColor*)color; }

    /// <summary>SoHaloHighlightRenderAction::getHaloColor</summary>
    internal static void* cxlw(global::SoHaloHighlightRenderAction* action) { return NativeStandIn.Slot(action, "HaloColor"); }

    internal static void SoLineHighlightRenderAction_setColor(global::SoLineHighlightRenderAction* action, global::SbColor* color) { *(IXLAVIK.Inventor.SbColor*)NativeStandIn.Slot(action, "Color") = *(IXLAVIK.Inventor.SbColor*)color; }

    /// <summary>SoLineHighlightRenderAction::getColor</summary>
    internal static void* cygm(global::SoLineHighlightRenderAction* action) { return NativeStandIn.Slot(action, "Color"); }

    internal static void SoColorHighlightRenderAction_setColor(global::SoColorHighlightRenderAction* action, global::SbColor* color) { *(IXLAVIK.Inventor.SbColor*)NativeStandIn.Slot(action, "Color") = *(IXLAVIK.Inventor.SbColor*)color; }

    /// <summary>SoColorHighlightRenderAction::getColor</summary>
    internal static void* cvme(global::SoColorHighlightRenderAction* action) { return NativeStandIn.Slot(action, "Color"); }

    internal static void SoBoxHighlightRenderAction_setColor(global::SoBoxHighlightRenderAction* action, global::SbColor* color) { *(IXLAVIK.Inventor.SbColor*)NativeStandIn.Slot(action, "Color") = *(IXLAVIK.Inventor.SbColor*)color; }

    /// <summary>SoBoxHighlightRenderAction::getColor</summary>
    internal static void* cvaa(global::SoBoxHighlightRenderAction* action) { return NativeStandIn.Slot(action, "Color"); }
}

internal unsafe partial class Module1
{
    /// <summary>An output of a native engine, by name: one per (engine, name), made on first use.</summary>
    internal static void* SoEngine_addOutput(void* engine, string outputName) { return NativeStandIn.Field(engine, outputName); }

    /// <summary>new SoGate(type): the gate keeps the field type of its input and output.</summary>
    internal static void* SoGate_new(Type type)
    {
        var gate = NativeStandIn.New("SoGate");
        NativeStandIn.SetObject(gate, "InputType", type);
        return gate;
    }

    /// <summary>The input field of a gate, wrapped as the field type the gate was made for (null when unknown).</summary>
    internal static object SoGate_getInput(global::SoGate* gate)
    {
        var type = NativeStandIn.GetObject<Type>(gate, "InputType");
        return type == null ? null : NativeStandIn.Wrap(NativeStandIn.Field(gate, "input"), type);
    }
}

internal unsafe partial class Module1
{
    /// <summary>SoMPEGRenderer::setSceneGraph: kept where getSceneGraph reads it.</summary>
    internal static void SoMPEGRenderer_setSceneGraph(global::SoMPEGRenderer* renderer, global::SoNode* node) { *(void**)NativeStandIn.Slot(renderer, "SceneGraph") = node; }
}

internal unsafe partial class Module1
{
    internal static void SoAction_setSceneManager(global::SoAction* action, global::SoSceneManager* mgr) { *(void**)NativeStandIn.Slot(action, "SceneManager") = mgr; }

    internal static global::SoSceneManager* SoAction_getSceneManager(global::SoAction* action) { return (global::SoSceneManager*)*(void**)NativeStandIn.Slot(action, "SceneManager"); }
}
