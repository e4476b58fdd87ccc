/*
 * Wraps a native list of GL objects of one kind, chosen from the Types enum and created for the GL
 * context of a render state. The public constructor creates the native list through
 * CommonConstructor. The protected constructors either leave the handle for a derived class to set
 * or adopt an existing native pointer. Each method reads the stored handle and forwards it to a
 * Module1 call. Where a state is taken, its native handle is passed and the managed state is kept
 * reachable until the call returns. No order of Open, Close or Call is checked on the managed
 * side.
 */
namespace IXLAVIK.Inventor.OglObjects
{
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using IXLAVIK.Inventor.OglObjects;
using IXLAVIK.Inventor.Caches;
using IXLAVIK.Inventor.Devices;
using IXLAVIK.Inventor.GL;
using IXLAVIK.Inventor.Misc;
using IXLAVIK.Inventor.Nodekits;
using IXLAVIK.Inventor.Nodes;
using IXLAVIK.Inventor.SbLinear;
using IXLAVIK.Inventor.SbLinear.compat;
using IXLAVIK.Inventor.VolumeViz.DVData;
using IXLAVIK.Inventor.VolumeViz.DVNodes;
using IXLAVIK.Inventor.VolumeViz.Readers;
using IXLAVIK.Inventor.VolumeViz.Readers.DicomReaders;
using IXLAVIK.Inventor.VolumeViz.Rendering;

#pragma warning disable 1591

