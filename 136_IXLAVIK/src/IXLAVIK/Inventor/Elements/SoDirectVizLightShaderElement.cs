/*
 * Wraps the native SoDirectVizLightShaderElement and exposes static calls that work on a SoState:
 * Add passes a state handle and a shader handle to Module1.egie, and Get returns a managed
 * SoNodeList built from the list egif gives back. The static constructor sets classInitialized,
 * runs SoNetBase's static constructor and then Module1.cruw. Constructors and static methods throw
 * if the flag is unset.
 */
using System;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.DirectViznodes;

namespace IXLAVIK.Inventor.Elements
{
    [System.Obsolete("See documentation for more details")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    public class SoDirectVizLightShaderElement : SoAccumulatedElement
    {
        private static bool classInitialized;

        static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            Module1.cruw();
        }

        /// <summary>
        /// Adopts an existing native object; c is ignored and the base always receives Disable.
        /// </summary>
        protected internal unsafe SoDirectVizLightShaderElement(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.Disable)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var ptr = obj;
            global::SoDirectVizLightShaderElement* __ptr = (global::SoDirectVizLightShaderElement*)ptr.ToPointer();
            var __ret = new IntPtr(__ptr);
            base.SetUnmanagedHandle(__ret);
            InitializeManagedFields();
        }
        protected internal SoDirectVizLightShaderElement(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");
        }
        static SoDirectVizLightShaderElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Both handles are read before the native call, and KeepAlive on state and profile keeps
        /// each wrapper reachable until egie has returned.
        /// </summary>
        public unsafe static void Add(IXLAVIK.Inventor.Misc.SoState state,IXLAVIK.Inventor.DirectViznodes.SoDirectVizShader profile)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var __state = (global::SoState*)SoNetBase.GetUnmanagedHandle(state);
            var __profile = (global::SoDirectVizShader*)SoNetBase.GetUnmanagedHandle(profile);

            Module1.egie(__state, __profile);
            GC.KeepAlive(state);
            GC.KeepAlive(profile);
        }

        /// <summary>
        /// A fresh SoNodeList is made on each call and filled through CopyFrom from the native list
        /// pointer returned by egif; the state is kept alive until that is done.
        /// </summary>
        public unsafe static IXLAVIK.Inventor.SoNodeList Get(IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            var state__ = (global::SoState*)SoNetBase.GetUnmanagedHandle(state);

            IXLAVIK.Inventor.SoNodeList __ret = new SoNodeList();
            global::SoNodeList* __result0 = Module1.egif(state__);
            __ret.CopyFrom(__result0);
            GC.KeepAlive(state);
            return __ret;
        }

        /// <summary>
        /// Returns the int from Module1.egib as is, after the same static-initialization check.
        /// </summary>
        [System.Obsolete]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
        public static int GetClassStackIndex()
        {
            if (!classInitialized) throw new Exception("Unexpected behavior of static constructors.");

            return Module1.egib();
        }

    }
}
