/*
 * Wraps the native lazy element, which tracks twelve material and drawing properties (light model,
 * color material, diffuse, ambient, emissive, specular, shininess, blending, transparency,
 * pattern, smoothing and line width). Each property has one number in cases and one bit in masks.
 * Static setters and getters reach the element through a state's native pointer; bools go in as 1
 * or 0 and come back as non-zero tests. Instance getters report array sizes, and GetColorIndices
 * and GetPackedColors use those sizes to wrap native arrays. RegisterRedundantSet is a virtual
 * hook that internal code reaches through CallRegisterRedundantSet.
 */
namespace IXLAVIK.Inventor.Elements
{
    /// <summary>
    /// Since Open Inventor 10.0.0.0 SoLazyElement class is obsolete and should not be used in your code. 
    ///  Use #SoMaterialElement, #SoBlendElement or #SoLightModelElement instead.
    /// </summary>
    [global::System.ObsoleteAttribute("Obsolete since Open Inventor 10.0.0.0. Use #SoMaterialElement, #SoBlendElement or #SoLightModelElement instead.")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
    public partial class SoLazyElement : SoElement
    {
        /// <summary>
        /// Numbers each tracked property from 0 to 11. The mask of the same name equals 1 shifted
        /// left by this number; for example, TRANSPARENCY_CASE 8 gives 1 &lt;&lt; 8 = 256.
        /// </summary>
        public enum cases : int
        {
            LIGHT_MODEL_CASE = 0,
            COLOR_MATERIAL_CASE = 1,
            DIFFUSE_CASE = 2,
            AMBIENT_CASE = 3,
            EMISSIVE_CASE = 4,
            SPECULAR_CASE = 5,
            SHININESS_CASE = 6,
            BLENDING_CASE = 7,
            TRANSPARENCY_CASE = 8,
            PATTERN_CASE = 9,
            SMOOTHING_CASE = 10,
            LINE_WIDTH_CASE = 11
        }
        
        /// <summary>
        /// One bit per case, so masks can be ORed together. ALL_MASK 4095 is 2^12 - 1, which covers
        /// all twelve bits. The members are listed out of bit order (TRANSPARENCY_MASK 256 comes
        /// before BLENDING_MASK 128), but each value still matches its case.
        /// </summary>
        public enum masks : int
        {
            LIGHT_MODEL_MASK = 1,
            COLOR_MATERIAL_MASK = 2,
            DIFFUSE_MASK = 4,
            AMBIENT_MASK = 8,
            EMISSIVE_MASK = 16,
            SPECULAR_MASK = 32,
            SHININESS_MASK = 64,
            TRANSPARENCY_MASK = 256,
            BLENDING_MASK = 128,
            SMOOTHING_MASK = 1024,
            ALL_MASK = 4095,
            PATTERN_MASK = 512,
            LINE_WIDTH_MASK = 2048
        }
        
        #region Routines

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected static int GetNumPatterns()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            // Protected, so only subclasses can read the pattern count; the value comes from
            // native code on each call.
            return Module1.cybu();
        }
        /// <summary>
        /// Called by #SoState when redundantly setting an element's value. This notifies the lazy
        /// element that although the values were not different, it still might have to do some extra
        /// work. 
        /// </summary>
        internal void CallRegisterRedundantSet(global::IXLAVIK.Inventor.Misc.SoState name_14143, uint name_14144)
        {
            // Internal entry point to the protected virtual RegisterRedundantSet. Because the call
            // is virtual, an override in a subclass is the one that runs.
            RegisterRedundantSet(name_14143, name_14144);
        }
        public static unsafe void SetBlending(global::IXLAVIK.Inventor.Misc.SoState state, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool value)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            int __local0;
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // The native setter takes an int, so true becomes 1 and false becomes 0.
            __local0 = (value) ? (1) : (0);
            Module1.cycg(((global::SoState*)ptr_state.ToPointer()), __local0);
            global::System.GC.KeepAlive(state);
        }
        public static unsafe void SetSmoothing(global::IXLAVIK.Inventor.Misc.SoState state, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool value)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            int __local0;
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // Uses the same 1 or 0 conversion as SetBlending before the native call.
            __local0 = (value) ? (1) : (0);
            Module1.cych(((global::SoState*)ptr_state.ToPointer()), __local0);
            global::System.GC.KeepAlive(state);
        }
        public static unsafe void SetLightModel(global::IXLAVIK.Inventor.Misc.SoState state, int model)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // The model is a plain int with no range check. GetDefaultLightModel supplies the
            // default value.
            Module1.cyci(((global::SoState*)ptr_state.ToPointer()), model);
            global::System.GC.KeepAlive(state);
        }
        public static unsafe void SetShininess(global::IXLAVIK.Inventor.Misc.SoState state, global::IXLAVIK.Inventor.Nodes.SoNode node, float value)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_node;
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            ptr_node = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
            // The node and the state are both turned into native pointers, and both are kept alive
            // until the call returns.
            Module1.cyce(((global::SoState*)ptr_state.ToPointer()), ((global::SoNode*)ptr_node.ToPointer()), value);
            global::System.GC.KeepAlive(state);
            global::System.GC.KeepAlive(node);
        }
        public static unsafe void SetColorMaterial(global::IXLAVIK.Inventor.Misc.SoState state, global::IXLAVIK.Inventor.Nodes.SoNode node, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool value)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            int __local0;
            global::System.IntPtr ptr_node;
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            ptr_node = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(node);
            // The flag is converted to 1 or 0, as in SetBlending, and passed together with the
            // node's pointer.
            __local0 = (value) ? (1) : (0);
            Module1.cycf(((global::SoState*)ptr_state.ToPointer()), ((global::SoNode*)ptr_node.ToPointer()), __local0);
            global::System.GC.KeepAlive(state);
            global::System.GC.KeepAlive(node);
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsTransparent()
        {
            bool __result0;
            global::System.IntPtr __handle = this.UnmanagedHandle;
            // The native result is an integer; any non-zero value counts as true.
            __result0 = Module1.cycw(((global::SoLazyElement*)__handle.ToPointer())) != 0;
            global::System.GC.KeepAlive(this);
            return __result0;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public unsafe bool IsPacked()
        {
            bool __result0;
            global::System.IntPtr __handle = this.UnmanagedHandle;
            __result0 = Module1.cybh(((global::SoLazyElement*)__handle.ToPointer())) != 0;
            global::System.GC.KeepAlive(this);
            return __result0;
        }
        public unsafe int GetNumColorIndices()
        {
            int __result0;
            global::System.IntPtr __handle = this.UnmanagedHandle;
            // Reads the count from this element's own native pointer. GetColorIndices uses this
            // value as its array length.
            __result0 = Module1.cybg(((global::SoLazyElement*)__handle.ToPointer()));
            global::System.GC.KeepAlive(this);
            return __result0;
        }
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.ObsoleteAttribute("")]
        public static new int GetClassStackIndex()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            return Module1.cybw();
        }
        public unsafe int GetNumTransparencies()
        {
            int __result0;
            global::System.IntPtr __handle = this.UnmanagedHandle;
            // Like the other instance getters, it goes through UnmanagedHandle instead of a state.
            __result0 = Module1.cybf(((global::SoLazyElement*)__handle.ToPointer()));
            global::System.GC.KeepAlive(this);
            return __result0;
        }
        public static unsafe global::IXLAVIK.Inventor.Elements.SoLazyElement GetInstance(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // A null native pointer returns null right away. Otherwise the state is kept alive and
            // the pointer is mapped to a managed SoLazyElement.
            global::SoLazyElement* __result0 = Module1.cybi(((global::SoState*)ptr_state.ToPointer()));
            if (__result0 == null) return null;
            global::System.GC.KeepAlive(state);
            return (global::IXLAVIK.Inventor.Elements.SoLazyElement)SoNetBase.GetManagedObject(__result0, typeof(SoLazyElement));
        }
        public static float GetDefaultAmbientIntensity()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            // Defaults are fetched from native code on every call; nothing is cached on the
            // managed side.
            float ret = Module1.cybj();
            return ret;
        }
        public static float GetDefaultShininess()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            float ret = Module1.cybo();
            return ret;
        }
        public static int GetDefaultLightModel()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            return Module1.cybr();
        }
        public static int GetDefaultColorIndex()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            return Module1.cybs();
        }
        public static float GetDefaultLineWidth()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            float ret = Module1.cybt();
            return ret;
        }
        public static uint GetDefaultPackedInternal()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            // Reads through cycx, a native routine separate from the cybp that GetDefaultPacked
            // calls.
            return Module1.cycx();
        }
        public static uint GetDefaultPacked()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            return Module1.cybp();
        }
        public static float GetDefaultTransparency()
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            float ret = Module1.cybq();
            return ret;
        }
        public static unsafe global::IXLAVIK.Inventor.Generic.SbNativeArray<int> GetColorIndices(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            // Native pointer to the first color index for this state.
            int* __result0 = Module1.cycm(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
            // The length comes from GetNumColorIndices on the element GetInstance finds for the
            // same state, so the count and the data come from two separate native lookups. For
            // example, four indices give an array of four ints over that pointer.
            return IXLAVIK.Inventor.Generic.SbNativeArrayFactory<int>.CreateInstance((int*)__result0,(long)GetInstance(state).GetNumColorIndices(), false);
        }
        public static unsafe int GetColorIndex(global::IXLAVIK.Inventor.Misc.SoState name_14097, int num)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            int __result0;
            global::System.IntPtr ptr_name = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_14097);
            // num goes to native code as an index with no managed range check.
            __result0 = Module1.cycn(((global::SoState*)ptr_name.ToPointer()), num);
            global::System.GC.KeepAlive(name_14097);
            return __result0;
        }
        public unsafe int GetNumDiffuse()
        {
            int __result0;
            global::System.IntPtr __handle = this.UnmanagedHandle;
            // GetPackedColors uses this value as its length.
            __result0 = Module1.cybe(((global::SoLazyElement*)__handle.ToPointer()));
            global::System.GC.KeepAlive(this);
            return __result0;
        }
        public static unsafe float GetTransparency(global::IXLAVIK.Inventor.Misc.SoState name_14093, int index)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            float __result0;
            global::System.IntPtr ptr_name = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_14093);
            // index is not checked against GetNumTransparencies here.
            __result0 = Module1.cyck(((global::SoState*)ptr_name.ToPointer()), index);
            global::System.GC.KeepAlive(name_14093);
            return __result0;
        }
        public static unsafe global::IXLAVIK.Inventor.Generic.SbNativeArray<uint> GetPackedColors(global::IXLAVIK.Inventor.Misc.SoState state)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            global::System.IntPtr ptr_state = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(state);
            uint* __result0 = Module1.cycl(((global::SoState*)ptr_state.ToPointer()));
            global::System.GC.KeepAlive(state);
            // The length is GetNumDiffuse, not GetNumColorIndices; with three diffuse colors, the
            // array covers three uint entries.
            return IXLAVIK.Inventor.Generic.SbNativeArrayFactory<uint>.CreateInstance((uint*)__result0,(long)GetInstance(state).GetNumDiffuse(), false);
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool GetBlending(global::IXLAVIK.Inventor.Misc.SoState name_14104)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            bool __result0;
            global::System.IntPtr ptr_name = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_14104);
            // The native integer becomes a bool by testing for non-zero; GetSmoothing and
            // GetColorMaterial do the same.
            __result0 = Module1.cyct(((global::SoState*)ptr_name.ToPointer())) != 0;
            global::System.GC.KeepAlive(name_14104);
            return __result0;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool GetSmoothing(global::IXLAVIK.Inventor.Misc.SoState name_14105)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            bool __result0;
            global::System.IntPtr ptr_name = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_14105);
            __result0 = Module1.cycu(((global::SoState*)ptr_name.ToPointer())) != 0;
            global::System.GC.KeepAlive(name_14105);
            return __result0;
        }
        public static unsafe int GetLightModel(global::IXLAVIK.Inventor.Misc.SoState name_14106)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            int __result0;
            global::System.IntPtr ptr_name = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_14106);
            // Returned as a plain int, the same form SetLightModel accepts.
            __result0 = Module1.cycv(((global::SoState*)ptr_name.ToPointer()));
            global::System.GC.KeepAlive(name_14106);
            return __result0;
        }
        public static unsafe float GetShininess(global::IXLAVIK.Inventor.Misc.SoState name_14102)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            float __result0;
            global::System.IntPtr ptr_name = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_14102);
            __result0 = Module1.cycr(((global::SoState*)ptr_name.ToPointer()));
            global::System.GC.KeepAlive(name_14102);
            return __result0;
        }
        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static unsafe bool GetColorMaterial(global::IXLAVIK.Inventor.Misc.SoState name_14103)
        {
            if (!classInitialized)
                throw new global::System.Exception("Unexpected behavior of static constructors.");
        
            bool __result0;
            global::System.IntPtr ptr_name = global::IXLAVIK.Inventor.SoNetBase.GetUnmanagedHandle(name_14103);
            __result0 = Module1.cycs(((global::SoState*)ptr_name.ToPointer())) != 0;
            global::System.GC.KeepAlive(name_14103);
            return __result0;
        }
        #endregion
        #region Globals
        #endregion
        #region Fields
        /// <summary>
        /// Set to true by the static constructor; every static method and both constructors check
        /// it.
        /// </summary>
        private static bool classInitialized = false;
        #endregion
        #region Overrides
        #endregion
        #region Native methods

        #endregion
        #region Interface Implementations
        #endregion
        #region Static construction
        #pragma warning disable 0169
        static SoLazyElement()
        {
            // Setting the flag first lets code run during SoNetBase's initialization or the native
            // setup pass the checks.
            classInitialized = true;
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(global::IXLAVIK.Inventor.SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            Module1.cbwi();
        }
        #pragma warning restore 0169
        #endregion
        #region Constructors

        protected internal SoLazyElement(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
        }

        #pragma warning disable 0169
        /// <summary>
        /// Adopts an existing native pointer. The base always receives SKIP_CONSTRUCTION, so no new
        /// native element is built, and managed fields are initialized after the handle is stored.
        /// </summary>
        protected internal unsafe SoLazyElement(global::System.IntPtr obj, global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand c):base(global::IXLAVIK.Inventor.SoNetBase.ConstructorCommand.SKIP_CONSTRUCTION)
        {
            if (!classInitialized) throw new global::System.Exception("Unexpected behavior of static constructors.");
            global::System.IntPtr __result0;
            global::SoLazyElement* __ptr0 = ((global::SoLazyElement*)obj.ToPointer());
            __result0 = new global::System.IntPtr(__ptr0);
            this.SetUnmanagedHandle(__result0);
            base.InitializeManagedFields();
        }
        #pragma warning restore 0169
        #endregion // Constructors


        /// <summary>
        /// By default, forwards the state and mask to the native registerRedundantSet for this
        /// element. An override replaces that call. Flags from masks fit the mask parameter; for
        /// example, SHININESS_MASK | BLENDING_MASK is 64 | 128 = 192.
        /// </summary>
        protected virtual unsafe void RegisterRedundantSet(IXLAVIK.Inventor.Misc.SoState state, uint mask)
        {
            global::Module1.SoLazyElement_registerRedundantSet((global::SoLazyElement*)UnmanagedHandle.ToPointer(), (global::SoState*)GetUnmanagedHandle(state).ToPointer(), mask);
            // Both are kept alive so that neither wrapper can be collected while the native call
            // still uses its pointer.
            System.GC.KeepAlive(state);
            System.GC.KeepAlive(this);
        }
    }
}
