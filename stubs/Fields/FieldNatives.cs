// Stand-in for the toolkit's native core: field functions whose generated stand-in (written from the call site's
// shape alone) does not keep the value the way the field wrapper reads it back. Here:
// - a multiple field's value getters (this[], GetValues, StartEditing) give the element's address in the field's
//   element block (the wrappers copy it out with SbUtils.Marshall or view it as an SbNativeArray);
// - the component setters (Set1Value(i, x, y, z), SetValue(x, y, z), the HSV forms) write one element of those
//   components;
// - a single field's value getter gives the address of its "Value" slot.
// Names and shapes are those of the call sites in 136's Fields; native pointers are taken as void*.
internal unsafe partial class IXLAVIK_Base
{
    // SoMFVec2i32.this[]
    internal static global::System.IntPtr _IXLAVIK_Inventor_Fields_SoMFVec2i32_get_values(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFVec2i32.Set1Value
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec2i32_set1_value(void* p0, int p1, int p2, int p3) { var v = stackalloc int[] { p2, p3 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 2 * sizeof(int)); }
    // SoMFVec2i32.SetValue
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec2i32_setValue(void* p0, int p1, int p2) { var v = stackalloc int[] { p1, p2 }; NativeStandIn.MFSetNum(p0, 0, 2 * sizeof(int)); NativeStandIn.MFSetValues(p0, 0, 1, v, 2 * sizeof(int)); }
    // SoMFVec2s.this[]
    internal static global::System.IntPtr _IXLAVIK_Inventor_Fields_SoMFVec2s_get_values(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFVec2s.Set1Value
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec2s_set1_value(void* p0, int p1, short p2, short p3) { var v = stackalloc short[] { p2, p3 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 2 * sizeof(short)); }
    // SoMFVec2s.SetValue
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec2s_setValue(void* p0, short p1, short p2) { var v = stackalloc short[] { p1, p2 }; NativeStandIn.MFSetNum(p0, 0, 2 * sizeof(short)); NativeStandIn.MFSetValues(p0, 0, 1, v, 2 * sizeof(short)); }
    // SoMFVec3d.this[]
    internal static global::System.IntPtr _IXLAVIK_Inventor_Fields_SoMFVec3d_get_values(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFVec3d.Set1Value
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec3d_set1_value(void* p0, int p1, double p2, double p3, double p4) { var v = stackalloc double[] { p2, p3, p4 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 3 * sizeof(double)); }
    // SoMFVec3d.SetValue
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec3d_setValue(void* p0, double p1, double p2, double p3) { var v = stackalloc double[] { p1, p2, p3 }; NativeStandIn.MFSetNum(p0, 0, 3 * sizeof(double)); NativeStandIn.MFSetValues(p0, 0, 1, v, 3 * sizeof(double)); }
    // SoMFVec3f.this[]
    internal static global::System.IntPtr _IXLAVIK_Inventor_Fields_SoMFVec3f_get_values(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFVec3f.Set1Value
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec3f_set1_value(void* p0, int p1, float p2, float p3, float p4) { var v = stackalloc float[] { p2, p3, p4 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 3 * sizeof(float)); }
    // SoMFVec3f.SetValue
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec3f_setValue(void* p0, float p1, float p2, float p3) { var v = stackalloc float[] { p1, p2, p3 }; NativeStandIn.MFSetNum(p0, 0, 3 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 3 * sizeof(float)); }
    // SoMFVec3i32.this[]
    internal static global::System.IntPtr _IXLAVIK_Inventor_Fields_SoMFVec3i32_get_values(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFVec3i32.Set1Value
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec3i32_set1_value(void* p0, int p1, int p2, int p3, int p4) { var v = stackalloc int[] { p2, p3, p4 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 3 * sizeof(int)); }
    // SoMFVec3i32.SetValue
    internal static void _IXLAVIK_Inventor_Fields_SoMFVec3i32_setValue(void* p0, int p1, int p2, int p3) { var v = stackalloc int[] { p1, p2, p3 }; NativeStandIn.MFSetNum(p0, 0, 3 * sizeof(int)); NativeStandIn.MFSetValues(p0, 0, 1, v, 3 * sizeof(int)); }
}
internal unsafe partial class Module1
{
    // SoMFInt32.StartEditing
    internal static global::System.IntPtr cypd(void* p0) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, 0, 0)); }
    // SoMFInt32.GetValues
    internal static global::System.IntPtr cypg(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFInt64.StartEditing
    internal static global::System.IntPtr cypp(void* p0) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, 0, 0)); }
    // SoMFInt64.GetValues
    internal static global::System.IntPtr cyps(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFMatrix.this[]
    internal static global::System.IntPtr cyqd(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFMatrix.SetValue
    internal static void cyqk(void* p0, float p1, float p2, float p3, float p4, float p5, float p6, float p7, float p8, float p9, float p10, float p11, float p12, float p13, float p14, float p15, float p16) { var v = stackalloc float[] { p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16 }; NativeStandIn.MFSetNum(p0, 0, 16 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 16 * sizeof(float)); }
}
internal unsafe partial class NativeApi
{
    // SoMFColor.this[]
    internal static void* SoMFColor_GetValueAt(void* p0, int p1) { return (void*)NativeStandIn.MFAddr(p0, p1, 0); }
    // SoMFColor.Set1HSVValue
    internal static void SoMFColor_Set1HSVValue(void* p0, int p1, float p2, float p3, float p4) { var v = stackalloc float[] { p2, p3, p4 }; global::Module1.HsvToRgb(v); NativeStandIn.MFSetValues(p0, p1, 1, v, 3 * sizeof(float)); }
    // SoMFColor.Set1Value
    internal static void SoMFColor_Set1Value(void* p0, int p1, float p2, float p3, float p4) { var v = stackalloc float[] { p2, p3, p4 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 3 * sizeof(float)); }
    // SoMFColor.SetHSVValue
    internal static void SoMFColor_SetHSVValue(void* p0, float p1, float p2, float p3) { var v = stackalloc float[] { p1, p2, p3 }; global::Module1.HsvToRgb(v); NativeStandIn.MFSetNum(p0, 0, 3 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 3 * sizeof(float)); }
    // SoMFColor.SetValue
    internal static void SoMFColor_SetValue(void* p0, float p1, float p2, float p3) { var v = stackalloc float[] { p1, p2, p3 }; NativeStandIn.MFSetNum(p0, 0, 3 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 3 * sizeof(float)); }
}
internal unsafe partial class NativeMethods
{
    // SoMFColorRGBA.this[]
    internal static global::System.IntPtr SoMFColorRGBA_GetItem(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFColorRGBA.Set1HSVAValue
    internal static void SoMFColorRGBA_Set1HSVAValue(void* p0, int p1, float p2, float p3, float p4, float p5) { var v = stackalloc float[] { p2, p3, p4, p5 }; global::Module1.HsvToRgb(v); NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(float)); }
    // SoMFColorRGBA.Set1Value
    internal static void SoMFColorRGBA_Set1Value(void* p0, int p1, float p2, float p3, float p4, float p5) { var v = stackalloc float[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(float)); }
    // SoMFColorRGBA.SetHSVAValue
    internal static void SoMFColorRGBA_SetHSVAValue(void* p0, float p1, float p2, float p3, float p4) { var v = stackalloc float[] { p1, p2, p3, p4 }; global::Module1.HsvToRgb(v); NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(float)); }
    // SoMFColorRGBA.SetValue
    internal static void SoMFColorRGBA_SetValue(void* p0, float p1, float p2, float p3, float p4) { var v = stackalloc float[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(float)); }
    // SoMFDouble.GetValues
    internal static global::System.IntPtr SoMFDouble_GetValues(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFDouble.StartEditing
    internal static global::System.IntPtr SoMFDouble_StartEditing(void* p0) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, 0, 0)); }
}
internal unsafe partial class SoMFVec4ui32Wrapper
{
    // SoMFVec4ui32.this[]
    internal static global::System.IntPtr GetValueAt(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFVec4ui32.Set1Value
    internal static void Set1Value(void* p0, int p1, uint p2, uint p3, uint p4, uint p5) { var v = stackalloc uint[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(uint)); }
    // SoMFVec4ui32.SetValue
    internal static void SetValue(void* p0, uint p1, uint p2, uint p3, uint p4) { var v = stackalloc uint[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(uint)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(uint)); }
}
internal unsafe partial class SoMFVec4usWrapper
{
    // SoMFVec4us.this[]
    internal static global::System.IntPtr GetValueAt(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
    // SoMFVec4us.Set1Value
    internal static void Set1Value(void* p0, int p1, ushort p2, ushort p3, ushort p4, ushort p5) { var v = stackalloc ushort[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(ushort)); }
    // SoMFVec4us.SetValue
    internal static void SetValue(void* p0, ushort p1, ushort p2, ushort p3, ushort p4) { var v = stackalloc ushort[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(ushort)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(ushort)); }
}
internal unsafe partial class SoSFBox2fWrapper
{
    // SoSFBox2f.GetValue, SoSFBox2f.Value
    internal static global::System.IntPtr GetValue(void* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Value")); }
}

internal unsafe partial class Module1
{
    /// <summary>Converts h, s, v (each 0..1) in place to r, g, b, as SbColor.SetHSVValue does; a fourth component (alpha) is left as is.</summary>
    internal static void HsvToRgb(float* c) { ((IXLAVIK.Inventor.SbColor*)c)->SetHSVValue(c[0], c[1], c[2]); }
}
