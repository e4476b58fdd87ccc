/*
 * Wraps a native buffer object derived from SoBufferObject, so managed code can copy into it, fill
 * it, map it, bind and unbind it, set its target and query its id and validity. The static
 * constructor sets classInitialized, forces SoNetBase's static constructor to run and then calls
 * NativeDerivedClassInit. Each instance constructor and each static method throws if
 * classInitialized is still false. Instance methods cast UnmanagedHandle to the nested
 * __SoGLBufferObject pointer type and make one native call. Most Memcpy, Memset and Map overloads
 * only fill in defaults (zero offsets, a value size of one, ulong.MaxValue for sizes) before
 * forwarding to a fuller overload. The two Map overloads that return data wrap the mapped pointer
 * in an SbNativeArray<byte> whose length comes from GetSize.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using IXLAVIK;
using IXLAVIK.Inventor;
using IXLAVIK.Inventor.Collections;
using IXLAVIK.Inventor.Events;
using IXLAVIK.Inventor.Generic;
using IXLAVIK.Inventor.Helpers;
using IXLAVIK.Inventor.Inputs;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Overrides;
using IXLAVIK.Inventor.Returns;
using IXLAVIK.Inventor.Sensors;
using IXLAVIK.Inventor.SpinTransform;
using IXLAVIK.Inventor.Stl;
using IXLAVIK.Inventor.Visualization;
using size_t = System.UInt64;
using IXLAVIK.Inventor.Core;
using IXLAVIK.Inventor.Lists;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.Action;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Details;
using IXLAVIK.Inventor.Manips;
using IXLAVIK.Inventor.Engines;
using IXLAVIK.Inventor.EngineClasses;
using IXLAVIK.Inventor.Actions;
using IXLAVIK.Inventor.Draggers;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor.Projectors;
using IXLAVIK.Inventor.Models;
using IXLAVIK.Inventor.Data;
using IXLAVIK.Inventor.Hardcopy;
using IXLAVIK.Inventor.Separators;
using IXLAVIK.Inventor.Renders;
using IXLAVIK.Inventor.States;
using IXLAVIK.Inventor.Colors;
using IXLAVIK.Inventor.TextureCoordinates;
using IXLAVIK.Inventor.Lights;
using IXLAVIK.Inventor.Materials;
using IXLAVIK.Inventor.Textures;
using IXLAVIK.Inventor.ClipPlanes;
using IXLAVIK.Inventor.Interactions;
using IXLAVIK.Inventor.Queries;
using IXLAVIK.Inventor.Cameras;
using IXLAVIK.Inventor.Group;
using IXLAVIK.Inventor.Coordinates;
using IXLAVIK.Inventor.Errors;
using IXLAVIK.Inventor.Caches;
using IXLAVIK.Inventor.Shapes;
using IXLAVIK.Inventor.SceneProcessors;
using IXLAVIK.Inventor.TabGroup;
using IXLAVIK.Inventor.Slider;
using IXLAVIK.Inventor.Tablet;
using IXLAVIK.Inventor.Tiles;
using IXLAVIK.Inventor.Worlds;
using IXLAVIK.Inventor.Geometry.Rules;
using IXLAVIK.Inventor.Geometry.Operations;
using IXLAVIK.Inventor.Geometry.Basic;
using IXLAVIK.Inventor.Geometry.Booleans;
using IXLAVIK.Inventor.Geometry.Path;
using IXLAVIK.Inventor.Geometry.Projectors;
using IXLAVIK.Inventor.Hardcopy.Enums;
using IXLAVIK.Inventor.Helpers.Interfaces;
using IXLAVIK.Inventor.Helpers.Exceptions;
using IXLAVIK.Inventor.PCDatasetManipulators;
using IXLAVIK.Inventor.Overlays;
using IXLAVIK.Inventor.Rendering;
using IXLAVIK.Inventor.DebugUtils;
using IXLAVIK.Inventor.Actions.Enums;
using IXLAVIK.Inventor.Core.Enums;
using IXLAVIK.Inventor.Details.Enums;
using IXLAVIK.Inventor.RaySampler;

namespace IXLAVIK.Inventor.Devices {
    public partial class SoGLBufferObject : SoBufferObject {
        /// <summary>
        /// Runs the native class set-up; it is called from the static constructor, and its guard
        /// passes only because that constructor sets classInitialized before calling it.
        /// </summary>
        private static void NativeDerivedClassInit() {
            if (!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            SoGLBufferObject.SoGLBufferObject_NativeDerivedClassInit();
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected static UInt32 GetOpenGLAccessMode(AccessModes accessMode) {
            if (!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            UInt32 retVal_Native = SoGLBufferObject.SoGLBufferObject_GetOpenGLAccessMode(((AccessMode)(accessMode)));
            UInt32 retVal = retVal_Native;
            return retVal;
        }

        /// <summary>
        /// Forwards c to the base and adds only the static-initialisation check; if the check
        /// throws, the flag is still false and the finally block disposes the base that was already
        /// built.
        /// </summary>
        protected internal SoGLBufferObject(ConstructorCommand c)
                : base(c) {
            bool disposeWhenException = false;
            try {
                if (!classInitialized) {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                disposeWhenException = true;
            } finally {
                if (!disposeWhenException) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Adopts an existing native pointer after the same static check; the base is given
        /// DontCreateInstance and c is not used.
        /// </summary>
        protected internal SoGLBufferObject(IntPtr obj, ConstructorCommand c)
                : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool disposeWhenException = false;
            try {
                if (!classInitialized) {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                unsafe {
                    SoGLBufferObject.@__SoGLBufferObject* SoGLBufferObjectPtr = ((SoGLBufferObject.@__SoGLBufferObject*)(obj.ToPointer()));
                    SetUnmanagedHandle(new IntPtr(SoGLBufferObjectPtr), true, false);
                }
                disposeWhenException = true;
            } finally {
                if (!disposeWhenException) {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        protected SoGLBufferObject()
                : base(SoNetBase.ConstructorCommand.DontCreateInstance) {
            bool disposeWhenException = false;
            try {
                if (!classInitialized) {
                    throw new Exception("Unexpected behavior of static constructors.");
                }
                if (IsDerivedFromExternal) {
                    {
                        unsafe {
                            // This size of 160 must match the size passed to delete in the finally
                            // block below, because both calls refer to the same allocation.
                            CustomSoGLBufferObject* SoGLBufferObjectPtr = ((CustomSoGLBufferObject*)(OpenInventorNativeDll.@new(((UInt64)(160)))));
                            bool disposeWhenException_Native = false;
                            CustomSoGLBufferObject* retVal_Native;
                            try {
                                // If the native allocation returned null, SoGLBufferObject_new3 is
                                // skipped and the handle is set to a null pointer; the flag is
                                // still set, so nothing is deleted.
                                if ((SoGLBufferObjectPtr != null)) {
                                    retVal_Native = SoGLBufferObject.SoGLBufferObject_new3(SoGLBufferObjectPtr, this);
                                    disposeWhenException_Native = true;
                                } else {
                                    retVal_Native = ((CustomSoGLBufferObject*)(0));
                                    disposeWhenException_Native = true;
                                }
                            } finally {
                                // Frees the 160-byte block only when SoGLBufferObject_new3 threw,
                                // so a failed construction does not leak it; on success the block
                                // is left in place behind the returned pointer.
                                if (!disposeWhenException_Native) {
                                    OpenInventorNativeDll.delete(SoGLBufferObjectPtr, ((UInt64)(160)));
                                }
                            }
                            // Stores the result of SoGLBufferObject_new3 as the handle with true
                            // as the third argument, whereas the pointer-adopting constructor
                            // passes false there.
                            SetUnmanagedHandle(new IntPtr(retVal_Native), true, true);
                        }
                        if (IsDerivedFromExternal) {
                            this.CandidateForStrongReference = true;
                        }
                    }
                } else {
                    // On this path the flag is set true first so that the outer finally skips
                    // disposal, and the inner finally disposes the base exactly once before the
                    // "Cannot instantiate native class" exception leaves.
                    disposeWhenException = true;
                    bool disposeWhenException_Native = false;
                    try {
                        throw new Exception("Cannot instantiate native class");
                    } finally {
                        if (!disposeWhenException_Native) {
                            base.Dispose(true);
                        }
                    }
                }
                disposeWhenException = true;
            } finally {
                if (!disposeWhenException) {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// The only Memcpy overload here that calls native code directly; the shorter overloads
        /// whose source is a SoGLBufferObject all arrive here with zero offsets or ulong.MaxValue
        /// as copySize.
        /// </summary>
        public void Memcpy(SoGLBufferObject sourceBufferObject, size_t destOffset, size_t sourceOffset, size_t copySize) {
            IntPtr selfPtr;
            unsafe {
                IntPtr sourceBufferObjectPtr = SoNetBase.GetUnmanagedHandle(sourceBufferObject);
                selfPtr = this.UnmanagedHandle;
                SoGLBufferObject.SoGLBufferObject_Memcpy(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())), ((SoGLBufferObject.@__SoGLBufferObject*)(sourceBufferObjectPtr.ToPointer())), destOffset, sourceOffset, copySize);
            }
            // Keeps the source wrapper reachable until the native copy has returned, because only
            // its raw pointer was passed in.
            GC.KeepAlive(sourceBufferObject);
        }

        public void Memcpy(SoBufferObject sourceBufferObject, size_t destOffset, size_t sourceOffset) {
            // The SoGLBufferObject overload above cannot take a general SoBufferObject, so this
            // forwards to a four-argument Memcpy that accepts one, with ulong.MaxValue, the
            // largest value size_t holds, as copySize.
            Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memcpy(SoGLBufferObject sourceBufferObject) {
            // All defaults applied: destOffset 0, sourceOffset 0, copySize ulong.MaxValue.
            Memcpy(sourceBufferObject, Convert.ToUInt64(0), Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memcpy(SoBufferObject sourceBufferObject, size_t destOffset) {
            // A SoBufferObject source with only destOffset given; sourceOffset defaults to 0 and
            // copySize to ulong.MaxValue.
            Memcpy(sourceBufferObject, destOffset, Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memcpy(SoGLBufferObject sourceBufferObject, size_t destOffset) {
            Memcpy(sourceBufferObject, destOffset, Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memcpy(SoBufferObject sourceBufferObject) {
            Memcpy(sourceBufferObject, Convert.ToUInt64(0), Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memcpy(SoCpuBufferObject sourceBufferObject, size_t destOffset, size_t sourceOffset) {
            // A SoCpuBufferObject source takes the same defaults: a missing destOffset or
            // sourceOffset becomes 0, and copySize is always ulong.MaxValue.
            Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memcpy(SoGLBufferObject sourceBufferObject, size_t destOffset, size_t sourceOffset) {
            Memcpy(sourceBufferObject, destOffset, sourceOffset, Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memcpy(SoCpuBufferObject sourceBufferObject, size_t destOffset) {
            Memcpy(sourceBufferObject, destOffset, Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memcpy(SoCpuBufferObject sourceBufferObject) {
            Memcpy(sourceBufferObject, Convert.ToUInt64(0), Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        static SoGLBufferObject() {
            // classInitialized must be set before NativeDerivedClassInit runs, because that method
            // checks the flag and would throw if it were still false.
            classInitialized = true;
            // Make sure the base class is initialized first
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
            NativeDerivedClassInit();
        }

        public void Memset(IntPtr value, size_t valueSize) {
            // Fills from offset 0 with ulong.MaxValue as the size argument, forwarding to a
            // four-argument Memset.
            Memset(value, valueSize, Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memset(IntPtr value) {
            // With no valueSize given, the value size defaults to 1, the offset to 0 and the size
            // to ulong.MaxValue.
            Memset(value, Convert.ToUInt64(1), Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Memset(IntPtr value, size_t valueSize, size_t offset) {
            // Only the last size argument is filled in, as ulong.MaxValue; valueSize and offset
            // are passed through.
            Memset(value, valueSize, offset, Convert.ToUInt64(ulong.MaxValue));
        }

        /// <summary>
        /// Maps count bytes starting at offset and returns a view over the mapped memory. The
        /// view's length is count, limited to the bytes left in the buffer after offset.
        /// </summary>
        public SbNativeArray<byte> Map(AccessModes accessMode, size_t offset, size_t count) {
            IntPtr selfPtr = this.UnmanagedHandle;
            unsafe {
                byte* retVal_Native = ((byte*)(SoGLBufferObject.SoGLBufferObject_Map__SWIG_0(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())), ((SoGLBufferObject.AccessMode)(accessMode)), offset, count)));
                // GetSize is read after the native map call, and the view length is computed from
                // it rather than trusting count alone.
                size_t bufferSize = this.GetSize();
                // Example: with GetSize 100, offset 30 and count 50 the view is min(50, 70) = 50
                // bytes; with count ulong.MaxValue it is 70; with offset 120 it is 0, because the
                // conditional gives 0 instead of letting 100 - 120 wrap round to a huge unsigned
                // value.
                size_t viewSize = Math.Min(count, bufferSize > offset ? bufferSize - offset : 0UL);
                // viewSize never exceeds GetSize, so the cast to long keeps the value whenever the
                // buffer size fits in a long.
                SbNativeArray<byte> retVal = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<byte>.CreateInstance(retVal_Native, ((long)(viewSize)), true);
                return retVal;
            }
        }

        public SbNativeArray<byte> Map(AccessModes accessMode) {
            // Maps with no offset or count, so the view length is the full GetSize and covers
            // every byte from the start of the buffer.
            IntPtr selfPtr = this.UnmanagedHandle;
            unsafe {
                byte* retVal_Native = ((byte*)(SoGLBufferObject.SoGLBufferObject_Map__SWIG_1(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())), ((SoGLBufferObject.AccessMode)(accessMode)))));
                SbNativeArray<byte> retVal = IXLAVIK.Inventor.Generic.SbNativeArrayFactory<byte>.CreateInstance(retVal_Native, ((long)(this.GetSize())), true);
                return retVal;
            }
        }

        public void Map(SoGLBufferObject targetBufferObject, AccessModes accessMode, size_t startPosition) {
            // These target-buffer overloads return nothing; they forward to a four-argument Map
            // with ulong.MaxValue as the size, and with startPosition 0 when none is given.
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(ulong.MaxValue));
        }

        public void Map(SoCpuBufferObject targetBufferObject, AccessModes accessMode) {
            Map(targetBufferObject, accessMode, Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Map(SoGLBufferObject targetBufferObject, AccessModes accessMode) {
            Map(targetBufferObject, accessMode, Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Map(SoBufferObject targetBufferObject, AccessModes accessMode) {
            Map(targetBufferObject, accessMode, Convert.ToUInt64(0), Convert.ToUInt64(ulong.MaxValue));
        }

        public void Map(SoBufferObject targetBufferObject, AccessModes accessMode, size_t startPosition) {
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(ulong.MaxValue));
        }

        public void Map(SoCpuBufferObject targetBufferObject, AccessModes accessMode, size_t startPosition) {
            Map(targetBufferObject, accessMode, startPosition, Convert.ToUInt64(ulong.MaxValue));
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public static bool IsAvailable() {
            if (!classInitialized) {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            bool retVal_Native = SoGLBufferObject.SoGLBufferObject_IsAvailable();
            bool retVal = retVal_Native;
            return retVal;
        }

        /// <summary>
        /// Passes only this object's handle to SoGLBufferObject_Unmap; the SbNativeArray views
        /// returned by Map are not touched here.
        /// </summary>
        public void Unmap() {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                SoGLBufferObject.SoGLBufferObject_Unmap(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())));
            }
        }

        /// <summary>
        /// Casts BufferObjectTargets to the native BufferObjectTarget; GetTarget casts back, so a
        /// round trip keeps the numeric value as long as both enums agree.
        /// </summary>
        public void SetTarget(BufferObjectTargets target) {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                SoGLBufferObject.SoGLBufferObject_SetTarget(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())), ((SoGLBufferObject.BufferObjectTarget)(target)));
            }
        }

        public BufferObjectTargets GetTarget() {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                SoGLBufferObject.BufferObjectTarget retVal_Native = SoGLBufferObject.SoGLBufferObject_GetTarget(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())));
                BufferObjectTargets retVal = ((BufferObjectTargets)(retVal_Native));
                return retVal;
            }
        }

        /// <summary>
        /// Returns the native UInt32 id unchanged, without converting it.
        /// </summary>
        public UInt32 GetId() {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                UInt32 retVal_Native = SoGLBufferObject.SoGLBufferObject_GetId(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())));
                UInt32 retVal = retVal_Native;
                return retVal;
            }
        }

        public void Unbind() {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                SoGLBufferObject.SoGLBufferObject_Unbind(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())));
            }
        }

        /// <summary>
        /// Bind and Unbind each pass only this object's handle to their native function, take no
        /// arguments and return nothing.
        /// </summary>
        public void Bind() {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                SoGLBufferObject.SoGLBufferObject_Bind(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())));
            }
        }

        [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
        public bool IsValid() {
            unsafe {
                IntPtr selfPtr = this.UnmanagedHandle;
                bool retVal_Native = SoGLBufferObject.SoGLBufferObject_IsValid(((SoGLBufferObject.@__SoGLBufferObject*)(selfPtr.ToPointer())));
                bool retVal = retVal_Native;
                return retVal;
            }
        }
    }
}
