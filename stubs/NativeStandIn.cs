// Stand-in for the toolkit's native core (a renderer and engine that can't be had). This file and the rest of
// stubs/ let the managed wrappers run: every native object is a fresh zeroed block, and what a wrapper sets on
// it (a field value, a name, a flag, the elements of a multiple field) is kept with that block so that the
// wrapper reads back what it set. Nothing here draws, reads scene files or computes what the engine did.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal static unsafe partial class NativeStandIn
{
    const int BlockSize = 512;

    static readonly object gate = new object();
    static readonly Dictionary<IntPtr, Dictionary<string, IntPtr>> slots = new Dictionary<IntPtr, Dictionary<string, IntPtr>>();
    static readonly Dictionary<IntPtr, Dictionary<string, object>> objects = new Dictionary<IntPtr, Dictionary<string, object>>();
    static readonly Dictionary<IntPtr, MultipleValues> multiple = new Dictionary<IntPtr, MultipleValues>();

    static void* Zeroed(int size)
    {
        var p = (byte*)Marshal.AllocHGlobal(size);
        for (int i = 0; i < size; i++) p[i] = 0;
        return p;
    }

    /// <summary>A new native object: a zeroed block, distinct from every other.</summary>
    internal static void* New()
    {
        return Zeroed(BlockSize);
    }

    /// <summary>Frees a block made by New and what was kept with it.</summary>
    internal static void Delete(void* handle)
    {
        if (handle == null) return;
        var h = new IntPtr(handle);
        lock (gate)
        {
            Dictionary<string, IntPtr> kept;
            if (slots.TryGetValue(h, out kept))
                foreach (var s in kept.Values) Marshal.FreeHGlobal(s);
            slots.Remove(h);
            objects.Remove(h);
            MultipleValues m;
            if (multiple.TryGetValue(h, out m) && m.Data != IntPtr.Zero) Marshal.FreeHGlobal(m.Data);
            multiple.Remove(h);
            classNames.Remove(h);
            children.Remove(h);
            fields.Remove(h);
        }
        Marshal.FreeHGlobal(h);
    }

    /// <summary>The block where the value named key of this object is kept (zeroed until first set).</summary>
    internal static void* Slot(void* handle, string key)
    {
        var h = new IntPtr(handle);
        lock (gate)
        {
            Dictionary<string, IntPtr> kept;
            if (!slots.TryGetValue(h, out kept)) slots[h] = kept = new Dictionary<string, IntPtr>();
            IntPtr s;
            if (!kept.TryGetValue(key, out s)) kept[key] = s = new IntPtr(Zeroed(BlockSize));
            return s.ToPointer();
        }
    }

    internal static void SetObject(void* handle, string key, object value)
    {
        var h = new IntPtr(handle);
        lock (gate)
        {
            Dictionary<string, object> kept;
            if (!objects.TryGetValue(h, out kept)) objects[h] = kept = new Dictionary<string, object>();
            kept[key] = value;
        }
    }

    internal static T GetObject<T>(void* handle, string key)
    {
        lock (gate)
        {
            Dictionary<string, object> kept;
            object v;
            if (objects.TryGetValue(new IntPtr(handle), out kept) && kept.TryGetValue(key, out v) && v is T) return (T)v;
            return default(T);
        }
    }

    /// <summary>The object kept under key, made (new T()) and kept on first use.</summary>
    internal static T Kept<T>(void* handle, string key) where T : class, new()
    {
        lock (gate)
        {
            var kept = GetObject<T>(handle, key);
            if (kept == null) SetObject(handle, key, kept = new T());
            return kept;
        }
    }

    /// <summary>The native object whose address is in owner's slot key, made (of className) on first use.</summary>
    internal static void* KeptNew(void* owner, string key, string className)
    {
        lock (gate)
        {
            var kept = (void**)Slot(owner, key);
            if (*kept == null) *kept = New(className);
            return *kept;
        }
    }

    /// <summary>Two native objects hold the same values.</summary>
    internal static bool Same(void* a, void* b)
    {
        if (a == b) return true;
        if (a == null || b == null) return false;
        lock (gate)
        {
            Dictionary<string, IntPtr> sa, sb;
            slots.TryGetValue(new IntPtr(a), out sa);
            slots.TryGetValue(new IntPtr(b), out sb);
            var keys = new HashSet<string>();
            if (sa != null) keys.UnionWith(sa.Keys);
            if (sb != null) keys.UnionWith(sb.Keys);
            foreach (var k in keys)
            {
                var pa = (byte*)Slot(a, k);
                var pb = (byte*)Slot(b, k);
                for (int i = 0; i < BlockSize; i++) if (pa[i] != pb[i]) return false;
            }
            Dictionary<string, object> oa, ob;
            objects.TryGetValue(new IntPtr(a), out oa);
            objects.TryGetValue(new IntPtr(b), out ob);
            if ((oa == null ? 0 : oa.Count) != (ob == null ? 0 : ob.Count)) return false;
            if (oa != null)
                foreach (var kv in oa)
                {
                    object other;
                    if (!ob.TryGetValue(kv.Key, out other) || !Equals(kv.Value, other)) return false;
                }
            MultipleValues ma, mb;
            multiple.TryGetValue(new IntPtr(a), out ma);
            multiple.TryGetValue(new IntPtr(b), out mb);
            int na = ma == null ? 0 : ma.Num, nb = mb == null ? 0 : mb.Num;
            if (na != nb) return false;
            if (na > 0)
            {
                if (ma.ElementSize != mb.ElementSize) return false;
                var da = (byte*)ma.Data; var db = (byte*)mb.Data;
                for (int i = 0; i < na * ma.ElementSize; i++) if (da[i] != db[i]) return false;
            }
            return true;
        }
    }

    /// <summary>Copies every value kept with src to dst.</summary>
    internal static void CopyAll(void* dst, void* src)
    {
        if (dst == null || src == null || dst == src) return;
        lock (gate)
        {
            Dictionary<string, IntPtr> ss;
            if (slots.TryGetValue(new IntPtr(src), out ss))
                foreach (var kv in ss)
                {
                    var d = (byte*)Slot(dst, kv.Key); var s = (byte*)kv.Value;
                    for (int i = 0; i < BlockSize; i++) d[i] = s[i];
                }
            Dictionary<string, object> os;
            if (objects.TryGetValue(new IntPtr(src), out os))
                foreach (var kv in os) SetObject(dst, kv.Key, kv.Value);
            MultipleValues ms;
            if (multiple.TryGetValue(new IntPtr(src), out ms))
            {
                MFSetNum(dst, 0, ms.ElementSize);
                MFSetValues(dst, 0, ms.Num, ms.Data.ToPointer(), ms.ElementSize);
            }
        }
    }

    // ---- multiple-value fields: the elements of one field in one growable block ----
    sealed class MultipleValues
    {
        internal int Num, Capacity, ElementSize;
        internal IntPtr Data;
    }

    static MultipleValues MF(void* handle, int elementSize)
    {
        var h = new IntPtr(handle);
        MultipleValues m;
        if (!multiple.TryGetValue(h, out m)) multiple[h] = m = new MultipleValues();
        if (m.ElementSize == 0 && elementSize > 0) m.ElementSize = elementSize;
        return m;
    }

    static void Reserve(MultipleValues m, int num)
    {
        if (m.ElementSize == 0 || num <= m.Capacity) return;
        int cap = Math.Max(num, Math.Max(4, m.Capacity * 2));
        var data = (byte*)Zeroed(cap * m.ElementSize);
        if (m.Data != IntPtr.Zero)
        {
            var old = (byte*)m.Data;
            for (int i = 0; i < m.Num * m.ElementSize; i++) data[i] = old[i];
            Marshal.FreeHGlobal(m.Data);
        }
        m.Data = new IntPtr(data);
        m.Capacity = cap;
    }

    internal static int MFNum(void* handle)
    {
        lock (gate) return MF(handle, 0).Num;
    }

    internal static void MFSetNum(void* handle, int num, int elementSize)
    {
        lock (gate)
        {
            var m = MF(handle, elementSize);
            Reserve(m, num);
            if (num < m.Num && m.Data != IntPtr.Zero)
            {
                var d = (byte*)m.Data;
                for (int i = num * m.ElementSize; i < m.Num * m.ElementSize; i++) d[i] = 0;
            }
            m.Num = Math.Max(0, num);
        }
    }

    /// <summary>Address of element index (the field grows to hold it).</summary>
    internal static void* MFAddr(void* handle, int index, int elementSize)
    {
        lock (gate)
        {
            var m = MF(handle, elementSize);
            if (m.ElementSize == 0) return null;
            Reserve(m, Math.Max(index + 1, m.Num));
            return (byte*)m.Data + index * m.ElementSize;
        }
    }

    internal static T MFGet<T>(void* handle, int index) where T : unmanaged
    {
        lock (gate)
        {
            var m = MF(handle, sizeof(T));
            if (index < 0 || index >= m.Num) return default(T);
            return ((T*)m.Data)[index];
        }
    }

    internal static void MFSet1<T>(void* handle, int index, T value) where T : unmanaged
    {
        lock (gate)
        {
            var m = MF(handle, sizeof(T));
            Reserve(m, index + 1);
            ((T*)m.Data)[index] = value;
            if (index >= m.Num) m.Num = index + 1;
        }
    }

    internal static void MFSetValues(void* handle, int start, int num, void* values, int elementSize)
    {
        if (num <= 0 || values == null) return;
        lock (gate)
        {
            var m = MF(handle, elementSize);
            Reserve(m, start + num);
            var d = (byte*)m.Data + start * m.ElementSize;
            var s = (byte*)values;
            for (int i = 0; i < num * m.ElementSize; i++) d[i] = s[i];
            if (start + num > m.Num) m.Num = start + num;
        }
    }

    internal static void MFDelete(void* handle, int start, int num)
    {
        lock (gate)
        {
            var m = MF(handle, 0);
            if (num < 0) num = m.Num - start;
            if (start < 0 || start >= m.Num || num <= 0) return;
            num = Math.Min(num, m.Num - start);
            var d = (byte*)m.Data;
            for (int i = start * m.ElementSize; i < (m.Num - num) * m.ElementSize; i++) d[i] = d[i + num * m.ElementSize];
            m.Num -= num;
        }
    }

    internal static void MFInsert(void* handle, int start, int num)
    {
        lock (gate)
        {
            var m = MF(handle, 0);
            if (num <= 0 || m.ElementSize == 0) return;
            start = Math.Min(Math.Max(0, start), m.Num);
            Reserve(m, m.Num + num);
            var d = (byte*)m.Data;
            for (int i = (m.Num + num) * m.ElementSize - 1; i >= (start + num) * m.ElementSize; i--) d[i] = d[i - num * m.ElementSize];
            for (int i = start * m.ElementSize; i < (start + num) * m.ElementSize; i++) d[i] = 0;
            m.Num += num;
        }
    }

    /// <summary>Index of the first element with the same size bytes as value, else -1 (or, when add is set, the
    /// index where it was appended).</summary>
    internal static int MFFind(void* handle, void* value, int size, bool add)
    {
        lock (gate)
        {
            var m = MF(handle, size);
            var v = (byte*)value;
            for (int i = 0; i < m.Num; i++)
            {
                var e = (byte*)m.Data + i * m.ElementSize;
                bool same = true;
                for (int b = 0; b < size && same; b++) same = e[b] == v[b];
                if (same) return i;
            }
            if (!add) return -1;
            MFSetValues(handle, m.Num, 1, value, size);
            return m.Num - 1;
        }
    }

    internal static int MFFind<T>(void* handle, T value, bool addIfNotFound) where T : unmanaged
    {
        return MFFind(handle, &value, sizeof(T), addIfNotFound);
    }
}

