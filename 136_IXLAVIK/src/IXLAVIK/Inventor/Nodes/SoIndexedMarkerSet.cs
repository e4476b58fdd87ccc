/*
 * Wraps a native indexed marker-set node, a subclass of SoIndexedPointSet, and exposes a static
 * marker registry. Instances expose markerIndex, markerScale and markerGlobalScale field wrappers,
 * whose getters throw once the wrapper is disposed. The static members add, remove, look up and
 * count markers. The bitmap AddMarker overloads fill in defaults (isLSBFirst and isUpToDown true,
 * no colors), and all of them end in the six-argument form, which forwards to
 * SoMarkerSet.AddMarker. The SoMarker overload, RemoveMarker and GetMarker call native entry
 * points directly.
 */
namespace IXLAVIK.Inventor.Nodes
{
    using global::System;
    using global::System.ComponentModel;
    using global::System.Collections.Generic;
    using global::System.Text;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::IXLAVIK.Inventor.Actions;
    using global::IXLAVIK.Inventor.Base;
    using global::IXLAVIK.Inventor.Envs;
    using global::IXLAVIK.Inventor.ErrorHandlers;
    using global::IXLAVIK.Inventor.Events;
    using global::IXLAVIK.Inventor.Fields;
    using global::IXLAVIK.Inventor.GL;
    using global::IXLAVIK.Inventor.Nodekits;
    using global::IXLAVIK.Inventor.Misc;
    using global::IXLAVIK.Inventor.Sensors;

    public unsafe class SoIndexedMarkerSet : SoIndexedPointSet
    {
        /// <summary>
        /// Values run from 0 to 89 in three groups of 30 that repeat the same shapes with suffixes
        /// _5_5, _7_7 and _9_9. Each group holds ten plain shapes, then ten _LINE and ten _FILLED
        /// ones. For example, CROSS_7_7 is 30 and TRIANGLE_FILLED_7_7 is 30 + 23 = 53.
        /// </summary>
        public enum MarkerTypes
        {
            CROSS_5_5 = 0,
            PLUS_5_5,
            MINUS_5_5,
            SLASH_5_5,
            BACKSLASH_5_5,
            BAR_5_5,
            STAR_5_5,
            Y_5_5,
            LIGHTNING_5_5,
            WELL_5_5,
            CIRCLE_LINE_5_5,
            SQUARE_LINE_5_5,
            DIAMOND_LINE_5_5,
            TRIANGLE_LINE_5_5,
            RHOMBUS_LINE_5_5,
            HOURGLASS_LINE_5_5,
            SATELLITE_LINE_5_5,
            PINE_TREE_LINE_5_5,
            CAUTION_LINE_5_5,
            SHIP_LINE_5_5,
            CIRCLE_FILLED_5_5,
            SQUARE_FILLED_5_5,
            DIAMOND_FILLED_5_5,
            TRIANGLE_FILLED_5_5,
            RHOMBUS_FILLED_5_5,
            HOURGLASS_FILLED_5_5,
            SATELLITE_FILLED_5_5,
            PINE_TREE_FILLED_5_5,
            CAUTION_FILLED_5_5,
            SHIP_FILLED_5_5,
            CROSS_7_7,
            PLUS_7_7,
            MINUS_7_7,
            SLASH_7_7,
            BACKSLASH_7_7,
            BAR_7_7,
            STAR_7_7,
            Y_7_7,
            LIGHTNING_7_7,
            WELL_7_7,
            CIRCLE_LINE_7_7,
            SQUARE_LINE_7_7,
            DIAMOND_LINE_7_7,
            TRIANGLE_LINE_7_7,
            RHOMBUS_LINE_7_7,
            HOURGLASS_LINE_7_7,
            SATELLITE_LINE_7_7,
            PINE_TREE_LINE_7_7,
            CAUTION_LINE_7_7,
            SHIP_LINE_7_7,
            CIRCLE_FILLED_7_7,
            SQUARE_FILLED_7_7,
            DIAMOND_FILLED_7_7,
            TRIANGLE_FILLED_7_7,
            RHOMBUS_FILLED_7_7,
            HOURGLASS_FILLED_7_7,
            SATELLITE_FILLED_7_7,
            PINE_TREE_FILLED_7_7,
            CAUTION_FILLED_7_7,
            SHIP_FILLED_7_7,
            CROSS_9_9,
            PLUS_9_9,
            MINUS_9_9,
            SLASH_9_9,
            BACKSLASH_9_9,
            BAR_9_9,
            STAR_9_9,
            Y_9_9,
            LIGHTNING_9_9,
            WELL_9_9,
            CIRCLE_LINE_9_9,
            SQUARE_LINE_9_9,
            DIAMOND_LINE_9_9,
            TRIANGLE_LINE_9_9,
            RHOMBUS_LINE_9_9,
            HOURGLASS_LINE_9_9,
            SATELLITE_LINE_9_9,
            PINE_TREE_LINE_9_9,
            CAUTION_LINE_9_9,
            SHIP_LINE_9_9,
            CIRCLE_FILLED_9_9,
            SQUARE_FILLED_9_9,
            DIAMOND_FILLED_9_9,
            TRIANGLE_FILLED_9_9,
            RHOMBUS_FILLED_9_9,
            HOURGLASS_FILLED_9_9,
            SATELLITE_FILLED_9_9,
            PINE_TREE_FILLED_9_9,
            CAUTION_FILLED_9_9,
            SHIP_FILLED_9_9
        }

