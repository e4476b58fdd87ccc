/*
 * Wraps a node that holds a single SoMFInt32 index field on top of SoVRMLTriangle's fields. Its
 * static constructor sets classInitialized, forces SoNetBase's type initializer, then calls
 * Module1's class-init entry for this type. Instance constructors refuse to run while the flag is
 * still false.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public  class SoVRMLIndexedTriangleSet : SoVRMLTriangle
{
	private static bool classInitialized = false;
	private SoMFInt32 m_index;
	public SoMFInt32 index {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_index;
		}
	}
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLIndexedTriangleSet_ClassInit();
		
	}
	protected internal unsafe SoVRMLIndexedTriangleSet (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
		
			
			SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
			InitializeManagedFields();
			success = true;
		} finally {
			// Dispose(true) runs only when the try block did not reach success = true, that is,
			// when an exception is leaving the constructor.
			if(success == false) 
				Dispose(true);
		}
	}
	protected internal SoVRMLIndexedTriangleSet (ConstructorCommand c) : base(c) 	{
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
	static SoVRMLIndexedTriangleSet() {
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
