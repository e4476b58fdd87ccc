/*
 * Reads environment values such as ambient colour, ambient intensity and light attenuation from a
 * scene state, and sends a whole parameter block to the native element through SetElt. The getters
 * are static and state-based: each converts the state to its native pointer and calls native code.
 * Colour and vector results are marshalled from 12 bytes inside a try block whose finally keeps
 * the state alive. Writes go the other way: internal code calls CallSetElt, which dispatches to
 * the virtual SetElt so that a subclass override runs. SetElt then gives native code the address
 * of an EnvironmentParameters value.
 */
namespace IXLAVIK.Inventor.Elements
{
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Base;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.DragDropper;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Lists;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Pick;
using IXLAVIK.Inventor.Readers;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.TypeSystem;
using IXLAVIK.Inventor.VRMLNodes;
using MSLV = IXLAVIK.Inventor.SbLinear;
using static NativeMethods;

    /// <summary>
    /// SoEnvironmentElement is an element that manages scene parameters that affect lighting,
    /// fog, and other aspects of the environment.
    /// </summary>
    public partial class SoEnvironmentElement : SoReplacedElement
    {
        /// <summary>
        /// Raised at the start of the static constructor; the guarded members throw until then.
        /// </summary>
        private static bool classInitialized;
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            #region

            SoEnvironmentElement_InitSoEnvironmentElement();

            #endregion
        }
        /// <summary>
        /// Adopts the native environment element at obj rather than allocating one, and sets the
        /// handle before managed fields are initialised.
        /// </summary>
        protected internal unsafe SoEnvironmentElement(IntPtr obj, SoNetBase.ConstructorCommand c)
            : base(ConstructorCommand.DoNotAllocateNativeInstance)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            global::SoEnvironmentElement* unmanagedObj = (global::SoEnvironmentElement*)obj.ToPointer();
            IntPtr instance = new IntPtr(unmanagedObj);
            this.SetUnmanagedHandle(instance);
            this.InitializeManagedFields();
        }
        /// <summary>
        /// Forwards the command to the base and stores no pointer.
        /// </summary>
        protected internal SoEnvironmentElement(SoNetBase.ConstructorCommand c)
            : base(c)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
        }
        /// <summary>
        /// Internal entry to the protected SoEnvironmentElement.SetElt; because SetElt is virtual,
        /// a subclass's override is what actually runs.
        /// </summary>
        internal unsafe void CallSetElt(EnvironmentParameters envParams)
        {
            this.SetElt(envParams);
        }
        /// <summary>
        /// For internal use only.
        /// This method supports the ClassStackIndex.
        /// <remarks>This method is made available for the purpose of
        /// supporting some advanced scenegraph operations done by
        /// sophisticated applications.
        /// Do not use this method for any other purpose!
        /// Similarly, do not override this method in your subclasses.</remarks>
        /// </summary>
        [Obsolete, EditorBrowsable(EditorBrowsableState.Never)]
        public static new int GetClassStackIndex()
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            // Returns this class's native stack index; it hides the base class's static method of
            // the same name.
            return SoEnvironmentElement_GetSoEnvironmentElement_13932();
        }
        /// <summary>
        /// The flag is set before NativeDerivedClassInit, which checks it, and SoNetBase's static
        /// setup is forced in between.
        /// </summary>
        static SoEnvironmentElement()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            SoEnvironmentElement.NativeDerivedClassInit();
        }
        
        public static unsafe SbColor GetAmbientColor(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            SbColor retval, retval0;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            try
            {
                // The native getter returns a pointer, and Marshall reads 12 bytes from it, three
                // 4-byte floats, into an SbColor.
                retval = SbUtils.Marshall<SbColor>((IntPtr)((void*)SoEnvironmentElement_GetAmbientColor_SoState_13937((global::SoState*)state_unmanaged.ToPointer())), 12);
                retval0 = retval;
            }
            finally
            {
                // Runs even if marshalling throws, so the state stays reachable for the whole
                // native access.
                GC.KeepAlive(state);
            }
            return retval0;
        }
        
        public static unsafe SbVec3f GetLightAttenuation(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            SbVec3f retval, retval0;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            try
            {
                // Same 12-byte read as GetAmbientColor, here into an SbVec3f.
                retval = SbUtils.Marshall<SbVec3f>((IntPtr)((void*)SoEnvironmentElement_GetLightAttenuation_SoState_13940((global::SoState*)state_unmanaged.ToPointer())), 12);
                retval0 = retval;
            }
            finally
            {
                GC.KeepAlive(state);
            }
            return retval0;
        }
                
        public static unsafe float GetAmbientIntensity(SoState state)
        {
            if (!classInitialized) { throw new Exception("Unexpected behavior of static constructors."); }
            float retval;
            IntPtr state_unmanaged = SoNetBase.GetUnmanagedHandle(state);
            // A float comes back directly, so neither marshalling nor a try block is needed.
            retval = (SoEnvironmentElement_GetAmbientIntensity_SoState_13943((global::SoState*)state_unmanaged.ToPointer()));
            GC.KeepAlive(state);
            return retval;
        }
        
        /// <summary>
        /// Explicit values 0 to 3 on an int-backed enum, so a value takes four bytes inside
        /// EnvironmentParameters.
        /// </summary>
        public enum FogTypes : int
        {
            /// <summary>no fog</summary>
            NONE = 0,
            /// <summary>haze</summary>
            HAZE = 1,
            /// <summary>fog</summary>
            FOG = 2,
            /// <summary>smoke</summary>
            SMOKE = 3,
        }
        /// <summary>
        /// Handed to native code by address in SetElt, so the field order and types define the
        /// bytes native code reads. C# structs use sequential layout by default, so reordering or
        /// retyping these fields changes that block.
        /// </summary>
        public struct EnvironmentParameters
        {
            private float ambientIntensity;
            private SbColor ambientColor;
            private SbVec3f attenuation;
            private int ambientOcclusion;
            private FogTypes fogType;
            private SbColor fogColor;
            private float fogStart;
            private float fogVisibility;
        }


        protected virtual unsafe void SetElt(EnvironmentParameters envParams)
        {
            // envParams is a by-value parameter, so taking its address needs no pinning, and
            // native code receives a void pointer to this copy for the length of the call.
            global::Module1.SoEnvironmentElement_setElt((global::SoEnvironmentElement*)UnmanagedHandle.ToPointer(), (void*)&envParams);
            // Keeps this wrapper reachable until native code has finished with its handle.
            System.GC.KeepAlive(this);
        }
    }
}
