// Stand-in for the toolkit's native core: field functions that the wrappers of IXLAVIK.Inventor.Fields call on
// IXLAVIK.Inventor.Module1 and that the stand-in generator cannot type (their result is passed to new IntPtr(...))
// or types in a shape that does not keep the value (see FieldNatives.cs). This file declares
// IXLAVIK.Inventor.Module1, so it enters the build with 136 (where that class is declared), not before: in the
// base build the class would capture the calls meant for the global Module1.
namespace IXLAVIK.Inventor
{
    internal unsafe partial class Module1
    {
        /// <summary>SoSFRotation and SoSFPlane: where the value is kept (copied out with SbUtils.Marshall).</summary>
        internal static void* dbiw(void* field) { return NativeStandIn.Slot(field, "Value"); }

        internal static void* dbir(void* field) { return NativeStandIn.Slot(field, "Value"); }

        /// <summary>SoMFUShort.GetValues / StartEditing: the values from start on.</summary>
        internal static void* cyvp(void* field, int start) { return NativeStandIn.MFAddr(field, start, sizeof(ushort)); }

        internal static void* cyvm(void* field) { return NativeStandIn.MFAddr(field, 0, sizeof(ushort)); }

        /// <summary>SbString::getString: an SbString holds the address of its characters (see MultipleFields.cs).</summary>
        internal static sbyte* ctbv(void* sbString) { return sbString == null ? null : *(sbyte**)sbString; }

        /// <summary>SoSFColor.SetHSVValue / SoSFColorRGBA.SetHSVAValue: the color, converted to RGB(A), is the value.</summary>
        internal static void dbey(void* field, float h, float s, float v)
        {
            float* c = (float*)NativeStandIn.Slot(field, "Value");
            c[0] = h; c[1] = s; c[2] = v; global::Module1.HsvToRgb(c);
        }

        internal static void dbfe(void* field, float h, float s, float v, float a)
        {
            float* c = (float*)NativeStandIn.Slot(field, "Value");
            c[0] = h; c[1] = s; c[2] = v; c[3] = a; global::Module1.HsvToRgb(c);
        }

