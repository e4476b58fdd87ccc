// Stand-in for the toolkit's native core: the single-value fields. A field's value is kept in the field's "Value"
// slot (as the generated getters and setters of the other fields keep theirs), strings as a kept object; copying
// and comparing go through every value kept with the field.
using System;

internal unsafe partial class Module1
{
    static T FieldGet<T>(IntPtr field) where T : unmanaged { return *(T*)NativeStandIn.Slot(field.ToPointer(), "Value"); }

    static void FieldSet<T>(IntPtr field, T value) where T : unmanaged { *(T*)NativeStandIn.Slot(field.ToPointer(), "Value") = value; }

    /// <summary>Where the value is kept: the wrappers copy it out with SbUtils.Marshall.</summary>
    static IntPtr FieldValueAddress(IntPtr field) { return new IntPtr(NativeStandIn.Slot(field.ToPointer(), "Value")); }

    static void FieldCopy(IntPtr dst, IntPtr src) { NativeStandIn.CopyAll(dst.ToPointer(), src.ToPointer()); }

    static bool FieldSame(IntPtr a, IntPtr b) { return NativeStandIn.Same(a.ToPointer(), b.ToPointer()); }

    internal static ushort SoSFUShort_getValue(IntPtr field) { return FieldGet<ushort>(field); }
    internal static void SoSFUShort_setValue(IntPtr field, ushort value) { FieldSet(field, value); }
    internal static void SoSFUShort_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }
    internal static bool SoSFUShort_isEqual(IntPtr field, IntPtr other) { return FieldSame(field, other); }

    internal static byte SoSFUByte_getValue(IntPtr field) { return FieldGet<byte>(field); }
    internal static void SoSFUByte_setValue(IntPtr field, byte value) { FieldSet(field, value); }
    internal static void SoSFUByte_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }
    internal static bool SoSFUByte_isEqual(IntPtr field, IntPtr other) { return FieldSame(field, other); }

    internal static uint SoSFUInt32_getValue(IntPtr field) { return FieldGet<uint>(field); }
    internal static void SoSFUInt32_setValue(IntPtr field, uint value) { FieldSet(field, value); }
    internal static void SoSFUInt32_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }
    internal static bool SoSFUInt32_isEqual(IntPtr field, IntPtr other) { return FieldSame(field, other); }

    internal static IntPtr SoSFVec2f_getValue(IntPtr field) { return FieldValueAddress(field); }
    internal static void SoSFVec2f_setValue(IntPtr field, float x, float y) { float* v = (float*)FieldValueAddress(field); v[0] = x; v[1] = y; }
    internal static void SoSFVec2f_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }
    internal static bool SoSFVec2f_isEqual(IntPtr field, IntPtr other) { return FieldSame(field, other); }

    internal static IntPtr SoSFVec2d_getValue(IntPtr field) { return FieldValueAddress(field); }
    internal static void SoSFVec2d_setValue(IntPtr field, double x, double y) { double* v = (double*)FieldValueAddress(field); v[0] = x; v[1] = y; }
    internal static void SoSFVec2d_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }
    internal static bool SoSFVec2d_isEqual(IntPtr field, IntPtr other) { return FieldSame(field, other); }

    internal static IntPtr SoSFTime_getValue(IntPtr field) { return FieldValueAddress(field); }
    internal static void SoSFTime_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }
    internal static bool SoSFTime_isEqual(IntPtr field, IntPtr other) { return FieldSame(field, other); }

    /// <summary>A trigger holds no value: setting it only notifies.</summary>
    internal static void SoSFTrigger_setValue(IntPtr field) { }
    internal static void SoSFTrigger_getValue(IntPtr field) { }
    internal static void SoSFTrigger_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }
    internal static bool SoSFTrigger_isEqual(IntPtr field, IntPtr other) { return FieldSame(field, other); }

    internal static string SoSFString_getValue(IntPtr field) { return NativeStandIn.GetObject<string>(field.ToPointer(), "Value") ?? ""; }
    internal static void SoSFString_setValue(IntPtr field, string value) { NativeStandIn.SetObject(field.ToPointer(), "Value", value ?? ""); }
    internal static void SoSFString_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }
    internal static bool SoSFString_isEqual(IntPtr field, IntPtr other) { return FieldSame(field, other); }
    internal static void SoSFFilePathString_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }

    internal static void SoSFBitMask_copyFrom(IntPtr field, IntPtr from) { FieldCopy(field, from); }

    /// <summary>The single fields whose wrappers pass the value's address: the value's bytes go to the "Value" slot.</summary>
    internal static void SoSField_setValue(void* field, void* value, int size)
    {
        byte* d = (byte*)NativeStandIn.Slot(field, "Value"); byte* s = (byte*)value;
        for (int i = 0; i < size; i++) d[i] = s[i];
    }

    internal static IntPtr SoSField_getValue(void* field) { return new IntPtr(NativeStandIn.Slot(field, "Value")); }

    internal static int SoSField_isEqual(void* field, void* other) { return NativeStandIn.Same(field, other) ? 1 : 0; }

    internal static void SoSField_copyFrom(void* field, void* from) { NativeStandIn.CopyAll(field, from); }
}

internal unsafe partial class Module1
{
    /// <summary>SoField::set / SoMField::set1: the value's text is kept with the field; the stand-in parses no
    /// field syntax, so the values read back are those set otherwise.</summary>
    internal static int SoField_set(void* field, string valueString)
    {
        NativeStandIn.SetObject(field, "text", valueString);
        return 1;
    }

    internal static int SoMField_set1(void* field, int index, string valueString)
    {
        NativeStandIn.SetObject(field, "text" + index, valueString);
        return 1;
    }
}

internal unsafe partial class UnmanagedCodeModule
{
    // SoSFEnum (and SoSFBitMask): the Value getter, the setter and the default all keep the one "Value" slot.
    internal static int SoSFEnum_GetValue(void* field) { return *(int*)NativeStandIn.Slot(field, "Value"); }

    internal static void SoSFEnum_SetValue(void* field, int value) { *(int*)NativeStandIn.Slot(field, "Value") = value; }
}
