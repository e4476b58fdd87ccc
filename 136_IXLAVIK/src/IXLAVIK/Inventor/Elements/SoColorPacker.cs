/*
 * Wraps a native color-packer object so managed code can resize it, read its packed colors, and
 * test node ids against the pair stored with SetNodeIds. Each instance holds a pointer to an
 * existing native object, which the wrapping constructor adopts. Every method reads that handle
 * and passes it, with its arguments, to a Module1 call. The static constructor must run first: it
 * sets the flag the constructors check, and it creates the single delete delegate that
 * DisposeInternal hands to PanObjectManager.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Diagnostics;
using IXLAVIK.Inventor.Elements;
using IXLAVIK.Inventor.Generic;

#pragma warning disable 1591

namespace IXLAVIK.Inventor.Elements
{
    // Class
    public class SoColorPacker : global::IXLAVIK.Inventor.SoNetBase
    {
        /// <summary>
        /// One delegate shared by all instances; the static field keeps it reachable for as long as
        /// the type is loaded, so deletes scheduled through PanObjectManager can still call it.
        /// </summary>
        private static SoNetBase.DeleteDelegate deleteDelegate;
        private static bool classInitialized;

        /// <summary>
        /// Static constructor: the flag the constructors check, and the native delete.
        /// </summary>
        static SoColorPacker()
        {
            classInitialized = true;
            deleteDelegate = new SoNetBase.DeleteDelegate(DeleteNative);
            // Makes sure SoNetBase's static constructor has run before any instance of this class
            // is set up.
            System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
        }

        private static unsafe void DeleteNative(System.IntPtr handle)
        {
            global::Module1.SoColorPacker_delete((global::SoColorPacker*)handle.ToPointer());
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void DisposeInternal([MarshalAs(UnmanagedType.U1)] bool disposingManaged)
        {

          // A native delete is scheduled only when the instance is not yet disposed and owns its
          // native object; otherwise only the base cleanup below runs.
          if ((!this.HasDispose) && (this.DeleteUnmanagedWhenDisposing))
          {
            if (this.UnmanagedHandleNoThrow != System.IntPtr.Zero)
            {
              PanObjectManager.ScheduleDelete(deleteDelegate,UnmanagedHandleNoThrow, this.GetType(),disposingManaged);
            }
            else
            {
              // A zero handle means no native object was ever attached, so nothing is scheduled
              // and the problem is only reported through tracing.
              Trace.Fail(string.Format("Attempt to schedule delete of an uninitialized managed object of type {0}", this.GetType().FullName));
            }
          };
          // Runs in every case, whether or not a native delete was scheduled.
          base.DisposeInternal(disposingManaged);
        }
    
            
        //
        // C++ :       SoColorPacker(void *obj, ConstructorCommand c)
        //
        protected internal unsafe SoColorPacker(System.IntPtr obj, SoNetBase.ConstructorCommand c) : base(SoNetBase.ConstructorCommand.CALL_DERIVED_CONSTRUCTOR)
        {
            // Construction stops with an exception if the static constructor has not set the flag
            // and the delete delegate.
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
            System.IntPtr hndl;
            // Adopts an existing native object instead of creating one; casting to a typed pointer
            // and back keeps the same address, which becomes this instance's handle.
            global::SoColorPacker* cast_obj = (global::SoColorPacker*)obj.ToPointer();
            hndl = new System.IntPtr((void*)cast_obj);
            base.SetUnmanagedHandle(hndl);
            base.InitializeManagedFields();
        }
	    
        protected internal SoColorPacker(SoNetBase.ConstructorCommand c) : base(c)
        {
            if (!classInitialized)
            {
                throw new Exception("Unexpected behavior of static constructors.");
            }
        }

        // Methods
        //
        // C++ :   void reallocate(int size)
        //
        public unsafe void Reallocate(int size) { 
        	System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;
        	Module1.efrw((global::SoColorPacker*)tempUnmanagedHandle.ToPointer(), size); 
        }
	    
        //
        // C++ :   SbBool transpMatch(uint64_t nodeId)
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool TranspMatch(ulong nodeId) { 
        	bool result;System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;
        	// The native call returns an int, and any nonzero value maps to true.
        	result = (Module1.efrr((global::SoColorPacker*)tempUnmanagedHandle.ToPointer(), nodeId) != 0);  
        	return result; 
        }
	    
        //
        // C++ :   int getSize()
        //
        public unsafe int GetSize() { 
        	int result;
        	System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;
        	result = Module1.efrt((global::SoColorPacker*)tempUnmanagedHandle.ToPointer()); 
        	return result; 
        }
	    
        //
        // C++ :   uint32_t * getPackedColors()
        //
        public unsafe SbNativeArray<uint> GetPackedColors() { 
        	System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; 
        	// The array length is whatever GetSize() returns at the moment of this call, so read
        	// the colors again after Reallocate to get a length that matches the new size.
        	return SbNativeArrayFactory<uint>.CreateInstance((uint*)Module1.efrp((global::SoColorPacker*)tempUnmanagedHandle.ToPointer()), GetSize(), true); 
        }
	    
        //
        // C++ :   void setNodeIds(uint64_t diffNodeId, uint64_t tNodeId)
        //
        public unsafe void SetNodeIds(ulong diffNodeId, ulong tNodeId) {
        	System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle; 
        	Module1.efrs((global::SoColorPacker*)tempUnmanagedHandle.ToPointer(), diffNodeId, tNodeId); 
        }
	    
        //
        // C++ :   SbBool diffuseMatch(uint64_t nodeId)
        //
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool DiffuseMatch(ulong nodeId) { 
        	bool result;System.IntPtr tempUnmanagedHandle = this.UnmanagedHandle;
        	// Same mapping as TranspMatch: nonzero from native means the node id matches.
        	result = (Module1.efrq((global::SoColorPacker*)tempUnmanagedHandle.ToPointer(), nodeId) != 0);  
        	return result;
        }
    }

}