        // The getters and component setters below are those whose generated stand-in does not keep the value the
        // way the wrapper reads it back (see FieldNatives.cs).
        // SoMFEnum.get_Item
        internal static int ctcb(void* p0, int p1) { return NativeStandIn.MFGet<int>(p0, p1); }
        // SoMFEnum.StartEditing
        internal static global::System.IntPtr ctch(void* p0) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, 0, 0)); }
        // SoMFEnum.GetValues
        internal static global::System.IntPtr ctcj(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFEnum._Set1Value
        internal static void ctcu(void* p0, int p1, int p2) { var v = stackalloc int[] { p2 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 1 * sizeof(int)); }
        // SoMFEnum._SetValue
        internal static void ctcv(void* p0, int p1) { var v = stackalloc int[] { p1 }; NativeStandIn.MFSetNum(p0, 0, 1 * sizeof(int)); NativeStandIn.MFSetValues(p0, 0, 1, v, 1 * sizeof(int)); }
        // SoMFPlane.this[]
        internal static void* cysf(void* p0, int p1) { return (void*)NativeStandIn.MFAddr(p0, p1, 0); }
        // SoMFRotation.this[]
        internal static void* cysr(void* p0, int p1) { return (void*)NativeStandIn.MFAddr(p0, p1, 0); }
        // SoMFRotation.Set1Value
        internal static void cysx(void* p0, int p1, float p2, float p3, float p4, float p5) { var v = stackalloc float[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(float)); }
        // SoMFRotation.SetValue
        internal static void cysy(void* p0, float p1, float p2, float p3, float p4) { var v = stackalloc float[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(float)); }
        // SoMFShort.StartEditing
        internal static global::System.IntPtr cytb(void* p0) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, 0, 0)); }
        // SoMFShort.GetValues
        internal static global::System.IntPtr cyte(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFTime.this[]
        internal static global::System.IntPtr cyue(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFUByte.StartEditing
        internal static global::System.IntPtr cyuo(void* p0) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, 0, 0)); }
        // SoMFUByte.GetValues
        internal static global::System.IntPtr cyur(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFUInt32.StartEditing
        internal static global::System.IntPtr cyva(void* p0) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, 0, sizeof(uint))); }
        // SoMFUInt32.GetValues
        internal static global::System.IntPtr cyvd(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, sizeof(uint))); }
        // SoMFVec2d.this[]
        internal static void* cyxd(void* p0, int p1) { return (void*)NativeStandIn.MFAddr(p0, p1, 0); }
        // SoMFVec2d.Set1Value
        internal static void cyxj(void* p0, int p1, double p2, double p3) { var v = stackalloc double[] { p2, p3 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 2 * sizeof(double)); }
        // SoMFVec2d.SetValue
        internal static void cyxk(void* p0, double p1, double p2) { var v = stackalloc double[] { p1, p2 }; NativeStandIn.MFSetNum(p0, 0, 2 * sizeof(double)); NativeStandIn.MFSetValues(p0, 0, 1, v, 2 * sizeof(double)); }
        // SoMFVec2f.this[]
        internal static void* cyxp(void* p0, int p1) { return (void*)NativeStandIn.MFAddr(p0, p1, 0); }
        // SoMFVec2f.Set1Value
        internal static void cyxv(void* p0, int p1, float p2, float p3) { var v = stackalloc float[] { p2, p3 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 2 * sizeof(float)); }
        // SoMFVec2f.SetValue
        internal static void cyxw(void* p0, float p1, float p2) { var v = stackalloc float[] { p1, p2 }; NativeStandIn.MFSetNum(p0, 0, 2 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 2 * sizeof(float)); }
        // SoMFVec3s.this[]
        internal static global::System.IntPtr czaj(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFVec3s.Set1Value
        internal static void czap(void* p0, int p1, short p2, short p3, short p4) { var v = stackalloc short[] { p2, p3, p4 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 3 * sizeof(short)); }
        // SoMFVec3s.SetValue
        internal static void czaq(void* p0, short p1, short p2, short p3) { var v = stackalloc short[] { p1, p2, p3 }; NativeStandIn.MFSetNum(p0, 0, 3 * sizeof(short)); NativeStandIn.MFSetValues(p0, 0, 1, v, 3 * sizeof(short)); }
        // SoMFVec4b.this[]
        internal static global::System.IntPtr czav(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFVec4b.Set1Value
        internal static void czbb(void* p0, int p1, sbyte p2, sbyte p3, sbyte p4, sbyte p5) { var v = stackalloc sbyte[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(sbyte)); }
        // SoMFVec4b.SetValue
        internal static void czbc(void* p0, sbyte p1, sbyte p2, sbyte p3, sbyte p4) { var v = stackalloc sbyte[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(sbyte)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(sbyte)); }
        // SoMFVec4f.this[]
        internal static global::System.IntPtr czbh(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFVec4f.Set1Value
        internal static void czbn(void* p0, int p1, float p2, float p3, float p4, float p5) { var v = stackalloc float[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(float)); }
        // SoMFVec4f.SetValue
        internal static void czbo(void* p0, float p1, float p2, float p3, float p4) { var v = stackalloc float[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(float)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(float)); }
        // SoMFVec4i32.this[]
        internal static global::System.IntPtr czbt(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFVec4i32.Set1Value
        internal static void czbz(void* p0, int p1, int p2, int p3, int p4, int p5) { var v = stackalloc int[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(int)); }
        // SoMFVec4i32.SetValue
        internal static void czca(void* p0, int p1, int p2, int p3, int p4) { var v = stackalloc int[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(int)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(int)); }
        // SoMFVec4s.this[]
        internal static global::System.IntPtr czcf(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFVec4s.Set1Value
        internal static void czcl(void* p0, int p1, short p2, short p3, short p4, short p5) { var v = stackalloc short[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(short)); }
        // SoMFVec4s.SetValue
        internal static void czcm(void* p0, short p1, short p2, short p3, short p4) { var v = stackalloc short[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(short)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(short)); }
        // SoMFVec4ub.this[]
        internal static global::System.IntPtr czcr(void* p0, int p1) { return new global::System.IntPtr(NativeStandIn.MFAddr(p0, p1, 0)); }
        // SoMFVec4ub.Set1Value
        internal static void czcx(void* p0, int p1, byte p2, byte p3, byte p4, byte p5) { var v = stackalloc byte[] { p2, p3, p4, p5 }; NativeStandIn.MFSetValues(p0, p1, 1, v, 4 * sizeof(byte)); }
        // SoMFVec4ub.SetValue
        internal static void czcy(void* p0, byte p1, byte p2, byte p3, byte p4) { var v = stackalloc byte[] { p1, p2, p3, p4 }; NativeStandIn.MFSetNum(p0, 0, 4 * sizeof(byte)); NativeStandIn.MFSetValues(p0, 0, 1, v, 4 * sizeof(byte)); }
        // SoSFBox3f.GetValue, SoSFBox3f.Value
        internal static global::System.IntPtr dbdu(void* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Value")); }
        // SoSFBox3i32.GetValue, SoSFBox3i32.Value
        internal static global::System.IntPtr dbdz(void* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Value")); }
        // SoSFBox3s.GetValue, SoSFBox3s.Value
        internal static global::System.IntPtr dbee(void* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Value")); }
        // SoSFBox4i32.GetValue, SoSFBox4i32.Value
        internal static global::System.IntPtr dbej(void* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Value")); }
        // SoSFColor.GetValue, SoSFColor.Value
        internal static global::System.IntPtr dbet(void* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Value")); }
        // SoSFColorRGBA.GetValue, SoSFColorRGBA.Value
        internal static global::System.IntPtr dbez(void* p0) { return new global::System.IntPtr(NativeStandIn.Slot(p0, "Value")); }
        // SoSFMatrix.GetValue, SoSFMatrix.Value
        internal static void* dbhp(void* p0) { return NativeStandIn.Slot(p0, "Value"); }
        // SoSFMatrix3.GetValue, SoSFMatrix3.Value
        internal static void* dbhu(void* p0) { return NativeStandIn.Slot(p0, "Value"); }
    }
}

// Global native functions whose stand-in needs the native field types (generated with 136).
internal unsafe partial class Module1
{
    /// <summary>SoField.GetContainer: the container that made the field.</summary>
    internal static global::SoFieldContainer* cwta(global::SoField* field) { return (global::SoFieldContainer*)NativeStandIn.FieldContainer(field); }
}
