/*
 * Concrete wrapper for a point-set node over SoVRMLVertexPoint that declares no fields. Its code
 * runs its own native class init and offers two constructor paths: adopting a native pointer or
 * forwarding a ConstructorCommand.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
namespace IXLAVIK.Inventor.VRMLnodes {
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public  class SoVRMLPointSet : SoVRMLVertexPoint
{
	private static bool classInitialized = false;
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLPointSet_ClassInit();
		
	}
	protected internal unsafe SoVRMLPointSet (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
		
			
			SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
			InitializeManagedFields();
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	/// <summary>
	/// The flag check passes as long as the static constructor has reached its first line, which
	/// sets classInitialized.
	/// </summary>
	protected internal SoVRMLPointSet (ConstructorCommand c) : base(c) 	{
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
	static SoVRMLPointSet() {
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		// This runs after SoNetBase's type initializer has been forced on the previous line.
		NativeDerivedClassInit();
	}
}
}
