/*
 * Declares two sequentially laid-out structs whose Size attributes fix their byte size.
 */
using System.Runtime.InteropServices;

namespace SbExtIntListNamespace
{
/// <summary>
/// Size 8 pads the four-byte int field with four trailing bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct GenIndex
   {
        int gi;
    }
}

/// <summary>
/// Size 40 pads the eight-byte long field with thirty-two trailing bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct SbExtIntList
        {
            long alp ;
            
        }
