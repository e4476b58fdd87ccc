/*
 * Forwards a primitive-count action to native code. Getters return the native triangle, line,
 * point, text and image totals. The Inc methods forward with no argument and the Add methods
 * forward an int count. Setters and matching getters cover approximate counting, counting 3D text
 * as triangles, and the decimation type and percentage. Every native call passes the unmanaged
 * handle to a Module1 entry point and ends with GC.KeepAlive, so the wrapper stays reachable until
 * the native side returns.
 */
namespace IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.GL.Inventor;
using IXLAVIK.Inventor.Base.Inventor;
using IXLAVIK.Inventor.Elements;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Nodes;




public unsafe class SoGetPrimitiveCountAction : SoAction
{

private static bool classInitialized;
private static void NativeDerivedClassInit() {
    if (!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }




    global::Module1.byju();
}

/// <summary>
/// Base constructors receive Disable. The given native pointer is then stored as the handle before
/// InitializeManagedFields runs.
/// </summary>
protected internal unsafe SoGetPrimitiveCountAction(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
{
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
        var __obj1 = (global::SoGetPrimitiveCountAction*)obj.ToPointer();  
    this.SetUnmanagedHandle((IntPtr)__obj1);
    this.InitializeManagedFields();
}

/// <summary>
/// Forwards c to the base constructors and sets no handle here.
/// </summary>
protected internal SoGetPrimitiveCountAction(SoNetBase.ConstructorCommand c) : base(c) {
    if(!classInitialized) {
        throw new System.Exception("Unexpected behavior of static constructors.");
    }
}

static SoGetPrimitiveCountAction()
{
    // The flag is set first because NativeDerivedClassInit, called at the end, throws while it is
    // false.
    classInitialized = true;
    System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
    NativeDerivedClassInit();
}
/// <summary>
/// Marked Advanced, so editors may hide it from ordinary completion lists. The other Inc and Add
/// methods share this attribute.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void AddNumPoints(int num)
{
    global::Module1.cxis(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle, num);
    global::System.GC.KeepAlive(this);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void AddNumText(int num)
{
    global::Module1.cxit(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle, num);
    global::System.GC.KeepAlive(this);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void AddNumLines(int num)
{
    global::Module1.cxir(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle, num);
    global::System.GC.KeepAlive(this);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void IncNumImage()
{
    global::Module1.cxiz(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void AddNumTriangles(int num)
{
    // Each Add method calls a separate native entry point from its Inc counterpart, so
    // IncNumTriangles does not go through AddNumTriangles(1).
    global::Module1.cxiq(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle, num);
    global::System.GC.KeepAlive(this);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void AddNumImage(int num)
{
    global::Module1.cxiu(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle, num);
    global::System.GC.KeepAlive(this);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void IncNumText()
{
    global::Module1.cxiy(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
}
public  unsafe void SetDecimationValue(SoDecimationTypeElement.Types type, float percentage)
{
    // The managed Types value is cast straight to the native Type enum, so both enums need the
    // same numeric values for the mapping to hold.
    global::Module1.cxjf(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle, (global::SoDecimationTypeElement.Type)type, percentage);
    global::System.GC.KeepAlive(this);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void IncNumTriangles()
{
    global::Module1.cxiv(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
}
/// <summary>
/// Defaults percentage to 1.0F. For example, SetDecimationValue(t) forwards (t, 1.0F) to the
/// two-argument overload.
/// </summary>
public void SetDecimationValue(SoDecimationTypeElement.Types type)
{
    this.SetDecimationValue(type, 1.0F);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void IncNumLines()
{
    global::Module1.cxiw(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
}
[EditorBrowsable(EditorBrowsableState.Advanced)]
public  unsafe void IncNumPoints()
{
    global::Module1.cxix(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
}
public  unsafe int GetTextCount()
{
    // Returns the native count as is. The wrapper keeps no managed copy of any total.
    int __retVal =  global::Module1.cxii(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe int GetPointCount()
{
    int __retVal =  global::Module1.cxih(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
[return: MarshalAs(UnmanagedType.U1)]
public  unsafe bool ContainsNoPrimitives()
{
    // The native result is read as an integer, and any non-zero value becomes true.
    bool __retVal =  global::Module1.cxjd(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle) != 0;
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe int GetImageCount()
{
    int __retVal =  global::Module1.cxij(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe int GetLineCount()
{
    int __retVal =  global::Module1.cxig(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe int GetTriangleCount()
{
    int __retVal =  global::Module1.cxif(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe void SetCanApproximate([MarshalAs(UnmanagedType.U1)] bool onOff)
{
    // Converts the bool to 1 or 0 because the native setter takes an integer flag.
    int _onOff_b = onOff? 1: 0;
    global::Module1.cxio(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle, _onOff_b);
    global::System.GC.KeepAlive(this);
}
[return: MarshalAs(UnmanagedType.U1)]
public  unsafe bool Is3DTextCountedAsTriangles()
{
    bool __retVal =  global::Module1.cxin(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle) != 0;
    global::System.GC.KeepAlive(this);
    return __retVal;
}
[return: MarshalAs(UnmanagedType.U1)]
public  unsafe bool CanApproximateCount()
{
    // Non-zero native results map to true, as in the other boolean getters here.
    bool __retVal =  global::Module1.cxip(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle) != 0;
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe void SetCount3DTextAsTriangles([MarshalAs(UnmanagedType.U1)] bool treatAsTris)
{
    // Same 1-or-0 conversion as SetCanApproximate.
    int _treatAsTris_b = treatAsTris? 1: 0;
    global::Module1.cxim(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle, _treatAsTris_b);
    global::System.GC.KeepAlive(this);
}
[return: MarshalAs(UnmanagedType.U1)]
public  unsafe bool ContainsNonTriangleShapes()
{
    bool __retVal =  global::Module1.cxje(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle) != 0;
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe float GetDecimationPercentage()
{
    float __retVal =  global::Module1.cxil(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}
public  unsafe SoDecimationTypeElement.Types GetDecimationType()
{
    // Casts the native result to Types with no range check, so a value outside the defined members
    // is returned as is.
    SoDecimationTypeElement.Types __retVal = (SoDecimationTypeElement.Types)global::Module1.cxik(
        (global::SoGetPrimitiveCountAction*)this.UnmanagedHandle);
    global::System.GC.KeepAlive(this);
    return __retVal;
}

}
