// Stand-in for the toolkit's native core: the multiple-value fields. Their values are kept by NativeStandIn's MF*
// functions (one growable block per field, elements of the field's value size); a string is kept as a pointer to
// an SbString, a block holding the address of its characters, one per distinct string.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

/// <summary>The native boolean of the toolkit (0 or 1).</summary>
internal enum SbBoolType { }

internal unsafe partial class Module1
{
    internal static void* SoMField_getValues(void* field, int start, int valueSize) { return NativeStandIn.MFAddr(field, start, valueSize); }

    internal static void SoMField_setValues(void* field, int start, int num, void* values, int valueSize) { NativeStandIn.MFSetValues(field, start, num, values, valueSize); }

    internal static void SoMField_deleteValues(void* field, int start, int num) { NativeStandIn.MFDelete(field, start, num); }

    internal static void SoMField_insertSpace(void* field, int start, int num) { NativeStandIn.MFInsert(field, start, num); }

    /// <summary>The size of one value: the distance between the first two values (0 before any value was set).</summary>
    internal static int SoMField_getValueSize(void* field)
    {
        byte* second = (byte*)NativeStandIn.MFAddr(field, 1, 0);
        byte* first = (byte*)NativeStandIn.MFAddr(field, 0, 0);
        return first == null ? 0 : (int)(second - first);
    }

    /// <summary>Index of the first value with the same bytes as value, else -1 (or, when add is set, the index
    /// where it was appended).</summary>
    internal static int SoMField_find(void* field, void* value, int valueSize, int add) { return NativeStandIn.MFFind(field, value, valueSize, add != 0); }

    static readonly Dictionary<string, IntPtr> sbStrings = new Dictionary<string, IntPtr>();

    /// <summary>The SbString holding text (one per distinct text, kept for the whole run).</summary>
    internal static IntPtr SbStringOf(string text)
    {
        text = text ?? "";
        lock (NativeStandIn.Gate)
        {
            IntPtr s;
            if (!sbStrings.TryGetValue(text, out s))
            {
                s = Marshal.AllocHGlobal(IntPtr.Size);
                *(IntPtr*)s = Marshal.StringToHGlobalAnsi(text);
                sbStrings[text] = s;
            }
            return s;
        }
    }

    internal static void SoMFString_set1Value(void* field, int index, string value)
    {
        IntPtr s = SbStringOf(value);
        NativeStandIn.MFSetValues(field, index, 1, &s, IntPtr.Size);
    }

    internal static void SoMFString_setValue(void* field, string value)
    {
        NativeStandIn.MFSetNum(field, 0, IntPtr.Size);
        SoMFString_set1Value(field, 0, value);
    }

    internal static void SoMFString_setValues(void* field, int start, string[] values)
    {
        for (int i = 0; i < values.Length; i++) SoMFString_set1Value(field, start + i, values[i]);
    }

    internal static int SoMFString_find(void* field, string value, int add)
    {
        IntPtr s = SbStringOf(value);
        return SoMField_find(field, &s, IntPtr.Size, add);
    }

    internal static int SoMFName_find(void* field, string value, int add) { return SoMFString_find(field, value, add); }
}
