/*
 * Wraps a native LDM writer object and forwards sub-volume writes, tile writes and the closing
 * Finish step to native code through Module1. Most methods here are convenience overloads that
 * fill in default arguments and call a fuller overload of the same name, so each operation reaches
 * native code in one place. Instance calls read UnmanagedHandle, so the wrapper must already hold
 * a native pointer before any write or Finish. The Initialize overloads are marked obsolete and
 * hidden from editor browsing.
 */
namespace IXLAVIK.LDM.Converters {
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
using IXLAVIK.LDM;
using IXLAVIK.LDM.Nodes;

    public partial class SoLDMWriter : SoNetBase {
        private static DeleteDelegate deleteDelegate;
        protected internal SoLDMWriter(SoNetBase.ConstructorCommand c) : base(c) {
        }
        /// <summary>
        /// Wraps a native object that already exists. The command c that is passed in is ignored,
        /// and CONTROL_ALLOCATION is always given to the base. The pointer becomes the handle
        /// before InitializeManagedFields runs.
        /// </summary>
        protected internal unsafe SoLDMWriter(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONTROL_ALLOCATION) {
            var p = (global::SoLDMWriter*)obj.ToPointer();
            var nativePointer = new IntPtr((void*)p);
            this.SetUnmanagedHandle(nativePointer);
            this.InitializeManagedFields();
        }

        public int WriteSubVolume(SbBox3i32 subVolume, SoBufferObject data) {
            // Defaults both trailing flags to true, so WriteSubVolume(box, data) behaves as
            // WriteSubVolume(box, data, true, true).
            int __result0 = WriteSubVolume(subVolume, data, true, true);
            return __result0;
        }
        
        public int WriteSubVolume(SbBox3i32 subVolume, SoBufferObject data, [MarshalAs(UnmanagedType.U1)] bool doLowerResolution) {
            // Only the last flag is defaulted, to true; doLowerResolution is passed through as
            // given.
            int __result0 = WriteSubVolume(subVolume, data, doLowerResolution, true);
            return __result0;
        }
        
        public int WriteTile(SbVec3i32 location, SoBufferObject data) {
            // Passes 0 as the third argument, so WriteTile(loc, data) is WriteTile(loc, data, 0).
            int __result0 = WriteTile(location, data, 0);
            return __result0;
        }
        
        public unsafe int Finish([MarshalAs(UnmanagedType.U1)] bool doMultiResolution) {
            // The native call takes an int, so true becomes 1 and false becomes 0.
            var p_doMultiResolution = (doMultiResolution) ? 1 : 0;
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            var _return = Module1.ljr((global::SoLDMWriter*)__ptr0.ToPointer(), p_doMultiResolution);
            // Keeps this wrapper reachable until the native call has returned, so it cannot be
            // collected while native code still uses its pointer.
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        public int Finish() {
            // Finish() is the same as Finish(true).
            int __result0 = Finish(true);
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.0.0.0. Use equivalent method that take SoConverterParameters as parameter.")]
        public int Initialize(string filename, SoDataSet inputVolData, int argc) {
            // Forwards with null as the last argument and passes argc through unchanged.
            int __result0 = Initialize(filename, inputVolData, argc, null);
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.0.0.0. Use equivalent method that take SoConverterParameters as parameter.")]
        public int Initialize(string filename, SoDataSet inputVolData) {
            // Like the overload above, but with argc fixed at 0.
            int __result0 = Initialize(filename, inputVolData, 0, null);
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.0.0.0. Use equivalent method that take SoConverterParameters as parameter.")]
        public int Initialize(string filename, SbBox3f size, SbVec3i32 dimension, SoDataSet.DataTypes dataType) {
            // Fills argc with 0 and the last argument with null, keeping size, dimension and
            // dataType as given.
            int __result0 = Initialize(filename, size, dimension, dataType, 0, null);
            return __result0;
        }
        
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Obsolete("Obsolete since Open Inventor 9.0.0.0. Use equivalent method that take SoConverterParameters as parameter.")]
        public int Initialize(string filename, SbBox3f size, SbVec3i32 dimension, SoDataSet.DataTypes dataType, int argc) {
            // Forwards argc unchanged and null as the last argument.
            int __result0 = Initialize(filename, size, dimension, dataType, argc, null);
            return __result0;
        }
    }
}