internal static unsafe partial class NativeStandIn
{
    /// <summary>The managed wrapper of a native object: the one already made for it, else a new one.</summary>
    internal static object Wrap(void* handle, Type managedType)
    {
        return Wrap(new IntPtr(handle), managedType);
    }

    internal static object Wrap(long handle, Type managedType)
    {
        return Wrap(new IntPtr(handle), managedType);
    }

    internal static object Wrap(IntPtr handle, Type managedType)
    {
        if (handle == IntPtr.Zero) return null;
        var wrapper = IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(handle, managedType, !managedType.IsAbstract);
        if (wrapper != null || !managedType.IsAbstract) return wrapper;
        // The object's wrapper is gone (collected): a new one of the class the object was made as.
        var concrete = ManagedTypeOf(handle, managedType);
        return concrete == null || concrete.IsAbstract ? null : IXLAVIK.Inventor.PanObjectManager.GetManagedObjectFor(handle, concrete, true);
    }
}

internal static unsafe partial class NativeStandIn
{
    static readonly Dictionary<IntPtr, string> classNames = new Dictionary<IntPtr, string>();
    static readonly Dictionary<IntPtr, Dictionary<string, IntPtr>> fields = new Dictionary<IntPtr, Dictionary<string, IntPtr>>();
    static readonly Dictionary<IntPtr, KeyValuePair<IntPtr, string>> fieldOwners = new Dictionary<IntPtr, KeyValuePair<IntPtr, string>>();
    static readonly Dictionary<IntPtr, List<IntPtr>> children = new Dictionary<IntPtr, List<IntPtr>>();

