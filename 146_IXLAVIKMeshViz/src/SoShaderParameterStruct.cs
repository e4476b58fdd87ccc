/*
 * Defines a fixed-size, sequentially laid out value type.
 */
namespace IXLAVIK.MeshViz
{
using System.Runtime.InteropServices;
using IXLAVIK;

    /// <summary>
    /// Size pads the struct to 904 bytes; its field fills only eight.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 904)]
    unsafe struct SoShaderParameterStruct
    {
        private long tbk;
    }
}
