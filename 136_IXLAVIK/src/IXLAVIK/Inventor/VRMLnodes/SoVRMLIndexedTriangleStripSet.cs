/*
 * Wraps a triangle-strip node that adds an index field of type SoMFInt32 to SoVRMLTriangle. The
 * classInitialized flag ties the parts together. The static constructor sets it first, and
 * NativeDerivedClassInit and both instance constructors throw while it is false.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public  class SoVRMLIndexedTriangleStripSet : SoVRMLTriangle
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
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLIndexedTriangleStripSet_ClassInit();
		
	}
	protected internal unsafe SoVRMLIndexedTriangleStripSet (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
		bool success = false;
		try {
			if(classInitialized == false) 
				throw new Exception("Unexpected behavior of static constructors.");
			
		
			
			// For example, if InitializeManagedFields throws, the handle is already set but
			// success is still false. The finally block then calls Dispose(true) before the
			// exception propagates.
			SetUnmanagedHandle(new IntPtr(obj.ToPointer()), true);
			InitializeManagedFields();
			success = true;
		} finally {
			if(success == false) 
				Dispose(true);
		}
	}
	/// <summary>
	/// Passes c straight to the base constructor. It adds nothing beyond the flag check and the
	/// dispose-on-failure guard.
	/// </summary>
	protected internal SoVRMLIndexedTriangleStripSet (ConstructorCommand c) : base(c) 	{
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
	static SoVRMLIndexedTriangleStripSet() {
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
