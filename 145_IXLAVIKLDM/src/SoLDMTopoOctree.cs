/*
 * Wraps a native octree of tiles over a volume and reads back its shape: whether it is empty, its
 * deepest level, the level of a tile index, tile and file ID counts, and the tile size. All Init
 * overloads end in the one that passes a per-axis tile size and a border to native code. Each
 * query passes the handle to one Module1 function, returns its result and keeps the wrapper alive
 * during the call.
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
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

    public partial class SoLDMTopoOctree : SoNetBase {
        private static DeleteDelegate deleteDelegate;
        protected internal SoLDMTopoOctree(SoNetBase.ConstructorCommand c) : base(c) {
        }
        protected internal unsafe SoLDMTopoOctree(IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CONTROL_ALLOCATION) {
            var p = (global::SoLDMTopoOctree*)obj.ToPointer();
            var nativePointer = new IntPtr((void*)p);
            this.SetUnmanagedHandle(nativePointer);
            this.InitializeManagedFields();
        }

        /// <summary>
        /// Border defaults to 0, and the scalar tile size later becomes a cube.
        /// </summary>
        public void Init(SbVec3i32 dimension, int tileDim) {
            Init(dimension, tileDim, 0);
        }
        
        public void Init(SbVec3i32 dimension, SbVec3i32 tileDim) {
            // Border defaults to 0, and the per-axis tile size is kept as given.
            Init(dimension, tileDim, 0);
        }

        /// <summary>
        /// Builds the octree of a volume of the given dimension cut in tiles of tileDim voxels, with
        /// border voxels around each tile.
        /// </summary>
        public void Init(SbVec3i32 dimension, int tileDim, int border) {
            // A scalar tileDim of 64 becomes (64, 64, 64), so this overload can only describe
            // cubic tiles.
            Init(dimension, new SbVec3i32(tileDim, tileDim, tileDim), border);
        }

        public unsafe void Init(SbVec3i32 dimension, SbVec3i32 tileDim, int border) {
            // &dimension is the address of this method's own by-value parameter, valid for the
            // length of the call. tileDim is sent as three separate ints, so (32, 64, 16) goes as
            // 32, 64, 16.
            global::Module1.SoLDMTopoOctree_init(UnmanagedHandle.ToPointer(), &dimension, tileDim[0], tileDim[1], tileDim[2], border);
            GC.KeepAlive(this);
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool IsEmpty() {
            bool __result0;
            var __ptr0 = this.UnmanagedHandle;
            // The native result is cast straight to bool.
            var _return = ((bool)Module1.ljc((global::SoLDMTopoOctree*)__ptr0.ToPointer()));
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        public unsafe int GetLevelMax() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            var _return = Module1.ljl((global::SoLDMTopoOctree*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        public unsafe int Level(long index) {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            // The index is a 64-bit long, matching the unsigned 64-bit count from GetNumTileIDs.
            var _return = Module1.ljf((global::SoLDMTopoOctree*)__ptr0.ToPointer(), index);
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        public unsafe ulong GetNumTileIDs() {
            ulong __result0;
            var __ptr0 = this.UnmanagedHandle;
            // Tile IDs are counted as a ulong, while GetNumFileIDs returns an int.
            var _return = Module1.lje((global::SoLDMTopoOctree*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        public unsafe int GetNumFileIDs() {
            int __result0;
            var __ptr0 = this.UnmanagedHandle;
            var _return = Module1.ljk((global::SoLDMTopoOctree*)__ptr0.ToPointer());
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
        
        public unsafe SbVec3i32 GetTileSize() {
            SbVec3i32 __result0;
            var __ptr0 = this.UnmanagedHandle;
            // lj d's pointer result is handed to Marshall with 3 * sizeof(int), 12 bytes, one
            // 32-bit value for each axis.
            var _return = IXLAVIK.Inventor.SbUtils.Marshall<SbVec3i32>((IntPtr)Module1.ljd((global::SoLDMTopoOctree*)__ptr0.ToPointer()), 3 * sizeof(int));
            GC.KeepAlive(this);
            __result0 = _return;
            return __result0;
        }
    }
}
