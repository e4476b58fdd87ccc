// Stand-in for the ImageViz kernels' native side: a 2D kernel keeps its size and its values, which SetSize lays
// out anew (all zero), so that what a program sets in it is what the engines and the program read back.
internal unsafe partial class Module1
{
    static int[,] Kernel2(global::SbKernel2i32* kernel)
    {
        return NativeStandIn.GetObject<int[,]>(kernel, "Values") ?? new int[0, 0];
    }

    /// <summary>SbKernel2i32::getNumRows</summary>
    internal static ulong batv(global::SbKernel2i32* kernel) { return (ulong)Kernel2(kernel).GetLength(0); }

    /// <summary>SbKernel2i32::getNumCols</summary>
    internal static ulong batw(global::SbKernel2i32* kernel) { return (ulong)Kernel2(kernel).GetLength(1); }

    /// <summary>SbKernel2i32::setSize</summary>
    internal static void batx(global::SbKernel2i32* kernel, ulong numRows, ulong numCols)
    {
        NativeStandIn.SetObject(kernel, "Values", new int[numRows, numCols]);
    }

    /// <summary>SbKernel2i32::getValue</summary>
    internal static int baty(global::SbKernel2i32* kernel, int row, int col) { return Kernel2(kernel)[row, col]; }

    /// <summary>SbKernel2i32::setValue</summary>
    internal static void batz(global::SbKernel2i32* kernel, int row, int col, int value) { Kernel2(kernel)[row, col] = value; }
}
