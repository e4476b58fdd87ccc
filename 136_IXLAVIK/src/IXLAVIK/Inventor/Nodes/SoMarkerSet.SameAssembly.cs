/*
 * Constructs marker-set wrappers and exposes a static marker registry. Construction follows the
 * shared pattern: a native SoMarkerSet is created, its pointer becomes the unmanaged handle, and
 * the three marker fields are bound before the point-set field. The AddMarker overloads funnel
 * into two native calls. One takes an existing SoMarker's handle. The other takes a bitmap,
 * optional colors and two bit-order flags, with omitted flags defaulting to true. Lookup, removal,
 * bit tests and the marker count each pass straight through to Module1.
 */
namespace IXLAVIK.Inventor.Nodes
{
using IXLAVIK.Inventor.Fields;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

    using SoMarkerSetSystem = global::SoMarkerSet;
    public partial class SoMarkerSet
    {
        protected internal SoMarkerSet(ConstructorCommand c) :
            base(c)
        {
            // This stays false if the flag check throws, and the finally block then disposes the
            // object before the exception continues.
            bool setupCompleted = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                
                setupCompleted = true;
            }
            finally
            {
                if (!setupCompleted)
                    Dispose(true);
            }
        }

        /// <summary>
        /// Adopts an existing native object. The base is built with Uninitialized, and this body
        /// sets the handle and binds the fields.
        /// </summary>
        protected internal unsafe SoMarkerSet(
            IntPtr obj,
            ConstructorCommand c
            ) :
            base(
                ConstructorCommand.Uninitialized
            )
        {
            bool setupCompleted = false;
            try
            {
                if (!classInitialized)
                    throw new Exception("Unexpected behavior of static constructors.");
                
                var nativeUnmanagedPointer = (SoMarkerSetSystem*)obj.ToPointer();
                // Records the native pointer as this wrapper's handle. The field bindings below
                // read it, so this has to come first.
                SetUnmanagedHandle(
                    new IntPtr(nativeUnmanagedPointer),
                    true
                );
                InitializeManagedFields();
                setupCompleted = true;
            }
            finally
            {
                if (!setupCompleted)
                    Dispose(true);
            }
        }

