/*
 * Wraps a sphere geometry node over SoVRMLGeometry with two fields: radius (SoSFFloat) and solid
 * (SoSFBool). Getters return the stored field objects until the node is disposed and throw
 * ObjectDisposedException afterwards. Static initialization sets classInitialized, forces
 * SoNetBase's type initializer and calls this type's native class init, in that order.
 */
namespace IXLAVIK.Inventor.VRMLnodes {
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using IXLAVIK.Inventor.Fields;
using IXLAVIK.Inventor;
[System.Obsolete("See documentation for more details")]
[EditorBrowsable(EditorBrowsableState.Never)]
public  class SoVRMLSphere : SoVRMLGeometry
{
	private static bool classInitialized = false;
	private SoSFBool m_solid;
	private SoSFFloat m_radius;
	public SoSFFloat radius {
		get {
			if(HasDispose)
				throw new ObjectDisposedException("Object already disposed.");
			return m_radius;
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
	
		global::Module1.IXLAVIK_VRMLNodes_SoVRMLSphere_ClassInit();
		
	}
	/// <summary>
	/// Forwards c to SoVRMLGeometry and only checks the flag. The try/finally disposes the object
	/// if that check throws.
	/// </summary>
	protected internal SoVRMLSphere (ConstructorCommand c) : base(c) 	{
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
	protected internal unsafe SoVRMLSphere (IntPtr obj, ConstructorCommand c) : base(ConstructorCommand.Default){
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
	static SoVRMLSphere() {
		// This is set first because NativeDerivedClassInit, called two lines below, throws while
		// it is false.
		classInitialized = true;
		RuntimeHelpers.RunClassConstructor(typeof(SoNetBase).TypeHandle);
		NativeDerivedClassInit();
	}
}
}
