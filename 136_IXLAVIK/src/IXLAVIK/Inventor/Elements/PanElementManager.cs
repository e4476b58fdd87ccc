using System;
using System.Collections.Generic;

namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    /// The state stack index of each element class, asked of the native side once per class (by the
    /// name of the native class the wrapper class stands for).
    /// </summary>
    internal static class PanElementManager
    {
        private static readonly Dictionary<Type, int> s_stackIndices = new Dictionary<Type, int>();

        internal static unsafe int GetClassStackIndex<E>() where E : SoElement
        {
            lock (s_stackIndices)
            {
                int index;
                if (!s_stackIndices.TryGetValue(typeof(E), out index))
                {
                    IntPtr name = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(typeof(E).Name);
                    index = global::Module1.SoElement_getClassStackIndexOf((sbyte*)name.ToPointer());
                    System.Runtime.InteropServices.Marshal.FreeHGlobal(name);
                    s_stackIndices[typeof(E)] = index;
                }
                return index;
            }
        }
    }
}