        protected new unsafe void InitializeManagedFields()
        {
            // Each binding uses its string as the key for looking up the field on the native node,
            // then wraps the returned field pointer.
            m_markerGlobalScale = new SoSFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerGlobalScale")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_markerIndex = new SoMFInt32(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerIndex")), SoNetBase.ConstructorCommand.CreateFromInstance);
            m_markerScale = new SoMFFloat(new IntPtr(global::Module1.SoFieldContainer_addField(UnmanagedHandle.ToPointer(), "markerScale")), SoNetBase.ConstructorCommand.CreateFromInstance);
            // The marker fields are bound first. Then SoPointSet's version binds numPoints and
            // continues up the chain.
            base.InitializeManagedFields();
        }

        /// <summary>
        /// Creates the native node by class name and hands its pointer to the constructor above
        /// with CreateInstance.
        /// </summary>
        public unsafe SoMarkerSet() : this(new IntPtr(global::Module1.NewNativeObject("SoMarkerSet")), SoNetBase.ConstructorCommand.CreateInstance) { }
        /// <summary>
        /// Returns the count reported by Module1.czfq, after the same flag check as the other
        /// static members.
        /// </summary>
        public static int GetNumDefinedMarkers()
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            
            var returnValue = Module1.czfq();
            
            return returnValue;
        }
        public static unsafe void AddMarker(
            int markerIndex,
            SoMarker marker
            )
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");

            // Takes the native pointer behind the SoMarker wrapper so it can be passed to the
            // native call.
            var markerHandle = GetUnmanagedHandle(marker);
            Module1.czfr(
                markerIndex,
                (global::SoMarker*)markerHandle.ToPointer()
            );
            // Keeps the marker wrapper reachable until the native call has returned, so it cannot
            // be collected while its raw pointer is still in use.
            GC.KeepAlive(marker);
        }
        public static void AddMarker(
            int markerIndex,
            SbVec2s size,
            byte[] bytes,
            uint[] orderedRGBA,
            [MarshalAs(UnmanagedType.U1)] bool isLSBFirst
            )
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            // Keeps the caller's colors and isLSBFirst, sets isUpToDown to true, and calls the
            // six-argument overload.
            AddMarker(
                markerIndex,
                size,
                bytes,
                orderedRGBA,
                isLSBFirst,
                true
            );
        }

        /// <summary>
        /// Adds (or replaces) the marker of index markerIndex: a size.X by size.Y bitmap given row by row in bytes,
        /// with one color per pixel in orderedRGBA when given.
        /// </summary>
        public static unsafe void AddMarker(int markerIndex, SbVec2s size, byte[] bytes, uint[] orderedRGBA, [MarshalAs(UnmanagedType.U1)] bool isLSBFirst, [MarshalAs(UnmanagedType.U1)] bool isUpToDown)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            // The fixed statements pin both arrays for the length of the native call. A null or
            // empty array yields a null pointer, which is how the overloads without colors pass
            // none.
            fixed (byte* b = bytes)
            fixed (uint* c = orderedRGBA)
                global::Module1.SoMarkerSet_addMarker(markerIndex, &size, b, c, isLSBFirst, isUpToDown);
        }

        /// <summary>
        /// Forwards with orderedRGBA set to null. The flag check happens in the six-argument
        /// overload it calls.
        /// </summary>
        public static void AddMarker(int markerIndex, SbVec2s size, byte[] bytes, [MarshalAs(UnmanagedType.U1)] bool isLSBFirst, [MarshalAs(UnmanagedType.U1)] bool isUpToDown)
        {
            AddMarker(markerIndex, size, bytes, null, isLSBFirst, isUpToDown);
        }
        public static void AddMarker(
            int markerIndex,
            SbVec2s size,
            byte[] bytes
            )
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            // Both bit-order flags default to true. For example, (7, size, bytes) becomes (7,
            // size, bytes, true, true) and then (7, size, bytes, null, true, true).
            AddMarker(
                markerIndex,
                size,
                bytes,
                true,
                true
            );
        }
        public static void AddMarker(
            int markerIndex,
            SbVec2s size,
            byte[] bytes,
            uint[] orderedRGBA
            )
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            // Keeps the given colors and supplies true for both isLSBFirst and isUpToDown.
            AddMarker(
                markerIndex,
                size,
                bytes,
                orderedRGBA,
                true,
                true
            );
        }
        public static void AddMarker(
            int markerIndex,
            SbVec2s size,
            byte[] bytes,
            [MarshalAs(UnmanagedType.U1)] bool isLSBFirst
            )
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            // Keeps the caller's isLSBFirst and defaults isUpToDown to true. The chain ends with
            // orderedRGBA set to null.
            AddMarker(
                markerIndex,
                size,
                bytes,
                isLSBFirst,
                true
            );
        }
        /// <summary>
        /// Same order as the other node classes: set the flag, run SoNetBase's class constructor,
        /// then run the native hook.
        /// </summary>
        static SoMarkerSet()
        {
            classInitialized = true;
            RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool IsMarkerBitSet(
            int markerIndex,
            int bitNumber
            )
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            // Any non-zero native result counts as set.
            var returnValue = Module1.czfz(
                markerIndex,
                bitNumber
            ) != 0;
            
            return returnValue;
        }
        
        [return: MarshalAs(UnmanagedType.U1)]
        public static bool RemoveMarker(int markerIndex)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            // Returns true when the native result is non-zero.
            var returnValue = Module1.czft(markerIndex) != 0;
            
            return returnValue;
        }
        public static unsafe SoMarker GetMarker(int markerIndex)
        {
            if (!classInitialized)
                throw new Exception("Unexpected behavior of static constructors.");
            var nativeReturnValue = Module1.czfs(markerIndex);
            
            // A null native result is returned as null without calling the wrapper factory.
            if (nativeReturnValue == null)
                return null;
            else
                return Module1.bznz(nativeReturnValue, typeof(SoMarker)) as IXLAVIK.Inventor.Nodes.SoMarker;
        }
    }
}
