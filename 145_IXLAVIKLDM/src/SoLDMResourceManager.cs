/*
 * Exposes a native LDM resource manager to .NET. Each method either sends one value to native code
 * or reads one value back, through a Module1 function, and no state is kept on the managed side.
 * Instance methods pass the native pointer held in UnmanagedHandle and then call GC.KeepAlive, so
 * they need a wrapper that holds a valid handle. Static methods take no pointer and instead force
 * the SoNetBase type initializer to run first. Most members are marked obsolete and hidden from
 * editor browsing, and LoadPolicies maps by number onto the native load policy.
 */
namespace IXLAVIK.LDM {
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.Actions;
using Microsoft.Win32.SafeHandles;
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

    /// <summary>
    /// Declares no fields of its own, so every value it reports comes from the native object or
    /// from native static state.
    /// </summary>
    public class SoLDMResourceManager : SoLDMLargeDataManagement {
        protected internal SoLDMResourceManager(SoNetBase.ConstructorCommand c) : base(c) {
        }
        /// <summary>
        /// Attaches to a native resource manager that already exists. The incoming command is
        /// ignored in favour of CONTROL_ALLOCATION, and the handle is set before
        /// InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoLDMResourceManager(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONTROL_ALLOCATION) {
            var p = (global::SoLDMResourceManager*)obj.ToPointer();
            var nativePointer = new IntPtr((void*)p);
            this.SetUnmanagedHandle(nativePointer);
            this.InitializeManagedFields();
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field minResolutionThreshold instead.")]
        public unsafe void SetMinResolutionThreshold(int threshold) {
            // The handle is read once into a local and cast to the native type for the call.
            var __ptr0 = this.UnmanagedHandle;
            // The threshold goes to native code unchanged, with no range check on this side.
            Module1.lhs((global::SoLDMResourceManager*)__ptr0.ToPointer(), threshold);
            // Holds the wrapper alive until lhs returns, so it cannot be collected while the
            // native pointer is still in use.
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field minResolutionThreshold instead.")]
        public void SetMinResolutionThreshold() {
            // The parameterless form sets the minimum threshold to 10000.
            SetMinResolutionThreshold(10000);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field maxResolutionThreshold instead.")]
        public unsafe void SetMaxResolutionThreshold(int threshold) {
            var __ptr0 = this.UnmanagedHandle;
            // Pairs with GetMaxResolutionThreshold, which reads the value back through lhv.
            Module1.lhu((global::SoLDMResourceManager*)__ptr0.ToPointer(), threshold);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field maxResolutionThreshold instead.")]
        public unsafe int GetMaxResolutionThreshold() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // The native int is returned as is, with no conversion or caching.
            var _return = Module1.lhv((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field minResolutionThreshold instead.")]
        public unsafe int GetMinResolutionThreshold() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Reads through lht, which pairs with lhs used by SetMinResolutionThreshold.
            var _return = Module1.lht((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field tex2LoadRate instead.")]
        public unsafe int GetTex2LoadRate() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Pairs with SetTex2LoadRate, which writes through lhq.
            var _return = Module1.lhr((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.0.0.0. No longer used. Use getTileSize() instead.")]
        public unsafe int GetTileDimension() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Returns the single int that lhw gives back. It is one number, not the per-axis size
            // that the octree's GetTileSize returns.
            var _return = Module1.lhw((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.1.0.0. No longer used. Use SoLDMRessourceParameter's field maxTexMemory instead.")]
        public unsafe int GetMaxTexMemory() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Reads through lia; the matching setter is SetMaxTexMemory, which writes through lhz.
            var _return = Module1.lia((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.1.0.0. No longer used.")]
        public unsafe int GetMaxTilesInMainMem() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Reads through lib. This class has no setter for this value.
            var _return = Module1.lib((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.1.0.0. No longer used. Use SoLDMRessourceParameter's field maxTexMemory instead.")]
        public unsafe void SetMaxTexMemory(int maxTexMemoryMB) {
            var __ptr0 = this.UnmanagedHandle;
            // The value is passed unchanged, and the MB in the parameter name is not converted
            // here.
            Module1.lhz((global::SoLDMResourceManager*)__ptr0.ToPointer(), maxTexMemoryMB);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.1.0.0. No longer used. Use SoLDMRessourceParameter's field maxMainMemory instead.")]
        public unsafe void SetMaxMainMemory(int maxMainMemory) {
            var __ptr0 = this.UnmanagedHandle;
            // Pairs with GetMaxMainMemory, which reads through lhy.
            Module1.lhx((global::SoLDMResourceManager*)__ptr0.ToPointer(), maxMainMemory);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.1.0.0. No longer used. Use SoLDMRessourceParameter's field maxMainMemory instead.")]
        public unsafe int GetMaxMainMemory() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Returns the int from lhy directly.
            var _return = Module1.lhy((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe int GetDataSize() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            var _return = Module1.lhk((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void InvalidateData() {
            var __ptr0 = this.UnmanagedHandle;
            // Takes no argument and returns nothing, so any effect of invalidating is only visible
            // through later native calls.
            Module1.lhe((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe void SetTexelSize(int texelSize) {
            var __ptr0 = this.UnmanagedHandle;
            // Sets the value that GetTexelSize later reads back through lhm.
            Module1.lhl((global::SoLDMResourceManager*)__ptr0.ToPointer(), texelSize);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field tex3LoadRate instead.")]
        public unsafe int GetTex3LoadRate() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Pairs with SetTex3LoadRate, which writes through lho.
            var _return = Module1.lhp((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field tex2LoadRate instead.")]
        public unsafe void SetTex2LoadRate(int loadRate) {
            var __ptr0 = this.UnmanagedHandle;
            // Counterpart of GetTex2LoadRate. The rate is forwarded unchanged.
            Module1.lhq((global::SoLDMResourceManager*)__ptr0.ToPointer(), loadRate);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 8.0.0.0. Use SoLDMRessourceParameter's field tex3LoadRate instead.")]
        public unsafe void SetTex3LoadRate(int loadRate) {
            var __ptr0 = this.UnmanagedHandle;
            // Counterpart of GetTex3LoadRate through lhp.
            Module1.lho((global::SoLDMResourceManager*)__ptr0.ToPointer(), loadRate);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe int GetTexelSize() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Reads the value stored by SetTexelSize through lhl.
            var _return = Module1.lhm((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public unsafe SbVec3i32 GetVolumeDim() {
            SbVec3i32 __result0;
            var __ptr0 = this.UnmanagedHandle;
            // lhn returns a pointer, which Marshall receives together with a size of 3 *
            // sizeof(int), that is 12 bytes, matching the three 32-bit components of SbVec3i32.
            var _return = IXLAVIK.Inventor.SbUtils.Marshall<SbVec3i32>((IntPtr)Module1.lhn((global::SoLDMResourceManager*)__ptr0.ToPointer()), 3 * sizeof(int));
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.1.0.0. No longer used.")]
        public unsafe int GetMaxTilesInTexMem() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Reads through lic. This class has no setter for this value.
            var _return = Module1.lic((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMGlobalResourceParameters::setMaxMainMemory(int) instead.")]
        public static void SetMaxVVizMainMemory(int maxMainMemoryMB) {
            // A static call creates no instance, so nothing else is certain to have triggered
            // SoNetBase's type initializer. RunClassConstructor runs it here if it has not run
            // yet, before native code is reached.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // No handle is passed and no KeepAlive is needed, because no instance pointer is
            // involved.
            Module1.lin(maxMainMemoryMB);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMGlobalResourceParameters::setMaxTexMemory(int) instead.")]
        public static void SetMaxVVizTexMemory(int maxTexMemoryMB) {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // Each static member repeats the type-initializer step first, because any one of them
            // may be the first call into this class.
            Module1.lio(maxTexMemoryMB);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use int SoLDMGlobalResourceParameters::getTex3LoadRate() instead.")]
        public static int GetTex3VVizLoadRate() {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            int __result0;
            // Returns the native int directly, with nothing held on the managed side.
            var _return = Module1.lim();
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use int SoLDMGlobalResourceParameters::getTex2LoadRate() instead.")]
        public static int GetTex2VVizLoadRate() {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            int __result0;
            // Pairs with SetTex2VVizLoadRate, which writes through lij.
            var _return = Module1.lik();
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMGlobalResourceParameters::setTex3LoadRate(int) instead.")]
        public static void SetTex3VVizLoadRate(int loadRate) {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // Counterpart of GetTex3VVizLoadRate through lim.
            Module1.lil(loadRate);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use int SoLDMGlobalResourceParameters::getMaxMainMemory() instead.")]
        public static int GetMaxVVizMainMemory() {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            int __result0;
            // Pairs with SetMaxVVizMainMemory, which writes through lin.
            var _return = Module1.lip();
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMGlobalResourceParameters::setLoadNotificationRate(int) instead.")]
        public static void SetLoadNotificationRate(int rate) {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // The rate is forwarded unchanged. GetLoadNotificationRate reads it back through liu.
            Module1.lit(rate);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use int SoLDMGlobalResourceParameters::getLoadNotificationRate() instead.")]
        public static int GetLoadNotificationRate() {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            int __result0;
            // Reads through liu, which pairs with lit.
            var _return = Module1.liu();
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use unsigned int SoLDMGlobalResourceParameters::getNumIO() instead.")]
        public static uint GetNumIO() {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            uint __result0;
            // The native result is unsigned and is returned as uint without a sign conversion.
            var _return = Module1.lis();
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use int SoLDMGlobalResourceParameters::getMaxTexMemory() instead.")]
        public static int GetMaxVVizTexMemory() {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            int __result0;
            // Pairs with SetMaxVVizTexMemory, which writes through lio.
            var _return = Module1.liq();
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMGlobalResourceParameters::setNumIO(unsigned int) instead.")]
        public static void SetNumIO(uint numIO) {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // Because the parameter is uint, a negative count cannot be passed from C#.
            Module1.lir(numIO);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMResourceParameters's field loadPolicy instead.")]
        public unsafe SoLDMResourceManager.LoadPolicies GetLoadPolicy() {
            SoLDMResourceManager.LoadPolicies __result0;
            var __ptr0 = this.UnmanagedHandle;
            // The native int is cast straight to LoadPolicies, so 0, 1 and 2 read as
            // NO_USER_INTERACTION, ALWAYS and NEVER. Any other number is kept as an unnamed enum
            // value, because C# enum casts do not check the range.
            var _return = (SoLDMResourceManager.LoadPolicies)Module1.lig((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMResourceParameters::setMovingTimeOut(float) instead.")]
        public unsafe void SetMovingTimeOut(float timeOutSec) {
            var __ptr0 = this.UnmanagedHandle;
            // The float is forwarded unchanged; GetMovingTimeOut reads it back through lii.
            Module1.lih((global::SoLDMResourceManager*)__ptr0.ToPointer(), timeOutSec);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMResourceParameters's field loadPolicy instead.")]
        public unsafe void SetLoadPolicy(SoLDMResourceManager.LoadPolicies loadPolicy) {
            var __ptr0 = this.UnmanagedHandle;
            // Casts by number to the native LoadPolicy type, so the order of the managed enum
            // members must match the native order. A value outside the three members is passed
            // through unchanged.
            Module1.lif((global::SoLDMResourceManager*)__ptr0.ToPointer(), (global::SoLDMResourceManager.LoadPolicy)loadPolicy);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMResourceParameters's field tileHalfLife instead.")]
        public unsafe void SetTileHalfLife(float timeInSec) {
            var __ptr0 = this.UnmanagedHandle;
            // Pairs with GetTileHalfLife, which reads through lie.
            Module1.lid((global::SoLDMResourceManager*)__ptr0.ToPointer(), timeInSec);
            GC.KeepAlive(this);
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMResourceParameters's field tileHalfLife instead.")]
        public unsafe float GetTileHalfLife() {
            float __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Returns the float from lie directly.
            var _return = Module1.lie((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use float SoLDMResourceParameters::getMovingTimeOut() instead.")]
        public unsafe float GetMovingTimeOut() {
            float __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Reads the value that SetMovingTimeOut stores through lih.
            var _return = Module1.lii((global::SoLDMResourceManager*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static int GetMonitoringAmount() {
            // Unlike the obsolete static members, this one is only hidden outside advanced editor
            // views. It still needs the type-initializer step before lhi.
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            int __result0;
            var _return = Module1.lhi();
            __result0 = _return;
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 10.0.0.0. Use SoLDMGlobalResourceParameters::setTex2LoadRate(int) instead.")]
        public static void SetTex2VVizLoadRate(int loadRate) {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // Counterpart of GetTex2VVizLoadRate through lik.
            Module1.lij(loadRate);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static void SetMonitoringAmount(int inKb) {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // inKb is forwarded unchanged. GetMonitoringAmount reads it back through lhi.
            Module1.lhh(inKb);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public static void SetMultiIO([MarshalAs(UnmanagedType.U1)] bool on) {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            // The native call takes an int, so on becomes 1 and off becomes 0.
            var p_on = (on) ? 1 : 0;
            Module1.lhf(p_on);
        }
        
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool GetMultiIO() {
            RuntimeHelpers.RunClassConstructor(typeof(IXLAVIK.Inventor.SoNetBase).TypeHandle);
            bool __result0;
            // Any nonzero native result reads as true, so 1 and 2 both give true and only 0 gives
            // false.
            var _return = ((bool)(Module1.lhg() != 0));
            __result0 = _return;
            return __result0;
        }
        
        /// <summary>
        /// The members take the implicit values 0, 1 and 2 in order. Those numbers are what
        /// GetLoadPolicy and SetLoadPolicy exchange with native code, so reordering or inserting
        /// members changes which native policy is meant.
        /// </summary>
        public enum LoadPolicies {
            NO_USER_INTERACTION,
            ALWAYS,
            NEVER,
        }
    }
}