    /// <summary>A new native object of the named class (the name is kept for type queries).</summary>
    internal static void* New(string className)
    {
        var p = New();
        lock (gate) classNames[new IntPtr(p)] = className;
        return p;
    }

    /// <summary>The class name given when the object was made, or null.</summary>
    internal static string ClassName(void* handle)
    {
        lock (gate)
        {
            string name;
            return classNames.TryGetValue(new IntPtr(handle), out name) ? name : null;
        }
    }

    /// <summary>The one value a new node's multiple field starts with in the toolkit (class.field: its floats).</summary>
    static readonly Dictionary<string, float[]> initialValues = new Dictionary<string, float[]>
    {
        { "SoMaterial.ambientColor", new[] { 0.2f, 0.2f, 0.2f } }, { "SoMaterial.diffuseColor", new[] { 0.8f, 0.8f, 0.8f } },
        { "SoMaterial.specularColor", new[] { 0f, 0f, 0f } }, { "SoMaterial.emissiveColor", new[] { 0f, 0f, 0f } },
        { "SoMaterial.shininess", new[] { 0.2f } }, { "SoMaterial.transparency", new[] { 0f } },
    };

    /// <summary>The value a new node's single field starts with in the toolkit, where it is not 0 (class.field: its floats).</summary>
    static readonly Dictionary<string, float[]> initialSingleValues = new Dictionary<string, float[]>
    {
        { "SoOrthographicCamera.position", new[] { 0f, 0f, 1f } }, { "SoOrthographicCamera.orientation", new[] { 0f, 0f, 0f, 1f } },
        { "SoOrthographicCamera.aspectRatio", new[] { 1f } }, { "SoOrthographicCamera.nearDistance", new[] { 1f } },
        { "SoOrthographicCamera.farDistance", new[] { 10f } }, { "SoOrthographicCamera.focalDistance", new[] { 5f } },
        { "SoOrthographicCamera.height", new[] { 2f } },
        { "SoPerspectiveCamera.position", new[] { 0f, 0f, 1f } }, { "SoPerspectiveCamera.orientation", new[] { 0f, 0f, 0f, 1f } },
        { "SoPerspectiveCamera.aspectRatio", new[] { 1f } }, { "SoPerspectiveCamera.nearDistance", new[] { 1f } },
        { "SoPerspectiveCamera.farDistance", new[] { 10f } }, { "SoPerspectiveCamera.focalDistance", new[] { 5f } },
        { "SoPerspectiveCamera.heightAngle", new[] { 0.785398f } },
    };