        /// <summary>
        /// Passes c unchanged to the base chain and binds no handle; only the classInitialized
        /// check runs here.
        /// </summary>
        internal protected SoIndexedMarkerSet(ConstructorCommand c)
            : base(c)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                constructing = false;
            }
            finally
            {
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        internal protected SoIndexedMarkerSet(IntPtr obj, ConstructorCommand c)
            : base(ConstructorCommand.TYPE_DELEGATION)
        {
            bool constructing = true;
            try
            {
                if (classInitialized == false)
                {
                    throw new Exception("Unexpected behavior of static constructors.");
                }

                // The handle is stored before InitializeManagedFields so the field wrappers are
                // built for the adopted native object.
                SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
                InitializeManagedFields();
                constructing = false;
            }
            finally
            {
                if (constructing == true)
                {
                    Dispose(true);
                }
            }
        }

        // Fields

        private SoSFFloat m_markerGlobalScale;
        /// <summary>
        /// Set once by the static constructor; the constructors and most static members throw while
        /// it is false.
        /// </summary>
        private static bool classInitialized;
        private SoMFInt32 m_markerIndex;

        // Methods

        public static int GetNumDefinedMarkers()
        {
            // Throws if the count is requested while classInitialized has not been set by the
            // static constructor.
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // The count comes from the native side and is cast to int; nothing is cached here.
            return (int)CLR.Methods.SoIndexedMarkerSet_GetNumDefinedMarkers();
        }

        // Properties

        public SoMFInt32 markerIndex
        {
            get
            {
                // Like the other getters, this throws after disposal instead of returning the
                // backing field.
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_markerIndex;
            }
        }
        private SoMFFloat m_markerScale;

        public SoMFFloat markerScale
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_markerScale;
            }
        }

        public SoSFFloat markerGlobalScale
        {
            get
            {
                if (this.HasDispose)
                {
                    throw new ObjectDisposedException("Object already disposed.");
                }
                return this.m_markerGlobalScale;
            }
        }

        // Static constructor

        static SoIndexedMarkerSet()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            // Runs after classInitialized is set, since NativeDerivedClassInit throws while the
            // flag is false.
            NativeDerivedClassInit();
        }

        /// <summary>
        /// Fixes isUpToDown to true and forwards everything else to the six-argument form.
        /// </summary>
        public static void AddMarker(int markerIndex, SbVec2s size, Byte[] bytes, UInt32[] orderedRGBA, [MarshalAs(UnmanagedType.U1)] bool isLSBFirst)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            AddMarker(markerIndex, size, bytes, orderedRGBA, isLSBFirst, true);
        }

        /// <summary>
        /// Adds (or replaces) the marker of index markerIndex: a size.X by size.Y bitmap given row by row in bytes,
        /// with one color per pixel in orderedRGBA when given. The marker table is SoMarkerSet's.
        /// </summary>
        public static void AddMarker(int markerIndex, SbVec2s size, byte[] bytes, uint[] orderedRGBA, [MarshalAs(UnmanagedType.U1)] bool isLSBFirst, [MarshalAs(UnmanagedType.U1)] bool isUpToDown)
        {
            // Every bitmap overload ends here, and the arguments pass through unchanged, including
            // a null orderedRGBA.
            SoMarkerSet.AddMarker(markerIndex, size, bytes, orderedRGBA, isLSBFirst, isUpToDown);
        }

        public static void AddMarker(int markerIndex, SbVec2s size, byte[] bytes, [MarshalAs(UnmanagedType.U1)] bool isLSBFirst, [MarshalAs(UnmanagedType.U1)] bool isUpToDown)
        {
            // Supplies null for orderedRGBA, so no color array is given for the marker.
            AddMarker(markerIndex, size, bytes, null, isLSBFirst, isUpToDown);
        }

        public static void AddMarker(int markerIndex, SbVec2s size, Byte[] bytes)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Both flags default to true with no colors. The call resolves to the five-argument
            // bool overload because true cannot convert to uint[], and that overload then adds the
            // null colors.
            AddMarker(markerIndex, size, bytes, true, true);
        }

        public static void AddMarker(int markerIndex, SbVec2s size, Byte[] bytes, UInt32[] orderedRGBA)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Keeps the given colors and sets both isLSBFirst and isUpToDown to true.
            AddMarker(markerIndex, size, bytes, orderedRGBA, true, true);
        }

        public static void AddMarker(int markerIndex, SbVec2s size, Byte[] bytes, [MarshalAs(UnmanagedType.U1)] bool isLSBFirst)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // Only isUpToDown is defaulted, to true; the colors become null through the
            // five-argument bool overload.
            AddMarker(markerIndex, size, bytes, isLSBFirst, true);
        }

        // CLR/native bridging

        private static void NativeDerivedClassInit()
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            CLR.Methods.SoIndexedMarkerSet_InitClass();
        }

        /// <summary>
        /// Registers an existing SoMarker under markerIndex by passing its native handle to a
        /// native call, without going through SoMarkerSet.AddMarker.
        /// </summary>
        public static void AddMarker(int markerIndex, SoMarker marker)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            CLR.Methods.SoIndexedMarkerSet_AddMarker(markerIndex, (void*)GetUnmanagedHandle(marker));
            // Keeps the marker wrapper reachable until the native call has returned, so the
            // garbage collector cannot collect or finalize it while its native pointer is in use.
            GC.KeepAlive(marker);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public static bool RemoveMarker(int markerIndex)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            // The native result is a byte, and any non-zero value becomes true.
            bool bool__retval = CLR.Methods.SoIndexedMarkerSet_RemoveMarker(markerIndex) != (byte)0;
            return bool__retval;
        }

        public static SoMarker GetMarker(int markerIndex)
        {
            if (classInitialized == false)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }

            void* __retval = CLR.Methods.SoIndexedMarkerSet_GetMarker(markerIndex);
            // A null native pointer yields null instead of a wrapper.
            if (__retval == null)
            {
                return null;
            }
            // Otherwise GetManagedObject supplies the managed SoMarker for that native pointer,
            // which is cast to SoMarker.
            return (SoMarker)CLR.Methods.GetManagedObject(__retval, typeof(SoMarker));
        }
    }
}
