// Stand-in for the toolkit's native core (a renderer and engine that can't be had): this file and
// the rest of stubs/ let the managed wrappers run; nothing here draws or computes what the engine did.
internal static partial class NativeStandIn
{
}
