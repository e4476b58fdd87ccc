/*
 * Wraps a 2D triangle-set node with a SoMFVec2f vertices field and a SoSFBool solid field, and
 * also holds a GCHandle. DisposeInternal first checks IsDisposable, then frees the handle if it is
 * still allocated and the object is not yet disposed, then hands over to the base. Construction
 * and static initialization follow the same flag-checked pattern as the other node wrappers.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public  class SoVRMLTriangleSet2D : SoVRMLGeometry
{
	/// <summary>
	/// GCHandle is a struct. At its default value it is not allocated, and IsAllocated reports
	/// false.
	/// </summary>
	private GCHandle m_setNormalCache_state_StrongReference;
	private static bool classInitialized = false;
	private SoMFVec2f m_vertices;
	private SoSFBool m_solid;
	public SoMFVec2f vertices {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_vertices;
		}
	}
	public SoSFBool solid {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_solid;
		}
	}
	private static void NativeDerivedClassInit() {
		if(classInitialized == false) 
			throw new Exception("Unexpected behavior of static constructors.");
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLTriangleSet2D_ClassInit();
		
	}
	[EditorBrowsable(EditorBrowsableState.Never)]
	protected override void DisposeInternal(bool disposingManaged) {
		// A managed dispose of an object that IsDisposable reports as not disposable throws before
		// anything is freed. A call with disposingManaged false skips this check.
		if(disposingManaged == true && IsDisposable == false)
			throw new IllegalObjectStateException("Object still referenced.");
		// Freeing an unallocated GCHandle throws InvalidOperationException, so IsAllocated guards
		// the call. The HasDispose test skips the free on an already disposed object.
		if(HasDispose == false && m_setNormalCache_state_StrongReference.IsAllocated == true)
			m_setNormalCache_state_StrongReference.Free();
		base.DisposeInternal(disposingManaged);
	}
	protected internal unsafe SoVRMLTriangleSet2D (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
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
	protected internal SoVRMLTriangleSet2D (ConstructorCommand c) : base(c) 	{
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
	static SoVRMLTriangleSet2D() {
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
