namespace IXLAVIK.VolumeViz.Details
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.Inventor.Details;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Nodes;
    using global::IXLAVIK.Inventor.Sensors;
    using global::IXLAVIK.LDM;
    using global::IXLAVIK.VolumeViz;
    using global::IXLAVIK.VolumeViz.Details;
    using global::IXLAVIK.VolumeViz.Nodes;

    public partial class SoVolumeRenderDetail : SoVolumeDetail
    {
        private static bool classInitialized;

        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Native class registration for the render detail. It depends on the SoVolumeDetail
            // static constructor having already run through the base type.
            Module1.pwt();
        }

        /// <exclude/>
        protected internal SoVolumeRenderDetail(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <exclude/>
        protected internal unsafe SoVolumeRenderDetail(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            global::System.IntPtr h;
            global::SoVolumeRenderDetail* pObj = (global::SoVolumeRenderDetail*)obj.ToPointer();
            h = new global::System.IntPtr(pObj);
            this.SetUnmanagedHandle(h);
            this.InitializeManagedFields();
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///void GetRgbaValues (queue rgbaValues)
        ///{
        ///	GetRgbaValues(rgbaValues, -1f); 
        ///}
        ///</code></summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetRgbaValues(global::System.Collections.Queue rgbaValues)
        {
            // -1f is the default passed by every convenience overload below. Changing it here
            // would make this overload differ from the others.
            this.GetRgbaValues(rgbaValues, -1f);
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///void GetRgbaValues (queue rgbaValues,  queue objectPos)
        ///{
        ///	GetRgbaValues(rgbaValues, objectPos, -1f); 
        ///}
        ///</code></summary>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetRgbaValues(global::System.Collections.Queue rgbaValues, global::System.Collections.Queue objectPos)
        {
            this.GetRgbaValues(rgbaValues, objectPos, -1f);
        }

        /// <exclude/>
        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetRgbaValues(global::System.Collections.Queue rgbaValues, global::System.Collections.Queue objectPos, global::System.Collections.Queue dataPos, global::System.Collections.Queue tileIds)
        {
            // The obsolete Queue overloads forward to the same native path as the IList overloads,
            // with the same -1f default.
            this.GetRgbaValues(rgbaValues, objectPos, dataPos, tileIds, -1f);
        }

        /// <exclude/>
        public void GetRgbaValues(global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues, global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec3f> objectPos, global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec3i32> dataPos, global::System.Collections.Generic.IList<IXLAVIK.LDM.SoLDMTileID> tileIds)
        {
            this.GetRgbaValues(rgbaValues, objectPos, dataPos, tileIds, -1f);
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///void GetRgbaValues (IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues,  IList<IXLAVIK.Inventor.SbVec3f> objectPos)
        ///{
        ///	GetRgbaValues(rgbaValues, objectPos, -1f); 
        ///}
        ///</code></summary>
        public void GetRgbaValues(System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues, global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec3f> objectPos)
        {
            this.GetRgbaValues(rgbaValues, objectPos, -1f);
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///void GetRgbaValues (IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues,  IList<IXLAVIK.Inventor.SbVec3i32> dataPos)
        ///{
        ///	GetRgbaValues(rgbaValues, dataPos, -1f); 
        ///}
        ///</code></summary>
        public void GetRgbaValues(System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues, global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec3i32> dataPos)
        {
            this.GetRgbaValues(rgbaValues, dataPos, -1f);
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///void GetRgbaValues (IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues)
        ///{
        ///	GetRgbaValues(rgbaValues, -1f); 
        ///}
        ///</code></summary>
        public void GetRgbaValues(System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues)
        {
            this.GetRgbaValues(rgbaValues, -1f);
        }

        /// <summary>The colours (RGBA) of the voxels crossed by the pick ray, front to back, with their
        /// object and data positions and tiles; voxels whose alpha is under alphaUse are left out (-1
        /// keeps them all). The lists are cleared first.</summary>
        public unsafe void GetRgbaValues(global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues, global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec3f> objectPos, global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec3i32> dataPos, global::System.Collections.Generic.IList<IXLAVIK.LDM.SoLDMTileID> tileIds, float alphaUse)
        {
            IXLAVIK.Inventor.SbVec4ub* rgba; IXLAVIK.Inventor.SbVec3f* obj; IXLAVIK.Inventor.SbVec3i32* data; IXLAVIK.LDM.SoLDMTileID* tiles;
            int count = global::Module1.SoVolumeRenderDetail_getRgbaValues((global::SoVolumeRenderDetail*)this.UnmanagedHandle.ToPointer(), &rgba, &obj, &data, &tiles, alphaUse);
            GC.KeepAlive(this);
            rgbaValues.Clear(); objectPos.Clear(); dataPos.Clear(); tileIds.Clear();
            for (int i = 0; i < count; i++)
            {
                rgbaValues.Add(rgba[i]); objectPos.Add(obj[i]); dataPos.Add(data[i]); tileIds.Add(tiles[i]);
            }
        }

        public void GetRgbaValues(global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues, global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec3f> objectPos, float alphaUse)
        {
            this.GetRgbaValues(rgbaValues, objectPos, new global::System.Collections.Generic.List<IXLAVIK.Inventor.SbVec3i32>(), new global::System.Collections.Generic.List<IXLAVIK.LDM.SoLDMTileID>(), alphaUse);
        }

        public void GetRgbaValues(global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues, global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec3i32> dataPos, float alphaUse)
        {
            this.GetRgbaValues(rgbaValues, new global::System.Collections.Generic.List<IXLAVIK.Inventor.SbVec3f>(), dataPos, new global::System.Collections.Generic.List<IXLAVIK.LDM.SoLDMTileID>(), alphaUse);
        }

        public void GetRgbaValues(global::System.Collections.Generic.IList<IXLAVIK.Inventor.SbVec4ub> rgbaValues, float alphaUse)
        {
            this.GetRgbaValues(rgbaValues, new global::System.Collections.Generic.List<IXLAVIK.Inventor.SbVec3f>(), alphaUse);
        }

        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetRgbaValues(global::System.Collections.Queue rgbaValues, global::System.Collections.Queue objectPos, global::System.Collections.Queue dataPos, global::System.Collections.Queue tileIds, float alphaUse)
        {
            var rgba = new global::System.Collections.Generic.List<IXLAVIK.Inventor.SbVec4ub>();
            var obj = new global::System.Collections.Generic.List<IXLAVIK.Inventor.SbVec3f>();
            var data = new global::System.Collections.Generic.List<IXLAVIK.Inventor.SbVec3i32>();
            var tiles = new global::System.Collections.Generic.List<IXLAVIK.LDM.SoLDMTileID>();
            this.GetRgbaValues(rgba, obj, data, tiles, alphaUse);
            rgbaValues.Clear(); objectPos.Clear(); dataPos.Clear(); tileIds.Clear();
            for (int i = 0; i < rgba.Count; i++)
            {
                rgbaValues.Enqueue(rgba[i]); objectPos.Enqueue(obj[i]); dataPos.Enqueue(data[i]); tileIds.Enqueue(tiles[i]);
            }
        }

        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetRgbaValues(global::System.Collections.Queue rgbaValues, global::System.Collections.Queue objectPos, float alphaUse)
        {
            this.GetRgbaValues(rgbaValues, objectPos, new global::System.Collections.Queue(), new global::System.Collections.Queue(), alphaUse);
        }

        [Obsolete("See documentation for more details")]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void GetRgbaValues(global::System.Collections.Queue rgbaValues, float alphaUse)
        {
            this.GetRgbaValues(rgbaValues, new global::System.Collections.Queue(), alphaUse);
        }

        /// <summary>This method returns the number of masks. If realValue == false the method return the count of masks actually used.
        /// If realValue == true the method return the count of masks currently loaded in the mask node.
        /// The two results differ if a tile is currently used but its mask id is set to -1 in the mask lattice.</summary>
        public unsafe ulong GetMaskCount([MarshalAs(UnmanagedType.U1)] bool realValue)
        {
            // Turns the bool into the 0 or 1 integer the native call expects. false gives 0 (masks
            // actually used) and true gives 1 (masks currently loaded).
            int num;
            if (!realValue)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }
            int num1 = num;
            global::System.IntPtr native = this.UnmanagedHandle;
            // The handle is read into a local, so without the KeepAlive below the GC could
            // finalize this object during the native call.
            ulong num2 = Module1.sat((global::SoVolumeRenderDetail*)native.ToPointer(), num1);
            // Keeps this wrapper, and so the native object, alive until the native call has
            // returned.
            GC.KeepAlive(this);
            return num2;
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///public ulong GetMaskCount()
        ///{
        ///	return GetMaskCount(false); 
        ///}
        ///</code></summary>
        public ulong GetMaskCount()
        {
            // Defaults to false, so it returns the count of masks actually used rather than those
            // loaded.
            return this.GetMaskCount(false);
        }

        static SoVolumeRenderDetail()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///public void GetVoxelStyleAndIsoValue(out DrawStyles style, out double iso)
        ///{
        ///	GetVoxelStyleAndIsoValue(out style, out iso, false);
        ///}
        ///</code></summary>
        public void GetVoxelStyleAndIsoValue(out IXLAVIK.VolumeViz.Nodes.SoVolumeDataDrawStyle.DrawStyles style, out double iso)
        {
            this.GetVoxelStyleAndIsoValue(out style, out iso, false);
        }

        /// <summary>The draw style of the picked voxel and, for an isosurface, its iso value (the real data
        /// value when realValue is true).</summary>
        public unsafe void GetVoxelStyleAndIsoValue(out IXLAVIK.VolumeViz.Nodes.SoVolumeDataDrawStyle.DrawStyles style, out double iso, [MarshalAs(UnmanagedType.U1)] bool realValue)
        {
            int st; double v;
            global::Module1.SoVolumeRenderDetail_getVoxelStyleAndIsoValue((global::SoVolumeRenderDetail*)this.UnmanagedHandle.ToPointer(), &st, &v, realValue ? 1 : 0);
            GC.KeepAlive(this);
            style = (IXLAVIK.VolumeViz.Nodes.SoVolumeDataDrawStyle.DrawStyles)st; iso = v;
        }

        /// <summary>This method can be used to get information about the tiles used, once rendering has taken place.
        ///<p>The resulting list will contain a list of tile IDs. This identify the tiles that were actually used, once a render operation has been performed.
        ///The tile IDs are ordered from back to front.</p></summary>
        public unsafe global::System.Collections.Generic.IList<IXLAVIK.LDM.SoLDMTileID> GetRgbaValuesTileIds()
        {
            ulong index;
            std.NativeEnumerator* size;
            global::System.Collections.Generic.IList<IXLAVIK.LDM.SoLDMTileID> tiles;
            ulong getMaskTileIds;
            IXLAVIK.LDM.SoLDMTileID item;
            global::System.IntPtr iteratorPointer;
            global::System.IntPtr native = this.UnmanagedHandle;
            // The returned native list is read in place and must stay valid while the loop
            // marshals each entry.
            size = Module1.sav((global::SoVolumeRenderDetail*)native.ToPointer());
            // Loop bound. The List capacity is taken from a second call with the same result, so
            // both describe the same size.
            getMaskTileIds = Module1.lid(size);
            tiles = new global::System.Collections.Generic.List<IXLAVIK.LDM.SoLDMTileID>((int)Module1.lid(size));
            index = (ulong)0;
            // An empty native list skips the do-while entirely and returns an empty List, never
            // null.
            if (index < getMaskTileIds)
            {
                do
                {
                    iteratorPointer = new global::System.IntPtr(Module1.unc(size, index));
                    // Copies 8 bytes for each tile id into a managed SoLDMTileID. This size must
                    // match the native entry layout.
                    item = IXLAVIK.Inventor.SbUtils.Marshall<IXLAVIK.LDM.SoLDMTileID>(iteratorPointer, 8);
                    tiles.Add(item);
                    index = index + (ulong)1;
                }
                while (index < getMaskTileIds);
            }
            // Holds this object until all entries are copied, since the native list comes from
            // this detail's native object.
            GC.KeepAlive(this);
            return tiles;
        }
    }
}
