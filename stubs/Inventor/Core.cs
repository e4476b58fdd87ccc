// Stand-in for the toolkit's native core: making native objects and reaching their fields by name.
internal unsafe partial class Module1
{
    /// <summary>new className() on the native side: a fresh object of that class.</summary>
    internal static void* NewNativeObject(string className)
    {
        return NativeStandIn.New(className);
    }

    /// <summary>Adds (or gives back) the field fieldName of a native container.</summary>
    internal static void* SoFieldContainer_addField(void* container, string fieldName)
    {
        return NativeStandIn.Field(container, fieldName);
    }

    /// <summary>SoFieldContainer::getField: the container's field of that name, or null.</summary>
    internal static void* SoFieldContainer_getField(void* container, string fieldName)
    {
        return NativeStandIn.FindField(container, fieldName);
    }

    /// <summary>SoTypeList::getLength: the stand-in keeps no type catalog, so its lists are empty.</summary>
    internal static int SoTypeList_getLength(void* list)
    {
        return 0;
    }

    internal static System.Type SoTypeList_get(void* list, int index)
    {
        return null;
    }
}
