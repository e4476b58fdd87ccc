/*
 * Concrete wrapper over SoVRMLIndexedLine that declares no fields of its own. It registers its
 * type during static initialization. It offers the same two constructor paths as its base: one
 * adopts a native pointer and the other forwards a ConstructorCommand.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes {
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public  class SoVRMLIndexedLineSet : SoVRMLIndexedLine
{
	private static bool classInitialized = false;
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLIndexedLineSet_ClassInit();
		
	}
	protected internal unsafe SoVRMLIndexedLineSet (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
		
			
			// Any exception from here on leaves success false, so Dispose(true) runs before the
			// exception leaves the constructor.
			SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
			InitializeManagedFields();
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	protected internal SoVRMLIndexedLineSet (ConstructorCommand c) : base(c) 	{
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
	static SoVRMLIndexedLineSet() {
		classInitialized = true;
		// RunClassConstructor runs SoNetBase's type initializer if it has not yet run and does
		// nothing if it already has. It runs before the class-init call on the next line.
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
