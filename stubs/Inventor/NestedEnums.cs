// Stand-in for the toolkit's native core: native enums nested in native placeholder structs that
// another folder defines.
internal partial struct SoMaterialBindingElement
{
    internal enum Face { }
    internal enum Binding { }
}

internal partial struct SoLDMResourceManager
{
    internal enum LoadPolicy { }
}
