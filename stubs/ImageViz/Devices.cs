// Stand-in for the CPU device's native side: what the machine running the stand-in has.
internal unsafe partial class Module1
{
    /// <summary>SoCpuDevice::getLogicalUnits: the logical processors of this machine.</summary>
    internal static uint SoCpuDevice_getLogicalUnits(global::SoCpuDevice* device)
    {
        return (uint)System.Environment.ProcessorCount;
    }
}
