namespace IXLAVIK.VolumeViz.Details
{
    using global::System;
    using global::System.Diagnostics;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK;
    using global::IXLAVIK.Inventor;
    using global::IXLAVIK.Inventor.Details;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.Nodes;
    using global::IXLAVIK.Inventor.Sensors;
    using global::IXLAVIK.VolumeViz;
    using global::IXLAVIK.VolumeViz.Details;
    using global::IXLAVIK.VolumeViz.Nodes;

    public partial class SoVolumeDetail : IXLAVIK.Inventor.Details.SoDetail
    {
        /// <summary>
        /// Set to true only by the static constructor, so every check below proves that constructor
        /// has already run before any native call is made.
        /// </summary>
        private static bool classInitialized;

        /// <summary>
        /// Runs the native class registration for this type. It must be called from the static
        /// constructor after the flag is set, or the guard throws.
        /// </summary>
        private static void NativeDerivedClassInit()
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            Module1.osq();
        }

        /// <exclude/>
        protected internal SoVolumeDetail(IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(c)
        {
            // A false flag here means an instance was built before the static constructor
            // finished, which the type cannot recover from.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        /// <exclude/>
        protected internal unsafe SoVolumeDetail(global::System.IntPtr obj, IXLAVIK.Inventor.SoNetBase.ConstructorCommand c) :
          base(SoNetBase.ConstructorCommand.DoNotConstruct)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            // Wraps an existing native object instead of creating one, which is why the base is
            // told not to construct.
            global::System.IntPtr h;
            global::SoVolumeDetail* pObj = (global::SoVolumeDetail*)obj.ToPointer();
            h = new global::System.IntPtr(pObj);
            // The handle must be set before InitializeManagedFields, because the field wrappers
            // are built from the native object.
            this.SetUnmanagedHandle(h);
            this.InitializeManagedFields();
        }

        /// <summary>This method is provided for convenience. It is the same as
        /// calling GetProfileValue(index, out pos, out objPos, false).
        /// </summary>
        public long GetProfileValue(int index, out IXLAVIK.Inventor.SbVec3i32 pos, out IXLAVIK.Inventor.SbVec3f objPos)
        {
            // Passes false for the last argument, so callers of this overload always get that
            // default behaviour.
            return this.GetProfileValue(index, out pos, out objPos, false);
        }

        /// <exclude/>
        public long GetProfileValue(int index, out IXLAVIK.Inventor.SbVec3i32 pos)
        {
            // The object-space position is filled by the call but thrown away, so only the voxel
            // index reaches the caller.
            IXLAVIK.Inventor.SbVec3f vector32 = new IXLAVIK.Inventor.SbVec3f();
            return this.GetProfileValue(index, out pos, out vector32, false);
        }

        static SoVolumeDetail()
        {
            // The flag is set first, because NativeDerivedClassInit below checks it and would
            // throw otherwise.
            classInitialized = true;
            // Forces the SoNetBase static constructor to run before this type's native
            // registration, since registration may depend on base setup.
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///[return: MarshalAs(UnmanagedType.U1)]
        ///public bool GetFirstNonTransparentValue(
        ///out long value,
        ///out IXLAVIK.Inventor.SbVec3i32 pos)
        ///{
        ///        SbVec3f objPos;
        ///	    return GetFirstNonTransparentValue(out value, out pos, out objPos, false);
        ///}
        ///</code></summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetFirstNonTransparentValue(out long value, out IXLAVIK.Inventor.SbVec3i32 pos)
        {
            // Left unassigned here, because the called overload fills it as an out argument and
            // the value is then dropped.
            IXLAVIK.Inventor.SbVec3f vector32;
            return this.GetFirstNonTransparentValue(out value, out pos, out vector32, false);
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///        [return: MarshalAs(UnmanagedType.U1)]
        ///public bool GetFirstNonTransparentValue(
        ///out long value,
        ///out IXLAVIK.Inventor.SbVec3i32 pos,
        ///out IXLAVIK.Inventor.SbVec3f objPos)
        ///{
        ///	    return GetFirstNonTransparentValue(out value, out pos, out objPos, false);
        ///}
        ///</code></summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetFirstNonTransparentValue(out long value, out IXLAVIK.Inventor.SbVec3i32 pos, out IXLAVIK.Inventor.SbVec3f objPos)
        {
            return this.GetFirstNonTransparentValue(out value, out pos, out objPos, false);
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///        [return: MarshalAs(UnmanagedType.U1)]
        ///public bool GetFirstNonTransparentValue(
        ///out double value,
        ///out IXLAVIK.Inventor.SbVec3i32 pos,
        ///out IXLAVIK.Inventor.SbVec3f objPos)
        ///{
        ///	    return GetFirstNonTransparentValue(out value, out pos, out objPos, false);
        ///}
        ///</code></summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetFirstNonTransparentValue(out double value, out IXLAVIK.Inventor.SbVec3i32 pos, out IXLAVIK.Inventor.SbVec3f objPos)
        {
            return this.GetFirstNonTransparentValue(out value, out pos, out objPos, false);
        }

        /// <summary>This method is provided for  ease-of-use. It's equivalent to the following code:
        ///<code>
        ///[return: MarshalAs(UnmanagedType.U1)]
        ///public bool GetFirstNonTransparentValue(
        ///out double value,
        ///out IXLAVIK.Inventor.SbVec3i32 pos)
        ///{
        ///        SbVec3f objPos;
        ///	    return GetFirstNonTransparentValue(out value, out pos, out objPos, false);
        ///}
        ///</code></summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool GetFirstNonTransparentValue(out double value, out IXLAVIK.Inventor.SbVec3i32 pos)
        {
            // Receives the object-space position only to satisfy the full overload. The caller
            // never sees it.
            IXLAVIK.Inventor.SbVec3f vector32;
            return this.GetFirstNonTransparentValue(out value, out pos, out vector32, false);
        }

        /// <summary>Returns the value as a double of the volume data at the voxel indicated by index. 
        /// uses objPos to set the voxel corresponding to the given point in object space.</summary>
        public double GetProfileValueD(int index, out IXLAVIK.Inventor.SbVec3i32 pos, out IXLAVIK.Inventor.SbVec3f objPos)
        {
            // Always forwards false as the last argument, matching the other convenience overloads
            // of this class.
            return this.GetProfileValueD(index, out pos, out objPos, false);
        }

        /// <summary>Returns the value of the volume data at the voxel of the profile at index, its voxel
        /// position and its position in object space (in data coordinates when realValue is false).</summary>
        public unsafe long GetProfileValue(int index, out IXLAVIK.Inventor.SbVec3i32 pos, out IXLAVIK.Inventor.SbVec3f objPos, [MarshalAs(UnmanagedType.U1)] bool realValue)
        {
            IXLAVIK.Inventor.SbVec3i32 p; IXLAVIK.Inventor.SbVec3f o;
            long result = global::Module1.SoVolumeDetail_getProfileValue((global::SoVolumeDetail*)UnmanagedHandle.ToPointer(), index, &p, &o, realValue ? 1 : 0);
            GC.KeepAlive(this);
            pos = p; objPos = o;
            return result;
        }

        /// <summary>Same as GetProfileValue, as a double.</summary>
        public unsafe double GetProfileValueD(int index, out IXLAVIK.Inventor.SbVec3i32 pos, out IXLAVIK.Inventor.SbVec3f objPos, [MarshalAs(UnmanagedType.U1)] bool realValue)
        {
            IXLAVIK.Inventor.SbVec3i32 p; IXLAVIK.Inventor.SbVec3f o;
            double result = global::Module1.SoVolumeDetail_getProfileValueD((global::SoVolumeDetail*)UnmanagedHandle.ToPointer(), index, &p, &o, realValue ? 1 : 0);
            GC.KeepAlive(this);
            pos = p; objPos = o;
            return result;
        }

        /// <summary>The first value along the pick ray that is not transparent, with its voxel and object
        /// positions; false when there is none.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetFirstNonTransparentValue(out long value, out IXLAVIK.Inventor.SbVec3i32 pos, out IXLAVIK.Inventor.SbVec3f objPos, [MarshalAs(UnmanagedType.U1)] bool realValue)
        {
            long v; IXLAVIK.Inventor.SbVec3i32 p; IXLAVIK.Inventor.SbVec3f o;
            bool result = global::Module1.SoVolumeDetail_getFirstNonTransparentValue((global::SoVolumeDetail*)UnmanagedHandle.ToPointer(), &v, &p, &o, realValue ? 1 : 0) != 0;
            GC.KeepAlive(this);
            value = v; pos = p; objPos = o;
            return result;
        }

        /// <summary>Same as GetFirstNonTransparentValue, as a double.</summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetFirstNonTransparentValue(out double value, out IXLAVIK.Inventor.SbVec3i32 pos, out IXLAVIK.Inventor.SbVec3f objPos, [MarshalAs(UnmanagedType.U1)] bool realValue)
        {
            double v; IXLAVIK.Inventor.SbVec3i32 p; IXLAVIK.Inventor.SbVec3f o;
            bool result = global::Module1.SoVolumeDetail_getFirstNonTransparentValueD((global::SoVolumeDetail*)UnmanagedHandle.ToPointer(), &v, &p, &o, realValue ? 1 : 0) != 0;
            GC.KeepAlive(this);
            value = v; pos = p; objPos = o;
            return result;
        }
    }
}
