/*
 * Wraps a triangle-fan node that adds one SoMFInt32 field, index, to the fields inherited from
 * SoVRMLTriangle. Construction either adopts an existing native pointer or forwards a
 * ConstructorCommand to the base. Either path throws unless the static constructor has set
 * classInitialized.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public  class SoVRMLIndexedTriangleFanSet : SoVRMLTriangle
{
	private static bool classInitialized = false;
	private SoMFInt32 m_index;
	public SoMFInt32 index {
		get {
			// Throws ObjectDisposedException after disposal. Before that, each call returns the
			// same m_index reference.
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_index;
		}
	}
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLIndexedTriangleFanSet_ClassInit();
		
	}
	protected internal unsafe SoVRMLIndexedTriangleFanSet (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
		
			
			// new IntPtr(obj.ToPointer()) carries the same address as obj. The handle is in place
			// before InitializeManagedFields runs, and a throw from either step leads to
			// Dispose(true).
			SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
			InitializeManagedFields();
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	protected internal SoVRMLIndexedTriangleFanSet (ConstructorCommand c) : base(c) 	{
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	static SoVRMLIndexedTriangleFanSet() {
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