    // Class
    [Obsolete("See documentation for more details")]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public partial class SoGLDisplayList : global::IXLAVIK.Inventor.Devices.SoBaseContextObject
    {
        //
        // C++ :      SoGLDisplayList(SoState *state, SoGLDisplayList::Type type)
        //
        public unsafe SoGLDisplayList(SoState state, SoGLDisplayList.Types type) : base(ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        { 
          // CommonConstructor takes a count, but this constructor always asks for one object of
          // the given type.
          CommonConstructor(state, type, 1);
          // Runs only after CommonConstructor has stored the new native handle.
          InitializeManagedFields();
        } 

        /// <summary>
        /// Sets no handle here; the command goes straight to the base constructor.
        /// </summary>
        protected internal SoGLDisplayList(SoNetBase.ConstructorCommand c) : base(c)
        {
        }

        protected internal unsafe SoGLDisplayList(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            System.IntPtr hndl;
            // Adopts an existing native object; the pointer round trip keeps the address unchanged
            // and stores it as the handle.
            global::SoGLDisplayList* cast_obj = (global::SoGLDisplayList*)obj.ToPointer();
            hndl = new System.IntPtr((void*)cast_obj);
            base.SetUnmanagedHandle(hndl);
            base.InitializeManagedFields();
        }

        // Methods
        //
        // C++ :      SbBool isCompileAndExecute()
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool GetCompileAndExecute() { bool result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = (Module1.ehjq((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer()) != 0); return result; } 

        //
        // C++ :      void setCompileAndExecute(SbBool flag)
        //
        public unsafe void SetCompileAndExecute([MarshalAs(UnmanagedType.U1)] bool flag) { int __flag_tmp; if (!flag) { __flag_tmp = 0; } else { __flag_tmp = 1; } int flag_ = __flag_tmp;
// The bool crosses to native code as an int, with true sent as 1 and false as 0.
System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehjp((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer(), flag_); } 

        //
        // C++ :      void call(SoState *state, int index = 0)
        //
        public unsafe void Call(SoState state, int index) { IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
// GC.KeepAlive(state) keeps the managed state reachable until the native call has returned, so the
// collector can't reclaim it while its handle is still in use.
System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehjm((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer(), (global::SoState*)stateCastHandle.ToPointer(), index);GC.KeepAlive(state); } 
        /// <summary>
        /// Uses index 0, so Call(state) is the same as Call(state, 0).
        /// </summary>
        public void Call(SoState state) { Call(state, 0); } 

        //
        // C++ :      void open(SoState *state, int index = 0)
        //
        public unsafe void Open(SoState state, int index) { IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
// State is kept alive the same way as in Call.
System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehjk((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer(), (global::SoState*)stateCastHandle.ToPointer(), index);GC.KeepAlive(state); } 
        /// <summary>
        /// Index defaults to 0, just as in Call(state).
        /// </summary>
        public void Open(SoState state) { Open(state, 0); } 

        //
        // C++ :      void addDependency(SoState *state)
        //
        public unsafe void AddDependency(SoState state) { IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
// Passes only the state's native handle and keeps the managed state alive until the call ends.
System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehjn((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer(), (global::SoState*)stateCastHandle.ToPointer());GC.KeepAlive(state); } 

        //
        // C++ :      SbBool close(SoState *state)
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool Close(SoState state) { bool result; System.IntPtr stateCastHandle = SoNetBase.GetUnmanagedHandle(state);
// Unlike the other bool methods, the native result is assigned to the bool directly instead of
// being compared with zero.
System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = Module1.ehjl((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer(), (global::SoState*)stateCastHandle.ToPointer());GC.KeepAlive(state); return result; } 

        //
        // C++ :      SoGLRenderCache * getParentRenderCache()
        //
        public unsafe SoGLRenderCache GetParentRenderCache() { IXLAVIK.Inventor.Caches.SoGLRenderCache result; global::SoGLRenderCache* resultCppF; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; resultCppF = Module1.ehji((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer()); if (resultCppF == null) { return null; }; result = (IXLAVIK.Inventor.Caches.SoGLRenderCache)IXLAVIK.Inventor.SoNetBase.CreateProperInstance(resultCppF, typeof(IXLAVIK.Inventor.Caches.SoGLRenderCache)); return result; } 

        //
        // C++ :      void setParentRenderCache(SoGLRenderCache *parent)
        //
        public unsafe void SetParentRenderCache(SoGLRenderCache parent) { IntPtr parentCastHandle = SoNetBase.GetUnmanagedHandle(parent);
// Passes the parent's native handle and keeps the managed parent reachable until the native call
// returns.
System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; Module1.ehjo((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer(), (global::SoGLRenderCache*)parentCastHandle.ToPointer());GC.KeepAlive(parent); } 

        //
        // C++ :      uint32_t getFirstIndex()
        //
        public unsafe uint GetFirstIndex() { uint result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = Module1.ehjh((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer()); return result; } 

        //
        // C++ :      SoGLDisplayList::Type getType()
        //
        public unsafe SoGLDisplayList.Types GetType() { SoGLDisplayList.Types result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = (SoGLDisplayList.Types)Module1.ehjf((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer()); return result; } 

        //
        // C++ :      int getNumAllocated()
        //
        public unsafe int GetNumAllocated() { int result; System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; result = Module1.ehjg((global::SoGLDisplayList*)tempUnmanagedHandle.ToPointer()); return result; } 

        //
        // C++ :      enum Types
        //
        public enum Types : int
        { 
          /// <summary>
          /// Members cross to native code as plain ints: CommonConstructor casts the type to int,
          /// and GetType casts the native int back, so each member must keep its number
          /// (TEXTURE2D_OBJECT crosses as 2). GetType() called with no arguments on a
          /// SoGLDisplayList-typed reference returns this enum, not System.Type; cast the reference
          /// to object to get the runtime type.
          /// </summary>
          DISPLAY_LIST = unchecked(0),
          TEXTURE1D_OBJECT = unchecked(1),
          TEXTURE2D_OBJECT = unchecked(2),
          TEXTURE2D_ARRAY_OBJECT = unchecked(3),
          TEXTURE3D_OBJECT = unchecked(4),
          TEXTURE_CUBE_MAP_OBJECT = unchecked(5),
          FRAGMENT_PROGRAM_OBJECT = unchecked(6),
          VERTEX_PROGRAM_OBJECT = unchecked(7),
          TEXTURE_RECTANGLE_OBJECT = unchecked(8),
          GLSL_FRAGMENT_SHADER_OBJECT = unchecked(9),
          GLSL_VERTEX_SHADER_OBJECT = unchecked(10),
          GLSL_GEOMETRY_SHADER_OBJECT = unchecked(11),
          GLSL_PROGRAM_OBJECT = unchecked(12),
          BUFFER_OBJECT = unchecked(13),
          FRAMEBUFFER_OBJECT = unchecked(14),
          ARRAY_BUFFER_OBJECT = unchecked(15),
          ELEMENT_ARRAY_BUFFER_OBJECT = unchecked(16),
          RENDERBUFFER_OBJECT = unchecked(17),
          QUERY = unchecked(18),
          GLSL_TESSELLATION_CONTROL_SHADER_OBJECT = unchecked(19),
          GLSL_TESSELLATION_EVALUATION_SHADER_OBJECT = unchecked(20),
          /// <summary>
          /// Highest value, 21; a native value outside 0..21 would still cast to this enum without
          /// error.
          /// </summary>
          TRANSFORM_FEEDBACK = unchecked(21)
        }


        /// <summary>
        /// Makes the native list of num GL objects of the given type, for the GL context of the state.
        /// </summary>
        private unsafe void CommonConstructor(SoState state, SoGLDisplayList.Types type, int num)
        {
          // Creates the native list from the state's native handle, the type as an int and the
          // count, and stores the returned pointer at once as this instance's handle.
          SetUnmanagedHandle(new System.IntPtr(global::Module1.SoGLDisplayList_new((global::SoState*)SoNetBase.GetUnmanagedHandle(state).ToPointer(), (int)type, num)));
          // Keeps the state reachable until SoGLDisplayList_new has returned.
          System.GC.KeepAlive(state);
        }
    }

}