    /// <summary>The native field named fieldName of a container: one block per (container, name), made on first use
    /// (a multiple field of initialValues with its one value, a single field of initialSingleValues with its value).</summary>
    internal static void* Field(void* container, string fieldName)
    {
        var c = new IntPtr(container);
        lock (gate)
        {
            Dictionary<string, IntPtr> own;
            if (!fields.TryGetValue(c, out own)) fields[c] = own = new Dictionary<string, IntPtr>();
            IntPtr f;
            if (!own.TryGetValue(fieldName, out f))
            {
                own[fieldName] = f = new IntPtr(New());
                fieldOwners[f] = new KeyValuePair<IntPtr, string>(c, fieldName);
                string className;
                float[] initial;
                if (classNames.TryGetValue(c, out className) && initialValues.TryGetValue(className + "." + fieldName, out initial))
                    fixed (float* v = initial) MFSetValues(f.ToPointer(), 0, 1, v, initial.Length * sizeof(float));
                else if (className != null && initialSingleValues.TryGetValue(className + "." + fieldName, out initial))
                    Marshal.Copy(initial, 0, new IntPtr(Slot(f.ToPointer(), "Value")), initial.Length);
            }
            return f.ToPointer();
        }
    }

    /// <summary>The field of that name if the container has made it, else null.</summary>
    internal static void* FindField(void* container, string fieldName)
    {
        lock (gate)
        {
            Dictionary<string, IntPtr> own;
            IntPtr f;
            return fields.TryGetValue(new IntPtr(container), out own) && own.TryGetValue(fieldName, out f) ? f.ToPointer() : null;
        }
    }

    /// <summary>The names of the fields a container has made, in the order they were made.</summary>
    internal static List<string> FieldNames(void* container)
    {
        lock (gate)
        {
            Dictionary<string, IntPtr> own;
            return fields.TryGetValue(new IntPtr(container), out own) ? new List<string>(own.Keys) : new List<string>();
        }
    }

    internal static void* FieldContainer(void* field)
    {
        lock (gate)
        {
            KeyValuePair<IntPtr, string> owner;
            return fieldOwners.TryGetValue(new IntPtr(field), out owner) ? owner.Key.ToPointer() : null;
        }
    }

    /// <summary>The children of a native group, in order (the list itself: callers change it under Gate).</summary>
    internal static List<IntPtr> Children(void* group)
    {
        var g = new IntPtr(group);
        lock (gate)
        {
            List<IntPtr> list;
            if (!children.TryGetValue(g, out list)) children[g] = list = new List<IntPtr>();
            return list;
        }
    }

    internal static object Gate { get { return gate; } }
}
